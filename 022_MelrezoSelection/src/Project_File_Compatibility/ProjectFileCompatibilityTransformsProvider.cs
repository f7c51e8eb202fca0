/*
 * Loads every embedded resource of this assembly whose name ends in .xslt, compiles each one with
 * scripting enabled, and keeps them sorted by name so callers can apply them in that order. Each
 * read of Arguments builds a new argument list with a fresh ProjectFileUpgrade bound to
 * ext:ProjectFileUpgrade. The selection-table state that object keeps therefore lasts only as long
 * as one argument list.
 */
using System.Xml.Xsl;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Reflection;

namespace Melrezo.Selection.Project_File_Compatibility
{
    public class ProjectFileCompatibilityTransformsProvider
    {
        private const string EXTENSION = ".xslt";

        private List<XslCompiledTransform> _transforms = new List<XslCompiledTransform>();

        public ProjectFileCompatibilityTransformsProvider()
        {
            var transformFileNames = GetSortedTransformFileNames();
            var settings = new XsltSettings { EnableScript = true };

            foreach (string transformFileName in transformFileNames)
            {
                using (XmlReader reader = XmlReader.Create(Assembly.GetExecutingAssembly().GetManifestResourceStream(transformFileName)))
                {
                    var transform = new XslCompiledTransform();
                    // With a null resolver, external references are not resolved, so each
                    // transform must be self-contained.
                    transform.Load(reader, settings, null);
                    _transforms.Add(transform);
                }
            }
        }

        public List<XslCompiledTransform> Transforms
        {
            get { return _transforms; }
        }

        public XsltArgumentList Arguments
        {
            get
            {
                var arguments = new XsltArgumentList();
                arguments.AddExtensionObject("ext:ProjectFileUpgrade", new ProjectFileUpgrade());
                
                return arguments;
            }
        }

        private IEnumerable<string> GetSortedTransformFileNames()
        {
            var allResourceNames = Assembly.GetExecutingAssembly().GetManifestResourceNames();

            // The extension check is case-sensitive, so a resource ending in .XSLT is not loaded.
            return allResourceNames.Where(n => Path.GetExtension(n) == EXTENSION)
                                   .OrderBy((n) => n);
        }
    }
}
