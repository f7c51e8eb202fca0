/*
 * Checks that a Record built over an object exposes one data value for each member marked with the
 * Data attribute, carrying that attribute's name and unit. A visitor that sets those values writes
 * through to the object's fields and properties. Clearing a value stores NaN or null back in the
 * object, and HasValue follows.
 */
using System;
using System.Linq;
using Melrezo.Data;
using Melrezo.Data.Values;
using Xunit;

namespace Melrezo.Tests
{
    public class DataTests
    {
        /// <summary>
        /// The Data text on an enum member is the text an enum data value is set with and reads
        /// back.
        /// </summary>
        private enum MaterialClass
        {
            Unknown,
            [Data("Metal (ferrous)")]
            FerrousMetal,
        }

        private class Material
        {
            [Data("Density", "kg/m^3")]
            public DRange Density;

            [Data("Price", "USD/kg")]
            public double? Price { get; set; }

            [Data("Recycle")]
            public bool Recycle;

            [Data("Generic material class")]
            public MaterialClass Class { get; set; }

            /// <summary>
            /// This member has no Data attribute, so it gets no data value.
            /// </summary>
            public double NotData;
        }

        /// <summary>
        /// Fills each value by its kind, as the native program's populator does from a record.
        /// </summary>
        private class Populator : IDataValueVisitor
        {
            /// <summary>
            /// Each Visit overload is picked by the kind of the data value, so every member
            /// receives a value of its own type.
            /// </summary>
            public void Visit(EnumDataValue dataValue) { dataValue.Value = "Metal (ferrous)"; }
            public void Visit(BoolDataValue dataValue) { dataValue.Value = true; }
            public void Visit(RangeDataValue dataValue) { dataValue.Value = new DRange(7600, 8100); }
            public void Visit(DoubleDataValue dataValue) { dataValue.Value = 4.5; }
        }

        [Fact]
        public void RecordFillsAndEmptiesTheOwnersDataMembers()
        {
            var material = new Material();
            var record = new Melrezo.Data.Values.Record(material);

            // The fields Density and Recycle come before the properties Price and Class, not in
            // declaration order; the indexes used below depend on this order.
            Assert.Equal(new[] { "Density", "Recycle", "Price", "Generic material class" }, record.DataValues.Select(v => v.Name));
            Assert.Equal("kg/m^3", record.DataValues[0].Unit);
            foreach (DataValue dataValue in record.DataValues)
            {
                dataValue.Accept(new Populator());
            }
            Assert.Equal(new DRange(7600, 8100), material.Density);
            Assert.Equal(4.5, material.Price);
            Assert.True(material.Recycle);
            // The text "Metal (ferrous)" maps back to FerrousMetal through that member's Data
            // attribute.
            Assert.Equal(MaterialClass.FerrousMetal, material.Class);
            Assert.All(record.DataValues, v => Assert.True(v.HasValue));

            var classValue = (EnumDataValue)record.DataValues[3];
            Assert.Equal("Metal (ferrous)", classValue.Value);
            // Text matching no member's Data text is rejected.
            Assert.Throws<ArgumentException>(() => classValue.Value = "Wood");

            ((RangeDataValue)record.DataValues[0]).Value = null;
            ((DoubleDataValue)record.DataValues[2]).Value = double.NaN;
            // A null range becomes a NaN range in the field, and a NaN double becomes null in the
            // nullable property; both values then report HasValue false.
            Assert.True(DRange.IsNaN(material.Density));
            Assert.Null(material.Price);
            Assert.False(record.DataValues[0].HasValue);
            Assert.False(record.DataValues[2].HasValue);
        }
    }
}
