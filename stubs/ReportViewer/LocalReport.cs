// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), a renderer that is not served:
// the local report keeps its RDL definition, subreport definitions, data sources and parameters, and
// renders them as plain text: the parameters, then the report items in order (text boxes, tables with
// one line per row, subreports indented), evaluating only field and parameter references, quoted
// strings, Not, and = or <> against a quoted string; any other expression is shown as written.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    /// <summary>
    /// Keeps a report definition, loaded from a stream or lazily from the calling assembly's
    /// manifest resource, together with subreport definitions, data sources and the values set by
    /// SetParameters. GetParameters gives each declared parameter its set value or else its
    /// evaluated default. Render walks the body recursively, and each subreport gets its data and
    /// parameter values from the SubreportProcessing handlers before it is rendered the same way,
    /// one indent deeper.
    /// </summary>
    public class LocalReport
    {
        private XElement definition;
        private readonly Dictionary<string, XElement> subreports = new Dictionary<string, XElement>();
        private readonly Dictionary<string, IList<string>> values = new Dictionary<string, IList<string>>();
        private string embeddedResource;
        private Assembly resourceAssembly;

        public LocalReport()
        {
            DataSources = new List<ReportDataSource>();
        }

        public IList<ReportDataSource> DataSources { get; private set; }

        public bool EnableHyperlinks { get; set; }

        public event EventHandler<SubreportProcessingEventArgs> SubreportProcessing;

        /// <summary>
        /// The manifest resource of the calling assembly that holds the definition; read when the
        /// report is first needed, unless LoadReportDefinition gives one.
        /// </summary>
        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                embeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
                definition = null;
            }
        }

        /// <summary>The stand-in runs no report code in a sandbox, so there is nothing to grant.</summary>
        public void SetBasePermissionsForSandboxAppDomain(PermissionSet permissions)
        {
        }

        public void LoadReportDefinition(Stream definition)
        {
            this.definition = Load(definition);
            values.Clear();
        }

        public void LoadSubreportDefinition(string reportName, Stream definition)
        {
            subreports[reportName] = Load(definition);
        }

        public RenderingExtension[] ListRenderingExtensions()
        {
            // Gives no rendering extensions at all, whereas the ReportViewer control lists the
            // export formats it supports, such as PDF, Excel and Word; a caller that picks a
            // format from this list finds none here.
            return new RenderingExtension[0];
        }

        /// <summary>Sets parameters the loaded definition declares; any other name is an error.</summary>
        public void SetParameters(IEnumerable<ReportParameter> parameters)
        {
            var declared = Declared(Definition).Select(p => (string)p.Attribute("Name")).ToList();
            foreach (ReportParameter parameter in parameters)
            {
                if (!declared.Contains(parameter.Name))
                {
                    throw new ArgumentException("An attempt was made to set a report parameter '" + parameter.Name + "' that is not defined in this report.");
                }
                values[parameter.Name] = parameter.Values.ToList();
            }
        }

        public ReportParameterInfoCollection GetParameters()
        {
            return Parameters(Definition, values);
        }

        private XElement Definition
        {
            get
            {
                if (definition == null && !string.IsNullOrEmpty(embeddedResource))
                {
                    definition = Load(resourceAssembly.GetManifestResourceStream(embeddedResource));
                }
                return definition;
            }
        }

        private static XElement Load(Stream stream)
        {
            if (stream == null)
            {
                throw new ArgumentNullException("definition");
            }
            return XElement.Load(stream);
        }

        private static IEnumerable<XElement> Declared(XElement report)
        {
            return report == null ? Enumerable.Empty<XElement>() : Children(report, "ReportParameters", "ReportParameter");
        }

        private static ReportParameterInfoCollection Parameters(XElement report, IDictionary<string, IList<string>> given)
        {
            var parameters = new List<ReportParameterInfo>();
            foreach (XElement declared in Declared(report))
            {
                string name = (string)declared.Attribute("Name");
                IList<string> value;
                if (!given.TryGetValue(name, out value))
                {
                    value = Children(declared, "DefaultValue", "Values", "Value").Select(v => Evaluate(v.Value, null, null)).ToList();
                }
                parameters.Add(new ReportParameterInfo(name, value));
            }
            return new ReportParameterInfoCollection(parameters);
        }

        /// <summary>Renders the report as text, adding the hyperlinks it shows to hyperlinks.</summary>
        internal string Render(IList<string> hyperlinks)
        {
            var text = new StringBuilder();
            if (Definition != null)
            {
                Render(Definition, DataSources, GetParameters(), hyperlinks, text, "");
            }
            return text.ToString();
        }

        private void Render(XElement report, IList<ReportDataSource> sources, ReportParameterInfoCollection parameters, IList<string> hyperlinks, StringBuilder text, string indent)
        {
            if (parameters.Count > 0)
            {
                text.Append(indent).Append(string.Join("; ", parameters.Select(p => p.Name + " = " + string.Join(", ", p.Values)))).Append('\n');
            }
            var scope = new Scope { Report = report, Sources = sources, Parameters = parameters, Hyperlinks = hyperlinks };
            foreach (XElement dataSet in Children(report, "DataSets", "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                if (!sources.Any(s => s.Name == name))
                {
                    // A data set without a matching data source becomes a line of the text output,
                    // and rendering of this report stops there, where the ReportViewer control
                    // throws an exception carrying this message instead of producing output.
                    text.Append(indent).Append("A data source instance has not been supplied for the data source '").Append(name).Append("'.\n");
                    return;
                }
            }
            var first = Children(report, "DataSets", "DataSet").Select(d => (string)d.Attribute("Name")).FirstOrDefault();
            Row row = first == null ? null : scope.Rows(first).FirstOrDefault();
            var body = report.Elements().FirstOrDefault(e => e.Name.LocalName == "Body") ?? Children(report, "ReportSections", "ReportSection", "Body").FirstOrDefault();
            if (body != null)
            {
                RenderItems(body, scope, row, text, indent);
            }
        }

        private void RenderItems(XElement container, Scope scope, Row row, StringBuilder text, string indent)
        {
            foreach (XElement item in Children(container, "ReportItems", "*"))
            {
                string line = RenderItem(item, scope, row, indent);
                if (line.StartsWith("\n"))
                {
                    text.Append(line.Substring(1)).Append('\n');
                }
                else if (line.Length > 0)
                {
                    text.Append(indent).Append(line).Append('\n');
                }
            }
        }

        /// <summary>Renders one report item: a text box on one line, a table or subreport on lines of its own.</summary>
        private string RenderItem(XElement item, Scope scope, Row row, string indent)
        {
            XElement hidden = Children(item, "Visibility", "Hidden").FirstOrDefault();
            if (hidden != null && IsTrue(Evaluate(hidden.Value, row, scope.Parameters)))
            {
                return "";
            }
            var text = new StringBuilder();
            switch (item.Name.LocalName)
            {
                case "Textbox":
                    text.Append(string.Concat(item.Descendants().Where(e => e.Name.LocalName == "TextRun").Select(run => Evaluate(Child(run, "Value"), row, scope.Parameters))));
                    string hyperlink = Children(item, "ActionInfo", "Actions", "Action", "Hyperlink").Select(h => Evaluate(h.Value, row, scope.Parameters)).FirstOrDefault();
                    if (hyperlink != null && EnableHyperlinks)
                    {
                        scope.Hyperlinks.Add(hyperlink);
                    }
                    return text.ToString();
                case "Rectangle":
                    RenderItems(item, scope, row, text, indent);
                    return text.Length == 0 ? "" : "\n" + text.ToString().TrimEnd('\n');
                case "Tablix":
                    RenderTablix(item, scope, text, indent + "  ");
                    return "\n" + indent + (string)item.Attribute("Name") + ":" + (text.Length == 0 ? "" : "\n" + text.ToString().TrimEnd('\n'));
                case "Subreport":
                    RenderSubreport(item, scope, row, text, indent);
                    return text.Length == 0 ? "" : "\n" + text.ToString().TrimEnd('\n');
                default:
                    // Any other item kind, such as a chart, image or gauge, comes out only as a
                    // bracketed placeholder, for example "[Chart Chart1]", where the ReportViewer
                    // control draws the item itself.
                    return "[" + item.Name.LocalName + " " + (string)item.Attribute("Name") + "]";
            }
        }

        /// <summary>
        /// One line per table row, cells separated by "|". The row hierarchy says which rows repeat:
        /// a member with a group repeats its rows for each row of the data set (details) or each
        /// value of its group expression; a TopN or BottomN filter keeps the N rows with the
        /// highest or lowest value.
        /// </summary>
        private void RenderTablix(XElement tablix, Scope scope, StringBuilder text, string indent)
        {
            List<Row> rows = scope.Rows(Child(tablix, "DataSetName")).ToList();
            // Only the first TopN or BottomN filter of the table is applied and every other filter
            // is ignored, whereas the ReportViewer control applies all the filters the table
            // lists.
            XElement filter = Children(tablix, "Filters", "Filter").FirstOrDefault(f => Child(f, "Operator") == "TopN" || Child(f, "Operator") == "BottomN");
            if (filter != null)
            {
                int n = int.Parse(Evaluate(Children(filter, "FilterValues", "FilterValue").First().Value, null, scope.Parameters), CultureInfo.InvariantCulture);
                Func<Row, double> key = row => { double d; double.TryParse(Evaluate(Child(filter, "FilterExpression"), row, scope.Parameters), NumberStyles.Any, CultureInfo.CurrentCulture, out d); return d; };
                var kept = (Child(filter, "Operator") == "TopN" ? rows.OrderByDescending(key) : rows.OrderBy(key)).Take(n).ToList();
                rows = rows.Where(kept.Contains).ToList();
            }
            var tablixRows = Children(tablix, "TablixBody", "TablixRows", "TablixRow").ToList();
            int next = 0;
            RenderMembers(Children(tablix, "TablixRowHierarchy", "TablixMembers", "TablixMember"), rows, tablixRows, ref next, scope, text, indent);
        }

        private void RenderMembers(IEnumerable<XElement> members, List<Row> rows, List<XElement> tablixRows, ref int next, Scope scope, StringBuilder text, string indent)
        {
            foreach (XElement member in members)
            {
                var children = Children(member, "TablixMembers", "TablixMember").ToList();
                XElement group = Children(member, "Group").FirstOrDefault();
                string expression = group == null ? null : Children(group, "GroupExpressions", "GroupExpression").Select(g => g.Value).FirstOrDefault();
                List<List<Row>> instances = group == null ? new List<List<Row>> { rows }
                    : expression == null ? rows.Select(row => new List<Row> { row }).ToList()
                    : rows.GroupBy(row => Evaluate(expression, row, scope.Parameters)).Select(g => g.ToList()).ToList();
                int first = next;
                foreach (List<Row> instance in instances)
                {
                    next = first;
                    if (children.Count > 0)
                    {
                        RenderMembers(children, instance, tablixRows, ref next, scope, text, indent);
                    }
                    else if (next < tablixRows.Count)
                    {
                        // Cells on one line; a table or subreport in a cell follows on lines of its own.
                        Row row = instance.FirstOrDefault();
                        var cells = Children(tablixRows[next++], "TablixCells", "TablixCell", "CellContents", "*")
                            .Where(c => c.Name.LocalName != "ColSpan" && c.Name.LocalName != "RowSpan")
                            .Select(c => RenderItem(c, scope, row, indent)).ToList();
                        var line = cells.Select(c => c.StartsWith("\n") ? "" : c).ToList();
                        if (line.Any(c => c.Length > 0))
                        {
                            text.Append(indent).Append(string.Join(" | ", line).TrimEnd(' ', '|')).Append('\n');
                        }
                        foreach (string block in cells.Where(c => c.StartsWith("\n")))
                        {
                            text.Append(block.Substring(1)).Append('\n');
                        }
                    }
                }
                if (instances.Count == 0)
                {
                    next = first + CountLeaves(member);
                }
            }
        }

        private static int CountLeaves(XElement member)
        {
            var children = Children(member, "TablixMembers", "TablixMember").ToList();
            return children.Count == 0 ? 1 : children.Sum(CountLeaves);
        }

        /// <summary>
        /// Asks SubreportProcessing for the data of the subreport the item names, passing the
        /// parameter values the item gives, and renders the subreport.
        /// </summary>
        private void RenderSubreport(XElement item, Scope scope, Row row, StringBuilder text, string indent)
        {
            string name = Child(item, "ReportName");
            XElement subreport;
            if (!subreports.TryGetValue(name, out subreport))
            {
                text.Append(indent).Append("Error: Subreport could not be shown.\n");
                return;
            }
            var given = Children(item, "Parameters", "Parameter").ToDictionary(p => (string)p.Attribute("Name"), p => (IList<string>)new List<string> { Evaluate(Child(p, "Value"), row, scope.Parameters) });
            var e = new SubreportProcessingEventArgs(name, Parameters(subreport, given));
            SubreportProcessing?.Invoke(this, e);
            text.Append(indent).Append(name).Append(":\n");
            Render(subreport, e.DataSources, e.Parameters, scope.Hyperlinks, text, indent + "  ");
        }

        /// <summary>
        /// Evaluates =Fields!Name.Value with any further properties (.Value.Flagged), =Parameters!Name.Value,
        /// a quoted string, Not, and = or &lt;&gt; against a quoted string; text without "=" is itself. Other expressions come back as written.
        /// </summary>
        private static string Evaluate(string expression, Row row, ReportParameterInfoCollection parameters)
        {
            if (expression == null || !expression.StartsWith("="))
            {
                return expression ?? "";
            }
            string e = expression.Substring(1).Trim();
            if (e.StartsWith("Not ", StringComparison.OrdinalIgnoreCase))
            {
                return (!IsTrue(Evaluate("=" + e.Substring(4), row, parameters))).ToString();
            }
            if (e.Length >= 2 && e[0] == '"' && e[e.Length - 1] == '"')
            {
                return e.Substring(1, e.Length - 2).Replace("\"\"", "\"");
            }
            Match compare = Regex.Match(e, "^(\\S+)\\s*(=|<>)\\s*\"([^\"]*)\"$");
            if (compare.Success)
            {
                bool equal = Evaluate("=" + compare.Groups[1].Value, row, parameters) == compare.Groups[3].Value;
                return (equal == (compare.Groups[2].Value == "=")).ToString();
            }
            Match m = Regex.Match(e, @"^(Fields|Parameters)!(\w+)\.Value((?:\.\w+)*)$");
            if (!m.Success)
            {
                return expression;
            }
            object value;
            if (m.Groups[1].Value == "Parameters")
            {
                ReportParameterInfo parameter = parameters == null ? null : parameters[m.Groups[2].Value];
                value = parameter == null ? null : string.Join(", ", parameter.Values);
            }
            else
            {
                value = row == null ? null : row.Field(m.Groups[2].Value);
            }
            foreach (string property in m.Groups[3].Value.Split(new[] { '.' }, StringSplitOptions.RemoveEmptyEntries))
            {
                value = Property(value, property);
            }
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        private static bool IsTrue(string value)
        {
            return string.Equals(value, "True", StringComparison.OrdinalIgnoreCase);
        }

        private static object Property(object value, string name)
        {
            PropertyDescriptor property = value == null ? null : TypeDescriptor.GetProperties(value)[name];
            return property == null ? null : property.GetValue(value);
        }

        private static string Child(XElement element, string name)
        {
            return Children(element, name).Select(e => e.Value).FirstOrDefault();
        }

        /// <summary>The elements down the path of local names; "*" stands for any name.</summary>
        private static IEnumerable<XElement> Children(XElement element, params string[] path)
        {
            IEnumerable<XElement> found = new[] { element };
            foreach (string name in path)
            {
                found = found.SelectMany(e => e.Elements()).Where(e => name == "*" || e.Name.LocalName == name);
            }
            return found;
        }

        /// <summary>One row of a data set: its object, read through the data set's fields.</summary>
        private sealed class Row
        {
            public object Item;
            public XElement DataSet;

            public object Field(string name)
            {
                XElement field = DataSet == null ? null : Children(DataSet, "Fields", "Field").FirstOrDefault(f => (string)f.Attribute("Name") == name);
                return field == null ? null : Property(Item, Child(field, "DataField"));
            }
        }

        private sealed class Scope
        {
            public XElement Report;
            public IList<ReportDataSource> Sources;
            public ReportParameterInfoCollection Parameters;
            public IList<string> Hyperlinks;

            /// <summary>The rows of the named data set: the items of a list or binding source, or the one object.</summary>
            public IEnumerable<Row> Rows(string dataSetName)
            {
                XElement dataSet = Children(Report, "DataSets", "DataSet").FirstOrDefault(d => (string)d.Attribute("Name") == dataSetName);
                ReportDataSource source = Sources.FirstOrDefault(s => s.Name == dataSetName);
                object value = source == null ? null : source.Value;
                IEnumerable items = value == null ? new object[0] : value as IEnumerable ?? new[] { value };
                return items.Cast<object>().Select(item => new Row { Item = item, DataSet = dataSet });
            }
        }
    }
}
