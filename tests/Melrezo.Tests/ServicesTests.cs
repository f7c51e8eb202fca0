/*
 * Hosts each page service in a RestServiceHost on a loopback port and sends it one GET and then
 * one POST over HTTP. The tests then check the GET answer and the event that the POST raised. The
 * remaining tests call LoadSupport's argument conversion ranking and SchemeHandler's response
 * length directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Melrezo.CES.Services;
using Melrezo.WebUI;
using ServiceHost;
using Xunit;

namespace Melrezo.Tests
{
    public class ServicesTests
    {
        /// <summary>
        /// Serves the service on a free loopback port as the pages reach it, GETs
        /// <paramref name="get" /> and POSTs <paramref name="body" /> as JSON to
        /// <paramref name="post" />; returns the GET answer.
        /// </summary>
        private static string Serve(object service, string get, string post, string body)
        {
            // Port 0 makes the system pick a free port, and the listener is stopped again so that
            // RestServiceHost can bind the same number.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Disposing the host releases the port even when an assertion inside fails.
            using (IServiceHost host = new RestServiceHost(service, port, "Page"))
            {
                host.Open();
                Assert.Equal(IPAddress.Loopback.ToString(), host.Address.Host);
                string answer = Send(new Uri(host.Address, get), null);
                // The POST's answer is dropped, and its only checked effect is the event it
                // raises. Because it runs after the GET, the GET answer never reflects its
                // changes.
                Send(new Uri(host.Address, post), body);
                return answer;
            }
        }

        private static string Send(Uri uri, string body)
        {
            var request = (HttpWebRequest)WebRequest.Create(uri);
            // With no proxy the request goes straight to loopback. The 10000 ms timeout makes a
            // hung host fail the test after ten seconds instead of blocking it.
            request.Proxy = null;
            request.Timeout = 10000;
            // Only a null body makes a GET. An empty string is still sent as a POST with
            // Content-Length 0, as the help test needs.
            if (body != null)
            {
                byte[] data = Encoding.UTF8.GetBytes(body);
                request.Method = "POST";
                request.ContentType = "application/json";
                request.ContentLength = data.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(data, 0, data.Length);
                }
            }
            // GetResponse throws WebException on an error status, so a rejected call fails the
            // test here.
            using (WebResponse response = request.GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void ChooseDatabasePageListsCategoriesAndOpensTheClickedDatabase()
        {
            // Polymers appears twice, yet the answer lists each category once, in first-seen
            // order. The answer is a JSON string whose text is itself the JSON array, hence the
            // escaped quotes.
            var databases = new AllDatabasesViewModel(new List<GroupedDatabaseViewModel>
            {
                new GroupedDatabaseViewModel("Polymers", "Plastics", "", "/db/plastics.xml"),
                new GroupedDatabaseViewModel("Metals", "Steels", "", "/db/steels.xml"),
                new GroupedDatabaseViewModel("Polymers", "Elastomers", "", "/db/elastomers.xml"),
            });
            string opened = null;
            databases.OnDatabaseClicked += (sender, e) => opened = e.Path;

            // Posting PathString raises OnDatabaseClicked with that same path.
            string answer = Serve(new ChooseDatabaseService(databases), "alldbs/categories", "alldbs/close", "{\"PathString\":\"/db/steels.xml\"}");

            Assert.Equal("\"[\\\"Polymers\\\",\\\"Metals\\\"]\"", answer);
            Assert.Equal("/db/steels.xml", opened);
        }

        [Fact]
        public void DatabaseHomepageListsDatasetsAndBrowsesToTheChosenOne()
        {
            var tables = new List<SettingsTable> { new SettingsTable("MaterialUniverse"), new SettingsTable("ProcessUniverse") };
            var homepage = new DatabaseHomepageService(tables, "MaterialUniverse", "example", new LocalizationSettings("English", "en"));
            BrowseToEventArgs browsed = null;
            homepage.Browse += (sender, e) => browsed = e;

            // Dataset names come back in table order, and the posted names reach the Browse event
            // unchanged.
            string answer = Serve(homepage, "Dataset/DatasetNames", "Dataset/BrowseTo", "{\"DatasetName\":\"ProcessUniverse\",\"SubsetName\":\"Joining\"}");

            Assert.Equal("\"[\\\"MaterialUniverse\\\",\\\"ProcessUniverse\\\"]\"", answer);
            Assert.Equal("ProcessUniverse", browsed.DatasetName);
            Assert.Equal("Joining", browsed.SubsetName);
        }

        /// <summary>
        /// The help call has no body, as the page sends it.
        /// </summary>
        [Fact]
        public void ConstraintFinderAnswersItsUnitSystemAndOpensItsHelp()
        {
            var constraintFinder = new ConstraintFinderService("US Customary");
            string topic = null;
            constraintFinder.OpenHelp += (sender, e) => topic = e.Topic;

            // The unit system "US Customary" is answered as "US". The empty help POST still raises
            // OpenHelp with the "ConstraintFinder" topic.
            string answer = Serve(constraintFinder, "constraintfinder/unitsystem", "constraintfinder/help", "");

            Assert.Equal("\"US\"", answer);
            Assert.Equal("ConstraintFinder", topic);
        }

        /// <summary>
        /// A followed link reaches Process.Start, which under Mono on Linux opens nothing and throws
        /// (its shell execute gives up once the URL is no program); a refused link returns before it.
        /// </summary>
        [Fact]
        public void BrowseToUrlRefusesRelativeAndOtherSchemeLinks()
        {
            var homepage = new DatabaseHomepageService();
            // Only the absolute http link gets as far as opening. The empty, relative, file, ftp
            // and javascript links return without throwing, which Record.Exception reports as
            // null.
            Assert.Throws<Win32Exception>(() => homepage.BrowseToUrl(new Link { Url = "http://127.0.0.1/help" }));
            foreach (string url in new[] { "", "help/index.html", "file:///etc/passwd", "ftp://127.0.0.1/a", "javascript:alert(1)" })
            {
                Assert.Null(Xunit.Record.Exception(() => homepage.BrowseToUrl(new Link { Url = url })));
            }
        }

        [Fact]
        public void ArgumentsConvertAtRankedCostsAndNeverTo64BitIntegers()
        {
            // Costs rank conversions: 0 for the exact type, 1 into its nullable form, 2 for a
            // narrower integer the value fits (300 in short), 3 from a fraction to int, and 9 from
            // int to double. A cost of -1 means not allowed: 300 exceeds byte's 255, null cannot
            // become int, and text is not parsed. Null costs 0 for string.
            Assert.Equal(0, LoadSupport.ConversionCost(5, typeof(int)));
            Assert.Equal(1, LoadSupport.ConversionCost(5, typeof(int?)));
            Assert.Equal(2, LoadSupport.ConversionCost(300, typeof(short)));
            Assert.Equal(-1, LoadSupport.ConversionCost(300, typeof(byte)));
            Assert.Equal(9, LoadSupport.ConversionCost(5, typeof(double)));
            Assert.Equal(3, LoadSupport.ConversionCost(2.5, typeof(int)));
            Assert.Equal(-1, LoadSupport.ConversionCost(null, typeof(int)));
            Assert.Equal(0, LoadSupport.ConversionCost(null, typeof(string)));
            Assert.Equal(-1, LoadSupport.ConversionCost("5", typeof(int)));
            foreach (Type wide in new[] { typeof(long), typeof(long?), typeof(ulong), typeof(ulong?) })
            {
                // Assert.Throws demands exactly Exception, not a derived type, so ConvertValue
                // must throw the base type for every 64-bit target, and also for 300 into byte.
                Assert.Equal(-1, LoadSupport.ConversionCost(5, wide));
                Assert.Throws<Exception>(() => LoadSupport.ConvertValue(5, wide));
            }
            Assert.Equal((short)300, LoadSupport.ConvertValue(300, typeof(short?)));
            // 65.0 converts to the char with code 65.
            Assert.Equal('A', LoadSupport.ConvertValue(65.0, typeof(char)));
            Assert.Throws<Exception>(() => LoadSupport.ConvertValue(300, typeof(byte)));
        }

        [Fact]
        public void SchemeHandlerReportsItsStreamLengthRewoundUnknownOrNone()
        {
            // GetResponseLength rewinds the stream from 4 to 0 and reports its full length of 10.
            // An unseekable stream gives -1 for unknown, and after Cancel the length is 0.
            var handler = new SchemeHandler { m_stream = new MemoryStream(new byte[10]) { Position = 4 } };
            Assert.Equal(10, handler.GetResponseLength());
            Assert.Equal(0, handler.m_stream.Position);

            handler.m_stream = new UnseekableStream();
            Assert.Equal(-1, handler.GetResponseLength());

            handler.Cancel();
            Assert.Equal(0, handler.GetResponseLength());
        }

        /// <summary>
        /// Only the CanSeek flag differs from a plain MemoryStream, which is all GetResponseLength
        /// is shown to check.
        /// </summary>
        private class UnseekableStream : MemoryStream
        {
            public override bool CanSeek
            {
                get { return false; }
            }
        }
    }
}
