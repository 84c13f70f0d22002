/*
 * WCF contract for a facility's external identifiers: list them by facility id, and set or delete
 * one identifier; each write returns an int.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASExternalIdentifiers
    {
        [OperationContract()]
        List<ExternalIdentifiersDTO> GetList(Credentials SEASCredentials, int facilityId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, ExternalIdentifiersDTO single);

        /// <summary>
        /// Takes the whole DTO, not an id.
        /// </summary>
        [OperationContract()]
        int DeleteIdentifier(Credentials SEASCredentials, ExternalIdentifiersDTO single);
    }
}
