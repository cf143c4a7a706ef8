// Stand-in for Microsoft ReportViewer (WinForms): reads the embedded .rdlc and shows each textbox's value as a line of text; Print raises PrintingBegin.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public delegate void ReportPrintEventHandler(object sender, ReportPrintEventArgs e);

    public class ReportPrintEventArgs : CancelEventArgs
    {
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; set; }
        public string Value { get; set; }
    }

    public class LocalReport
    {
        private readonly Dictionary<string, string> parameters = new Dictionary<string, string>();

        public string ReportEmbeddedResource { get; set; }
        public IList<ReportDataSource> DataSources { get; } = new List<ReportDataSource>();

        public void SetParameters(IEnumerable<ReportParameter> values)
        {
            XmlDocument doc = Load();
            foreach (ReportParameter p in values)
            {
                if (Nodes(doc, "ReportParameter").All(n => n.Attributes["Name"].Value != p.Name))
                    throw new ArgumentOutOfRangeException(p.Name, "An attempt was made to set a report parameter '" + p.Name + "' that is not defined in this report.");
                parameters[p.Name] = p.Value;
            }
        }

        internal string Render()
        {
            XmlDocument doc = Load();
            // Only the first DataSet in the definition is bound, and any other data source added
            // to DataSources is ignored.
            XmlNode set = Nodes(doc, "DataSet").FirstOrDefault();
            ReportDataSource source = set == null ? null : DataSources.FirstOrDefault(s => s.Name == set.Attributes["Name"].Value);
            List<object> rows = source == null ? new List<object>() : ((IEnumerable)source.Value).Cast<object>().ToList();
            object first = rows.FirstOrDefault();
            List<string> lines = new List<string>();
            foreach (XmlNode item in doc.SelectNodes("//*[local-name()='Body']/*[local-name()='ReportItems']/*"))
            {
                if (item.LocalName != "Tablix")
                    lines.AddRange(Nodes(item, "Paragraph").Select(p => Eval(p, first)));
                foreach (XmlNode tr in Nodes(item, "TablixRow"))
                    foreach (object row in tr.InnerText.Contains("Fields!") ? rows : new List<object> { first })
                        lines.Add(string.Join(" | ", Nodes(tr, "Paragraph").Select(p => Eval(p, row))));
            }
            return string.Join(Environment.NewLine, lines);
        }

        private string Eval(XmlNode paragraph, object row)
        {
            string text = "";
            foreach (XmlNode value in Nodes(paragraph, "Value"))
            {
                if (!value.InnerText.StartsWith("="))
                {
                    text += value.InnerText;
                    continue;
                }
                // Unlike ReportViewer, which evaluates the whole expression, this joins in order
                // only its quoted strings and its Fields and Parameters values and drops operators
                // and functions, so ="Year " & Parameters!Y.Value gives "Year " followed by the
                // value of Y.
                foreach (Match m in Regex.Matches(value.InnerText, "\"([^\"]*)\"|Fields!(\\w+)\\.Value|Parameters!(\\w+)\\.Value"))
                {
                    if (m.Groups[1].Success)
                        text += m.Groups[1].Value;
                    else if (m.Groups[2].Success)
                        text += row is DataRowView r && r.Row.Table.Columns.Contains(m.Groups[2].Value) ? r[m.Groups[2].Value].ToString() : "";
                    else if (parameters.ContainsKey(m.Groups[3].Value))
                        text += parameters[m.Groups[3].Value];
                }
            }
            return text;
        }

        private static IEnumerable<XmlNode> Nodes(XmlNode node, string name)
        {
            return node.SelectNodes(".//*[local-name()='" + name + "']").Cast<XmlNode>();
        }

        private XmlDocument Load()
        {
            foreach (Assembly a in new[] { Assembly.GetEntryAssembly() }.Concat(AppDomain.CurrentDomain.GetAssemblies()))
            {
                if (a == null || a.IsDynamic || !a.GetManifestResourceNames().Contains(ReportEmbeddedResource))
                    continue;
                XmlDocument doc = new XmlDocument();
                doc.Load(a.GetManifestResourceStream(ReportEmbeddedResource));
                return doc;
            }
            throw new InvalidOperationException("The report definition for report '" + ReportEmbeddedResource + "' has not been specified");
        }
    }

    public class ReportViewer : UserControl
    {
        private readonly TextBox text = new TextBox();

        public ReportViewer()
        {
            text.Multiline = true;
            text.ReadOnly = true;
            text.ScrollBars = ScrollBars.Vertical;
            text.TextAlign = HorizontalAlignment.Right;
            text.BackColor = SystemColors.Window;
            text.Dock = DockStyle.Fill;
            ToolStrip bar = new ToolStrip();
            // Print only raises PrintingBegin: nothing is printed and Cancel is never read,
            // whereas ReportViewer opens its print dialog unless Cancel is set.
            bar.Items.Add("Print", null, (s, e) => PrintingBegin?.Invoke(this, new ReportPrintEventArgs()));
            Controls.Add(text);
            Controls.Add(bar);
        }

        public LocalReport LocalReport { get; } = new LocalReport();

        public event ReportPrintEventHandler PrintingBegin;

        public void RefreshReport()
        {
            try
            {
                text.Text = LocalReport.Render();
                text.Select(0, 0);
            }
            catch (Exception ex)
            {
                text.Text = "An error occurred during local report processing." + Environment.NewLine + ex.Message;
            }
        }
    }
}
