/*
 * Collects the paths of all ".exp" files found in the immediate subfolders of the Exporters folder
 * under the application base directory. The scan runs once, at construction. The result is exposed
 * as an indexable, enumerable list that can also be added to or cleared.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melrezo.CES.Exporters.Config;

namespace Melrezo.CES.Exporters
{
    public class FEAAllExportersFileList:IEnumerable<string>
    {
        private readonly List<string> listOfAllExporterFiles;

        public FEAAllExportersFileList()
        {
            // Files created on disk after this point are not seen unless a new instance is made.
            listOfAllExporterFiles = ListOfExporterFiles;
        }


        public string this[int i]
        {
            get { return listOfAllExporterFiles[i]; }
        }

        public IEnumerator<string> GetEnumerator()
        {
            return listOfAllExporterFiles.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public int Count
        {
            get { return listOfAllExporterFiles.Count; }
        }

        public void Add(string file)
        {
            listOfAllExporterFiles.Add(file);
        }

        public void Clear()
        {
            listOfAllExporterFiles.Clear();
        }

        private List<string> ListOfExporterFiles
        {
            get
            {
                var listOfExporterDirectories = Directory.EnumerateDirectories(ExportersDirectory);
                // GetFiles is not recursive, so ".exp" files sitting directly in Exporters, or
                // nested deeper than one level, are skipped; a missing Exporters folder throws
                // DirectoryNotFoundException.
                return listOfExporterDirectories.SelectMany(dir => Directory.GetFiles(dir, "*.exp")).ToList();
            }
        }

        private string ExportersDirectory
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory + @"/Exporters/";
            }
        }

        private bool IsSourceDirectory(DirectoryInfo directory)
        {
            if (directory.Name != "src")
            {
                return false;
            }
            return true;
        }
    }
}
