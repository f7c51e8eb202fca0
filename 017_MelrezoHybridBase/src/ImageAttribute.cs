using System;

namespace Melrezo.HybridBase
{
    /// <summary>
    /// This attribute is used on field in classes which represent a diagram.
    /// Typically properties with this attribute will be boolean values used to
    /// specifiy what options are activated in the diagram. The image shown will
    /// depend on the options chosen.
    /// Images are referenced using the embedded resource path of the assembly 
    /// containting the diagram.
    /// </summary>
    public class ImageAttribute : Attribute
    {
        /// <summary>
        /// Only imagePath is required; null or empty throws, even though the exception type names
        /// only null.
        /// </summary>
        public ImageAttribute(string imagePath, string groupImagePath = "")
        {
            if (string.IsNullOrEmpty(imagePath))
            {
                throw new ArgumentNullException("imagePath", "Path cannot be empty");
            }

            ImagePath = imagePath;
            // An empty group image path is allowed and is the default.
            GroupImagePath = groupImagePath;
        }

        /// <summary>
        /// Returns the embedded resource path of the assembly containing the image
        /// </summary>
        public string ImagePath { get; private set; }

        /// <summary>
        /// Returns the path to the group image.
        /// </summary>
        public string GroupImagePath { get; private set; }
    }
}
