using System.Linq;
using Melrezo.ProductDesign.Config;

namespace Melrezo.ProductDesign.Data
{
    /// <summary>
    /// Process factory
    /// </summary>
    public class ProcessFactory : IProcessFactory
    {
        private ITable processTable;

        /// <summary>
        /// Constructor for ProcessFactory
        /// </summary>
        /// <param name="processTable">The ITable for Processes.</param>
        public ProcessFactory(ITable processTable)
        {
            this.processTable = processTable;
        }

        /// <summary>
        /// Creates a Primary Process
        /// </summary>
        /// <param name="processConfig">The Process Configuration to create from.</param>
        /// <param name="translatedDisplayName">The translated Display Name of the process.</param>
        /// <returns>The created Process (or null if there is an issue creating it (e.g auditing issue))</returns>
        public Process CreatePrimaryProcess(ProcessConfig processConfig, string translatedDisplayName)
        {
            // Under advanced audit a primary process must have a GRUID; without one no process is
            // created at all.
            if (processTable.AdvancedAudit && processConfig.GRUID == null)
                return null;
            return Create(processConfig, translatedDisplayName);
        }

        /// <summary>
        /// Create a Process.
        /// </summary>
        /// <param name="processConfig">The Process Configuration to create.</param>
        /// <param name="translatedDisplayName">The translated Display Name.</param>
        /// <returns>The Processed (or null if there is an issue in creating it).</returns>
        public Process Create(ProcessConfig processConfig, string translatedDisplayName)
        {
            var process = new Process(processConfig, translatedDisplayName);
            // Without advanced audit the process is returned as built from config, and no table
            // lookup is made.
            if (!processTable.AdvancedAudit) return process;
            // A process with no GRUID cannot be looked up, so it keeps its config values even
            // under advanced audit.
            if (processConfig.GRUID == null) return process;
            var processRec = processTable.GetRecord(processConfig.GRUID);
            // Under advanced audit a GRUID that is missing from the table yields null instead of a
            // process with partial data.
            if (processRec == null)
                return null;
            processRec.Populate(process);
            return process;
        }
    }
}
