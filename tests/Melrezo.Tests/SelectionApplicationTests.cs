/*
 * Drives static helpers of synthesizer's Module1 directly, with a null first argument, and checks
 * the text and flags they write back. Each test builds its own inputs, so no state is shared
 * between tests. The summary and compare-row tests call a helper several times on one object, so
 * the order of the calls decides which row or cell each assert reads.
 */
extern alias synthesizer;

using System;
using System.Collections.Generic;
using System.Linq;
using Melrezo.CES.Windows.Compare;
using Melrezo.Selection.Compare;
using Melrezo.Selection.Reporting;
using Xunit;

namespace Melrezo.Tests
{
    // 002's selection report builders, through the first commit's own code: the stage summary rows of
    // the limit criteria and the compare table's cells; and the drag line's offset for its width.
    // The native view is not read by them (null).
    public unsafe class SelectionApplicationTests
    {
        /// <summary>
        /// The one row always holds its text in Min. Equal bounds give one value, two set bounds
        /// give "low to high", one set bound gives ≥ or ≤, and no set bound gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("5", "5", true, true, "5")]
        [InlineData("1", "5", true, true, "1 to 5")]
        [InlineData("1", "5", true, false, "≥ 1")]
        [InlineData("1", "5", false, true, "≤ 5")]
        [InlineData("1", "5", false, false, "")]
        public void RangeCriteriaSummarisesItsBounds(string low, string high, bool lowSet, bool highSet, string expected)
        {
            var attribute = new SummaryAttribute(0, "Density");
            synthesizer::Module1.ApplySummaryCriteria(null, attribute, new RangeCriteria("Density", low, high, lowSet, highSet, "kg/m^3"));
            // Assert.Single checks that one criterion adds exactly one row.
            SummaryMinMax row = Assert.Single(attribute.MinMaxValues);
            Assert.Equal(SummaryMinMaxValueType.OneValue, row.ValueType);
            Assert.Equal(expected, row.Min);
        }

        /// <summary>
        /// Two calls on one attribute append rows 0 and 1 in call order.
        /// </summary>
        [Fact]
        public void DateCriteriaSummariseByCalendarDay()
        {
            var date = new SummaryAttribute(0, "Date");
            var morning = new DateTime(2020, 3, 4, 8, 0, 0);
            // 08:00 to 17:00 on one calendar day collapses to a single date, not a range.
            synthesizer::Module1.ApplySummaryCriteria(null, date, new DateCriteria("Date", morning, true, morning.AddHours(9), true));
            // With the low bound unset, only the upper date two days later shows, after ≤.
            synthesizer::Module1.ApplySummaryCriteria(null, date, new DateCriteria("Date", morning, false, morning.AddDays(2), true));
            // The expected text comes from ToShortDateString as well, so the test follows the
            // current culture's date format.
            Assert.Equal(morning.ToShortDateString(), date.MinMaxValues[0].Min);
            Assert.Equal("≤ " + morning.AddDays(2).ToShortDateString(), date.MinMaxValues[1].Min);
        }

        [Fact]
        public void CompareTableRowFlagsCellsAgainstTheReferenceColumn()
        {
            var options = new CompareOptions { PercentError = 10 };
            var reference = new ComparePoint { Value = 100, Options = options };
            var row = new CompareTableRow { CompareTableCells = new List<CompareTableCell>() };

            // Index 0 names the row after this value's text ("True") and adds no cell. That is why
            // four calls leave three cells.
            synthesizer::Module1.FillCompareTableRow(null, row, reference, new CompareLogical { Value = true, Options = options }, 0);
            // Comparing the reference with itself gives an unflagged cell.
            synthesizer::Module1.FillCompareTableRow(null, row, reference, reference, 1);
            // 115 differs from 100 by 15%, beyond the 10% tolerance, so this cell is flagged.
            synthesizer::Module1.FillCompareTableRow(null, row, reference, new ComparePoint { Value = 115, Options = options }, 2);
            // 105 differs by 5%, within tolerance, so this cell is not flagged.
            synthesizer::Module1.FillCompareTableRow(null, row, reference, new ComparePoint { Value = 105, Options = options }, 3);

            Assert.Equal("True", row.AttributeName);
            Assert.Equal(3, row.CompareTableCells.Count);
            Assert.False(row.CompareTableCells[0].Flagged);
            Assert.True(row.CompareTableCells[1].Flagged);
            Assert.False(row.CompareTableCells[2].Flagged);
            // After the last call, the row's Unit equals that call's cell text.
            Assert.Equal(row.CompareTableCells[2].Value, row.Unit);
        }

