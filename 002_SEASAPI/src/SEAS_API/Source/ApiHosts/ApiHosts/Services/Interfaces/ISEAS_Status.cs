/*
 * Credential-free status contract: StatusCheck answers an HTTP GET on the root, and Test answers
 * GET /Test with p taken from the query string.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASStatus
    {
        [OperationContract()]
        [WebGet(UriTemplate = "/")]
        StatusDTO StatusCheck();

        [OperationContract()]
        [WebInvoke(UriTemplate = "/Test?p={p}", Method = "GET")]
        String Test(String p);
    }
}
