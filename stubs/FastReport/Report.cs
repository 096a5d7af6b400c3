// Stand-in for the FastReport report engine, which no registry serves. It holds only the members that
// 004 RptManager calls. Load reads a template's parameters and text objects (<Parameter Name=".."/>,
// <TextObject Text=".. [Name] .."/>). Print fills the [Name] marks with the parameter values and adds
// the ticket to the file named by the environment variable FASTREPORT_PRINT_FILE, which stands in for
// the printer. Design stands in for the engine's designer: it only shows the loaded template's text.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;

namespace FastReport
{
    public class Report : Component
    {
        public const string PrintFileVariable = "FASTREPORT_PRINT_FILE";

        private readonly Dictionary<string, object> parameters = new Dictionary<string, object>();
        private readonly Dictionary<string, DataSourceBase> dataSources = new Dictionary<string, DataSourceBase>();
        private string fileName;
        private XDocument template;

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public void Load(string fileName)
        {
            template = XDocument.Load(fileName);
            this.fileName = fileName;
            foreach (XElement p in template.Descendants("Parameter"))
                parameters[(string)p.Attribute("Name")] = null;
        }

        public void SetParameterValue(string complexName, object value)
        {
            parameters[complexName] = value;
        }

        public void RegisterData(DataSet data)
        {
            foreach (DataTable table in data.Tables)
                dataSources[table.TableName] = new DataSourceBase { Name = table.TableName };
        }

        public DataSourceBase GetDataSource(string alias)
        {
            DataSourceBase source;
            return dataSources.TryGetValue(alias, out source) ? source : null;
        }

        public void Print()
        {
            string printFile = Environment.GetEnvironmentVariable(PrintFileVariable);
            if (string.IsNullOrEmpty(printFile))
                throw new InvalidOperationException("No printer: set " + PrintFileVariable + " to the file that receives the tickets.");
            var ticket = new StringBuilder();
            foreach (XElement text in template.Descendants("TextObject"))
            {
                string line = (string)text.Attribute("Text");
                foreach (var p in parameters)
                    line = line.Replace("[" + p.Key + "]", Convert.ToString(p.Value));
                ticket.AppendLine(line);
            }
            File.AppendAllText(printFile, ticket.AppendLine().ToString());
        }

        public bool Design()
        {
            using (var designer = new Form { Text = fileName, Width = 640, Height = 480 })
            {
                designer.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = template == null ? "" : template.ToString() });
                designer.ShowDialog();
            }
            return true;
        }
    }

    public class PrintSettings
    {
        public bool ShowDialog { get; set; } = true;
    }
}

namespace FastReport.Data
{
    public class DataSourceBase
    {
        public string Name { get; set; }
        public bool Enabled { get; set; }
    }
}
