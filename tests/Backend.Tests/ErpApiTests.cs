using WebApi_Core;
using WebApi_Core.Model;
using Xunit;

namespace Backend.Tests
{
    public class ErpServerFixture
    {
        public ErpServerFixture()
        {
            ErpServer.Program.Start(Employees.API);
            // This is set after Start so the employees calls reach the server's data/{id} route,
            // which answers from Data/data/{id}.json.
            Employees.EmployeesAPI = Employees.API + "data/";
        }
    }

    public class ErpApiTests : IClassFixture<ErpServerFixture>
    {
        /// <summary>
        /// Taking the fixture as a parameter makes xUnit build it, and so start the server, before
        /// these tests run.
        /// </summary>
        public ErpApiTests(ErpServerFixture server) { }

        [Fact]
        public void GetJsonEmployeesGivesARowPerEmployeeOfThatIdAndNullForAnUnknownId()
        {
            var data = Employees.GetJsonEmployees(7);

            Assert.Equal("EmployeeData", data.DataSetName);
            var table = data.Tables["Employee"];
            Assert.Equal(2, table.Rows.Count);
            Assert.Equal("Rohan", table.Rows[1]["FirstName"]);
            Assert.Equal("Mehta", table.Rows[1]["LastName"]);
            Assert.Null(Employees.GetJsonEmployees(99));
        }

        [Fact]
        public void GetDataGivesTheTablesHeldForThatIdAndNullForAnUnknownId()
        {
            var data = Employees.GetData(new ReportParam
            {
                token = "t0k", userid = 3, seriesid = 1, id = 1001, area = "Sales", pagename = "SalesInvoice"
            });

            Assert.Equal("Sharma Traders", data.Tables["Trans"].Rows[0]["Party"]);
            Assert.Equal("Sunflower Oil 1L", data.Tables["TransDetail"].Rows[1]["ProdName"]);
            Assert.Null(Employees.GetData(new ReportParam { token = "t0k", userid = 3, seriesid = 1, id = 99, area = "Sales", pagename = "SalesInvoice" }));
        }

        [Fact]
        public void GetReportformatGivesTheFormatXmlAndEmptyForAnUnknownName()
        {
            var format = Employees.GetReportformat("t0k", 3, "SalesInvoice", "Invoice");
            var unknown = Employees.GetReportformat("t0k", 3, "NoSuchFormat", "Invoice");

            Assert.Equal("Sales Invoice", format.SelectSingleNode("/Reports/Report/@Name").Value);
            Assert.Null(unknown.DocumentElement);
        }
    }
}
