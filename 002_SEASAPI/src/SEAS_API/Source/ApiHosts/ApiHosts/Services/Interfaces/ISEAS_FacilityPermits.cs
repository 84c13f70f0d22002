/*
 * WCF contract for facility permits: delete by permit id, list by facility id, and set one permit;
 * writes return an int.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASFacilityPermits
    {
        [OperationContract()]
        int DeletePermit(Credentials SEASCredentials, int PermitId);

        [OperationContract()]
        List<PermitsDTO> GetList(Credentials SEASCredentials, int facilityId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, PermitsDTO single);
    }
}
