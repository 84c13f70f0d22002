/*
 * WCF contract with two credential-taking operations that return SEASServiceListDTO lists, one for
 * EC services and one for the user.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
	public interface ISEASServiceList
	{
		[OperationContract()]
		List<SEASServiceListDTO> GetECServices(Credentials SEASCredentials);

        [OperationContract()]
        List<SEASServiceListDTO> GetUserSerivceList(Credentials SEASCredentials);
	}
}
