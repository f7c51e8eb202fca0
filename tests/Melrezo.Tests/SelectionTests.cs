/*
 * Covers three selection pieces without any window. First, an inline XSLT upgrade runs through
 * XslCompiledTransform with the compatibility provider's argument list: an identity template
 * copies every node, and three templates rewrite only the matched text nodes through ext:
 * extension functions fed with rename lists. Second, a LimitStage's constraints are turned into
 * the text the report shows. Third, the chart converter's bubble filters are applied to record
 * features.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;
using Melrezo.Selection.ChartValueCategory;
using Melrezo.Selection.Project_File_Compatibility;
using Melrezo.Selection.Reporting;
using Xunit;

namespace Melrezo.Tests
{
    public class SelectionTests
    {
        // An upgrade transform as the provider's arguments serve it: rename lists held in
        // variables, handed to the ext:ProjectFileUpgrade extension object.
        private const string UpgradeXslt =
            @"<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'
                  xmlns:msxsl='urn:schemas-microsoft-com:xslt' xmlns:ext='ext:ProjectFileUpgrade' exclude-result-prefixes='msxsl ext'>
                <xsl:variable name='tables'><Value><Old>MaterialUniverse</Old><New>Materials</New></Value></xsl:variable>
                <xsl:variable name='attributes'><Value><Old>density</Old><New>Mass density</New></Value></xsl:variable>
                <xsl:variable name='links'><Value name='Materials'><Value><Old>ProcessUniverse</Old><New>Processes</New></Value></Value></xsl:variable>
                <xsl:template match='@*|node()'><xsl:copy><xsl:apply-templates select='@*|node()'/></xsl:copy></xsl:template>
                <xsl:template match='SelectionTable/text()'><xsl:value-of select='ext:ReplaceSelectionTableName(string(.), msxsl:node-set($tables))'/></xsl:template>
                <xsl:template match='RankByProperty/text()'><xsl:value-of select='ext:ReplaceValue(string(.), msxsl:node-set($attributes))'/></xsl:template>
                <xsl:template match='Expression/text()'><xsl:value-of select='ext:ReplaceLinkGroup(string(.), msxsl:node-set($links))'/></xsl:template>
              </xsl:stylesheet>";

        [Fact]
        public void ProjectFileUpgrade_RenamesSelectionTableValuesAndLinks()
        {
            var transform = new XslCompiledTransform();
            // msxsl:node-set turns each result-tree variable into a node set, a conversion
            // XslCompiledTransform supports, so the extension functions receive the rename lists
            // as nodes.
            transform.Load(XmlReader.Create(new StringReader(UpgradeXslt)));
            var output = new StringWriter();
            // The ext: calls resolve only through the extension object that the provider's
            // Arguments register under the ext:ProjectFileUpgrade namespace.
            transform.Transform(XmlReader.Create(new StringReader(
                "<Project><RankByProperty>Density</RankByProperty><Database><SelectionTable>MaterialUniverse</SelectionTable></Database>" +
                "<Stages><Stage><Expression>[MaterialUniverse:Density]/[MaterialUniverse:Price]*[processuniverse:Cost]+[Other:X]</Expression></Stage></Stages></Project>")),
                new ProjectFileCompatibilityTransformsProvider().Arguments, output);

            var project = new XmlDocument();
            project.LoadXml(output.ToString());
            Assert.Equal("Materials", project.SelectSingleNode("//SelectionTable").InnerText);
            // The rename list holds "density" in lower case, yet "Density" is replaced, so value
            // matching ignores case.
            Assert.Equal("Mass density", project.SelectSingleNode("//RankByProperty").InnerText);
            // Trace: MaterialUniverse becomes Materials, lower-case processuniverse matches the
            // link's ProcessUniverse and becomes Processes, and Other stays; attribute names after
            // the colon are left alone.
            Assert.Equal("[Materials:Density]/[Materials:Price]*[Processes:Cost]+[Other:X]", project.SelectSingleNode("//Expression").InnerText);
        }

        [Fact]
        public void LimitStage_DescribesEachConstraintForTheReport()
        {
            var day = new DateTime(2020, 5, 17, 8, 0, 0);
            var stage = new LimitStage("Limits", 1, 3, 10, "");
            stage.Constraints.Add(new RangeCriteria("Density", "1", "2", true, true, "kg/m^3"));
            stage.Constraints.Add(new RangeCriteria("Price", "5", "5", true, true, "USD/kg"));
            stage.Constraints.Add(new RangeCriteria("Hardness", "1", null, true, false, "HV"));
            stage.Constraints.Add(new RangeCriteria("Strength", null, null, false, false, "MPa"));
            stage.Constraints.Add(new DateCriteria("Updated", day, true, day.AddHours(9), true));
            stage.Constraints.Add(new DiscreteCriteria("Form", new List<string> { "Bar", "Sheet" }, new List<string> { "Bar", "Sheet", "Tube" }));

            // One string per constraint, in order: distinct ends give "1 - 2", equal ends "5", a
            // lower bound alone "> 1", no bounds "-", the date range its start's short date, and
            // each discrete value followed by CRLF.
            Assert.Equal(new[] { "1 - 2", "5", "> 1", "-", day.ToShortDateString(), "Bar\r\nSheet\r\n" },
                         stage.Constraints.Select(c => c.ValueAsString));
            Assert.Equal("Range", stage.Constraints[0].TypeOfCriteria);
            // The two selected values are joined with a comma and a space; the unselected "Tube"
            // does not appear.
            Assert.Equal("Bar, Sheet", DiscreteContraintDescriptionCalculator.CalculateDiscreteConstraintDescription((DiscreteCriteria)stage.Constraints[5], 2));
        }

        [Fact]
        public void ChartBubbleFilter_KeepsARecordWhoseFeatureFilterIsOn()
        {
            var converter = new ChartValueCategoryConverter();
            var source = new RecordFeatures();
            source.Features.Add(new SourceOfSynthesizedRecordFeature());
            // BubbleFiltersOn is a combination of flags, and here the synthesized-records flag is
            // the one that admits the source.
            var synthesizedShown = new ChartSelectionState
            {
                BubbleFiltersOn = BubbleFilterType.ShowFavourites | BubbleFilterType.ShowSynthesizedRecords
            };
            var userShown = new ChartSelectionState { BubbleFiltersOn = BubbleFilterType.ShowUserRecords };

            // A source of synthesized records is shown with them, though it is not one itself.
            Assert.True(converter.CurrentRecordsFilterIsOn(synthesizedShown, source));
            Assert.False(source.IsSynthesizedRecord);
            // Showing user records alone does not admit a source of synthesized records.
            Assert.False(converter.CurrentRecordsFilterIsOn(userShown, source));
            // A record with no features is filtered out by any filter.
            Assert.False(converter.CurrentRecordsFilterIsOn(synthesizedShown, new RecordFeatures()));
            // NoFilterIsOn is true for None and false once any flag is set.
            Assert.True(converter.NoFilterIsOn(BubbleFilterType.None));
            Assert.False(converter.NoFilterIsOn(userShown.BubbleFiltersOn));
        }
    }
}
