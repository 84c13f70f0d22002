/*
 * WCF contract for the message manager: fetch a service message by its Guid, or post one and get a
 * Guid back.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASServiceMessage
    {      
        #region Message Manager Service Methods

        [OperationContract()]
        ServiceMessageDTO MM_GetServiceMessage(Credentials SEASCredentials, Guid serviceMessageId);

        [OperationContract()]
        Guid MM_PostServiceMessage(Credentials SEASCredentials, ServiceMessageDTO serviceMessage);

        #endregion
    }
}
