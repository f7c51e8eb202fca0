/*
 * Models each unit as a node in a graph and resolves it to a base unit plus a conversion factor.
 * Giving a unit a definition registers it as a dependent of the units it references, and units
 * without a definition are simple base units. Resolution walks from each simple base unit through
 * its dependents. Each unit it reaches ends on either a simple base unit or a shared complex base
 * unit built from simple ones. Currency exponents are then pushed along the same dependent links.
 */
using System;
using System.Collections.Generic;

namespace Melrezo.CES.Units
{
    internal class InternalUnit
    {
        /// <summary>
        /// Units whose definitions mention this unit directly. The Definition setter fills this
        /// list, and both base resolution and currency propagation walk it downward.
        /// </summary>
        private readonly IList<InternalUnit> dependants = new List<InternalUnit>();
        /// <summary>
        /// Complex base units whose definitions contain this unit. Searching them lets derived
        /// units with equal dimensions, such as km/h and m/s, share one base unit.
        /// </summary>
        private readonly IList<InternalUnit> dummyBaseUnits = new List<InternalUnit>();
        private UnitTerm definition = null;

        internal InternalUnit(Unit unit)
        {
            Symbol = unit.Symbol;
            EquivalentSymbol = unit.EquivalentSymbol;
        }

        /// <summary>
        /// Builds a complex base unit. It assigns the field and skips the property, so the powers
        /// are not merged again and the unit is not added to any dependents list. Instead it joins
        /// each component's dummy list so later searches can match it.
        /// </summary>
        private InternalUnit(UnitTerm definition)
        {
            this.definition = definition;
            foreach (UnitPower unitPower in Definition.UnitPowers)
            {
                unitPower.InternalUnit.AddDummyBaseUnit(this);
            }
        }

        internal string Symbol { get; set; }

        internal string EquivalentSymbol { get; set; }
        /// <summary>
        /// Multiplier from this unit to its BaseUnit. A unit defined as 1000*[m] with base [m] ends
        /// up with 1000, so value * factor gives the value in base units.
        /// </summary>
        internal double ConversionFactor { get; set; }

        internal InternalUnit BaseUnit { get; set; }

        internal IList<InternalUnit> Dependents
        {
            get { return dependants; }
        }
        
        /// <summary>
        /// Exponent of the currency unit in this unit's base definition. It keeps the default 0
        /// unless SetAsCurrencyUnit reaches this unit.
        /// </summary>
        internal double CurrencyPower { get; set; }

        internal double Offset { get; set; }

        internal UnitTerm Definition
        {
            get
            {
                return definition;
            }
            set
            {
                // A null definition makes the unit its own base. Otherwise, repeated entries for
                // the same unit are merged and the factor is reset until SetBaseUnit computes it.
                // The unit also joins each component's dependents so that walks from base units
                // can reach it.
                definition = value;
                if (definition == null)
                {
                    BaseUnit = this;
                }
                else
                {
                    definition.Rationalise();
                    ConversionFactor = 1.0;
                    foreach (UnitPower unitPower in definition.UnitPowers)
                    {
                        unitPower.InternalUnit.Dependents.Add(this);
                    }
                }
            }
        }

        /// <summary>
        /// Two units are equivalent only when they resolved to the same base unit instance. An
        /// other unit that is still unresolved, with a null BaseUnit, never matches.
        /// </summary>
        public bool IsEquivalentTo(InternalUnit otherUnit)
        {
            if (otherUnit == null || otherUnit.BaseUnit == null)
            {
                return false;
            }
            return BaseUnit == otherUnit.BaseUnit;
        }

        internal void AddDummyBaseUnit(InternalUnit dummyUnit)
        {
            dummyBaseUnits.Add(dummyUnit);
        }

        internal void SetAsBaseUnit()
        {
            if (Definition != null)
            {
                throw new UnitConversionException(
                    "Unit '" + Symbol + "' cannot be a base unit as it has a definition");
            }
            BaseUnit = this;
            ConversionFactor = 1.0;
        }