        [Theory]
        [InlineData(@"C:\Projects\bracket.sel", @"Projects\bracket.sel")]
        [InlineData(@"MaterialUniverse:\Metals and alloys\Ferrous", @"Metals and alloys\Ferrous")]
        [InlineData("Metals and alloys", "Metals and alloys")]
        public void ReportPathsLoseTheirDrivePrefix(string path, string expected)
        {
            // "C:\" and "MaterialUniverse:\" are both dropped up to the colon and backslash. A
            // path with no colon comes back unchanged.
            Assert.Equal(expected, synthesizer::Module1.StripDrivePrefix(null, path));
        }

        [Fact]
        public void TreeStageSummaryShowsEachFolderWithItsPassingCount()
        {
            var tree = new LinkStage("Tree", 1, 5, 7, "");
            tree.TreePaths.Add(new LinkCriteria("Metals", 3, null));
            tree.TreePaths.Add(new LinkCriteria("Polymers", 2, null));
            // Each tree path becomes one attribute, in insertion order, with its count as text.
            SummaryStage summary = synthesizer::Module1.BuildSummaryStage(null, tree, null);
            Assert.Equal(new[] { "Metals", "Polymers" }, summary.Attributes.Select(a => a.Name));
            Assert.Equal(new[] { "3", "2" }, summary.Attributes.Select(a => a.MinMaxValues[0].Min));
        }

        [Fact]
        public void CompareTableCellsFlagOnlyAgainstTheirOwnKind()
        {
            var options = new CompareOptions { PercentError = 10 };
            var yes = new CompareLogical { Value = true, Options = options };
            var no = new CompareLogical { Value = false, Options = options };

            // The reference is the first argument. The cell shows the item's "No", flagged because
            // it differs from "Yes".
            CompareTableCell logical = synthesizer::Module1.BuildCompareTableCell(null, yes, no);
            Assert.Equal("No", logical.Value);
            Assert.True(logical.Flagged);

            // A point against an integer is not flagged even though 1 and 50 differ.
            CompareTableCell mismatched = synthesizer::Module1.BuildCompareTableCell(null, new ComparePoint { Value = 1, Options = options }, new CompareInteger { Value = 50, Options = options });
            Assert.False(mismatched.Flagged);

            // Against a reference whose Values is unset, the item's "Bar" is shown unflagged.
            CompareTableCell discrete = synthesizer::Module1.BuildCompareTableCell(null, new CompareDiscrete { Options = options }, new CompareDiscrete { Values = new[] { "Bar" }, Options = options });
            Assert.Equal("Bar", discrete.Value);
            Assert.False(discrete.Flagged);

            // An option of the item that the reference lacks flags it; one only the reference holds
            // does not.
            var fooBar = new CompareDiscrete { Values = new[] { "Foo", "Bar" }, Options = options };
            var bar = new CompareDiscrete { Values = new[] { "Bar" }, Options = options };
            // The item holds "Foo", which the reference lacks.
            Assert.True(synthesizer::Module1.BuildCompareTableCell(null, bar, fooBar).Flagged);
            Assert.False(synthesizer::Module1.BuildCompareTableCell(null, fooBar, bar).Flagged);
        }

        [Fact]
        public void AWideLineIsOffsetByHalfItsWidthAlongItsPerpendicular()
        {
            // (0,0)-(10,-10) at width 4*sqrt(2): the perpendicular (2,2) moves both ends alike.
            int* ends = stackalloc int[] { 0, 0, 10, -10 };
            // Each int pair is reinterpreted as a CPoint, so the helper moves both ends in place
            // within the stack array.
            synthesizer::Module1.AdjustLineForWidth(null, 1, (float)(4 * Math.Sqrt(2)), (synthesizer::CPoint*)ends, (synthesizer::CPoint*)(ends + 2));
            // Half the width is 2√2. The unit perpendicular of (10,-10) is (1/√2, 1/√2), so the
            // offset is (2,2) and both ends shift by it.
            Assert.Equal(new[] { 2, 2, 12, -8 }, new[] { ends[0], ends[1], ends[2], ends[3] });
        }
    }
}
