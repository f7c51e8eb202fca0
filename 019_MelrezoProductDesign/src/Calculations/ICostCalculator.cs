/*
 * Declares a generic calculator that turns one parameter object of type T into a double cost.
 */
namespace Melrezo.ProductDesign.Calculations
{
    public interface ICostCalculator<T>
    {
        double Calculate(T calculatorParameters);
    }
}
