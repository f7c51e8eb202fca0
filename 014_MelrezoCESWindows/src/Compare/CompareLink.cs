using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Compare Link class
    /// </summary>
    public class CompareLink : CompareItem
    {
        /// <summary>
        /// A command to support data binding from a button etc
        /// </summary>
        private DelegateCommand clickCommand;
        
        /// <summary>
        /// A reference to the service in the module
        /// </summary>
        readonly ICompareRowService compareService;

        /// <summary>
        /// Records in compare
        /// </summary>
        private readonly int recordId;

        /// <summary>
        /// Destination database for link
        /// </summary>
        private readonly int destDatasetId;

        /// <summary>
        /// The link group to use
        /// </summary>
        private readonly int linkGroupId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="compareService">The compare service</param>
        /// <param name="recordId">Record being compared</param>
        /// <param name="destDatasetId">Destination dataset Id</param>
        /// <param name="linkGroupId">Group of links</param>
        public CompareLink(ICompareRowService compareService, int recordId, int destDatasetId, int linkGroupId)
        {
            // The service is held so the click can be passed back to the owning module; the ids
            // are fixed at construction and never change.
            this.compareService = compareService;
            this.recordId = recordId;
            this.destDatasetId = destDatasetId;
            this.linkGroupId = linkGroupId;
        }

        /// <summary>
        /// The link text
        /// </summary>
        public virtual string Value { set; get; }

        /// <summary>
        /// Nice string representation
        /// </summary>
        /// <returns>Nice string</returns>
        public override string ToString()
        {
            return Value;
        }

        /// <summary>
        /// Exposes the command to support data binding
        /// </summary>
        public ICommand ClickLink
        {
            // The command is created on first read and reused, so every binding sees the same
            // instance.
            get { return clickCommand ?? (clickCommand = new DelegateCommand(OnLink)); }
        }

        /// <summary>
        /// Link processing
        /// </summary>
        public void OnLink()
        {
            // All three ids go to the service together; the cell itself opens nothing.
            compareService.ShowLinks(recordId, destDatasetId, linkGroupId);
        }
    }
}
