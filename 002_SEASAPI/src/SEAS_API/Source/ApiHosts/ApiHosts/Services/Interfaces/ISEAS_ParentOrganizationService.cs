/*
 * WCF contract for an organization's parents: delete by org id and parent org id, read one parent,
 * set one, and list the parents of a child organization.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASParentOrganizationService
    {
        [OperationContract()]
        int DeleteParent(Credentials SEASCredentials, int OrgId, int ParentOrgId);

        [OperationContract()]
        ParentOrganizationDTO GetSingle(Credentials SEASCredentials, int parentOrgId);

        [OperationContract()]
        int Set(Credentials SEASCredentials, ParentOrganizationDTO single);

        [OperationContract()]
        List<ParentOrganizationDTO> GetList(Credentials SEASCredentials, int childOrgId);
    }
}
