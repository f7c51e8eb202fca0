/*
 * Read-only contract for a heading paired with its table property.
 */
namespace Melrezo.CES
{
    public interface IFormProperty
    {
        ITableProperty TableProperty { get; }
        string Heading { get;  }
    }
}
