/*
 * Drives SelectionReportForm with a hand-built SelectionReport and reads back what its
 * ReportViewer was given: data source names, report parameters and the rendered page text from the
 * viewer's TextBox. Report builds the same link-and-limit report each time and varies only how
 * many records enter the compare table. The last fact clicks a link inside the viewer and answers
 * the resulting NumberOfResults dialog from a WinForms timer that polls Application.OpenForms.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Melrezo.Selection.Reporting;
using Melrezo.Selection.Reporting.WinForms;
using Microsoft.Reporting.WinForms;
using Xunit;

namespace Melrezo.Tests
{
    /// <summary>
    /// The selection report window (023) through the ReportViewer stand-in. WinForms needs a display:
    /// run under xvfb-run.
    /// </summary>
    public class SelectionReportTests
    {
        // A report as 002's builders hand it over: a tree stage and a limit stage, three ranked
        // records, and a compare table of the three.
        private static SelectionReport Report(int comparedRecords)
        {
            // Three records pass, and the form later limits how many of them are shown through
            // NumberOfDisplayedRecords.
            var records = new ResultsSubReport(5) { NumberOfRecordsPassing = 3 };
            string[] names = { "Steel", "Aluminum", "Polypropylene" };
            for (int i = 0; i < names.Length; i++)
            {
                // Ranks run 1 to 3 and prices 2, 3 and 4 USD/kg, so Aluminum is "2 | Aluminum | 3
                // USD/kg", the line the page checks look for.
                records.Records.Add(new ReportRecord(i + 1, names[i], "Price", true, (i + 2) + " USD/kg", null));
            }
            // Every list is cut to comparedRecords, so Report(0) gives a compare table with no
            // names and no cells; when present, the third cell is flagged.
            var compare = new CompareTableReport
            {
                NumberOfRecords = comparedRecords,
                RecordNames = names.Take(comparedRecords).ToList(),
                Rows = new[] { new CompareTableRow { AttributeName = "Density", GroupName = "Physical", Unit = "kg/m^3",
                    CompareTableCells = names.Take(comparedRecords).Select((n, i) => new CompareTableCell { Value = "D" + n, Flagged = i == 2 }).ToList() } },
                Parameters = new[] { new CompareTableParameter { Name = "Tolerance", Value = "10%" } },
            };
            var report = new SelectionReport("Selection", "project.sel", "db", "MaterialUniverse", "All", null, null, records, "My report", "Ann", "Acme", "", compare);
            var link = new LinkStage("Tree", 1, 5, 5, "");
            link.TreePaths.Add(new LinkCriteria("Metals and alloys", 2, null));
            report.Stages.Add(link);
            report.Stages.Add(new LimitStage("Limits", 2, 3, 5, ""));
            // Only the limit summary gets an attribute, holding a single value "≤ 5000" that the
            // page must show.
            var summary = new SummaryStage(2, StageType.Limit, 3);
            summary.Attributes.Add(new SummaryAttribute(1, "Density"));
            summary.Attributes[0].MinMaxValues.Add(new SummaryMinMax(SummaryMinMaxValueType.OneValue) { Min = "≤ 5000" });
            report.SummaryStages.Add(new SummaryStage(1, StageType.Link, 5));
            report.SummaryStages.Add(summary);
            return report;
        }

        /// <summary>
        /// Single() fails the fact if the form holds no ReportViewer or more than one.
        /// </summary>
        private static ReportViewer Viewer(SelectionReportForm form) => form.Controls.OfType<ReportViewer>().Single();

        /// <summary>
        /// The viewer renders its page into exactly one TextBox, whose text the facts search.
        /// </summary>
        private static string Page(SelectionReportForm form) => Viewer(form).Controls.OfType<TextBox>().Single().Text;

        [Fact]
        public void DisplayReport_HandsTheReportItsDataAndParametersWithOneCompareColumnPerRecord()
        {
            // Three records passed but two are displayed, so the Results parameter should read 2
            // and Polypropylene should be absent.
            var form = new SelectionReportForm { ReportData = Report(3), NumberOfDisplayedRecords = 2 };
            form.DisplayReport();

            LocalReport report = Viewer(form).LocalReport;
            // Assert.Equal compares the sequences in order, so the data sources must be added in
            // this order.
            Assert.Equal(new[] { "Melrezo_Selection_SelectionReport", "Melrezo_Selection_SummaryStage", "Melrezo_Selection_ReportRecord", "Melrezo_Selection_Stage", "Melrezo_Selection_CompareTableReport", "CompareTableParameter" },
                report.DataSources.Select(d => d.Name));
            ReportParameterInfoCollection parameters = report.GetParameters();
            Assert.Equal("2", parameters["Results"].Values[0]);
            // The Author parameter joins two of the report's constructor strings with a comma and
            // a space.
            Assert.Equal("Ann, Acme", parameters["Author"].Values[0]);
            Assert.Equal("True", parameters["ShowCompareReportParameters"].Values[0]);

            string page = Page(form);
            // Only the first Results records; the subreports got their stage's data.
            Assert.Contains("2 | Aluminum | 3 USD/kg", page);
            Assert.DoesNotContain("Polypropylene | 4 USD/kg", page);
            // Removing carriage returns lets the check hold for either line ending.
            Assert.Contains("Density\n", page.Replace("\r", ""));
            Assert.Contains("≤ 5000", page);
            Assert.Contains("Metals and alloys | 2", page);
            // The compare table's record column is repeated per record, each bound to its own value.
            Assert.Contains("Attribute | Steel | Aluminum | Polypropylene", page);
            Assert.Contains("Density (kg/m^3) | DSteel | DAluminum | DPolypropylene", page);
            Assert.Contains("Tolerance | 10%", page);
        }

        [Fact]
        public void DisplayReport_PassesThePercentageAndHidesAnEmptyCompareTable()
        {
            SelectionReport data = Report(0);
            data.CompareTablePercentageError = 25;
            var form = new SelectionReportForm { ReportData = data };
            form.DisplayReport();

            ReportParameterInfoCollection parameters = Viewer(form).LocalReport.GetParameters();
            // The percentage set on the data reaches the report as the
            // CompareTablePercentageChange parameter, as text.
            Assert.Equal("25", parameters["CompareTablePercentageChange"].Values[0]);
            // With no compared records the compare part is switched off and its records do not
            // appear on the page.
            Assert.Equal("False", parameters["ShowCompareReport"].Values[0]);
            Assert.DoesNotContain("TableCompareRecord", Page(form));
        }

        [Fact]
        public void NumberOfResultsLink_AsksFromTheShownCountAndRaisesTheChange()
        {
            var form = new SelectionReportForm { ReportData = Report(3), NumberOfDisplayedRecords = 2 };
            form.DisplayReport();
            // Changing the field after display lets the fact tell whether the dialog starts from
            // the field, 7, or from the displayed count, 2.
            form.NumberOfDisplayedRecords = 7;
            int changes = 0;
            form.NumberOfRecordsChanged += (sender, e) => changes++;

            int offered = 0;
            // Polls every 100 ms until the dialog is open, then stops itself, records the dialog's
            // starting value, sets 5 and accepts.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) =>
            {
                NumberOfResults dialog = Application.OpenForms.OfType<NumberOfResults>().FirstOrDefault();
                if (dialog != null)
                {
                    timer.Stop();
                    offered = dialog.ParameterValue;
                    dialog.Controls.OfType<NumericUpDown>().Single().Value = 5;
                    ((Button)dialog.AcceptButton).PerformClick();
                }
            };
            timer.Start();
            LinkLabel link = Viewer(form).Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<LinkLabel>().Single(l => l.Text == "click:NumberOfResults");
            // OnLinkClicked is not public, so reflection calls it with the link's first Link, as a
            // user's click would.
            typeof(LinkLabel).GetMethod("OnLinkClicked", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(link, new object[] { new LinkLabelLinkClickedEventArgs(link.Links[0]) });

            // The dialog starts from the count the report shows, not the field.
            Assert.Equal(2, offered);
            Assert.Equal(5, form.NumberOfDisplayedRecords);
            // Accepting 5 sets the displayed count and raises NumberOfRecordsChanged exactly once.
            Assert.Equal(1, changes);
        }
    }
}
