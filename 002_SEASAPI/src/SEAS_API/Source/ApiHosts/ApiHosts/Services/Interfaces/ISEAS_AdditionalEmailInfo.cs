/*
 * WCF contract with one operation taking credentials and an AdditionalEmailInfoDTO and returning a
 * string.
 */
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASAdditionalEmailInfo
    {
        [OperationContract()]
        string GetAdditionalEmailInfo(Credentials SEASCredentials, AdditionalEmailInfoDTO data);
    }
}
