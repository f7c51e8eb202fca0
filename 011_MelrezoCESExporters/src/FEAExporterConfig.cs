/*
 * Plain holder for one exporter's settings, which ExporterConfigReader.FeaExporterConfig fills in.
 */
using System.Collections.Generic;
using Melrezo.CES.Exporters.Config;

namespace Melrezo.CES.Exporters
{
    public class FEAExporterConfig
    {
        public string FileName { get; set; }
        public string Package { get; set; }
        public string Model { get; set; }
        public string Description { get; set; }       
        public string TransformFile { get; set; }
        public string TableName { get; set; }
        public List<FEAAttribute> Attributes { get; set; }

        /// <summary>
        /// The reader shown here never sets this, so it stays null unless set elsewhere.
        /// </summary>
        public List<string> UnitSystems { get; set; } 

        public int MaxRecordsToExport { get; set; }

        public string OutputFileExtension { get; set; }

        public ExporterConfigDatabase[] Databases { get; set; }
    }
}
