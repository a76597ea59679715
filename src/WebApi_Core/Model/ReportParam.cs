/*
 * Groups the values a report request carries, identifiers plus report and page naming strings and
 * a platform flag, as plain settable properties with no logic or validation of their own.
 */
namespace WebApi_Core.Model
{
    public class ReportParam
    {
        public string token { get; set; }
        public long userid { get; set; }
        public long seriesid { get; set; }
        public long id { get; set; }
        public string reportname { get; set; }          //reportname =POS_RichTextBox
        public string alias { get; set; }        //alias = Invoice  format = 'fr3'
        public string pagename { get; set; }           //pagename= PointOfSale (Module Level)
        public string area { get; set; }
        public bool isWindows { get; set; }
    }
}
