/*
 * Extension methods on ProductUse and ProductTransport that price the use phase and transport.
 * Both return 0 when the owning product has cost analysis switched off. Static and mobile use
 * share CalculateUseCost and differ only in the fuel type they pass.
 */
using System.Linq;
using Melrezo.Data.Values.Units;

namespace Melrezo.ProductDesign.Calculations
{
    public static class CostCalculator
    {
        public static double StaticUseCost(this ProductUse use, double staticUseEnergy)
        {
            return CalculateUseCost(use, use.StaticFuelType.FuelType, staticUseEnergy);
        }

        public static double MobileUseCost(this ProductUse use, double mobileUseEnergy)
        {
            return CalculateUseCost(use, use.MobileFuelType.FuelType, mobileUseEnergy);
        }

        private static double CalculateUseCost(ProductUse use, FuelType fuelType,
                                               double staticUseEnergy)
        {
            if (!use.Product.IncludeCostAnalysis)
            {
                return 0;
            }

            if (fuelType == FuelType.DoNotUse)
            {
                return 0;
            }
            // First throws InvalidOperationException if the country lists no fuel of this type.
            // DoNotUse never reaches this lookup because it returned above.
            var fuel = use.Country.Fuels.First(e => e.FuelType == fuelType);
            // Only FuelRate.Commercial uses the commercial cost; any other rate uses the domestic
            // cost.
            double costIneuroPerKj = use.FuelRate == FuelRate.Commercial
                ? fuel.CommercialCost
                : fuel.DomesticCost;
            return staticUseEnergy * costIneuroPerKj;
        }

        public static double TransportCost(this ProductTransport productTransport)
        {
            if (!productTransport.Product.IncludeCostAnalysis)
            {
                return 0;
            }

            double t1 = productTransport.TransportType.T1;
            double t2 = productTransport.TransportType.T2;
            double t3 = productTransport.TransportType.T3;
            double switchDistance = productTransport.TransportType.SwitchDistance;

            double weightForCalculations = System.Math.Max(productTransport.Product.MassInKg,
                                                    productTransport.VolumetricWeight);
            // Weight and distance are floored at volumetric weight and switch distance. Example:
            // mass 5, volumetric 8, distance 50, switch 100, T1 1, T2 2 and T3 0.01 give 1 × 8 ×
            // (2 + 1) = 24.
            double distanceForCalculations = System.Math.Max(productTransport.DistanceInKm, switchDistance);

            return t1 * weightForCalculations * (t2 + (t3 * distanceForCalculations));
        }
    }
}
