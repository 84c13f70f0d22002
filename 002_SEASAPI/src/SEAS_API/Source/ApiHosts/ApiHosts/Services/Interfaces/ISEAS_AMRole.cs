/*
 * WCF contract for role queries: every operation takes the caller's credentials first and returns
 * a list of role schemas, role attributes or entity nodes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface IAMRole
    {
        /// <summary>
        /// IncludePrivateRoles is a nullable int, not a bool; its null default helps C# callers
        /// only, since default values are not part of the wire contract.
        /// </summary>
        [OperationContract()]
        List<AMRoleSchemaDTO> GetRoleSchema(Credentials SEASCredentials, int? IncludePrivateRoles = null);

        /// <summary>
        /// All three filters default to null.
        /// </summary>
        [OperationContract()]
        List<AMRoleSchemaDTO> GetGrantableRoles(Credentials SEASCredentials, String PrgCode = null, int? OrgId = null, int? FacId = null);

        [OperationContract()]
        List<AMRoleAttributes> GetRoleAttributes(Credentials SEASCredentials);

        [OperationContract()]
        List<EntityNode> GetUsersByRole(Credentials SEASCredentials, string Role = null);

        [OperationContract()]
        List<AMRoleSchemaDTO> GetUserRoleList(Credentials SEASCredentials, int? IncludePrivateRoles = null);
    }
}
