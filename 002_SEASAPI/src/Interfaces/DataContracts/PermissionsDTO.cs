/*
 * Holds the current user with a list of role entries, each giving a role name, a namespace and
 * role details as strings; the constructor creates the user and an empty list, so callers can add
 * roles at once.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class PermissionsDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public UserDTO CurrentUser { get; set; }

        /// <summary>
        /// EmitDefaultValue false omits only a null list; an empty list is still written as an
        /// empty element.
        /// </summary>
        [DataMember(EmitDefaultValue = false)]
        public List<PermissionDTO> Roles { get; set; }
        public PermissionsDTO()
        {
            CurrentUser = new UserDTO();
            Roles = new List<PermissionDTO>();
        }
    }

    [DataContract(Namespace = "")]
    public class PermissionDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public string RoleName { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Namespace { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string RoleDetails { get; set; }
    }
}
