using System;
using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Standard material grade.
    /// </summary>
    public class StandardGrade : IMaterialGrade
    {
        /// <summary>
        /// Gets the material grade.
        /// </summary>
        public MaterialGrades MaterialGrade
        {
            get { return MaterialGrades.Standard; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get { return TranslationFramework.ProductDesign.TYPICALGRADE; }
        }
    }

    /// <summary>
    /// Percentage material grade.
    /// </summary>
    public class PercentageGrade : IMaterialGrade
    {
        private double percentage;

        /// <summary>
        /// Gets the material grade.
        /// </summary>
        public MaterialGrades MaterialGrade
        {
            get { return MaterialGrades.Percentage; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            // Shows one decimal, e.g. 12.3 as "12.3%".
            get { return string.Format("{0:F1}%", Percentage); }
        }

        /// <summary>
        /// Gets or sets the percentage.
        /// </summary>
        /// <value>The percentage.</value>
        public double Percentage
        {
            get { return percentage; }
            // Stored rounded to one decimal, e.g. 12.34 becomes 12.3, so Name and stored value
            // agree.
            set { percentage = Math.Round(value,1); }
        }
    }
}
