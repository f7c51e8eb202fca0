/*
 * Holds the report data for a link stage. LinkStage keeps a list of LinkCriteria, each a path with
 * its pass count and icon bytes, all fixed at construction.
 */
using System.Collections.Generic;

namespace Melrezo.Selection.Reporting
{
    public class LinkCriteria
    {
        private string path;
        private int numPass;
        private byte[] icon;

        /// <summary>
        /// Private, so outside code must supply all three values.
        /// </summary>
        private LinkCriteria()
        {
        }

        public LinkCriteria(string path, int numPass, byte[] icon)
        {
            this.path = path;
            this.numPass = numPass;
            this.icon = icon;
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        public int NumPass
        {
            get
            {
                return numPass;
            }
        }

        public byte[] Icon
        {
            get
            {
                return icon;
            }
        }
    }

    public class LinkStage : Stage
    {
        private IList<LinkCriteria> treePaths;

        public LinkStage(string name, int order, int numberOfRecordsPassing, int numberOfRecords, string comment)
         : base(name, order, numberOfRecordsPassing, numberOfRecords, comment)
		{
			typeOfStage = StageType.Link;
            // Starts empty. The getter returns the same list each time, so entries are added to it
            // in place.
            treePaths = new List<LinkCriteria>();
		}
		
		public IList<LinkCriteria> TreePaths
		{
            get { return treePaths; }
		}
    }
}
