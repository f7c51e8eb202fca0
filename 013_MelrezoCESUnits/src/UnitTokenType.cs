/*
 * Token kinds for parsing unit expressions: numbers, unit names, operators and parentheses.
 */
using System.Linq.Expressions;
using Melrezo.Core;
using Melrezo.Data;
using Melrezo.Data.Values;

namespace Melrezo.CES.Units
{
    internal enum UnitTokenType : int
    {
        Number = 0,
        Unit = 1,
        /// <summary>
        /// Each operator's value is its character code, so a character casts directly to its token.
        /// </summary>
        Multiply = (int)'*',
        Divide = (int)'/',
        Minus = (int)'-',
        Power = (int)'^',
        LeftParenthesis = (int)'(',
        RightParentiesis = (int)')',
    }
}
