/*
 * WCF contract to read a facility's single operation schedule by facility id and to write one
 * back; the write returns an int.
 */
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface  ISEASFacilityOperationSchedule
    {
        [OperationContract()]
        OperationScheduleDTO GetSingle(Credentials SEASCredentials, int facilityId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, OperationScheduleDTO single);
    }
}
