/*
 * A view exposes one settable DataContext object.
 */
namespace Melrezo.Framework
{
    public interface IView
    {
        object DataContext { get; set; }
    }
}
