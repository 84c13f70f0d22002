namespace SEAS.Interfaces.ServiceContracts
{
    using SEAS.Interfaces.DataContracts;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// Provides Permissions Controls
    /// </summary>
    [ServiceContract]
    public interface IAMPermissions
    {
        /// <summary>
        /// Gets the organization org admins.
        /// </summary>
        /// <param name="OrgId">Orginatzion ID</param>
        /// <returns></returns>
        [OperationContract]
        List<UserDTO> GetOrganizationOrgAdmins(Credentials SEASCredentials, int OrgId);

        /// <summary>
        /// Sets the specified permission.
        /// </summary>
        /// <param name="Permission">The permission.</param>
        /// <returns></returns>
        [OperationContract]
        int Set(Credentials SEASCredentials, PermissionDTO Permission);

        /// <summary>
        /// Gets the information about the specified role, if provided
        /// </summary>
        /// <param name="Namespace">The core identifier for this role</param>
        /// <returns></returns>
        [OperationContract]
        AMPermissionsDTO GetPermissions(Credentials SEASCredentials, string Namespace);

        /// <summary>
        /// Gets the permissions by account.
        /// </summary>
        /// <param name="AccountName">Active Directory identifier of the specific user</param>
        /// <returns></returns>
        [OperationContract]
        List<PermissionDTO> GetPermissionsByAccount(Credentials SEASCredentials, string AccountName);

        /// <summary>
        /// Deletes the permission.
        /// </summary>
        /// <param name="PermissionId">The permission id.</param>
        /// <returns></returns>
        [OperationContract]
        int DeletePermission(Credentials SEASCredentials, int PermissionId);

        /// <summary>
        /// Returns all permissions for F/O users
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<ManageUser> GetUserList(Credentials SEASCredentials, int OrgId);

        /// <summary>
        /// Marked obsolete with the error flag, so any C# call made through this interface fails to
        /// compile. The OperationContract attribute is still present, so the service still
        /// publishes the operation, and removing the member changes the contract that existing
        /// service clients see. BindCredential takes its place and carries an
        /// AuthenticationAssertion where this one took the GALTETRO string. Both take the same user
        /// id, so callers can move from one to the other without changing how they find that id.
        /// </summary>
        [System.Obsolete("Use BindCredential()", true)]
        [OperationContract]
        void SetGALTETROMapping(Credentials SEASCredentials, int userId, string GALTETRO);

        /// <summary>
        /// Binds the credential.
        /// </summary>
        /// <param name="SEASCredentials">The SEAS credentials.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="assertion">The assertion.</param>
        [OperationContract]
        void BindCredential(Credentials SEASCredentials, int userId, AuthenticationAssertion assertion);

        /// <summary>
        /// Gets the permission display.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="userId">The user id.</param>
        /// <returns>The Permission display to be shown in GUI.</returns>
        [OperationContract]
        List<ManageUser> GetPermissionDisplayByUser(Credentials credentials, int userId);

        /// <summary>
        /// Gets the permission display by org.
        /// </summary>
        /// <param name="credentials">The credentials.</param>
        /// <param name="orgId">The org id.</param>
        /// <returns>The Permission display to be shown in GUI.</returns>
        [OperationContract]
        List<ManageUser> GetPermissionDisplayByOrg(Credentials credentials, int orgId);

        /// <summary>
        /// Add a mapping to an existing user, this will rebind a user and a role.
        /// </summary>
        /// <param name="email">Users email.</param>
        /// <param name="roleKey">The role identifier. (generated code)</param>
        /// <param name="ntAccount">Users NT account</param>
        /// <param name="OrgId">User organization ID</param>
        /// <param name="facID">Users facility ID (optional).</param>
        /// <returns>
        /// Integer. 100% for success and failure will depend on exceptions to be raised from the service.
        /// </returns>
        [OperationContract]
        int SetRoleMappging(Credentials SEASCredentials, string email, string roleKey, int OrgId, int facID, string ntAccount);
    }
}
