// Stand-in for the report library's report engine: a plain text renderer of a loaded report definition.
// A definition is <Reports><Report Name=".."> holding <Field Name=".." Text=".."/> elements, whose [Column]
// marks take the values of the bound row, and <SubreportField Name=".."> elements holding a nested <Report>.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using C1.Win.C1Document;

namespace C1.Win.FlexReport
{
    public class C1FlexReport : C1DocumentSource
    {
        public List<DataSource> DataSources { get; } = new List<DataSource>();
        public string DataSourceName { get; set; }
        public FieldCollection Fields { get; } = new FieldCollection();

        public void Load(XmlDocument document, string reportName)
        {
            Define(document.DocumentElement.ChildNodes.OfType<XmlElement>()
                .First(report => report.GetAttribute("Name") == reportName));
        }

        void Define(XmlElement report)
        {
            foreach (XmlElement element in report.ChildNodes.OfType<XmlElement>())
            {
                var name = element.GetAttribute("Name");
                if (element.Name == "SubreportField")
                {
                    var subreport = new C1FlexReport();
                    subreport.Define((XmlElement)element.SelectSingleNode("Report"));
                    Fields.Add(new SubreportField { Name = name, Subreport = subreport });
                }
                else
                    Fields.Add(new Field { Name = name, Text = element.GetAttribute("Text") });
            }
        }

        public void Render()
        {
            var lines = new List<string>();
            foreach (DataRow row in DataSources.First(source => source.Name == DataSourceName).Recordset.Rows)
                foreach (var field in Fields)
                    lines.AddRange(field.Render(row));
            Text = string.Join("\n", lines);
        }
    }

    public class DataSource
    {
        public string Name { get; set; }
        public DataTable Recordset { get; set; }
    }

    public class FieldCollection : Collection<Field>
    {
        public Field this[string name] => this.First(field => field.Name == name);
    }

    public class Field
    {
        public string Name { get; set; }
        public string Text { get; set; }

        internal virtual IEnumerable<string> Render(DataRow row)
        {
            yield return Regex.Replace(Text, @"\[(\w+)\]",
                mark => System.Convert.ToString(row[mark.Groups[1].Value], CultureInfo.InvariantCulture));
        }
    }

    public class SubreportField : Field
    {
        public C1FlexReport Subreport { get; set; }

        internal override IEnumerable<string> Render(DataRow row)
        {
            Subreport.Render();
            return Subreport.Text.Split('\n');
        }
    }
}
