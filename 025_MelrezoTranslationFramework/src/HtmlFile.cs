using System.IO;
using System.Reflection;
using System.Threading;

namespace Melrezo.TranslationFramework
{
    /// <summary>
    /// Finds a culture-specific .html page on disk, falling back to a culture-neutral copy.
    /// </summary>
    public static class HtmlFile
    {
        /// <summary>
        /// Gets the location of a .html file for the current culture, looking beside the assembly that holds this code.
        /// </summary>
        /// <param name="filename">The name of the .html file we are looking for</param>
        /// <returns>The path of the file, or null if it cannot be found.</returns>
        public static string GetHtmlLocation(string filename)
        {
            /* The .html pages are kept as files rather than embedded resources because they need to refer to
             * local images and style sheets.
             */
            string assemblyLocation = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // The search root is the folder of the assembly holding this code, not the entry
            // executable's folder.
            return GetHtmlLocation(assemblyLocation, filename);
        }

        /// <summary>
        /// Gets the location of a .html file for the current culture.  The subdirectory named after the current UI culture
        /// is searched first, then <paramref name="assemblyLocation"/> itself.
        /// </summary>
        /// <param name="assemblyLocation">The directory to search in.</param>
        /// <param name="filename">The name of the .html file we are looking for</param>
        /// <returns>The path of the file, or null if it cannot be found.</returns>
        public static string GetHtmlLocation(string assemblyLocation, string filename)
        {
            if (assemblyLocation == null)
            {
                // A null directory gives null, the same result as a missing file, so callers need
                // only one check.
                return null;
            }

            // Combine current UI culture with the base directory to get the path to the localized subdirectory.
            string currentCulture = Thread.CurrentThread.CurrentUICulture.Name;
            // For example, a UI culture of "fr-FR" and a root of C:\App gives C:\App\fr-FR. Only
            // the full culture name is tried; there is no step down from "fr-FR" to "fr".
            string localDirectory = Path.Combine(assemblyLocation, currentCulture);

            string filePath = Path.Combine(localDirectory, filename);
            if (File.Exists(filePath))
            {
                return filePath;
            }

            // If no localized copy exists, the culture-neutral page in the root directory is used.
            filePath = Path.Combine(assemblyLocation, filename);
            if (File.Exists(filePath))
            {
                return filePath;
            }

            return null;
        }
    }
}
