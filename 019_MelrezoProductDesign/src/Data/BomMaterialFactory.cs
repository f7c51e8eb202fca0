using System.Linq;
using Melrezo.Data.Values;
using Melrezo.ProductDesign.Memento;

namespace Melrezo.ProductDesign.Data
{
    /// <summary>
    /// Bill of materials factory.
    /// </summary>
    public class BomMaterialFactory : IBomMaterialFactory
    {
        private readonly ITable table;

        /// <summary>
        /// Initialises a new instance of the <see cref="BomMaterialFactory"/> class. 
        /// </summary>
        /// <param name="table">Additional material information.</param>
        public BomMaterialFactory(ITable table)
        {
            this.table = table;
        }

        /// <summary>
        /// Creates a material.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="memento">The memento.</param>
        /// <returns>The material.</returns>
        public BomMaterial CreateMaterial(IProduct product, ComponentMemento memento)
        {
            // A null record means the GRUID is not in the table; the caller gets null rather than
            // an exception.
            var record = table.GetRecord(memento.MaterialGRUID);
            return record != null ? CreateMaterial(product, record) : null;
        }

        /// <summary>
        /// Creates this material.
        /// </summary>
        /// <param name="product">The product.</param>
        /// <param name="record">The record.</param>
        /// <returns>The bill of materials.</returns>
        public BomMaterial CreateMaterial(IProduct product, IRecord record)
        {
            // The end-of-life configuration is passed at construction, so it is fixed before the
            // data values and record are applied.
            var material = new BomMaterial(product.EolConfiguration);

            // Configure runs before Populate so values written from the record are not overwritten
            // by the product's data values.
            material.Configure(product.DataValues);

            record.Populate(material);
            // Cost fractions are applied last because they are chosen by material.Class, which is
            // only known once the record has populated it.
            SetMaterialCostFractions(material, product.MaterialCostFractions);
            return material;
        }

        private void SetMaterialCostFractions(BomMaterial material, System.Collections.Generic.IEnumerable<MaterialCostFraction> materialCostFractions)
        {
            // Only the first fraction for a class is used; later duplicates for the same class are
            // ignored.
            MaterialCostFraction fractionForMatirial =
                materialCostFractions.FirstOrDefault(fraction => fraction.MaterialClass == material.Class);
            // With no fraction for this class the material keeps whatever cost factors it already
            // had.
            if(fractionForMatirial == null)
                return;

            material.RecycledCostFactor = fractionForMatirial.Frm;
            material.ScrapCostFactor = fractionForMatirial.Fsm;
        }
    }
}
