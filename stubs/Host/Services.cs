// Stand-in for the native program's browser pages (see Program.cs): serves the services of 012
// behind the three pages, each opened by a WebView of 028 (with the CEF stand-in as its browser)
// as the native views open them, with the database file behind them, and prints the events the
// pages raise, which the native views handle.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using LuceneSearch;
using Melrezo.CES.Services;
using Melrezo.WebUI;
using ServiceHost;

namespace Melrezo.Host
{
    internal static class Services
    {
        /// <summary>
        /// services DB [PORT]: serves, on this machine at PORT (8080 by default), the choose
        /// database page's service under ChooseDatabase/ (DB as the one database, its folder as
        /// its category), the database home page's under DatabaseHomepage/ (DB's tables as its
        /// data sets, the first one selected) and the constraint finder's under
        /// ConstraintFinder/ (DB's unit system), until Ctrl+C. DB is in English, as search indexes it.
        /// </summary>
        public static int Run(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("Usage: Melrezo.Host services DB [PORT]");
                return 2;
            }
            Database database = Database.Load(args[1]);
            int port = args.Length > 2 ? int.Parse(args[2], CultureInfo.InvariantCulture) : 8080;
            string path = System.IO.Path.GetFullPath(args[1]);
            string name = System.IO.Path.GetFileNameWithoutExtension(path);

            var databases = new AllDatabasesViewModel(new List<GroupedDatabaseViewModel>
            {
                new GroupedDatabaseViewModel(System.IO.Path.GetFileName(System.IO.Path.GetDirectoryName(path)), name, "", path),
            });
            databases.OnDatabaseClicked += (sender, e) => Console.WriteLine("ChooseDatabase: open " + e.Path);
            databases.OnBrowseClicked += (sender, e) => Console.WriteLine("ChooseDatabase: browse");
            databases.OnGettingStartedClicked += (sender, e) => Console.WriteLine("ChooseDatabase: getting started");

            List<SettingsTable> tables = database.Tables.Select(table => new SettingsTable(table.Name)).ToList();
            var homepage = new DatabaseHomepageService(tables, tables.Count > 0 ? tables[0].Name : "", name,
                new LocalizationSettings(DatabaseLanguage.English.ToString(), CultureInfo.CurrentUICulture.Name));
            homepage.Browse += (sender, e) => Console.WriteLine("DatabaseHomepage: browse " + e.DatasetName + " " + e.SubsetName);
            homepage.DisplayRecord += (sender, e) => Console.WriteLine("DatabaseHomepage: display " + e.Dataset + " " + e.RecordGruid);
            homepage.ChangeDB += (sender, e) => Console.WriteLine("DatabaseHomepage: change database");
            homepage.Help += (sender, e) => Console.WriteLine("DatabaseHomepage: help " + e.HelpUrl);

            var constraintFinder = new ConstraintFinderService(database.UnitSystem);
            constraintFinder.OpenHelp += (sender, e) => Console.WriteLine("ConstraintFinder: help " + e.Topic);

            var hosts = new IServiceHost[]
            {
                new RestServiceHost(new ChooseDatabaseService(databases), port, "ChooseDatabase"),
                new RestServiceHost(homepage, port, "DatabaseHomepage"),
                new RestServiceHost(constraintFinder, port, "ConstraintFinder"),
            };
            var stopped = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) =>
            {
                e.Cancel = true;
                stopped.Set();
            };
            var views = new List<WebView>();
            foreach (IServiceHost host in hosts)
            {
                // The view opens the page's services, then its browser at the page's address.
                views.Add(new WebView(host.Address.ToString(), host, false));
                Console.WriteLine("Serving " + host.Address);
            }
            stopped.WaitOne();
            foreach (WebView view in views)
            {
                view.Dispose();
            }
            return 0;
        }
    }
}
