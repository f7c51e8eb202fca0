using Melrezo.TranslationFramework;

namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Virgin material grade.
    /// </summary>
    public class VirginGrade : IMaterialGrade
    {
        /// <summary>
        /// Gets the material grade.
        /// </summary>
        public MaterialGrades MaterialGrade
        {
            // The grade is a fixed value and the name comes from the translation resources.
            get { return MaterialGrades.Virgin; }
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        public string Name
        {
            get { return TranslationFramework.ProductDesign.VIRGINGRADE; }
        }
    }
}
