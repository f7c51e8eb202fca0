/*
 * ProductTransport is one transport leg of a product: a transport type, a distance and a name,
 * with change notifications through DomainObject. It converts to and from a TransportMemento and
 * resolves the type by name against the owning product's TransportTypes.
 */
using System;
using Melrezo.TranslationFramework;
using System.Linq;
using Melrezo.Framework;
using Melrezo.Framework.DataAnnotations;
using Melrezo.ProductDesign.Memento;

namespace Melrezo.ProductDesign
{
    public class ProductTransport : DomainObject
    {
        public IProduct Product { get; set; }

        private TransportType transportType;

        public TransportType TransportType
        {
            get { return transportType; }
            set
            {
                transportType = value;
                RaisePropertyChanged(() => TransportType);
            }
        }

        /// <summary>
        /// Product volume times the type's critical minimum density. For example, 0.5 × 0.4 × 0.2 m
        /// with density 250 gives 10. Both Product and a transport type must be set before this is
        /// read.
        /// </summary>
        public double VolumetricWeight
        {
            get
            {
                return Product.DepthInMeter * Product.WidthInMeter *
                    Product.HeightInMeter * transportType.CriticalMinimumDensity;
            }
        }

        private double distanceInKm;
        [System.ComponentModel.DataAnnotations.Required]
        [Positive(true)]
        public double DistanceInKm
        {
            get { return distanceInKm; }
            set { distanceInKm = value; RaisePropertyChanged(() => DistanceInKm); }
        }

        private string name;
        public string Name
        {
            get { return name; }
            set { name = value; RaisePropertyChanged(() => Name); }
        }

        public bool IsEmpty
        {
            get { return DistanceInKm == 0.0; }
        }

        public TransportMemento CreateMemento()
        {
            TransportMemento memento = new TransportMemento();

            memento.Name = name;
            // A missing type is saved as an empty string. On load, a type name that matches no
            // entry leaves TransportType null.
            if (TransportType != null)
            {
                memento.Type = TransportType.Name;
            }
            else
            {
                memento.Type = "";
            }

            memento.Distance = distanceInKm;

            return memento;
        }

        public void SetMemento(TransportMemento memento)
        {
            Name = memento.Name;

            TransportType = Product.TransportTypes.FirstOrDefault(t => t.Name == memento.Type);

            // Assigns the field directly, so restoring the distance raises no property change.
            distanceInKm = memento.Distance;
        }
    }
}
