/*
 * Holds one employee record as public read/write properties over private fields, and is the type
 * the form converts to and from XML with XmlSerializer. The serializer uses the implicit
 * parameterless constructor and each public property, and it names XML elements after the
 * properties as they are spelled. Renaming a property therefore changes the XML and stops older
 * XML from filling that property.
 */
using System;

namespace O2XML
{
    public class Employee
    {
        private int _employee_code;
        private string _first_name;
        private string _middle_name;
        private string _last_name;
        private string _designation;
        private string _department;
        private string _present_address;
        private string _permament_address;
        /// <summary>
        /// If it is never set, it stays DateTime.MinValue and that value is still written to the
        /// XML.
        /// </summary>
        private DateTime _DOB;
        /// <summary>
        /// Like the code and the date, this is a value type, so it is written even when it is zero.
        /// </summary>
        private double _Gross_Salary;
        
        public int employee_code
        {
            get { return _employee_code; }
            set { _employee_code = value; }
        }
        public string first_name
        {
            get { return _first_name; }
            set { _first_name = value; }
        }
        public string middle_name
        {
            get { return _middle_name; }
            set { _middle_name = value; }
        }
        public string last_name
        {
            get { return _last_name; }
            set { _last_name = value; }
        }
        public string designation
        {
            get { return _designation; }
            set { _designation = value; }
        }
        public string department
        {
            get { return _department; }
            set { _department = value; }
        }
        public string present_address
        {
            get { return _present_address; }
            set { _present_address = value; }
        }
        public string permament_address
        {
            get { return _permament_address; }
            set { _permament_address = value; }
        }
        public DateTime DOB
        {
            get { return _DOB; }
            set { _DOB = value; }
        }
        public double Gross_Salary
        {
            get { return _Gross_Salary; }
            set { _Gross_Salary = value; }
        }

    }
}
