namespace Melrezo.ProductDesign
{
    /// <summary>
    /// Material class extensions.
    /// </summary>
    public static class MaterialClassExtensions
    {
        /// <summary>
        /// Whether this <see cref="MaterialClass"/> is a material or not.
        /// </summary>
        /// <param name="materialClass">The material class</param>
        /// <returns><c>true</c> if the specified material class is material, <c>false</c> otherwise.</returns>
        public static bool IsMaterial(this MaterialClass materialClass)
        {
            // Every class counts as a material except the two listed, so a newly added class is
            // treated as a material by default.
            switch (materialClass)
            {
                case MaterialClass.Unknown:
                case MaterialClass.ElectricalComponents:
                    return false;
                default:
                    return true;
            }
        }

        /// <summary>
        /// Whether this <see cref="MaterialClass"/> is a metal or not.
        /// </summary>
        /// <param name="materialClass">The material class</param>
        /// <returns><c>true</c> if the specified material class is metal, <c>false</c> otherwise.</returns>
        public static bool IsMetal(this MaterialClass materialClass)
        {
            // Only these four classes are metals; a new metal class must be added here to get
            // metal treatment.
            switch (materialClass)
            {
                case MaterialClass.MetalNonFerrous:
                case MaterialClass.MetalFerrous:
                case MaterialClass.MetalPrecious:
                case MaterialClass.MetalOther:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Whether this <see cref="MaterialClass"/> is a thermoplastic or not.
        /// </summary>
        /// <param name="materialClass">The material class</param>
        /// <returns><c>true</c> if the specified material class is thermoplastic, <c>false</c> otherwise.</returns>
        public static bool IsThermoplastic(this MaterialClass materialClass)
        {
            // Only these two classes are thermoplastics; other polymers and elastomers return
            // false.
            switch (materialClass)
            {
                case MaterialClass.PolymerThermoplastic:
                case MaterialClass.ElastomerThermoplastic:
                    return true;
                default:
                    return false;
            }
        }

        /// <summary>
        /// Whether a standard material grade for the specified <see cref="MaterialClass"/> includes materials with recycled content.
        /// </summary>
        /// <param name="materialClass">The material class.</param>
        /// <returns><c>true</c> if [standard grade includes recycled content] [the specified material class]; otherwise, <c>false</c>.</returns>
        public static bool StandardGradeIncludesRecycledContent(this MaterialClass materialClass)
        {
            // Metals and glass count as having recycled content in the standard grade; every other
            // class does not.
            return materialClass.IsMetal() || materialClass == MaterialClass.Glass;
        }
    }
}
