/*
 * Exposes one named summary row for six life phases: material, manufacture, transport, use,
 * disposal and end-of-life potential. Each phase has an energy, a CO2 and a cost value, eighteen
 * values in all, and IncludeCost says whether the cost values apply. Because it extends
 * INotifyPropertyChanged, bound views can be told when values change. Refresh takes and returns
 * nothing, so its effect reaches callers only through these getters and change notifications.
 */
using System.ComponentModel;

namespace Melrezo.ProductDesign
{
    public interface ISummaryData : INotifyPropertyChanged
    {
        string Name { get; }
        double MaterialEnergy { get; }
        double ManufactureEnergy { get; }
        double TransportEnergy { get; }
        double UseEnergy { get; }
        double DisposalEnergy { get; }
        double EoLPotentialEnergy { get; }
        double MaterialCO2 { get; }
        double ManufactureCO2 { get; }
        double TransportCO2 { get; }
        double UseCO2 { get; }
        double DisposalCO2 { get; }
        double EoLPotentialCO2 { get; }
        double MaterialCost { get; }
        double ManufactureCost { get; }
        double TransportCost { get; }
        double UseCost { get; }
        double DisposalCost { get; }
        double EoLPotentialCost { get; }
        bool IncludeCost { get; }
        void Refresh();
    }
}
