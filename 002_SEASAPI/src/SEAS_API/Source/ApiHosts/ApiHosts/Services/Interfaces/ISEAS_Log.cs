/*
 * WCF contract with one operation taking credentials and an IssueData, the same shape as
 * IIssueLogger's InsertLog.
 */
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASLog
    {
        [OperationContract()]
        void LogIssue(Credentials SEASCredentials, IssueData issue);
    }
}
