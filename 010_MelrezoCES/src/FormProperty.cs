/*
 * Pairs a display heading with the table property it labels, checks both at construction, and then
 * exposes them read-only; NearnessFormProperty extends it with a flag about the reference record.
 */
using System;

namespace Melrezo.CES
{
    public class FormProperty : IFormProperty
    {
        private readonly ITableProperty tableProperty;
        private readonly string heading;

        public FormProperty(string heading, ITableProperty tableProperty)
        {
            // Heading must be non-null and non-empty; a whitespace-only heading still passes,
            // since only string.Empty is rejected.
            if (tableProperty == null)
            {
                throw new ArgumentNullException("tableProperty");
            }

            if (heading == null)
            {
                throw new ArgumentNullException("heading");
            }

            if (heading == string.Empty)
            {
                throw new ArgumentException("value cannot be empty", "heading");
            }

            this.heading = heading;
            this.tableProperty = tableProperty;
        }

        public string Heading
        {
            get
            {
                return heading;
            }
        }

        public ITableProperty TableProperty
        {
            get
            {
                return tableProperty;
            }
        }
    }
}
