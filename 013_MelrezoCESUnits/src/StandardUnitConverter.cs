/*
 * Converts values between units defined by a list of symbol and equation entries, and can also
 * restate currency-bearing amounts in a neutral currency. Create tokenises each equation and
 * parses it with a small recursive-descent parser into UnitTerm objects. It then hands these to
 * InternalUnit for base-unit resolution and finally marks the currency unit. Every later
 * conversion looks units up by symbol and scales the value by the ratio of their conversion
 * factors. Create must run before any conversion, because the symbol table is null until then.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Melrezo.Data;
using Melrezo.Data.Values;

namespace Melrezo.CES.Units
{
    public class StandardUnitConverter : IUnitConverter
    {
        /// <summary>
        /// Create searches for this symbol to pick the currency unit. It is also the text put in
        /// place of a concrete currency when forming neutral-currency symbols.
        /// </summary>
        public static readonly String CurrencyUnitSymbol = "currency";
       
        private Dictionary<string, InternalUnit> unitsBySymbol;
        /// <summary>
        /// Units with no equation; base resolution starts from these.
        /// </summary>
        private List<InternalUnit> simpleBaseUnits;
        /// <summary>
        /// Set only by the constructor that takes an exchange-rate table;
        /// ConvertUnitContainingCurrency throws without it.
        /// </summary>
        private CurrencyConverter _currencyConverter;

        public StandardUnitConverter()
        {
        }

        public StandardUnitConverter(CurrencyExchangeRateTable exchangeRateTable)
        {
            _currencyConverter = new CurrencyConverter(exchangeRateTable);
        }

        private InternalUnit CurrencyUnit { get; set; }

        /// <summary>
        /// False on a new instance, so every conversion throws until Create has run once.
        /// </summary>
        public bool UnitsValid { get; private set; }

        /// <summary>
        /// Restates an amount in a currency-bearing unit in the matching neutral-currency unit,
        /// then converts the money part from fromCurrencyCode to the currency named by the currency
        /// unit's equivalent symbol. Unknown units, units without an equivalent symbol, and neutral
        /// symbols with no registered unit are returned unchanged. A currency power other than 1
        /// throws.
        /// </summary>
        public Tuple<double, string> ConvertUnitContainingCurrency(double value, string unitSymbol, string fromCurrencyCode)
        {
            if (_currencyConverter == null)
            {
                { throw new NullReferenceException("No currency exchange rate table provided."); }
            }

            InternalUnit fromUnit = GetUnit(unitSymbol);
            if (fromUnit == null || String.IsNullOrEmpty(fromUnit.EquivalentSymbol))
            {
                return new Tuple<double, string>(value, unitSymbol);
            }

            InternalUnit neutralCurrencyUnit;
            if (fromUnit.CurrencyPower == 1)
            {
                String symbolWithNeutralCurrency = GetEquivalentSymbolWithNeutralCurrency(fromUnit);
                // The lookup is by Symbol: the neutral form is built from the equivalent symbol,
                // so it must equal some unit's Symbol for the conversion to go ahead.
                unitsBySymbol.TryGetValue(symbolWithNeutralCurrency, out neutralCurrencyUnit);
            }
            else
            {
                throw new InvalidOperationException("Can only convert a currency-containing unit if the currency power is 1");
            }

            if (neutralCurrencyUnit == null)
            {
                return new Tuple<double, string>(value, unitSymbol);
            }

            // Scales by the ratio of the two units' conversion factors before touching the
            // currency. ConvertFrom throws if the two units do not share a base.
            double baseValue = ConvertFrom(fromUnit, neutralCurrencyUnit, value, true, true);

            double result = ConvertCurrency(fromCurrencyCode, baseValue);

            return new Tuple<double, string>(result, neutralCurrencyUnit.EquivalentSymbol);
        }

        private double ConvertCurrency(string fromCurrencyCode, double result)
        {
            // The target code is the currency unit's equivalent symbol, so it must be three
            // capital letters or CurrencyCode throws. The same check applies to fromCurrencyCode.
            var toCurrencyCode = new CurrencyCode(CurrencyUnit.EquivalentSymbol);
            return _currencyConverter.Convert(result, new CurrencyCode(fromCurrencyCode), toCurrencyCode);
        }

        /// <summary>
        /// Finds the last definition component whose currency power is 1 and takes its equivalent
        /// symbol. It then swaps every occurrence of that text in the unit's equivalent symbol for
        /// "currency". For example, "EUR/kg" with a currency component whose equivalent symbol is
        /// "EUR" becomes "currency/kg". A unit with no definition maps straight to "currency".
        /// </summary>
        private static String GetEquivalentSymbolWithNeutralCurrency(InternalUnit fromUnit)
        {
            if (fromUnit.CurrencyPower == 0)
            {
                throw new InvalidOperationException("fromUnit is not a currency-containing unit");
            }

            if (fromUnit.Definition == null)
            {
                return CurrencyUnitSymbol;
            }

            var currencySymbol = "";
            foreach (UnitPower up in fromUnit.Definition.UnitPowers)
            {
                if (up.InternalUnit.CurrencyPower == 1)
                {
                    currencySymbol = up.InternalUnit.EquivalentSymbol;
                }
            }

            //Form the new symbol after replacing the currency with neutral currency unit
            return fromUnit.EquivalentSymbol.Replace(currencySymbol, CurrencyUnitSymbol);
        }

        private InternalUnit GetUnit(string unitSymbol)
        {
            InternalUnit fromUnit;
            unitsBySymbol.TryGetValue(unitSymbol, out fromUnit);
            return fromUnit;
        }

        /// <summary>
        /// Converts a value into the unit named by its unit's EquivalentSymbol and labels the
        /// result with that target unit's own EquivalentSymbol. Unknown symbols, units without an
        /// equivalent symbol, and equivalent symbols that name no unit return the input unchanged.
        /// </summary>
        public Tuple<double, string> Convert(double value, string unitSymbol)
        {
            InternalUnit fromUnit = GetUnit(unitSymbol);
            if (fromUnit == null || String.IsNullOrEmpty(fromUnit.EquivalentSymbol))
            {
                return new Tuple<double, string>(value, unitSymbol);
            }

            InternalUnit newUnit = GetUnit(fromUnit.EquivalentSymbol);
            if (newUnit == null)
            {
                return new Tuple<double, string>(value, unitSymbol);
            }

            // Both flags are true, so no offsets apply and only the factor ratio counts.
            double result = ConvertFrom(fromUnit, newUnit, value, true, true);

            return new Tuple<double, string>(result, newUnit.EquivalentSymbol);
        }

        /// <summary>
        /// Inverse of the two-argument Convert: treats the value as being in the equivalent unit
        /// and converts it back into the named unit. For example, with [km] = 1000*[m] and km's
        /// equivalent symbol "m", 500 becomes 0.5 labelled "km".
        /// </summary>
        public Tuple<double, string> ConvertBack(double value, string unit)
        {
            InternalUnit inUnit;
            unitsBySymbol.TryGetValue(unit, out inUnit);
            if (inUnit == null || String.IsNullOrEmpty(inUnit.EquivalentSymbol))
            {
                return new Tuple<double, string>(value, unit);
            }
            InternalUnit newUnit;
            unitsBySymbol.TryGetValue(inUnit.EquivalentSymbol, out newUnit);
            if (newUnit == null)
            {
                return new Tuple<double, string>(value, unit);
            }
            double result = ConvertFrom(newUnit, inUnit, value, true, true);            
            // Returns the input unit's symbol, since the result is in that unit.
            return new Tuple<double, string>(result, inUnit.Symbol);
        }

        /// <summary>
        /// Unlike the other overloads, unknown symbols give NaN rather than the input. Units that
        /// are not equivalent still throw from ConversionFactor.
        /// </summary>
        public double Convert(double value, string from, string to)
        {
            InternalUnit fromUnit;
            unitsBySymbol.TryGetValue(from, out fromUnit);
            if (fromUnit == null)
            {
                return double.NaN;
            }
            InternalUnit toUnit;
            unitsBySymbol.TryGetValue(to, out toUnit);
            if (toUnit == null)
            {
                return double.NaN;
            }
            return ConvertFrom(fromUnit, toUnit, value, true, true);
        }

        /// <summary>
        /// Lists every symbol whose unit resolved to the same base instance as the given one, the
        /// given symbol included. An unknown symbol gives an empty list, and the order follows the
        /// dictionary's enumeration.
        /// </summary>
        public IList<string> Equivalents(string unit)
        {
            var unitList = new List<string>();
            InternalUnit root;
            unitsBySymbol.TryGetValue(unit, out root);

            if (root == null)
            {
                return unitList;
            }

            foreach (InternalUnit internalUnit in unitsBySymbol.Values)
            {
                if (internalUnit.BaseUnit == root.BaseUnit)
                {
                    unitList.Add(internalUnit.Symbol);
                }
            }
            return unitList;
        }

        /// <summary>
        /// Compiles and runs the lambda to get its value, then passes the body on so the unit can
        /// be read from the accessed field's DataAttribute.
        /// </summary>
        public Tuple<double, string> Convert(Expression<Func<double?>> propertyExpression)
        {
            return Convert(propertyExpression.Compile().Invoke(), propertyExpression.Body);
        }

        public Tuple<double, string> Convert(Expression<Func<double>> propertyExpression)
        {
            return Convert(propertyExpression.Compile().Invoke(), propertyExpression.Body);
        }

        /// <summary>
        /// Returns (NaN, "") when the value is null or the body is not a field access, so property
        /// accesses fail the same way. When the field has DataAttributes, the first one's Unit
        /// becomes the source unit; otherwise the source unit stays empty.
        /// </summary>
        protected Tuple<double, string> Convert(double? value, Expression expression)
        {
            {
                if (value == null)
                {
                    { return new Tuple<double, string>(Double.NaN, ""); }
                }
                var lambda = expression as MemberExpression;
                if (lambda == null)
                {
                    { return new Tuple<double, string>(Double.NaN, ""); }
                }

                string sourceUnit = "";
                var fieldInfo = lambda.Member as FieldInfo;
                if (fieldInfo == null)
                {
                    { return new Tuple<double, string>(Double.NaN, ""); }
                }

                var attributes = (DataAttribute[])fieldInfo.GetCustomAttributes(typeof(DataAttribute), true);
                if (attributes.Length > 0)
                {
                    sourceUnit = attributes[0].Unit;
                }

                return Convert((double)value, sourceUnit);
            }
        }

        /// <summary>
        /// A null value gives (NaN, ""). Otherwise the value and the data value's own unit go
        /// through the two-argument Convert.
        /// </summary>
        public Tuple<double, string> Convert(DoubleDataValue dataValue)
        {
            double? value = dataValue.Value;
            if (value != null)
            {
                return Convert((double)dataValue.Value, dataValue.Unit);
            }
            return new Tuple<double, string>(Double.NaN, "");
        }

        /// <summary>
        /// Shared scaling step for every conversion. With both flags true, as in each call in this
        /// class, the result is simply value * factor. A false valueAbsolute subtracts the source
        /// unit's offset before scaling, and a false resultAbsolute adds the target unit's offset
        /// afterwards.
        /// </summary>
        internal double ConvertFrom(InternalUnit fromUnit, InternalUnit toUnit, double value, bool valueAbsolute, bool resultAbsolute)
        {
            if (!UnitsValid)
            {
                throw new UnitConversionException(
                    "The unit conversions are invalid so cannot convert between units '" + fromUnit.Symbol + "' and '" + toUnit.Symbol + "'");
            }

            if (fromUnit == null)
            {
                throw new ArgumentNullException("fromUnit");
            }
            if (toUnit == null)
            {
                throw new ArgumentNullException("toUnit");
            }
            // This returns before ConversionFactor runs, so a NaN input never throws for units
            // that are not equivalent.
            if (double.IsNaN(value))
            {
                return double.NaN;
            }
            
            double conversionFactor = ConversionFactor(fromUnit, toUnit);
            // Rejects a zero ratio, which a source unit with a factor of 0 would produce.
            if (Math.Sign(conversionFactor) == 0)
            {
                throw new UnitConversionException("Invalid conversion factor of 0");
            }
            if (!valueAbsolute)
            {
                value -= fromUnit.Offset;
            }
            double result = value * conversionFactor;
            if (!resultAbsolute)
            {
                result += toUnit.Offset;
            }
            return result;
        }

        /// <summary>
        /// Ratio of the two units' factors to their shared base. For example, [km] (1000) to [m]
        /// (1) gives 1000, and [km]/[h] (about 0.2778) to [m]/[s] (1) gives about 0.2778. The same
        /// instance gives 1 without any equivalence check.
        /// </summary>
        private static double ConversionFactor(InternalUnit fromInternalUnit, InternalUnit toInternalUnit)
        {
            if (fromInternalUnit == toInternalUnit)
            {
                return 1.0;
            }

            if (!fromInternalUnit.IsEquivalentTo(toInternalUnit))
            {
                throw new UnitConversionException(
                    "Cannot convert between non-equivalent units '" + fromInternalUnit.Symbol + "' and '" + toInternalUnit.Symbol + "'");
            }

            double fromInternalConversionFactor = fromInternalUnit.ConversionFactor;
            double toInternalConversionFactor = toInternalUnit.ConversionFactor;

            if (Math.Sign(toInternalConversionFactor) == 0)
            {
                throw new UnitConversionException("Cannot divide by zero");
            }

            return fromInternalConversionFactor / toInternalConversionFactor;
        }

        /// <summary>
        /// Rebuilds the whole table, and conversions throw until it finishes. CurrencyUnit is found
        /// afresh on each call. Duplicate symbols keep the first unit's equivalent symbol, but a
        /// later equation overwrites its definition.
        /// </summary>
        public void Create(List<Unit> units)
        {
            UnitsValid = false;
            unitsBySymbol = new Dictionary<string, InternalUnit>();
            simpleBaseUnits = new List<InternalUnit>();
            CurrencyUnit = null;
            
            //create all internal units without definitions first as they are all referenced
            foreach (Unit unit in units)
            {
                if (!unitsBySymbol.ContainsKey(unit.Symbol))
                {
                    InternalUnit internalUnit = new InternalUnit(unit);
                    unitsBySymbol.Add(unit.Symbol, internalUnit);
                    // The first unit whose symbol is exactly "currency" becomes the currency unit;
                    // the comparison is ordinal and case-sensitive.
                    if (CurrencyUnit == null && unit.Symbol.Equals(CurrencyUnitSymbol))
                    {
                        CurrencyUnit = internalUnit;
                    }
                }
            }

            //now create the unit definitions, using the units already created above
            foreach (Unit unit in units)
            {
                // A null or all-space equation gives no tokens and so a null term, which makes the
                // unit a simple base unit. Parse errors and unknown unit names throw and leave
                // UnitsValid false.
                UnitTerm unitTerm = MakeUnitDefinition(unit.Equation);
                InternalUnit internalUnit = unitsBySymbol[unit.Symbol];
                if (internalUnit != null)
                {
                    if (unitTerm == null)
                    {
                        // SetAsBaseUnit throws if an earlier entry with the same symbol already
                        // gave this unit a definition.
                        internalUnit.SetAsBaseUnit();
                        simpleBaseUnits.Add(internalUnit);
                    }
                    else
                    {
                        // Setting Definition merges repeated units and adds this unit to each
                        // component's dependents, which the resolution pass below follows.
                        internalUnit.Definition = unitTerm;
                    }
                }
            }

            //resolve the units to base units
            foreach (var simpleBaseUnit in simpleBaseUnits)
            {
                // Each walk resolves the dependents whose components are all resolved. A
                // definition made only of numbers has no component to link from, so no walk
                // reaches it and its BaseUnit stays null.
                simpleBaseUnit.SetAllBaseUnits();
            }
            // Runs after resolution because it reads base units and the complex base units created
            // during it.
            if (CurrencyUnit != null)
            {
                CurrencyUnit.SetAsCurrencyUnit();
            }

            UnitsValid = true;
        }

        /// <summary>
        /// Tokenises the equation, then parses from the first token; a null result means the
        /// equation had no tokens.
        /// </summary>
        private UnitTerm MakeUnitDefinition(string equation)
        {
            List<UnitToken> unitTokens = MakeUnitTokens(equation);
            int tokenIndex = 0;
            UnitTerm unitTerm = MakeUnitTerm(unitTokens, ref tokenIndex);
            return unitTerm;
        }

        /// <summary>
        /// Lexes single-character operators, numbers and bracketed unit names, skipping spaces; any
        /// other character throws. Bracketed names must already be in unitsBySymbol, which Create's
        /// first pass ensures for every symbol in the list.
        /// </summary>
        private List<UnitToken> MakeUnitTokens(string equation)
        {
            List<UnitToken> unitTokens = new List<UnitToken>();
            if (equation == null)
            {
                return unitTokens;
            }
            char[] chars = equation.ToCharArray();
            for (var index = 0; index < chars.Length; index++)
            {
                var chr = chars[index];
                if (chr == ' ')
                {
                    continue;
                }
                UnitToken unitToken = new UnitToken();
                switch (chr)
                {
                    case '*':
                        unitToken.TokenType = UnitTokenType.Multiply;
                        break;
                    case '/':
                        unitToken.TokenType = UnitTokenType.Divide;
                        break;
                    case '-':
                        unitToken.TokenType = UnitTokenType.Minus;
                        break;
                    case '^':
                        unitToken.TokenType = UnitTokenType.Power;
                        break;
                    case '(':
                        unitToken.TokenType = UnitTokenType.LeftParenthesis;
                        break;
                    case ')':
                        unitToken.TokenType = UnitTokenType.RightParentiesis;
                        break;
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                    case '0':
                    case '.':
                        // ParseNumber reads from the start of its array, so the rest of the
                        // equation is copied from the current index. It advances index by the
                        // characters it consumed, and the decrement cancels the loop's increment.
                        // For "12.5*[m]", index goes 0 to 4 to 3, and the loop resumes at '*' at
                        // index 4.
                        var remainingChars = new char[chars.Length - index];
                        for (int j = index; j < chars.Length; j++)
                        {
                            remainingChars[j - index] = chars[j];
                        }
                        unitToken.TokenType = UnitTokenType.Number;
                        unitToken.NumberValue = ParseNumber(ref index, remainingChars);
                        index -= 1;
                        break;
                    case '[':
                        var rightBracket = -1;
                        var leftBracket = index;
                        
                        for (var i = leftBracket; i < chars.Length; i++)
                        {
                            if (chars[i] == ']')
                            {
                                rightBracket = i;
                                // After this case, index rests on the ']', having moved one step
                                // for the bracket and one per name character. For "[km]" at index
                                // 0 it ends at 3, and the loop moves on to 4.
                                ++index;
                                break;
                            }
                        }

                        if (rightBracket != -1)
                        {
                            var unitChars = new char[rightBracket - (leftBracket + 1)];
                            for (var i = leftBracket + 1; i < rightBracket; i++)
                            {
                                unitChars[i - (leftBracket + 1)] = chars[i];
                                ++index;
                            }
                            var unitString = new string(unitChars);

                            InternalUnit internalUnit;                            
                            if (!unitsBySymbol.TryGetValue(unitString, out internalUnit))
                            {
                                throw new UnitConversionException("Unknown unit '" + unitString + "' in equation: " + equation);
                            }
                            unitToken.TokenType = UnitTokenType.Unit;
                            unitToken.UnitValue = internalUnit;
                        }
                        else
                        {
                            throw new UnitConversionException("Missing right bracket in unit equation: " + equation);
                        }
                        break;
                    default:
                        throw new UnitConversionException("Syntax error in unit equation: " + equation);
                }
                unitTokens.Add(unitToken);
            }

            return unitTokens;
        }

        /// <summary>
        /// Collects the leading run of digits, plus '.' and 'e' after the first character and a
        /// sign right after an 'e'. It parses the result with en-US rules, so '.' is the decimal
        /// point whatever the current culture: "1.5e-3" gives 0.0015. Malformed text such as
        /// "1.2.3" becomes a UnitConversionException.
        /// </summary>
        private static double ParseNumber(ref int i, char[] chars)
        {
            var chars2 = new List<char>();
            int j;
            for (j = 0; j < chars.Length; j++)
            {
                char chr = chars[j];
                if (char.IsDigit(chr) || j > 0 && chr == '.' || j > 0 && chr == 'e' ||
                    (j > 0 && chars[j - 1] == 'e' && chr == '-') ||
                    (j > 0 && chars[j - 1] == 'e' && chr == '+'))
                {
                    chars2.Add(chars[j]);
                    continue;
                }
                break;
            }
            var charArray = chars2.ToArray();
            i += charArray.Length;

            var number = new string(charArray);
            try
            {
                return double.Parse(number, new CultureInfo("en-US"));
            }
            catch (FormatException e)
            {
                throw new UnitConversionException("Error parsing unit equation: " + number, e);
            }
        }

        /// <summary>
        /// Parses power terms joined by '*' and '/' strictly left to right, so "[m]/[s]*[kg]" means
        /// (m/s)*kg. A ')' ends the sequence and is consumed, which is how a parenthesised group
        /// closes. No tokens left returns null.
        /// </summary>
        private UnitTerm MakeUnitTerm(List<UnitToken> tokens, ref int tokenIndex)
        {
            if (tokens.Count <= tokenIndex)
            {
                return null;
            }

            var unitTerm = MakePowerTerm(tokens, ref tokenIndex);
            UnitToken token = GetNextToken(tokens, ref tokenIndex);
            for (; token != null; token = GetNextToken(tokens, ref tokenIndex))
            {
                switch (token.TokenType)
                {
                    case UnitTokenType.Multiply:
                        UnitTerm nextTerm = MakePowerTerm(tokens, ref tokenIndex);
                        unitTerm.Multiply(nextTerm);
                        break;
                    case UnitTokenType.Divide:
                        UnitTerm divisor = MakePowerTerm(tokens, ref tokenIndex);
                        unitTerm.Divide(divisor);
                        break;
                    // A second '^' after a power term raises everything accumulated so far:
                    // "[m]^2^3" gives m^6, and "[m]*[s]^2^3" gives m^3 s^6.
                    case UnitTokenType.Power:
                        UnitTerm powerTerm = MakePrimaryTerm(tokens, ref tokenIndex);
                        if (powerTerm.UnitPowers.Count != 0)
                        {
                            throw new UnitConversionException("Cannot raise to the power of a unit");
                        }
                        unitTerm.RaiseToPower(powerTerm.Factor);
                        break;
                    case UnitTokenType.RightParentiesis:
                        return unitTerm;
                    default:
                        throw new UnitConversionException("Syntax error");
                }
            }
            return unitTerm;
        }

        /// <summary>
        /// Parses a primary term with an optional '^' exponent, so exponents bind tighter than '*'
        /// and '/': "[m]/[s]^2" gives m s^-2. The exponent must be free of units, such as 2, -1 or
        /// (1/2).
        /// </summary>
        private UnitTerm MakePowerTerm(List<UnitToken> tokens, ref int tokenIndex)
        {
            var unitTerm = MakePrimaryTerm(tokens, ref tokenIndex);
            UnitToken token = GetNextToken(tokens, ref tokenIndex);
            if (token != null)
            {
                if (token.TokenType == UnitTokenType.Power)
                {
                    var powerTerm = MakePrimaryTerm(tokens, ref tokenIndex);
                    if (powerTerm.UnitPowers.Count != 0)
                    {
                        throw new UnitConversionException("Cannot raise to the power of a unit");
                    }
                    unitTerm.RaiseToPower(powerTerm.Factor);
                }
                else
                {
                    //put back into the token list so can be read again
                    --tokenIndex;
                }
            }
            return unitTerm;
        }

        /// <summary>
        /// Handles a number, a single unit, a parenthesised term, or unary minus; UnitTerm accepts
        /// unary minus only on a term without units. Running out of tokens throws.
        /// </summary>
        private UnitTerm MakePrimaryTerm(List<UnitToken> tokens, ref int tokenIndex)
        {
            UnitToken unitToken = GetNextToken(tokens, ref tokenIndex);
            if (unitToken == null)
            {
                throw new UnitConversionException("Syntax error: More tokens required");
            }

            UnitTerm unitTerm;
            switch (unitToken.TokenType)
            {
                case UnitTokenType.Number:
                    unitTerm = new UnitTerm();
                    unitTerm.SetFactor(unitToken.NumberValue);
                    break;
                case UnitTokenType.Unit:
                    unitTerm = new UnitTerm();
                    unitTerm.SetUnit(unitToken.UnitValue);
                    break;
                case UnitTokenType.LeftParenthesis:
                    unitTerm = MakeUnitTerm(tokens, ref tokenIndex);
                    if (unitTerm == null)
                    {
                        throw new UnitConversionException("Syntax error: parentheses do not contain a valid term");
                    }
                    break;
                case UnitTokenType.Minus:
                    unitTerm = MakePrimaryTerm(tokens, ref tokenIndex);
                    unitTerm.UnaryMinus();
                    break;
                default:
                    throw new UnitConversionException("Syntax error");
            }
            return unitTerm;
        }

        /// <summary>
        /// Returns null at the end of input instead of throwing, and callers test for null to stop.
        /// </summary>
        private static UnitToken GetNextToken(IList<UnitToken> tokens, ref int tokenIndex)
        {
            if (tokens.Count <= tokenIndex)
            {
                return null;
            }
            UnitToken result = tokens[tokenIndex];
            tokenIndex = tokenIndex + 1;
            return result;
        }
    }
}
