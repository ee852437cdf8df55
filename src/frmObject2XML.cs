/*
 * Shows a window that turns a sample Employee into XML text and reads such text back into an
 * Employee, both through XmlSerializer. The Object 2 XML button fills in an Employee, passes it to
 * CreateXML and puts the result in the text box. The XML 2 Object button passes the text box
 * contents to CreateObject and shows a few fields. The text box is the only state the two buttons
 * share, so the second button expects Employee-shaped XML, usually left there by the first and
 * possibly edited.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Xml;
using System.Xml.Serialization;


namespace O2XML
{
    public class frmObject2XML : Form
    {
        private Button btnObject2XML;
        private Button btnXML2Object;
        private TextBox txtXML;
        private GroupBox groupBox1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmObject2XML()
        {
            InitializeComponent();
        }

        public string CreateXML(object YourClassObject)
        {
            XmlDocument xmlDoc = new XmlDocument();   //Represents an XML document, 
            // Initializes a new instance of the XmlDocument class.          
            XmlSerializer xmlSerializer = new XmlSerializer(YourClassObject.GetType());

            // Creates a stream whose backing store is memory.
            using (MemoryStream xmlStream = new MemoryStream())
            {
                xmlSerializer.Serialize(xmlStream, YourClassObject);
                // Serialize leaves the position at the end of the stream, so without this rewind
                // Load would find no content and throw.
                xmlStream.Position = 0;
                //Loads the XML document from the memory stream.
                xmlDoc.Load(xmlStream);
                return xmlDoc.InnerXml;
            }
        }

        /// <summary>
        /// The second argument only supplies the type: a new object is built from the XML and
        /// returned, and the object passed in is left untouched. Malformed XML or a different root
        /// element makes Deserialize throw InvalidOperationException.
        /// </summary>
        public object CreateObject(string XMLString, object YourClassObject)
        {
            XmlSerializer xs = new XmlSerializer(YourClassObject.GetType());

            //Reads a stream from specified strinbg .
            using (StringReader read = new StringReader(XMLString))
            {
                return xs.Deserialize(read);
            }
        }

        private void btnObject2XML_Click(object sender, EventArgs e)
        {
            Employee ee = new Employee();

            //Create Dummy Employee
            ee.employee_code = 10;
            ee.first_name = "Arin";
            ee.middle_name = "";
            ee.last_name = "Talvek";
            ee.department = "Software";
            ee.designation = "Software Engineer";
            ee.permament_address = "Northbrook";
            // Formats today's date as text and parses it back, which gives today at midnight.
            ee.DOB = Convert.ToDateTime(DateTime.Now.Date.ToString());
            ee.present_address = "Eastvale";
            ee.Gross_Salary = 100000;

            string xmlStr;
            xmlStr=CreateXML(ee);
            txtXML.Text = xmlStr;

            MessageBox.Show(xmlStr);
        }

        /// <summary>
        /// If the text box is empty or does not hold Employee XML, Deserialize throws, and the
        /// exception is not caught here.
        /// </summary>
        private void btnXML2Object_Click(object sender, EventArgs e)
        {
            //Create Dummy Employee Object
            Employee emp = new Employee();

            //Load it fron Textbox                     
            emp = (Employee)CreateObject(txtXML.Text, emp);

            //Just for testing
            MessageBox.Show("Employee Code : " + emp.employee_code + "\nEmployee Name: " + emp.first_name + " " + emp.middle_name + " " + emp.last_name + "\nGross Salary: " + emp.Gross_Salary );
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btnObject2XML = new System.Windows.Forms.Button();
            this.btnXML2Object = new System.Windows.Forms.Button();
            this.txtXML = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnObject2XML
            // 
            this.btnObject2XML.Location = new System.Drawing.Point(393, 52);
            this.btnObject2XML.Name = "btnObject2XML";
            this.btnObject2XML.Size = new System.Drawing.Size(140, 35);
            this.btnObject2XML.TabIndex = 0;
            this.btnObject2XML.Text = "Object 2 XML";
            this.btnObject2XML.UseVisualStyleBackColor = true;
            this.btnObject2XML.Click += new System.EventHandler(this.btnObject2XML_Click);
            // 
            // btnXML2Object
            // 
            this.btnXML2Object.Location = new System.Drawing.Point(393, 112);
            this.btnXML2Object.Name = "btnXML2Object";
            this.btnXML2Object.Size = new System.Drawing.Size(140, 34);
            this.btnXML2Object.TabIndex = 1;
            this.btnXML2Object.Text = "XML 2 Object";
            this.btnXML2Object.UseVisualStyleBackColor = true;
            this.btnXML2Object.Click += new System.EventHandler(this.btnXML2Object_Click);
            // 
            // txtXML
            // 
            this.txtXML.Location = new System.Drawing.Point(18, 19);
            this.txtXML.Multiline = true;
            this.txtXML.Name = "txtXML";
            this.txtXML.Size = new System.Drawing.Size(311, 162);
            this.txtXML.TabIndex = 2;
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.groupBox1.Controls.Add(this.txtXML);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(347, 199);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "XML";
            // 
            // frmObject2XML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(567, 231);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnXML2Object);
            this.Controls.Add(this.btnObject2XML);
            this.Name = "frmObject2XML";
            this.Text = "Object 2 XML & XML 2 Object";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
