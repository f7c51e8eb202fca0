/*
 * Pairs a unit with an exponent. Power is mutable, and UnitTerm changes entries in place when
 * raising, dividing and merging; IsEquivalentTo requires the same unit instance and powers that
 * DoubleExtension.IsEqualTo judges equal.
 */
namespace Melrezo.CES.Units
{
    internal class UnitPower
    {
        private readonly InternalUnit internalUnit;
        private double power;

        public InternalUnit InternalUnit
        {
            get { return internalUnit; }
        }

        public double Power
        {
            get { return power; }
            set { power = value; }
        }

        public UnitPower(InternalUnit internalUnit, double power)
        {
            this.internalUnit = internalUnit;
            this.power = power;
        }

        public bool IsEquivalentTo(UnitPower otherUnitPower)
        {
            if (internalUnit != otherUnitPower.InternalUnit) return false;
            return DoubleExtension.IsEqualTo(power, otherUnitPower.Power);
        }
    }

}
