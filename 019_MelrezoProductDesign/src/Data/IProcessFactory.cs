/*
 * Builds Process objects from a ProcessConfig and an already translated display name, with a
 * separate method for primary processes.
 */
using Melrezo.ProductDesign.Config;

namespace Melrezo.ProductDesign.Data
{
    public interface IProcessFactory
    {
        Process CreatePrimaryProcess(ProcessConfig processConfig, string translatedDisplayName);
        Process Create(ProcessConfig processConfig, string translatedDisplayName);
    }
}
