/*
 * Declares the delegates behind AllDatabasesViewModel's three events, the Path request body, and
 * the REST contract of the database chooser. It has GET routes for categories, databases by
 * category and translations. It has body-less POST routes for browse and getting started, plus a
 * close route that takes a Path.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Melrezo.CES.Services {
    public delegate void DatabaseClickedHandler(object sender, DatabaseEventArgs e);
    public delegate void BrowseClickedHandler(object sender, EventArgs e);
    public delegate void GettingStartedClickedHandler(object sender, EventArgs e);

    [DataContract]
    public class Path
    {
        /// <summary>
        /// The only serialized member; a Close request body carries the chosen path here.
        /// </summary>
        [DataMember]
        public string PathString { get; set; }
    }

    [ServiceContract]
    public interface IChooseDatabaseService
    {
        [OperationContract]
        [WebGet(UriTemplate = "/alldbs/categories")]
        string GetCategories();

        [OperationContract]
        [WebGet(UriTemplate = "/alldbs/databasesbycategory/{category}")]
        string DatabasesByCategory(string category);

        [OperationContract]
        [WebGet(UriTemplate = "/alldbs/translate/{key}")]
        string Translate(string key);


        [OperationContract]
        [WebInvoke(UriTemplate = "/alldbs/close", Method = "POST")]
        void Close(Path path);

        [OperationContract]
        [WebInvoke(UriTemplate = "/alldbs/browse", Method = "POST")]
        void Browse();

        [OperationContract]
        [WebInvoke(UriTemplate = "/alldbs/gettingstarted", Method = "POST")]
        void GettingStarted();


    }
}
