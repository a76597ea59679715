/*
 * Starts the real web host and checks that its invoice answer carries the data that Employees
 * reads from the service's Files folder. A second test expects GetReport to throw XmlException on
 * a missing file.
 */
using System;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using System.Xml;
using WebApi_Core;
using Xunit;

namespace Backend.Tests
{
    public class ReportServiceTests
    {
        /// <summary>
        /// Uses invariant culture, like the stub renderer, so a value such as 12.5 reads "12.5" on
        /// any machine.
        /// </summary>
        static string Text(object value) => Convert.ToString(value, CultureInfo.InvariantCulture);

        [Fact]
        public async Task TheServiceAnswersWithTheInvoiceOfDataJson()
        {
            // Climbs from the test output folder to the folder that holds Backend.slnx, then makes
            // src/WebApi_Core current so that "Files" resolves as it does for the service.
            var root = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(root.FullName, "Backend.slnx")))
                root = root.Parent;
            Directory.SetCurrentDirectory(Path.Combine(root.FullName, "src", "WebApi_Core"));
            var data = Employees.GetDataFromJson("Files");

            string answer;
            using (var host = Program.BuildWebHost(new[] { "--urls", "http://127.0.0.1:5087" }))
            using (var client = new HttpClient())
            {
                host.Start();
                answer = await client.GetStringAsync("http://127.0.0.1:5087/api/report/Reports/invoice");
            }

            foreach (var value in data.Tables[0].Rows[0].ItemArray)
                Assert.Contains(Text(value), answer);
            // Each row of the second table must appear with all its values on one line of the
            // answer.
            foreach (DataRow row in data.Tables[1].Rows)
                Assert.Contains(answer.Split('\n'), line => row.ItemArray.All(value => line.Contains(Text(value))));
        }

        [Fact]
        public void GetReportOnAMissingFileThrowsXmlException()
        {
            Assert.Throws<XmlException>(() => Employees.GetReport(Path.Combine(Path.GetTempPath(), "missing.flxr")));
        }
    }
}
