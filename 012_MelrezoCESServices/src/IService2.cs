/*
 * Collects the types behind the database homepage. There are event-argument classes with public
 * fields, data contracts used as POST bodies, and the four handler delegates. It also holds
 * IDatabaseHomepageService, whose routes are grouped under Dataset, Record, Database, BrowseToUrl
 * and BrowseToHelp paths.
 */
using System;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Web.Script.Serialization;
using Melrezo.TranslationFramework;

namespace Melrezo.CES.Services {
    /// <summary>
    /// Plain field holders: the service fills them before raising an event, and the subscriber
    /// reads them.
    /// </summary>
    public class BrowseToEventArgs : EventArgs {
        public string DatasetName;
        public string SubsetName;
    }
    public class DisplayRecordEventArgs : EventArgs {
        public string RecordGruid;
        public string Dataset;
    }
    public class BrowseToHelpEventArgs : EventArgs {
        public string HelpUrl;
    }
    [DataContract]
    public class LocalizationSettings {
        public LocalizationSettings(string databaseLanguage, string uiLanguage) {
            DatabaseLanguage = databaseLanguage;
            UILanguage = uiLanguage;
        }

        /// <summary>
        /// Only DatabaseLanguage carries DataMember, so DataContractSerializer writes just that
        /// member and leaves UILanguage out.
        /// </summary>
        [DataMember]
        public string DatabaseLanguage { get; set; }
        public string UILanguage { get; set; }
    }

    public delegate void ChangeDatabaseHandler(object sender, EventArgs args);
    public delegate void BrowseToHandler(object sender, BrowseToEventArgs args);
    public delegate void DisplayRecordHandler(object sender, DisplayRecordEventArgs args);
    public delegate void BrowseToHelpHandler(object sender, BrowseToHelpEventArgs args);

    /// <summary>
    /// This and the three classes below are request bodies for BrowseTo, Display, BrowseToUrl and
    /// BrowseToHelp. Each property is a DataMember so it binds from the request body.
    /// </summary>
    [DataContract]
    public class Dataset {
        [DataMember]
        public string DatasetName { get; set; }
        [DataMember]
        public string SubsetName { get; set; }
    }
    [DataContract]
    public class Record {
        [DataMember]
        public string Gruid { get; set; }
        [DataMember]
        public string Dataset { get; set; }
    }
    [DataContract]
    public class Link {
        [DataMember]
        public string Url { get; set; }
    }
    [DataContract]
    public class HelpTopic {
        [DataMember]
        public string Topic { get; set; }
    }

    [ServiceContract]
    public interface IDatabaseHomepageService {
        #region Dataset

        [OperationContract]
        [WebGet(UriTemplate = "/Dataset/DatasetNames")]
        string GetDatasetNames();
        [OperationContract]
        [WebGet(UriTemplate = "/Dataset/Datasets")]
        string GetDatasets();
        [OperationContract]
        [WebGet(UriTemplate = "/Dataset/Selected")]
        string GetSelectedDataset();
        /// <summary>
        /// UriTemplate matching prefers literal segments over variables. So /Dataset/DatasetNames,
        /// /Dataset/Datasets and /Dataset/Selected reach their own operations, and any other single
        /// segment lands here as DatasetID.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "/Dataset/{DatasetID}")]
        string GetDataset(string DatasetID);
        [OperationContract]
        [WebInvoke(UriTemplate = "/Dataset/BrowseTo", Method = "POST")]
        void BrowseTo(Dataset datasetName);
        [OperationContract]
        [WebInvoke(UriTemplate = "/Record/Display", Method = "POST")]
        void Display(Record record);

        #endregion
        #region Database

        [OperationContract]
        [WebGet(UriTemplate = "/Database/Name")]
        string GetDatabaseName();
        [OperationContract]
        [WebGet(UriTemplate = "/Database/LocalizationSettings")]
        string GetLocalizationSettings();
        [OperationContract]
        [WebInvoke(UriTemplate = "/Database/Change", Method = "POST")]
        void ChangeDatabase();

        #endregion

        #region BrowseToUrl

        [OperationContract]
        [WebInvoke(UriTemplate = "/BrowseToUrl", Method = "POST")]
        void BrowseToUrl(Link link);

        #endregion

        #region OpenHelp

        /// <summary>
        /// The attribute order makes no difference; this is an operation like the others and raises
        /// the Help event in the implementation.
        /// </summary>
        [WebInvoke(UriTemplate = "/BrowseToHelp", Method = "POST")]
        [OperationContract]
        void BrowseToHelp(HelpTopic link);

        #endregion
    }
}
