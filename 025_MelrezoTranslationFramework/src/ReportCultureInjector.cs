using System;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;
using System.Xml.Linq;
using System.Xml.XPath;

namespace Melrezo.TranslationFramework
{
    /// <summary>
    /// Helper class for retrieving SQL Server reporting files for localized reports.
    /// </summary>
    public static class ReportCultureInjector
    {
        /// <summary>
        /// Gets a modified version of <paramref name="report"/> that has its lanaguage and culture set to the current UI thread culture.
        /// </summary>
        /// <param name="report">The report to retrieve.</param>
        /// <returns></returns>
        public static Stream GetReport(string report)
        {
            // GetCallingAssembly makes the report name resolve against the caller's resources.
            // Wrapping this method in another helper would change which assembly is searched.
            Stream resource = Assembly.GetCallingAssembly().GetManifestResourceStream(report);

            resource = InjectCulture(resource);
            return resource;
        }

        /// <summary>
        /// Gets a modified version of <paramref name="report"/> that has its lanaguage and culture set to the current UI thread culture and strings translated using <paramref name="resourceManager"/>.
        /// </summary>
        /// <param name="report"></param>
        /// <param name="resourceManager"></param>
        /// <returns></returns>
        public static Stream GetReport(string report, IResourceStringManager resourceManager)
        {
            Stream resource = Assembly.GetCallingAssembly().GetManifestResourceStream(report);

            // The culture is injected before translation because Translate reloads the transformed
            // output. Reversing the order would run the stylesheet on the translated copy instead.
            resource = InjectCulture(resource);

            resource = Translate(resource, resourceManager);
            return resource;
        }

        /// <summary>
        /// Modifies the resource stream so that it contains the language and culture 
        /// of the thread uiculture.
        /// </summary>
        /// <param name="reportStream">The original report resource stream</param>
        /// <returns>The modified report stream</returns>
        private static Stream InjectCulture(Stream reportStream)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(reportStream);

            Stream xslt = Assembly.GetExecutingAssembly()
                .GetManifestResourceStream("Melrezo.TranslationFramework.ReportCulture.xslt");
            // The stylesheet is embedded in this library, whichever assembly supplied the report.
            XmlTextReader reader = new XmlTextReader(xslt);
            XslCompiledTransform transform = new XslCompiledTransform();
            transform.Load(reader);

            MemoryStream ms = new MemoryStream();
            transform.Transform(xmlDoc, null, ms);

            // The stream is rewound so the next reader starts at the beginning rather than at the
            // end of the written output.
            ms.Position = 0;
            return ms;
        }

        /// <summary>
        /// Replaces in-document values LocIDs with strings translated from <paramref name="resourceManager"/>.
        /// </summary>
        /// <param name="reportStream"></param>
        /// <param name="resourceManager"></param>
        /// <returns></returns>
        private static Stream Translate(Stream reportStream, IResourceStringManager resourceManager)
        {
            XDocument doc = XDocument.Load(reportStream);

            // Only Value elements in the 2008/01 report definition namespace are visited. Reports
            // written with another schema namespace pass through untranslated.
            foreach (XElement element in doc.Descendants(XName.Get("Value", @"http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition")))
            {
                XAttribute locidAttribute = element.Attribute(XName.Get("LocID", @"http://schemas.microsoft.com/SQLServer/reporting/reportdesigner"));
                if (locidAttribute != null)
                {
                    string localized = resourceManager.GetString(locidAttribute.Value);
                    // A missing or empty translation keeps the designer's original text, so the
                    // report never shows a blank label.
                    element.Value = string.IsNullOrEmpty(localized) ? element.Value : localized;
                }
            }

            // Re-export the report
            MemoryStream ms = new MemoryStream();
            // OmitDuplicateNamespaces removes repeated namespace declarations that the rewrite
            // could otherwise leave in the output.
            doc.Save(ms, SaveOptions.OmitDuplicateNamespaces);
            ms.Position = 0;

            return ms;
        }
    }
}
