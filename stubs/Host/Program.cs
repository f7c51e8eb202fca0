// Stand-in for the native Melrezo program, which loads the managed parts and is not in the first
// commit: it sets them up from its XML database file (example.xml) as the native program does from
// its database, and runs the job named by the verb on its command line.
using System;
using System.Globalization;
using System.IO;
using Melrezo.CES.Units;

namespace Melrezo.Host
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            switch (args.Length > 0 ? args[0] : "")
            {
                case "convert":
                    return Convert(args);
                case "search":
                    return Search.Run(args);
                case "export":
                    return Export.Run(args);
                case "report":
                    return Report.Run(args);
                case "services":
                    return Services.Run(args);
                default:
                    return Usage();
            }
        }

        private static int Usage()
        {
            Console.Error.WriteLine("Usage: Melrezo.Host VERB ARGUMENTS [DATABASE]");
            Console.Error.WriteLine("  convert VALUE FROM TO [DATABASE]   converts VALUE from unit FROM to unit TO;");
            Console.Error.WriteLine("                                     a currency code stands for the currency unit, as in USD/kg");
            Console.Error.WriteLine("  search DB QUERY [TABLE]            indexes the records of DB, then prints the table, name and path of each hit");
            Console.Error.WriteLine("  export DB TABLE RECORD... OUT      exports the named records of TABLE with the shipped exporter to OUT");
            Console.Error.WriteLine("  report DB [TABLE]                  opens the selection report of an example project on TABLE of DB");
            Console.Error.WriteLine("  services DB [PORT]                 serves the browser pages' services on DB at PORT (8080) until Ctrl+C");
            Console.Error.WriteLine("DATABASE defaults to example.xml beside Melrezo.Host.exe.");
            return 2;
        }

        private static Database LoadDatabase(string[] args, int index)
        {
            string path = args.Length > index ? args[index] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "example.xml");
            return Database.Load(path);
        }

        /// <summary>
        /// Converts through UnitConverter.Current. A currency code leading FROM or TO stands for the
        /// currency unit: the units are converted first, then the currency, with TO's currency as the
        /// display currency.
        /// </summary>
        private static int Convert(string[] args)
        {
            if (args.Length < 4)
            {
                return Usage();
            }
            double value = double.Parse(args[1], CultureInfo.InvariantCulture);
            Database database = LoadDatabase(args, 4);
            string fromCode, toCode;
            string from = SplitCurrency(database, args[2], out fromCode);
            string to = SplitCurrency(database, args[3], out toCode);
            database.SetUpUnitConverter(toCode ?? database.Currency);

            try
            {
                double result = UnitConverter.Current.Convert(value, from, to);
                if (fromCode != null && toCode != null)
                {
                    result = UnitConverter.Current.ConvertUnitContainingCurrency(result, StandardUnitConverter.CurrencyUnitSymbol, fromCode).Item1;
                }
                Console.WriteLine(args[1] + " " + args[2] + " = " + result.ToString(CultureInfo.InvariantCulture) + " " + args[3]);
                return 0;
            }
            catch (UnitConversionException e)
            {
                Console.Error.WriteLine(e.Message);
                return 1;
            }
        }

        /// <summary>
        /// Returns the unit with a leading currency code of the database replaced by the currency
        /// unit, giving the code out; USD/kg gives currency/kg and USD.
        /// </summary>
        private static string SplitCurrency(Database database, string unit, out string code)
        {
            int slash = unit.IndexOf('/');
            code = slash < 0 ? unit : unit.Substring(0, slash);
            if (!database.IsCurrency(code))
            {
                code = null;
                return unit;
            }
            return StandardUnitConverter.CurrencyUnitSymbol + unit.Substring(code.Length);
        }
    }
}
