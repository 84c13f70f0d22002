/*
 * WCF contract for messaging. Its testing group starts and stops two processes, the queue filler
 * and the email sender, each call taking a pwd string, and reports whether each is running and how
 * many items are queued. Its production group adds a message and reads headers, full messages, a
 * single message, counts and the important message with its count, all under the caller's
 * credentials.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASMessaging
    {
        #region  Testing Processes
        /// Starts and Stops Messaging Processes
        [OperationContract()]
        void StartFillQueue(string pwd, bool ClearQueue);

        /// <summary>
        /// Stop takes the same ClearQueue flag as start.
        /// </summary>
        [OperationContract()]
        void StopFillQueue(string pwd, bool ClearQueue);

        [OperationContract()]
        void StartSendEmail(string pwd);

        [OperationContract()]
        void StopSendEmail(string pwd);

        [OperationContract()]
        Boolean IsFillQueueRunning();

        [OperationContract()]
        Boolean IsSendEmailRunning();

        /// <summary>
        /// Returns a nullable int rather than a plain count.
        /// </summary>
        [OperationContract()]
        int? QueueCount();
        #endregion
        #region Production Methods

        #region Add Message
        [OperationContract()]
        Boolean AddMessage(Credentials SEASCredentials, SEASNewMessageDTO NewMessage);
        #endregion

        [OperationContract()]
        void crashme(Credentials SEASCredentials);    

        #region Get Message(s)
        /// <summary>
        /// Returns messages for the requesting Organization ID
        /// </summary>
        [OperationContract()]
        List<SEASHeaderMessageDTO> GetHeaderMessages(Credentials SEASCredentials, bool? Important, int Max);

        /// <summary>
        /// Same parameters as GetHeaderMessages but returns full SEASMessageDTO items.
        /// </summary>
        [OperationContract()]
        List<SEASMessageDTO> GetMessages(Credentials SEASCredentials, bool? Important, int Max);

        [OperationContract()]
        SEASMessageDTO GetMessage(Credentials SEASCredentials, int MessageId);
        #endregion

        #region Get Message Count
        [OperationContract()]
        int GetMessageCount(Credentials SEASCredentials, bool? Important);

        [OperationContract()]
        SEASImportantMessageWithCountDTO GetImportantMessageWithCount(Credentials SEASCredentials);
        #endregion

        #endregion



    }
}
