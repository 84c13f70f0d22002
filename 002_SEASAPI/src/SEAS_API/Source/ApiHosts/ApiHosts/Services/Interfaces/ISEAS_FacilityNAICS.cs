/*
 * WCF contract for a facility's NAICS codes: delete by code id, list by facility, and set one
 * code.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASFacilityNAICS
    {
        [OperationContract()]
        int DeleteNAICS(Credentials SEASCredentials, int NAICSCodeId);

        /// <summary>
        /// top3Only defaults to true, so callers that omit it get a shortened list; schemaTypeId
        /// defaults to null.
        /// </summary>
        [OperationContract()]
        List<NAICSDTO> GetList(Credentials SEASCredentials, int facilityId, int? schemaTypeId = null, bool top3Only = true);

        [OperationContract()]
        int Set(Credentials SEASCredentials, NAICSDTO single, int? schemaTypeId = null);
    }
}
