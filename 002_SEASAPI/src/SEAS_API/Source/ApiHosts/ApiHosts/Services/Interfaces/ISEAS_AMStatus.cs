/*
 * Credential-free status contract; WebGet maps StatusCheck to an HTTP GET on the endpoint's root
 * path.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface IAMStatus
    {
        [OperationContract()]
        [WebGet(UriTemplate = "/")]
        StatusDTO StatusCheck();
    }
}
