/*
 * Checks that a real frmObject2XML turns an Employee into XML and back. CreateXML must produce a
 * document that begins with an XML declaration and has one element per property. CreateObject must
 * fill an Employee from text, and must throw InvalidOperationException on bad input. Each test
 * disposes its own form.
 */
using System;
using Xunit;

namespace O2XML
{
    /// <summary>
    /// Each test goes through a real frmObject2XML, as the buttons do.
    /// </summary>
    public class frmObject2XMLTests
    {
        [Fact]
        public void CreateXML_WritesEachPropertyAsAnElementOfItsName()
        {
            Employee ee = new Employee();
            ee.employee_code = 10;
            ee.first_name = "Arin";
            ee.last_name = "Talvek";
            ee.Gross_Salary = 100000;

            string xmlStr;
            using (frmObject2XML form = new frmObject2XML())
            {
                xmlStr = form.CreateXML(ee);
            }

            // Contains is used rather than full equality, so these checks do not depend on
            // whitespace or root attributes.
            Assert.Contains("<employee_code>10</employee_code>", xmlStr);
            Assert.Contains("<first_name>Arin</first_name>", xmlStr);
            Assert.Contains("<last_name>Talvek</last_name>", xmlStr);
            Assert.Contains("<Gross_Salary>100000</Gross_Salary>", xmlStr);
            Assert.StartsWith("<?xml", xmlStr);
        }

        [Fact]
        public void CreateObject_ReadsTextAsEditedInTheBox()
        {
            Employee emp;
            using (frmObject2XML form = new frmObject2XML())
            {
                emp = (Employee)form.CreateObject(
                    "<Employee><employee_code>42</employee_code><first_name>Mira</first_name>"
                    + "<Gross_Salary>1234.5</Gross_Salary></Employee>", new Employee());
            }

            Assert.Equal(42, emp.employee_code);
            Assert.Equal("Mira", emp.first_name);
            // last_name was left out of the text, so it keeps its null default.
            Assert.Null(emp.last_name);
            Assert.Equal(1234.5, emp.Gross_Salary);
        }

        /// <summary>
        /// Covers empty text, a root that is never closed, and a root named Department instead of
        /// Employee.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("<Employee><employee_code>42</employee_code>")]
        [InlineData("<Department><employee_code>42</employee_code></Department>")]
        public void CreateObject_ThrowsOnEmptyMalformedOrForeignText(string XMLString)
        {
            using (frmObject2XML form = new frmObject2XML())
            {
                Assert.Throws<InvalidOperationException>(() => form.CreateObject(XMLString, new Employee()));
            }
        }
    }
}
