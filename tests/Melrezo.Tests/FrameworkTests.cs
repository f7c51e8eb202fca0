/*
 * Checks two framework pieces. One reads a memento from an XML file through a chain of XSLT
 * upgrades applied one after another. The other is DomainObject validation, where Range attributes
 * on properties and rules added in AddRules produce errors per property. These errors are reported
 * through HasErrors, GetErrors, the string indexer and ErrorsChanged.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Xsl;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Xunit;

namespace Melrezo.Tests
{
    public class FrameworkTests
    {
        public class Memento
        {
            public string Name { get; set; }
            public double Value { get; set; }
        }

        /// <summary>
        /// Hours is bounded by a Range attribute, Weight by a Range attribute whose third argument
        /// lets zero pass below the minimum, and Days only by a domain rule.
        /// </summary>
        public class Usage : DomainObject
        {
            private double hours;
            /// <summary>
            /// The weight starts at 1, inside its range, so a new Usage has no errors.
            /// </summary>
            private double weight = 1;
            private int days;

            [Range(0, 24, true)]
            public double Hours { get { return hours; } set { SetProperty(ref hours, value, () => Hours); } }

            [Range(0.01, 100, true)]
            public double Weight { get { return weight; } set { SetProperty(ref weight, value, () => Weight); } }

            public int Days { get { return days; } set { SetProperty(ref days, value, () => Days); } }

            protected override void AddRules()
            {
                // The rule is tied to the Days property, carries the message "days out of a year",
                // and is broken once Days exceeds 365.
                DomainRules.AddRule(new DomainRule<Usage>("Days", "days out of a year", u => u.Days <= 365));
            }
        }

        [Fact]
        public void MementoFileAppliesUpgradeTransformsInOrder()
        {
            string file = Path.GetTempFileName();
            try
            {
                // The file uses a Title element, which the Memento class lacks; only both
                // transforms together turn it into Name.
                File.WriteAllText(file, "<Memento><Title>old</Title><Value>1</Value></Memento>");
                // The order matters: Title becomes Caption and then Caption becomes Name.
                // Reversed, the first step would find no Caption and Title would remain.
                var transforms = new[] { Stylesheet("Title", "Caption"), Stylesheet("Caption", "Name") };

                Memento read = MementoFile<Memento>.OpenWithSequentialTransforms(file, transforms, new XsltArgumentList());

                Assert.Equal("old", read.Name);
                Assert.Equal(1, read.Value);
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Builds an identity-copy stylesheet plus one template that replaces each element named
        /// from with one named to, keeping its child nodes; the renamed element's attributes are
        /// not copied.
        /// </summary>
        private static XslCompiledTransform Stylesheet(string from, string to)
        {
            var transform = new XslCompiledTransform();
            transform.Load(XmlReader.Create(new StringReader(
                "<xsl:stylesheet version='1.0' xmlns:xsl='http://www.w3.org/1999/XSL/Transform'>" +
                "<xsl:template match='@*|node()'><xsl:copy><xsl:apply-templates select='@*|node()'/></xsl:copy></xsl:template>" +
                "<xsl:template match='" + from + "'><" + to + "><xsl:apply-templates/></" + to + "></xsl:template>" +
                "</xsl:stylesheet>")));
            return transform;
        }

        [Fact]
        public void DomainRulesReportBrokenRulesPerPropertyAndClearThem()
        {
            var usage = new Usage();
            var changed = new List<string>();
            usage.ErrorsChanged += (s, e) => changed.Add(e.PropertyName);

            // Hours 25 breaks the range and Days 400 breaks the rule.
            usage.Hours = 25;
            usage.Days = 400;

            Assert.True(usage.HasErrors);
            // Exactly one message is reported for Hours; its text is not checked.
            Assert.Single(usage.GetErrors("Hours").Cast<string>());
            Assert.Equal(new[] { "days out of a year" }, usage.GetErrors("Days").Cast<string>());
            Assert.Equal("days out of a year", usage["Days"]);
            // ErrorsChanged may fire more than once per property; Distinct keeps the order of each
            // property's first event.
            Assert.Equal(new[] { "Hours", "Days" }, changed.Distinct());

            usage.Hours = 24;
            usage.Days = 365;
            // The boundary values are valid, because the range is inclusive and the rule uses <=.
            Assert.False(usage.HasErrors);
            // The indexer gives null for a property with no error.
            Assert.Null(usage["Hours"]);
        }

        [Fact]
        public void RangeIsInclusiveAndAllowZeroLetsZeroBelowTheMinimum()
        {
            var usage = new Usage();
            // Zero lies below the 0.01 minimum but is accepted because of the third Range
            // argument; 0.005 is not.
            usage.Weight = 0;
            Assert.False(usage.HasErrors);
            usage.Weight = 0.005;
            Assert.True(usage.HasErrors);
            usage.Weight = 100;
            Assert.False(usage.HasErrors);

            // Without that argument zero is rejected. The string "0.01" is parsed and accepted,
            // and an empty string counts as valid.
            Assert.False(new RangeAttribute(0.01, 100).IsValid(0.0));
            Assert.True(new RangeAttribute(0.01, 100).IsValid("0.01"));
            Assert.True(new RangeAttribute(0.01, 100).IsValid(""));
        }
    }
}
