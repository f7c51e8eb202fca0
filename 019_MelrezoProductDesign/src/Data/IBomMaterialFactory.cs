/*
 * Builds a BomMaterial for a product, either from a saved component memento or from a data record.
 */
using Melrezo.Data.Values;
using Melrezo.ProductDesign.Memento;

namespace Melrezo.ProductDesign.Data
{
    public interface IBomMaterialFactory
    {
        BomMaterial CreateMaterial(IProduct product, ComponentMemento memento);

        BomMaterial CreateMaterial(IProduct product, IRecord record);
    }
}
