/*
 * WCF contract for a facility's stacks: list by facility id, read one, set one, and delete by
 * stack id.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface  ISEASFacilityStacks
    {
        [OperationContract()]
        List<StackDTO> GetList(Credentials SEASCredentials, int facilityId);

        /// <summary>
        /// Both ids are nullable, so a caller may pass either one alone.
        /// </summary>
        [OperationContract()]
        StackDTO GetSingle(Credentials SEASCredentials, Nullable<int> stackId, Nullable<int> facilityId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, StackDTO single);

        [OperationContract()]
        int Delete(Credentials SEASCredentials, int stackId);
    }
}
