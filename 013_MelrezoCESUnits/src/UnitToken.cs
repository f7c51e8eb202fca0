/*
 * One lexer token: its kind, plus a number or unit where relevant.
 */
namespace Melrezo.CES.Units
{
    internal class UnitToken
    {
        public UnitTokenType TokenType { get; set; }

        public double NumberValue { get; set; }

        public InternalUnit UnitValue { get; set; }
    }

}
