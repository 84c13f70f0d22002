/*
 * WCF contract for facilities and their organizations. Reads return one facility, lists by
 * organization or filter, name, id or postal searches in a mini or full schema, and a detailed
 * list; writes set, delete, change ownership and relate a facility to an organization. Every
 * operation takes the caller's credentials first.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASFacilityService
    {
        /// <summary>
        /// orgId is nullable here, unlike most other facility operations.
        /// </summary>
        [OperationContract()]
        FacilityDTO GetSingle(Credentials SEASCredentials, int facilityId, int? orgId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, FacilityDTO single);

        [OperationContract()]
        List<FacilityDTO> GetListByOrg(Credentials SEASCredentials, Int32 Orgid);

        [OperationContract()]
        List<FacilityDTO> GetListByFilter(Credentials SEASCredentials, Int32 orgId, String facilityFilter);

        /// <summary>
        /// Ids are passed as one string; name, ids and postal all default to null.
        /// </summary>
        [OperationContract()]
        List<FacilitySearchResults> SearchFacilityMiniSchema(Credentials SEASCredentials,int orgId, String facilityName = null, String csvIds = null, String postal = null);

        [OperationContract()]
        List<FacilityDTO> SearchFacilityFullSchema(Credentials SEASCredentials,int orgId, String faciltyCSVIds, String facilityName);

        [OperationContract()]
        List<FacilityDTO> GetFacilityDetailedList(Credentials SEASCredentials, int? orgId, String faciltyCSVIds);

        [OperationContract()]
        int DeleteFacility(Credentials SEASCredentials,int OrgId, int FacilityId);

        [OperationContract()]
        int ChangeOwnership(Credentials SEASCredentials,FacilityOwnershipChangeDTO ownership);

        [OperationContract()]
        IEnumerable<FacilityOwnershipChangeDTO> GetChangeOwnershipList(Credentials SEASCredentials,Int32 FacilityId);


        /// <summary>
        /// Returns nothing, unlike the other writes, which return an int.
        /// </summary>
        [OperationContract()]
        void ApplyOrganizationRelationship(Credentials SEASCredentials,int FacilityId, int OrgId);

        [OperationContract()]
        List<FacilityOwnerDTO> AllRelatedOrganizations(Credentials SEASCredentials,int FacilityId);
    }
}
