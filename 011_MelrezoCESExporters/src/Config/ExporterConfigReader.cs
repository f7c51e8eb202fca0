/*
 * Deserializes an exporter definition XML file into an ExporterConfig as soon as the reader is
 * built, then exposes parts of it through read-only properties. FeaExporterConfig gathers those
 * parts, plus the caller-set TableName, into one FEAExporterConfig. Set TableName before reading
 * ValidExporter, ListOfAttributes or FeaExporterConfig, because each of them looks tables up by
 * that name. Tables come only from the first database, and the transform comes only from the first
 * entry in Transforms.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Melrezo.CES.Exporters.Config;

namespace Melrezo.CES.Exporters.Config
{
    public class ExporterConfigReader
    {
        private ExporterConfig exporterConfig;
        private string exporterConfigXmlFile;

        public string InputXml { get; set; }

        public string TableName { get; set; }

        /// <summary>
        /// The file is read right away, so a missing file or XML that does not fit ExporterConfig
        /// fails here rather than on a later property read.
        /// </summary>
        public ExporterConfigReader(string exporterXmlFile)
        {
            exporterConfigXmlFile = exporterXmlFile;
            ReadXmlFile();
        }

        private void ReadXmlFile()
        {
            FileStream fileStream = new FileStream(exporterConfigXmlFile, FileMode.Open, FileAccess.Read);
            XmlSerializer xmlSerializer = new XmlSerializer(typeof(ExporterConfig));
            exporterConfig = xmlSerializer.Deserialize(fileStream) as ExporterConfig;
            fileStream.Close();
        }

        /// <summary>
        /// A new object is built on each get; if no table in the first database has the name
        /// TableName, ListOfAttributes throws, so check ValidExporter first.
        /// </summary>
        public FEAExporterConfig FeaExporterConfig
        {
            get
            {
                FEAExporterConfig feaExporterConfig = new FEAExporterConfig
                {
                    FileName = exporterConfigXmlFile,
                    Model = Model,
                    Package = Package,
                    Description = Description,
                    Attributes = ListOfAttributes,
                    TransformFile = TransformFile,
                    TableName = TableName,
                    MaxRecordsToExport = MaxRecordsToExport,
                    OutputFileExtension = OutputFileExtension,
                    Databases = Databases
                };
                return feaExporterConfig;
            }
        }

        public bool ValidExporter
        {
            get 
            { 
                // Names are compared with ordinary string equality, so the match is
                // case-sensitive; a null TableName matches only a table whose Name is also null.
                return (Tables.Any(table => table.Name == TableName));
            }
        }

        public IEnumerable<ExporterConfigDatabaseTable> Tables
        {
            get { return exporterConfig.Databases[0].Tables; }
        }

        public string Package
        {
            get { return exporterConfig.Details.Package; }
        }

        public string Model
        {
            get { return exporterConfig.Details.Model; }
        }

        public string Description
        {
            get { return exporterConfig.Details.Description; }
        }

        public ExporterConfigDatabase[] Databases
        {
            get
            {
                return exporterConfig.Databases;
            }
        }

        public int MaxRecordsToExport
        {
            get { return exporterConfig.MaxRecords; }
        }

        public string OutputFileExtension
        {
            get { return exporterConfig.Details.OutputFile.Extension; }
        }

        private ExporterConfigDatabaseTable MatchingTable
        {
            get
            {
                var tablesInConfig = exporterConfig.Databases[0].Tables;

                // Gives null when nothing matches, which callers of this property must handle.
                return tablesInConfig.FirstOrDefault(table => table.Name == TableName);
            }
        }
        

        /// <summary>
        /// Each DbAttribute of the matching table becomes an FEAAttribute built from its
        /// StandardName alone, in config order; settings such as Alias or GraphOutputType are not
        /// carried over.
        /// </summary>
        public List<FEAAttribute> ListOfAttributes
        {
            get
            {
                var listAttr = new List<FEAAttribute>();
                listAttr.AddRange(MatchingTable.DbAttributes.Select(dbattribute => FEAAttribute.FromNameOnly(dbattribute.StandardName)));
                return listAttr;
            }
        }

        public string TransformFile
        {
            // Throws InvalidCastException if the first transform is not an XSLTransform.
            get { return ((XSLTransform) exporterConfig.Transforms[0]).Filename; }
        }
    }
}
