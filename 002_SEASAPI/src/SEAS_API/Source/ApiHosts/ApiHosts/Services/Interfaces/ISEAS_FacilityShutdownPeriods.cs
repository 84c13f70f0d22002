/*
 * WCF contract for a facility's shutdown periods: list by facility id, set one period, and delete
 * by shutdown id; writes return an int.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASFacilityShutdownPeriods
    {
        [OperationContract()]
        List<ShutdownPeriodsDTO> GetList(Credentials SEASCredentials, int facilityId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, ShutdownPeriodsDTO single);

        [OperationContract()]
        int Delete(Credentials SEASCredentials, int shutdownId);
    }
}
