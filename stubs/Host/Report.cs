// Stand-in for the native selection report view (002's GSelectionReportView, see Program.cs): builds
// the SelectionReport that 002's report builders hand over, from a small project over the database
// file's records, and hosts SelectionReportForm in a window as the native view does.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Melrezo.Selection.Reporting;
using Melrezo.Selection.Reporting.WinForms;

namespace Melrezo.Host
{
    internal static class Report
    {
        /// <summary>
        /// report DB [TABLE]: opens the selection report of the project below on TABLE (the first
        /// table by default). The project has two stages: a tree stage on each top-level folder of
        /// the records, and a limit stage keeping records with Density at most 5000 kg/m^3. The
        /// records passing are ranked by the mean of Price and compared in the compare table.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: Melrezo.Host report DB [TABLE]");
                return 2;
            }
            Database database = Database.Load(args[1]);
            Table table = args.Length > 2 ? database.Tables.First(t => t.Name == args[2]) : database.Tables[0];

            var reportForm = new SelectionReportForm { Dock = DockStyle.Fill };
            var window = new Form { Text = "Selection report", ClientSize = new Size(1000, 700) };
            window.Controls.Add(reportForm);
            // As the native view does: the report is rebuilt with the number of records the
            // form asks for, and shown again.
            reportForm.NumberOfRecordsChanged += (sender, e) => Show(reportForm, args[1], table);
            window.Shown += (sender, e) => Show(reportForm, args[1], table);
            Application.Run(window);
            return 0;
        }

        private static void Show(SelectionReportForm reportForm, string databasePath, Table table)
        {
            reportForm.ReportData = Build(databasePath, table, reportForm.NumberOfDisplayedRecords);
            reportForm.DisplayReport();
        }

        /// <summary>
        /// The report of the project on table, with at most numberOfRecords ranked records.
        /// </summary>
        public static SelectionReport Build(string databasePath, Table table, int numberOfRecords)
        {
            const string limitAttribute = "Density";
            const double limitHigh = 5000;
            const string rankingAttribute = "Price";

            // Stage 1: the folders of the tree; every record is in one of them.
            var linkStage = new LinkStage("Tree", 1, table.Records.Count, table.Records.Count, "Top-level folders of " + table.Name);
            var summaryLink = new SummaryStage(1, StageType.Link, table.Records.Count);
            foreach (var folder in table.Records.GroupBy(r => r.Path.Split('/')[0]))
            {
                linkStage.TreePaths.Add(new LinkCriteria(folder.Key, folder.Count(), null));
                var summaryAttribute = new SummaryAttribute(summaryLink.Attributes.Count + 1, folder.Key);
                summaryAttribute.MinMaxValues.Add(new SummaryMinMax(SummaryMinMaxValueType.OneValue) { Min = folder.Count().ToString() });
                summaryLink.Attributes.Add(summaryAttribute);
            }

            // Stage 2: a limit, passed by records whose range reaches below it.
            List<Record> passing = table.Records.Where(r => Range(r, limitAttribute) is Attribute a && a.Low <= limitHigh).ToList();
            string unit = table.Records.Select(r => Range(r, limitAttribute)).Where(a => a != null).Select(a => a.Unit).FirstOrDefault();
            var limitStage = new LimitStage("Limits", 2, passing.Count, table.Records.Count, "");
            limitStage.Constraints.Add(new RangeCriteria(limitAttribute, "", limitHigh.ToString(), false, true, unit));
            var summaryLimit = new SummaryStage(2, StageType.Limit, passing.Count);
            var summaryLimitAttribute = new SummaryAttribute(1, limitAttribute);
            summaryLimitAttribute.MinMaxValues.Add(new SummaryMinMax(SummaryMinMaxValueType.OneValue) { Min = SummaryMinMax.LessThan + " " + limitHigh + " " + unit });
            summaryLimit.Attributes.Add(summaryLimitAttribute);

            // The records passing, ranked by the mean of the ranking attribute, lowest first.
            List<Record> ranked = passing.OrderBy(r => Range(r, rankingAttribute) is Attribute a ? (a.Low.Value + a.High.Value) / 2 : double.MaxValue).ToList();
            var records = new ResultsSubReport(table.Records.Count) { NumberOfRecordsPassing = passing.Count };
            for (int i = 0; i < ranked.Count && i < numberOfRecords; i++)
            {
                Attribute value = Range(ranked[i], rankingAttribute);
                records.Records.Add(new ReportRecord(i + 1, ranked[i].Name, rankingAttribute, true, value == null ? "" : Value(value) + " " + value.Unit, null));
            }

            var report = new SelectionReport("Selection", Path.GetFileName(databasePath), Path.GetFileNameWithoutExtension(databasePath), table.Name,
                table.Name, null, null, records, "Selection report", Environment.UserName, null, "", Compare(ranked, 10));
            report.Stages.Add(linkStage);
            report.Stages.Add(limitStage);
            report.SummaryStages.Add(summaryLink);
            report.SummaryStages.Add(summaryLimit);
            return report;
        }

        /// <summary>
        /// The compare table of up to 21 records (the report's record columns) against the first:
        /// a range is flagged when it is more than percentError % from the first record's, a text
        /// when it differs.
        /// </summary>
        private static CompareTableReport Compare(List<Record> records, int percentError)
        {
            records = records.Take(21).ToList();
            var rows = new List<CompareTableRow>();
            foreach (Attribute first in records.Count == 0 ? new List<Attribute>() : records[0].Attributes)
            {
                var row = new CompareTableRow { AttributeName = first.Name, GroupName = first.Low != null ? "Numbers" : "Text", Unit = first.Unit, CompareTableCells = new List<CompareTableCell>() };
                foreach (Record record in records)
                {
                    Attribute attribute = record.Attributes.FirstOrDefault(a => a.Name == first.Name);
                    var cell = new CompareTableCell { Value = attribute == null ? "" : Value(attribute) };
                    if (record != records[0] && attribute != null)
                    {
                        cell.Flagged = first.Low != null && attribute.Low != null
                            ? Math.Abs(GMath.PercentChange(new DRange(first.Low.Value, first.High.Value), new DRange(attribute.Low.Value, attribute.High.Value))) > percentError
                            : attribute.Value != first.Value;
                    }
                    row.CompareTableCells.Add(cell);
                }
                rows.Add(row);
            }
            return new CompareTableReport
            {
                NumberOfRecords = records.Count,
                RecordNames = records.Select(r => r.Name).ToList(),
                Rows = rows.ToArray(),
                Parameters = new[] { new CompareTableParameter { Name = "Flagged beyond", Value = percentError + "%" } },
            };
        }

        private static Attribute Range(Record record, string name)
        {
            return record.Attributes.FirstOrDefault(a => a.Name == name && a.Low != null);
        }

        private static string Value(Attribute attribute)
        {
            return attribute.Low != null ? Numbers.ToString(new DRange(attribute.Low.Value, attribute.High.Value)) : attribute.Value;
        }
    }
}
