/*
 * WCF contract for a stack's identifiers: list by stack id, set one identifier, and delete one by
 * passing the whole DTO; writes return an int.
 */
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASFacilityStackIdentifiers
    {
        [OperationContract()]
        List<StackIdentifierDTO> GetList(Credentials SEASCredentials, int stackId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, StackIdentifierDTO single);

        [OperationContract()]
        int DeleteIdentifier(Credentials SEASCredentials, StackIdentifierDTO single);
    }
}
