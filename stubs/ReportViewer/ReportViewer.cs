// Stand-in for the ReportViewer control (Microsoft.Reporting.WinForms), a renderer that is not served:
// a plain WinForms control that keeps the report definition, data sources and parameters it is given
// and, on RefreshReport, shows the report plainly as text, with its hyperlinks as links.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, WordWrap = false, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
        private readonly FlowLayoutPanel links = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };

        public ReportViewer()
        {
            LocalReport = new LocalReport();
            Controls.Add(page);
            Controls.Add(links);
        }

        public LocalReport LocalReport { get; private set; }

        // The stand-in has no toolbar or document map; these settings are kept only.
        public bool ShowBackButton { get; set; }
        public bool ShowDocumentMapButton { get; set; }
        public bool ShowFindControls { get; set; }
        public bool ShowRefreshButton { get; set; }
        public bool ShowStopButton { get; set; }
        public int DocumentMapWidth { get; set; }

        public event EventHandler<HyperlinkEventArgs> Hyperlink;
        public event EventHandler<RenderingCompleteEventArgs> RenderingComplete;

        /// <summary>Discards the local report with its definitions, data sources and handlers.</summary>
        public void Reset()
        {
            LocalReport = new LocalReport();
            page.Text = "";
            links.Controls.Clear();
        }

        /// <summary>Renders the local report into the page, with one link for each hyperlink it shows.</summary>
        public void RefreshReport()
        {
            var hyperlinks = new List<string>();
            page.Text = LocalReport.Render(hyperlinks).Replace("\n", Environment.NewLine);
            page.Select(0, 0);
            links.Controls.Clear();
            foreach (string url in hyperlinks)
            {
                var link = new LinkLabel { Text = url, AutoSize = true };
                link.LinkClicked += (sender, e) => Hyperlink?.Invoke(this, new HyperlinkEventArgs(url));
                links.Controls.Add(link);
            }
            RenderingComplete?.Invoke(this, new RenderingCompleteEventArgs());
        }
    }

    public class HyperlinkEventArgs : EventArgs
    {
        public HyperlinkEventArgs(string hyperlink)
        {
            Hyperlink = hyperlink;
        }

        public string Hyperlink { get; private set; }

        /// <summary>Set by a handler that deals with the link itself; the stand-in never navigates.</summary>
        public bool Cancel { get; set; }
    }

    public class RenderingCompleteEventArgs : EventArgs
    {
    }
}
