// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), a renderer that is not served:
// the data sources, parameters and subreport requests that the code hands to the local report.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource()
        {
        }

        public ReportDataSource(string name, object value)
        {
            Name = name;
            Value = value;
        }

        /// <summary>The name of the data set in the report definition that this source fills.</summary>
        public string Name { get; set; }

        /// <summary>The rows: a list, a binding source, or one object.</summary>
        public object Value { get; set; }
    }

    public class ReportParameter
    {
        public ReportParameter(string name, string value)
        {
            Name = name;
            Values = new List<string> { value };
        }

        public string Name { get; private set; }

        public IList<string> Values { get; private set; }
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, IList<string> values)
        {
            Name = name;
            Values = new ReadOnlyCollection<string>(values);
        }

        public string Name { get; private set; }

        public IList<string> Values { get; private set; }
    }

    public class ReportParameterInfoCollection : ReadOnlyCollection<ReportParameterInfo>
    {
        internal ReportParameterInfoCollection(IList<ReportParameterInfo> parameters)
            : base(parameters)
        {
        }

        /// <summary>The parameter of that name, or null when the report declares none.</summary>
        public ReportParameterInfo this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }

    public class SubreportProcessingEventArgs : EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, ReportParameterInfoCollection parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
            DataSources = new List<ReportDataSource>();
        }

        /// <summary>The name the subreport's definition was loaded under.</summary>
        public string ReportPath { get; private set; }

        /// <summary>The subreport's parameters, with the values the parent report passes.</summary>
        public ReportParameterInfoCollection Parameters { get; private set; }

        /// <summary>Filled by the handler with the data sets the subreport declares.</summary>
        public IList<ReportDataSource> DataSources { get; private set; }
    }

    /// <summary>An export format; the stand-in shows reports on screen only and offers none.</summary>
    public class RenderingExtension
    {
        public string Name { get; private set; }
    }
}
