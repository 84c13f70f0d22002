/*
 * WCF contract with one operation that takes credentials and an IssueData and returns nothing.
 */
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface IIssueLogger
    {
        [OperationContract()]
        void InsertLog(Credentials SEASCredentials, IssueData msg);
    }
}
