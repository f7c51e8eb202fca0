/*
 * Exercises the FEA exporter on records that hold a density range and a single modulus value. The
 * tests cover the shipped text exporter's one float input, choosing a unit system, conversion and
 * writing the output file. They also check the bounds on that input and on the attribute
 * factories, and the cap on how many records are exported.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melrezo.CES.Exporters;
using Melrezo.CES.Units;
using Xunit;

namespace Melrezo.Tests
{
    public class ExporterTests
    {
        private const string Table = "MaterialUniverse";

        /// <summary>
        /// Each record holds density 7600 - 8100 kg/m^3 as a range and Young's modulus 200 GPa as a
        /// single value.
        /// </summary>
        private static FEARecord Record(string name)
        {
            var density = FEAAttribute.FromRange("Density", 7600, 8100);
            density.Units = "kg/m^3";
            var modulus = FEAAttribute.FromSingleValue("Young's modulus", 200);
            modulus.Units = "GPa";
            return new FEARecord(name, new List<FEAAttribute> { density, modulus });
        }

        private static FEAExporter Exporter(params string[] names)
        {
            // The exporters available for the MaterialUniverse table are looked up, and one
            // exported record is built for each name.
            return new FEAExporter(new AvailableExporters(Table), names.Select(Record).ToList(), "Example");
        }

        [Fact]
        public void ShippedExporterWritesTheTransformedFile()
        {
            var exporter = Exporter("Stainless steel", "Aluminium");
            Assert.Equal("Text", exporter.Package);
            // The exporter asks for exactly one input, a float; its value appears in the file as
            // the Poisson's ratio.
            var input = (FloatInputViewModel)exporter.UserInputs.Single();
            input.Value = "0.28";
            // Two systems are assigned, yet Single() succeeds on UnitSystems, so only one is kept;
            // the file names it Metric.
            exporter.UnitSystems = new[] { new UnitSystem("Metric", new DefaultUnitConverter()), new UnitSystem("Custom", new DefaultUnitConverter()) };
            exporter.CurrentUnitSystem = exporter.UnitSystems.Single();
            exporter.Convert();

            // A unique name with the exporter's own extension, deleted in the finally block even
            // when an assertion fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + exporter.OutputFileExtension);
            try
            {
                exporter.WriteOutputFile(file);
                string text = File.ReadAllText(file);
                Assert.Contains("Material: Aluminium", text);
                // A range attribute is written as "min - max" followed by its units.
                Assert.Contains("Density: 7600 - 8100 kg/m^3", text);
                Assert.Contains("Young's modulus: 200 GPa", text);
                Assert.Contains("Poisson's ratio: 0.28", text);
                Assert.Contains("Unit system: Metric", text);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void InputsOutOfBoundsAreRejected()
        {
            var exporter = Exporter("Stainless steel");
            var input = (FloatInputViewModel)exporter.UserInputs.Single();
            // The default input is valid. The value 0.7 is out of bounds and makes the whole
            // exporter invalid, while text that is not a number makes the input itself invalid.
            Assert.True(exporter.IsValid);
            input.Value = "0.7";
            Assert.False(exporter.IsValid);
            input.Value = "abc";
            Assert.False(input.IsValid);
            // The factories reject a range whose minimum is above its maximum, a NaN single value
            // and an empty name.
            Assert.Throws<ArgumentException>(() => FEAAttribute.FromRange("Density", 8100, 7600));
            Assert.Throws<ArgumentException>(() => FEAAttribute.FromSingleValue("Density", double.NaN));
            Assert.Throws<ArgumentException>(() => FEAAttribute.FromNameOnly(""));
        }

        [Fact]
        public void RecordsToExportAreCappedAtTen()
        {
            var exporter = Exporter("Stainless steel");
            // A configured value of 25 is capped at 10, while a value below the cap passes through
            // unchanged.
            exporter.CurrentExporterConfig.MaxRecordsToExport = 25;
            Assert.Equal(10, exporter.MaxRecordsToExport);
            exporter.CurrentExporterConfig.MaxRecordsToExport = 4;
            Assert.Equal(4, exporter.MaxRecordsToExport);
        }
    }
}
