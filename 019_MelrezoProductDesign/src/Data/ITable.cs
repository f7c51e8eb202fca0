/*
 * Describes a data table with its names, two audit flags and observable root records, and finds a
 * record by integer identity or by unique string identity.
 */
using System.Collections.ObjectModel;
using Melrezo.Data.Values;

namespace Melrezo.ProductDesign.Data
{
    public interface ITable
    {
        string DBName { get; }
        string Name { get; }
        bool AdvancedAudit { get; }
        bool CostAudit { get; }
        ObservableCollection<IRecord> RootRecords { get; }
        string GetDisplayName(string attributeName);
        IRecord GetRecord(int identity);
        IRecord GetRecord(string uniqueIdentity);
    }
}
