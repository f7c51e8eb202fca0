/*
 * Defines the constraint finder's REST contract and the OpenHelpHandler delegate through which its
 * help request is raised.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace Melrezo.CES.Services
{
    public delegate void OpenHelpHandler(object sender, OpenHelpEventArgs args);

    [ServiceContract]
    public interface IConstraintFinderService
    {
        [OperationContract]
        [WebGet(UriTemplate = "/constraintfinder/unitsystem")]
        string GetUnitSystem();

        [OperationContract]
        [WebGet(UriTemplate = "/constraintfinder/decimalseparator")]
        string GetDecimalSeparator();

        [OperationContract]
        [WebInvoke(UriTemplate = "/constraintfinder/help", Method = "POST")]
        void Help();

        /// <summary>
        /// Carries no OperationContract, so it is not exposed as an endpoint; the host subscribes
        /// to it directly.
        /// </summary>
        event OpenHelpHandler OpenHelp;
    }
}
