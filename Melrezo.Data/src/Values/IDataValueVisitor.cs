namespace Melrezo.Data.Values
{
    /// <summary>
    /// Receives each data value by its kind; see <see cref="DataValue.Accept"/>.
    /// </summary>
    public interface IDataValueVisitor
    {
        void Visit(EnumDataValue dataValue);

        void Visit(BoolDataValue dataValue);

        void Visit(RangeDataValue dataValue);

        void Visit(DoubleDataValue dataValue);
    }
}
