/*
 * Holds the process-wide converter in a static field that starts as the pass-through
 * DefaultUnitConverter; assigning null throws, so Current always returns a converter.
 */
using System;

namespace Melrezo.CES.Units
{
    public static class UnitConverter
    {
        private static IUnitConverter current;

        static UnitConverter()
        {
            current = new DefaultUnitConverter();
        }

        public static IUnitConverter Current
        {
            get { return current; }
            set
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                current = value;
            }
        }
    }
}