        internal void SetAsComplexBaseUnit()
        {
            if (definition == null)
            {
                throw new UnitConversionException(
                    "Unit '" + Symbol + "' cannot be a complex base unit as it does not have a definition");
            }
            
            BaseUnit = this;            
            ConversionFactor = 1.0;
        }

        internal bool IsBaseUnit()
        {
            return BaseUnit == this;
        }

        internal bool IsSimpleBaseUnit()
        {
            return BaseUnit == this && definition == null;
        }

        /// <summary>
        /// Returns the base definition as powers of simple base units. A non-base unit defers to
        /// its BaseUnit, and a simple base unit yields itself to the power 1. A complex base unit
        /// yields fresh UnitPower copies of its definition's powers.
        /// </summary>
        internal IList<UnitPower> GetBaseDefinition()
        {
            if (!IsBaseUnit())
            {
                return BaseUnit.GetBaseDefinition();
            }

            IList<UnitPower> unitPowers = new List<UnitPower>();
            if (BaseUnit != null)
            {
                if (Definition == null)
                {
                    var unitPower = new UnitPower(this, 1.0);
                    unitPowers.Add(unitPower);
                }
                else
                {
                    foreach (UnitPower unitPower in Definition.UnitPowers)
                    {
                        var newPower = new UnitPower(unitPower.InternalUnit, unitPower.Power);
                        unitPowers.Add(newPower);
                    }
                }
            }

            return unitPowers;
        }

        private static InternalUnit CreateComplexBaseUnit(IEnumerable<UnitPower> unitPowers)
        {
            var unitTerm = new UnitTerm();
            foreach (UnitPower unitPower in unitPowers)
            {
                unitTerm.AddPower(unitPower);
            }

            var newBaseUnit = new InternalUnit(unitTerm);
            newBaseUnit.SetAsComplexBaseUnit();
            return newBaseUnit;
        }

        /// <summary>
        /// Depth-first walk: resolve this unit, then every dependent. A dependent whose other
        /// components are still unresolved returns early. It is resolved later, when the walk from
        /// its last resolved component reaches it.
        /// </summary>
        internal void SetAllBaseUnits()
        {
            SetBaseUnit();
            foreach (InternalUnit unit in dependants)
            {
                unit.SetAllBaseUnits();
            }
        }

        /// <summary>
        /// Computes the factor and base of a defined unit once all of its components are resolved.
        /// Each component contributes its own factor raised to its power, plus its base definition
        /// with every exponent multiplied by that power. For example, [km]/[h] with [km] = 1000*[m]
        /// and [h] = 3600*[s] gives 1 * 1000^1 * 3600^-1, about 0.2778, over the base powers m^1
        /// s^-1.
        /// </summary>
        private void SetBaseUnit()
        {
            // Units that are already resolved, base units included, return at once, so repeated
            // visits during the walk change nothing.
            if (BaseUnit != null)
            {
                return;
            }

            if (definition == null)
            {
                throw new UnitConversionException(
                    "Unexpected error: unit '" + Symbol + "' does not have a definition");
            }

            double newFactor = Definition.Factor;
            IList<UnitPower> newBaseDefinition = new List<UnitPower>();
            foreach (UnitPower unitPower in definition.UnitPowers)
            {
                InternalUnit unit = unitPower.InternalUnit;
                InternalUnit unitBase = unit.BaseUnit;
                if (unitBase == null)
                {
                    return; //dependents not yet calculated
                }

                double factorMultiplier = Math.Pow(unit.ConversionFactor, unitPower.Power);
                newFactor *= factorMultiplier;

                IList<UnitPower> baseDefinition = unitBase.GetBaseDefinition();
                foreach (UnitPower basePower in baseDefinition)
                {
                    var newPower = new UnitPower(basePower.InternalUnit, basePower.Power * unitPower.Power);
                    newBaseDefinition.Add(newPower);
                }
            }
            
            // Merging is needed before matching: [m]*[m] expands to m^1, m^1, and it must become
            // m^2 before it can be compared with an existing base definition.
            newBaseDefinition = UnitTerm.RationalisePowerList(newBaseDefinition);
            // Reuses the simple or complex base unit whose definition matches. Otherwise it makes
            // a new complex base unit, which registers itself so that later units with the same
            // powers find it.
            BaseUnit = GetBaseUnitFrom(newBaseDefinition) ?? CreateComplexBaseUnit(newBaseDefinition);

            ConversionFactor = newFactor;
        }

