/*
 * Fetches employee and report data over HTTP or from disk and turns it into DataSet or XmlDocument
 * objects for report rendering. The HTTP methods build a URL from API or EmployeesAPI, block on
 * GetJSONData with .Result, and return null when the response is not a success. The disk readers
 * parse a whole file at once: JSON through Json.NET's DataSet conversion, and XML through
 * XmlDocument.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml;
using Newtonsoft.Json;
using System.Collections.Generic;
using WebApi_Core.Model;

namespace WebApi_Core
{
    public class Employees
    {
        public static string API = "http://localhost:49794/";
        public static string EmployeesAPI = "https://sandbox.example/data/";

        /// <summary>
        /// BaseAddress is set to the same absolute URL that GetAsync receives, so the request
        /// target comes from url alone. Any non-success status yields null instead of an exception,
        /// and the client is disposed after each call.
        /// </summary>
        static async Task<string> GetJSONData(string url)
        {
            using (var client = new HttpClient())
            {
                client.BaseAddress = new Uri(url);
                HttpResponseMessage response = await client.GetAsync(url);
                if (response.IsSuccessStatusCode)
                {
                    return await response.Content.ReadAsStringAsync();
                }
                else
                {
                    return null;
                }
            }
        } // End of GetJSONData    

        public static DataSet GetJsonEmployees(int id)
        {
            var url = EmployeesAPI + id;
            string EmployeeResult = GetJSONData(url).Result;
            // An error answer gives back null rather than throwing.
            if (EmployeeResult == null)
                return null;
            return CreateDataTableFromJSON("Employee", EmployeeResult);
        } // End of GetJsonEmployees

        /// <summary>
        /// Builds one DataTable named by name, with a column for each public Employee property, and
        /// wraps it in a DataSet called EmployeeData. For input [{"FirstName":"A","LastName":"B"}]
        /// the table gets FirstName and LastName columns and one row.
        /// </summary>
        public static DataSet CreateDataTableFromJSON(String name, String jsonObject)
        {
            List<Employee> employees = JsonConvert.DeserializeObject<List<Employee>>(jsonObject);

            DataTable table = new DataTable(name);

            PropertyInfo[] properties = typeof(Employee).GetProperties();

            foreach (var property in properties)
            {
                // Columns are added by name only, so each one takes the default string type.
                table.Columns.Add(property.Name);
            }

            for (int i = 0; i < employees.Count(); i++)
            {
                Employee entity = employees[i];

                var row = table.NewRow();

                foreach (var property in properties)
                {
                    // Values are copied by property name, which matches the column created from
                    // the same PropertyInfo.
                    row.SetField(property.Name, property.GetValue(entity));
                }

                table.Rows.Add(row);
            }

            DataSet ds = new DataSet("EmployeeData");
            ds.Tables.Add(table);

            return ds;
        }//CreateDataTableFromJSON

        public static XmlDocument GetReport(string ReportPath)
        {
            var xmlString = "";
            if (File.Exists(ReportPath))
            {
                using (StreamReader streamReader = new StreamReader(ReportPath))
                {
                    xmlString = streamReader.ReadToEnd();
                }
            }
            XmlDocument xmlReport = new XmlDocument();
            xmlReport.LoadXml(xmlString);
            return xmlReport;
        }

        public static DataSet GetDataFromJson(string ReportPath)
        {
            var jsonString = "";
            // ReportPath is treated as a folder and data.json is read from inside it. Json.NET
            // maps each top-level property to a table, so {"A":[...],"B":[...]} gives Tables[0] as
            // A and Tables[1] as B.
            ReportPath = ReportPath + "//data.json";
            if (File.Exists(ReportPath))
            {
                using (StreamReader streamReader = new StreamReader(ReportPath))
                {
                    jsonString = streamReader.ReadToEnd();
                }
            }
            return JsonConvert.DeserializeObject<DataSet>(jsonString);
        }
        public static DataSet GetData(ReportParam rptModel)
        {

            // Produces API + "api/{area}/{pagename}/RptGetByID", followed by the token, userid, id
            // and seriesid query values taken straight from the model.
            var url = API + "api/" + rptModel.area + "/" + rptModel.pagename + "/RptGetByID?token=" + rptModel.token + "&userid=" + rptModel.userid + "&id=" + rptModel.id + "&seriesid=" + rptModel.seriesid;
            string data = GetJSONData(url).Result;
            // An error answer gives back null rather than throwing.
            if (data == null)
                return null;
            return JsonConvert.DeserializeObject<DataSet>(data);
        }

        public static XmlDocument GetReportformat(string Token, long UserId, string FormatName, string Alias)
        {
            XmlDocument xmlReport = new XmlDocument();
            var url = API + "api/Transaction/trans/GetReportFormat?Token=" + Token + "&UserId=" + UserId + "&FormatName=" + FormatName + "&Alias=" + Alias;
            string data = GetJSONData(url).Result;
            // A failed or empty response leaves the document empty rather than throwing.
            if (!string.IsNullOrEmpty(data))
                xmlReport.LoadXml(data);
            return xmlReport;
        }
    } // End of Employees
} // End of NameSpace
