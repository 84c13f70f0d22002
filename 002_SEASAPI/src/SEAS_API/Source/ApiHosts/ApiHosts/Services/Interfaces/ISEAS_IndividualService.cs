/*
 * WCF contract for individuals: search by email address, read one contact within an organization,
 * list an organization's contacts, set a contact or a user, and delete a contact from an
 * organization.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASIndividualService
    {
        [OperationContract()]
        List<RecoverEmail> SearchForEmail(Credentials SEASCredentials, String EmailAddress);

        /// <summary>
        /// A contact is looked up together with the org id, not by contact id alone.
        /// </summary>
        [OperationContract()]
        ContactDTO GetSingle(Credentials SEASCredentials, int contactId, int orgId);

        [OperationContract()]
        List<ContactDTO> GetListByOrganization(Credentials SEASCredentials, int orgId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, ContactDTO single);

        [OperationContract()]
        int SetUser(Credentials SEASCredentials, UserDTO single);

        [OperationContract()]
        int DeleteContact(Credentials SEASCredentials, int ContactId, int OrgId);
    }
}