        /// <summary>
        /// Every entry must already be a simple base unit. Each entry in turn is asked whether it,
        /// or one of its complex base units, is defined by exactly this list.
        /// </summary>
        private InternalUnit GetBaseUnitFrom(IList<UnitPower> simplePowerList)
        {
            foreach (UnitPower unitPower in simplePowerList)
            {
                InternalUnit internalUnit = unitPower.InternalUnit;
                if (!internalUnit.IsSimpleBaseUnit())
                {
                    throw new UnitConversionException("Unexpected error: a 'complex' unit was found in the definition of '" + Symbol + "'");
                }

                InternalUnit baseUnit = internalUnit.FindBaseUnitDefinedBy(simplePowerList);
                if (baseUnit != null)
                {
                    return baseUnit;
                }
            }
            return null;
        }

        private InternalUnit FindBaseUnitDefinedBy(IList<UnitPower> powerList)
        {
            if (DefinitionEquivalentTo(powerList))
            {
                return this;
            }

            if (dummyBaseUnits != null)
            {
                foreach (InternalUnit dummyBase in dummyBaseUnits)
                {
                    if (dummyBase.DefinitionEquivalentTo(powerList))
                    {
                        return dummyBase;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// A simple base unit matches only the list holding itself to the power 1. A complex unit
        /// matches when the counts agree and each listed power has an entry with the same unit and
        /// an equal power, as judged by UnitPower.IsEquivalentTo.
        /// </summary>
        private bool DefinitionEquivalentTo(IList<UnitPower> powerList)
        {
            if (IsSimpleBaseUnit())
            {
                if (powerList.Count == 1)
                {
                    UnitPower unitPower = powerList[0];
                    if (unitPower.InternalUnit == this && unitPower.Power == 1.0)
                    {
                        return true;
                    }
                }
                return false;
            }

            if (definition == null)
            {
                throw new UnitConversionException("Unexpected error: A complex unit must have a definition");
            }
            if (powerList.Count != definition.UnitPowers.Count)
            {
                return false;
            }
            foreach (UnitPower unitPower in powerList)
            {
                bool powerFound = false;
                foreach (UnitPower unitDefinitionPower in definition.UnitPowers)
                {
                    if (unitDefinitionPower.IsEquivalentTo(unitPower))
                    {
                        powerFound = true;
                        break;
                    }
                }
                if (!powerFound)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Marks the currency unit with power 1 and pushes its exponent to the units built on it. A
        /// unit that is not a simple base unit is left as it is.
        /// </summary>
        public void SetAsCurrencyUnit()
        {
            if (!IsSimpleBaseUnit())
            {
                return;
            }

            CurrencyPower = 1.0;
            if (dummyBaseUnits != null)
            {
                foreach (InternalUnit dummyBaseUnit in dummyBaseUnits)
                {
                    // Complex base units are handled first and take the currency's exponent from
                    // their own definition, or 0 when it is absent. This order matters because the
                    // dependents below copy their value from whichever base unit they resolved to.
                    dummyBaseUnit.CurrencyPower = dummyBaseUnit.PowerOf(this);
                }
            }
                        
            foreach (InternalUnit unit in dependants)
            {
                unit.SetCurrencyPowerFromBase();
            }
        }

        private double PowerOf(InternalUnit unitToFind)
        {
            if (definition == null)
            {
                return 0;
            }
            return definition.PowerOf(unitToFind);
        }

        /// <summary>
        /// Copies the exponent from this unit's base, then recurses through dependents. For
        /// example, a unit defined as [currency]/[kg] takes 1 from its complex base currency^1
        /// kg^-1.
        /// </summary>
        private void SetCurrencyPowerFromBase()
        {
            if (BaseUnit != null)
            {
                CurrencyPower = BaseUnit.CurrencyPower;
            }
            foreach (InternalUnit unit in dependants)
            {
                unit.SetCurrencyPowerFromBase();
            }
        }
    }
}
