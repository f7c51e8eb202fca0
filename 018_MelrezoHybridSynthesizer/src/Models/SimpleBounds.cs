/*
 * Base for two-phase composite models made of a matrix and a reinforcement, where p is the
 * reinforcement volume fraction in percent. BeginCalculation turns p into the fraction f. Every
 * property method passes f to GMath.RuleOfMixture, with the reinforcement value first and the
 * matrix value second. Subclasses supply the two materials, their names, p and the Young's modulus
 * formula; FlexuralModulus simply returns that modulus. Per-kilogram properties such as price and
 * specific heat mix per-volume amounts and divide by Density(). Example: p = 30 gives f = 0.3, a
 * 30 % reinforcement fraction and a 70 % matrix fraction.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics.CodeAnalysis;
using Melrezo.Framework.DataAnnotations;
using Melrezo.HybridBase;
using Melrezo.TranslationFramework;
using System.ComponentModel.Composition;
using System.ComponentModel.Composition.Hosting;

namespace Melrezo.HybridSynthesizer.Models
{
    [SuppressMessage("ReSharper", "InconsistentNaming", Justification = "Generated code")]
    [SuppressMessage("ReSharper", "UnusedMember.Local", Justification = "Reflectively instantiated")]
    internal abstract class SimpleBounds : HybridModel
    {
        #region Inputs

        /// <summary>
        /// Volume fraction as a proportion (not percent)
        /// </summary>
        protected double f; // volume fraction
        /// <summary>
        /// Subclasses provide the material records and their names.
        /// </summary>
        protected abstract Record matrix { get; set; }
        protected abstract String matrixName { get; set; }
        protected abstract Record reinforcement { get; set; }
        protected abstract String reinforcementName { get; set; }
        /// <summary>
        /// Reinforcement volume fraction in percent (0–100), unlike f, which is a proportion.
        /// </summary>
        protected abstract double p { get; set; }

        #endregion Inputs

        #region Outputs

        /// <summary>
        /// Left to each subclass, since the stiffness bound depends on the model. FlexuralModulus
        /// returns this value.
        /// </summary>
        public abstract DRange YoungsModulus();

        #endregion Outputs

        /// <summary>
        /// Source fields available to subclasses. This type is distinct from SandwichPanels.Record
        /// despite the shared name.
        /// </summary>
        public class Record : SourceRecord
        {
            [Data("Density", "kg/m^3")]
            public DRange Density;
            [Data("Young's modulus", "GPa")]
            public DRange YoungsModulus;
            [Data("Shear modulus", "GPa")]
            public DRange ShearModulus;
            [Data("Bulk modulus", "GPa")]
            public DRange BulkModulus;
            [Data("Poisson's ratio", "")]
            public DRange PoissonsRatio;
            [Data("Yield strength (elastic limit)", "MPa")]
            public DRange YieldStrength;
            [Data("Flexural strength (modulus of rupture)", "MPa")]
            public DRange FlexuralStrength;
            [Data("Specific heat capacity", "J/kg.°C")]
            public DRange SpecificHeat;
            [Data("Thermal expansion coefficient", "µstrain/°C")]
            public DRange ThermalExpansion;
            [Data("Thermal conductivity", "W/m.°C")]
            public DRange ThermalConductivity;
            [Data("Dielectric constant (relative permittivity)", "")]
            public DRange DielectricConstant;
            [Data("Electrical resistivity", "µohm.cm")]
            public DRange ElectricalResistivity;
            [Data("Dissipation factor (dielectric loss tangent)", "")]
            public DRange DissipationFactor;
            [Data("Compressive strength", "MPa")]
            public DRange CompressiveStrength;
            [Data("Tensile strength", "MPa")]
            public DRange TensileStrength;
            [Data("Price", "currency/kg")]
            public DRange Price;
            [Data("Embodied energy, primary production", "MJ/kg")]
            public DRange EmbodiedEnergy;
            [Data("CO2 footprint, primary production", "kg/kg")]
            public DRange CO2Footprint;
        };

        /// <summary>
        /// f is set only here. Until this runs it keeps its default of 0, so every mixing call gets
        /// a zero fraction.
        /// </summary>
        public override void BeginCalculation()
        {
            // calculate shared values - only calculated once per model
            f = p / 100.0;
        }

        #region Data

        /// <summary>
        /// Price of the composite material
        /// </summary>
        [CalculatedData("Price", "currency/kg")]
        public DRange Price()
        {
            // Per-volume costs (density × price) are mixed by f, then divided by the composite
            // density to return to a per-kilogram value.
            return GMath.RuleOfMixture(reinforcement.Density * reinforcement.Price, matrix.Density * matrix.Price, f) / Density();
        }

        [CalculatedData("Notes", "", MetaName = nameof(Price))]
        public string PriceNotes()
        {
            return Synthesizer.ONLY_INCLUDES_CONTRIBUTION_FROM_SPECIFIED_MATERIAL_COMPONENTS;
        }

        /// <summary>
        /// Matrix volume fraction of the composite material
        /// </summary>
        [CalculatedData("Matrix volume fraction", "%")]
        public double MatrixVolumeFraction()
        {
            // Complement of p in percent. Example: p = 30 gives 70.
            return 100 - p;
        }

        /// <summary>
        /// Reinforcement volume fraction of the composite material
        /// </summary>
        [CalculatedData("Reinforcement volume fraction", "%")]
        public double ReinforcementVolumeFraction()
        {
            return p;
        }

        /// <summary>
        /// Density of the composite material
        /// </summary>
        [CalculatedData("Density", "kg/m^3")]
        public DRange Density()
        {
            // Density mixes linearly by volume fraction.
            return GMath.RuleOfMixture(reinforcement.Density, matrix.Density, f);
        }

        /// <summary>
        /// Dielectric constant of the composite material
        /// </summary>
        [CalculatedData("Dielectric constant (relative permittivity)", "")]
        public DRange DielectricConstant()
        {
            return GMath.RuleOfMixture(reinforcement.DielectricConstant, matrix.DielectricConstant, f);
        }

        /// <summary>
        /// Specific heat of the composite material
        /// </summary>
        [CalculatedData("Specific heat capacity", "J/kg.°C")]
        public DRange SpecificHeat()
        {
            // Heat capacity per volume, mixed by f, divided by composite density to give a
            // per-kilogram value.
            return GMath.RuleOfMixture(reinforcement.Density * reinforcement.SpecificHeat, matrix.Density * matrix.SpecificHeat, f) / Density();
        }

        /// <summary>
        /// Thermal expansion coefficient of the composite material
        /// </summary>
        [CalculatedData("Thermal expansion coefficient", "µstrain/°C")]
        public DRange ThermalExpansion()
        {
            // Each phase's expansion is weighted by its share of the stiffness (Young's modulus
            // mixed by f), since the stiffer phase constrains the other.
            return GMath.RuleOfMixture(reinforcement.YoungsModulus * reinforcement.ThermalExpansion, matrix.YoungsModulus * matrix.ThermalExpansion, f)
                / GMath.RuleOfMixture(reinforcement.YoungsModulus, matrix.YoungsModulus, f);
        }

        /// <summary>
        /// Flexural modulus of the composite material
        /// </summary>
        [CalculatedData("Flexural modulus", "GPa")]
        public DRange FlexuralModulus()
        {
            // Flexural and tensile stiffness are taken as equal here, so any change to
            // YoungsModulus also changes this output.
            return YoungsModulus();
        }

        /// <summary>
        /// Dissipation factor of the composite material   
        /// </summary>
        [CalculatedData("Dissipation factor (dielectric loss tangent)", "")]
        public DRange DissipationFactor()
        {
            // Mixed linearly by volume fraction, like density and dielectric constant.
            return GMath.RuleOfMixture(reinforcement.DissipationFactor, matrix.DissipationFactor, f);
        }

        #endregion Data
    }
}
