/*
 * One operation maps credentials, access-key tracking data, an assertion and a namespace string to
 * an AMPermissionsDTO.
 */
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASAuthorization
    {
        [OperationContract()]
        AMPermissionsDTO Authorize(Credentials SEASCredentials, AccessKeyTrackingDTO akTrackingData, AuthenticationAssertion assertion, string Namespace);
    }
}
