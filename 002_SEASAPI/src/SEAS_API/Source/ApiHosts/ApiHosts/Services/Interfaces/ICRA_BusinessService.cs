/*
 * WCF contract with one operation that takes credentials and a bn9 string and returns rows of the
 * generated cra type.
 */
using System.ServiceModel;
using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ICRABusinessService    {
        [OperationContract()]                
            SEAS.Interfaces.cra.businessInformationResultRow[] GetBusinessDetails(Credentials SEASCredentials, string bn9);
    }
}
