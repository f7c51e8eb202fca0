using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Melrezo.CES.Exporters.Config;

namespace Melrezo.CES.Exporters
{
    /// <summary>
    /// The configs of the exporter files under the Exporters folder that export the given table.
    /// Every enumeration reads the files again.
    /// </summary>
    public class AvailableExporters : IEnumerable<FEAExporterConfig>
    {
        private readonly string tableName;

        public AvailableExporters(string tableName)
        {
            this.tableName = tableName;
        }

        public IEnumerator<FEAExporterConfig> GetEnumerator()
        {
            return new FEAAllExportersFileList()
                .Select(file => new ExporterConfigReader(file) { TableName = tableName })
                .Where(reader => reader.ValidExporter)
                .Select(reader => reader.FeaExporterConfig)
                .GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
