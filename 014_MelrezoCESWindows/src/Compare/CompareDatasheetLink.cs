using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;

namespace Melrezo.CES.Windows.Compare
{
    /// <summary>
    /// Compare Link class
    /// </summary>
    public class CompareDatasheetLink : CompareItem
    {
        /// <summary>
        /// A command to support data binding from a button etc
        /// </summary>
        private DelegateCommand clickCommand;
        
        /// <summary>
        /// A reference to the service in the module
        /// </summary>
        ICompareRowService compareService;

        /// <summary>
        /// Records in compare
        /// </summary>
        int recordId;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="compareService">The compare service</param>
        /// <param name="recordId">Record being searched</param>
        public CompareDatasheetLink(ICompareRowService compareService, int recordId)
        {
            // Same pattern as CompareLink but only the record id is needed to open a datasheet.
            this.compareService = compareService;
            this.recordId = recordId;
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
            // Created lazily once, so repeated binding reads return the same command.
            get { return clickCommand ?? (clickCommand = new DelegateCommand(OnLink)); }
        }

        /// <summary>
        /// Link processing
        /// </summary>
        public void OnLink()
        {
            // Opening is left entirely to the service.
            compareService.ShowDatasheet(recordId);
        }
    }
}
