// Stand-in for the native program's FEA export (see Program.cs): hands 011's exporter the named
// records of the database file with the attributes that the exporter asks for, and the database's
// unit systems, and writes the exporter's output file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Melrezo.CES.Exporters;
using Melrezo.CES.Units;

namespace Melrezo.Host
{
    internal static class Export
    {
        /// <summary>
        /// export DB TABLE RECORD... OUT: runs the first exporter shipped for TABLE (Exporters
        /// beside Melrezo.Host.exe) on the named records, with its inputs at their defaults, in the
        /// database's unit system, and writes OUT.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 5)
            {
                Console.Error.WriteLine("Usage: Melrezo.Host export DB TABLE RECORD... OUT");
                return 2;
            }
            Database database = Database.Load(args[1]);
            Table table = database.Tables.FirstOrDefault(t => t.Name == args[2]);
            List<FEAExporterConfig> configs = table == null ? new List<FEAExporterConfig>() : new AvailableExporters(table.Name).ToList();
            if (configs.Count == 0)
            {
                Console.Error.WriteLine("No exporter for table " + args[2]);
                return 1;
            }

            var records = new List<FEARecord>();
            foreach (string name in args.Skip(3).Take(args.Length - 4))
            {
                Record record = table.Records.FirstOrDefault(r => r.Name == name);
                if (record == null)
                {
                    Console.Error.WriteLine("No record " + name + " in table " + table.Name);
                    return 1;
                }
                records.Add(new FEARecord(record.Name, configs[0].Attributes.Select(a => ToFEAAttribute(record, a.StandardName)).ToList()));
            }

            var exporter = new FEAExporter(configs, records, Path.GetFileNameWithoutExtension(args[1]));
            if (records.Count > exporter.MaxRecordsToExport)
            {
                Console.Error.WriteLine("Too many records: " + exporter.Package + " exports at most " + exporter.MaxRecordsToExport);
                return 1;
            }
            // Reading the inputs sets each one's default into the records' user data.
            var inputs = exporter.UserInputs;
            if (!exporter.IsValid)
            {
                Console.Error.WriteLine("The exporter's inputs are not valid");
                return 1;
            }

            // One converter per unit system of the database.
            var unitSystems = database.UnitSystems.Keys.Select(unitSystem => new UnitSystem(unitSystem, database.CreateUnitConverter(unitSystem, database.Currency))).ToList();
            exporter.UnitSystems = unitSystems;
            exporter.CurrentUnitSystem = exporter.UnitSystems.FirstOrDefault(s => s.Name == database.UnitSystem) ?? exporter.UnitSystems.First();
            exporter.Convert();

            exporter.WriteOutputFile(args[args.Length - 1]);
            Console.WriteLine("Exported " + records.Count + " record(s) with " + exporter.Package + " to " + args[args.Length - 1]);
            return 0;
        }

        /// <summary>
        /// The record's value of the named attribute: a range, a number, or the name alone when the
        /// record has no numeric value for it.
        /// </summary>
        private static FEAAttribute ToFEAAttribute(Record record, string name)
        {
            Attribute attribute = record.Attributes.FirstOrDefault(a => a.Name == name);
            double value;
            FEAAttribute result;
            if (attribute != null && attribute.Low.HasValue && attribute.High.HasValue)
                result = FEAAttribute.FromRange(name, attribute.Low.Value, attribute.High.Value);
            else if (attribute != null && double.TryParse(attribute.Value, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out value))
                result = FEAAttribute.FromSingleValue(name, value);
            else
                result = FEAAttribute.FromNameOnly(name);
            result.Units = attribute != null ? attribute.Unit : "";
            return result;
        }
    }
}
