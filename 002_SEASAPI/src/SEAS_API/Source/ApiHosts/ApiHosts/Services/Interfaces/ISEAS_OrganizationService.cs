/*
 * WCF contract for organizations: read one, set one, fetch several by ids, search by name, postal
 * code, city and BN, and list registered organizations.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASOrganizationService
    {
        [OperationContract()]
        OrganizationDTO GetSingle(Credentials SEASCredentials, int orgId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, OrganizationDTO single);

         /// <summary>
         /// Ids can come as a list, a csvOfIds string, or both; the string defaults to null.
         /// </summary>
         [OperationContract()]
        List<OrganizationDTO> GetOrganizationList(Credentials SEASCredentials, List<int> listofIds, String csvOfIds = null);

        /// <summary>
        /// BN is a nullable int, so it can be left out of the search.
        /// </summary>
        [OperationContract()]
        List<OrganizaitonSearchResults> SearchOrganization(Credentials SEASCredentials,String Name, String postalCode, String city, int? BN);
        #region Registration

        [OperationContract()]
        List<EntityNode> GetRegisteredOrganizations(Credentials SEASCredentials);
        #endregion
    }
}
