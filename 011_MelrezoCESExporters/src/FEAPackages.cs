/*
 * Exposes the distinct package names of the exporters found for a table as a read-only collection
 * of strings.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Melrezo.CES.Exporters
{
    public class FEAPackages : IEnumerable<string>
    {
        private AvailableExporters availableExporters;

        public FEAPackages(string tableName)
        {
            availableExporters = new AvailableExporters(tableName);
        }

        public string this[int i]
        {
            get { return ListOfPackages[i]; }
        }

        public List<string> ListOfPackages
        {
            // The indexer, Count and enumeration each re-run this query and build a new list;
            // several exporters that share a package collapse into one entry.
            get
            {
                // Select the package name and return a list of unique package names
                var packages = availableExporters.Select(exporter => exporter.Package).Distinct();
                return packages.ToList();
            }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return ListOfPackages.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Count
        {
            get { return ListOfPackages.Count; }
        }
    }
}
