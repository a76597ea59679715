/*
 * Serves a FlexReport built from files in one folder. CreateDocument loads report.flxr and
 * data.json from ReportPath, binds the first data table to the main report and the second to the
 * __Dtl subreport, renders the report, and hands it back.
 */
using System.Collections.Specialized;
using Microsoft.Extensions.Configuration;
using C1.Web.Api.Report;
using C1.Win.C1Document;
using C1.Win.FlexReport;
using C1.Web.Api.Report.Models;
using System.Data;
using System.Xml;

namespace WebApi_Core
{
    public class MemoryReportsProvider : ReportProvider
    {
        public string ReportPath { get; set; }
        public string ReportName { get; set; }
        public object HttpUtility { get; private set; }

        public MemoryReportsProvider(string path, string name)
        {
            ReportPath = path;
            ReportName = name;
        }
        protected readonly IConfiguration _configuration;

        public MemoryReportsProvider(IConfiguration configuration)
        {
            _configuration = configuration;
        }
        /// <summary>
        /// Leaves ReportPath null. CreateDocument reads only ReportPath, so it must be set through
        /// its setter before this instance is used.
        /// </summary>
        public MemoryReportsProvider()
        {

        }

        /// <summary>
        /// The requested path and args are not read, so every request renders the same folder's
        /// report.
        /// </summary>
        protected override C1DocumentSource CreateDocument(string path, NameValueCollection args)
        {
            C1FlexReport rpt = new C1FlexReport();

            C1.Win.FlexReport.DataSource dsMS = new C1.Win.FlexReport.DataSource();
            C1.Win.FlexReport.DataSource dsDT = new C1.Win.FlexReport.DataSource();
            DataSet ds = Employees.GetDataFromJson(ReportPath);
            XmlDocument xmlReport = Employees.GetReport(ReportPath + @"//report.flxr");
            rpt.Load(xmlReport, "WIN ERP Sales Invoice");
            dsMS.Name = "JSON";
            dsDT.Name = "Dtl11";
            dsMS.Recordset = ds.Tables[0];
            // data.json must hold at least two tables, with the main data first and the detail
            // second.
            dsDT.Recordset = ds.Tables[1];
            rpt.DataSources.Add(dsMS);
            rpt.DataSourceName = dsMS.Name;

            ((C1.Win.FlexReport.SubreportField)rpt.Fields[@"__Dtl"]).Subreport.DataSources.Add(dsDT);
            ((C1.Win.FlexReport.SubreportField)rpt.Fields[@"__Dtl"]).Subreport.DataSourceName = dsDT.Name;
            rpt.Render();

            return rpt;
        }
    }
}
