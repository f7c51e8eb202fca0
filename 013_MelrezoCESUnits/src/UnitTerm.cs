/*
 * Represents a parsed unit expression as a numeric factor times a list of unit powers, built by
 * StandardUnitConverter's parser through these operations. The operations change the term and the
 * UnitPower objects they receive in place. A term passed to Multiply or Divide therefore shares
 * its entries with the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Units
{
    internal class UnitTerm
    {
        public double Factor { get; private set; }
        public IList<UnitPower> UnitPowers { get; private set; }

        public UnitTerm()
        {
            Factor = 1.0;
            UnitPowers = new List<UnitPower>();
        }

        public void SetUnit(InternalUnit internalUnit)
        {
            // SetUnit and SetFactor both throw once the term holds a unit.
            if (UnitPowers.Count > 0)
            {
                throw new UnitConversionException("Syntax error: unit already set for unit term");
            }
            var newUnitPower = new UnitPower(internalUnit, 1.0);
            UnitPowers.Add(newUnitPower);
        }

        public void SetFactor(double factor)
        {
            if (UnitPowers.Count > 0)
            {
                throw new UnitConversionException("Syntax error: unit already set for unit term");
            }
            Factor = factor;
        }

        public void RaiseToPower(double powerFactor)
        {
            // Scales both parts: (1000*[m])^2 gives a factor of 1,000,000 and m^2.
            Factor = Math.Pow(Factor, powerFactor);
            foreach (UnitPower unitPower in UnitPowers)
            {
                unitPower.Power = unitPower.Power * powerFactor;
            }
        }

        public void Multiply(UnitTerm otherTerm)
        {
            Factor *= otherTerm.Factor;
            foreach (UnitPower newUnitPower in otherTerm.UnitPowers)
            {
                UnitPowers.Add(newUnitPower);
            }
        }

        /// <summary>
        /// Throws on a zero factor. Otherwise the divisor's powers are negated in place and
        /// appended, so [m]/[s] becomes m^1 s^-1.
        /// </summary>
        public void Divide(UnitTerm otherTerm)
        {
            if (otherTerm.Factor == 0)
            {
                throw new UnitConversionException("Cannot divide by zero");
            }
            Factor /= otherTerm.Factor;
            foreach (UnitPower otherUnitPower in otherTerm.UnitPowers)
            {
                otherUnitPower.Power *= -1;
                UnitPowers.Add(otherUnitPower);
            }
        }

        public void UnaryMinus()
        {
            if (UnitPowers.Count > 0)
            {
                throw new UnitConversionException("Syntax error: can only apply unary minus to a number");
            }
            Factor = -Factor;
        }

        public void AddPower(UnitPower unitPower)
        {
            UnitPowers.Add(unitPower);
        }

        public void Rationalise()
        {
            UnitPowers = RationalisePowerList(UnitPowers);
        }

        /// <summary>
        /// Merges entries for the same unit instance into the first one seen, summing powers and
        /// keeping first-seen order: m^1, s^-1, m^2 gives m^3, s^-1. The first entry object is
        /// modified, and entries whose powers cancel stay in the list with power 0.
        /// </summary>
        internal static IList<UnitPower> RationalisePowerList(IList<UnitPower> powerList)
        {
            IList<UnitPower> newUnitPowers = new List<UnitPower>();
            if (powerList != null)
            {
                foreach (UnitPower otherUnitPower in powerList)
                {
                    bool powerWasAddedToExistingValue = false;
                    foreach (UnitPower newUnitPower in newUnitPowers)
                    {
                        if (newUnitPower.InternalUnit == otherUnitPower.InternalUnit)
                        {
                            newUnitPower.Power += otherUnitPower.Power;
                            powerWasAddedToExistingValue = true;
                            break;
                        }
                    }
                    if (!powerWasAddedToExistingValue)
                    {
                        newUnitPowers.Add(otherUnitPower);
                    }
                }
            }
            return newUnitPowers;
        }

        public double PowerOf(InternalUnit unitToFind)
        {
            // Power of the first entry for that unit, or 0 when there is none.
            return UnitPowers.Where(unitPower => unitPower.InternalUnit == unitToFind)
                .Select(unitPower => unitPower.Power).FirstOrDefault();
        }
    }
}
