using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        DbSet<AL_StatusResult> AL_Status { get; set; }
        DbSet<AM_FormatPermissionDetailsResult> AM_FormatPermissionDetails { get; set; }
        DbSet<AM_GetOOBKeyStatusResult> AM_GetOOBKeyStatus { get; set; }
        DbSet<AM_GetPermissionsResult> AM_GetPermissions { get; set; }
        DbSet<AM_GetPermissionSetResult> AM_GetPermissionSet { get; set; }
        DbSet<AM_GetRoleAttributesResult> AM_GetRoleAttributes { get; set; }
        DbSet<AM_GetUserByCredentialResult> AM_GetUserByCredential { get; set; }
        DbSet<AM_GetUsersByRoleResult> AM_GetUsersByRole { get; set; }
        DbSet<AM_InsertRoleResult> AM_InsertRole { get; set; }
        DbSet<AM_LookupKeyResult> AM_LookupKey { get; set; }
        DbSet<BO_GetRegisteredOrganizationsResult> BO_GetRegisteredOrganizations { get; set; }
        DbSet<deprecate_AM_GetOrgsResult> deprecate_AM_GetOrgs { get; set; }
        DbSet<deprecate_AM_GetUserOrgListResult> deprecate_AM_GetUserOrgList { get; set; }
        DbSet<deprecate_BO_GetContactListResult> deprecate_BO_GetContactList { get; set; }
        DbSet<deprecate_RBAC_GetAttributesByRoleResult> deprecate_RBAC_GetAttributesByRole { get; set; }
        DbSet<deprecate_RBAC_GetECKeyByKeyResult> deprecate_RBAC_GetECKeyByKey { get; set; }
        DbSet<deprecate_RBAC_GetIDMRoleByProgramRoleResult> deprecate_RBAC_GetIDMRoleByProgramRole { get; set; }
        DbSet<deprecate_RBAC_GetListofECKeysResult> deprecate_RBAC_GetListofECKeys { get; set; }
        DbSet<deprecate_RBAC_GetListofECKeysByBenefactorResult> deprecate_RBAC_GetListofECKeysByBenefactor { get; set; }
        DbSet<deprecate_RBAC_GetRoleByProgramNullExpiryResult> deprecate_RBAC_GetRoleByProgramNullExpiry { get; set; }
        DbSet<deprecate_SetFOUserKeyResult> deprecate_SetFOUserKey { get; set; }
        DbSet<deprecate_SetRaacRequestResult> deprecate_SetRaacRequest { get; set; }
        DbSet<deprecate_TM_GetAccessDetailsResult> deprecate_TM_GetAccessDetails { get; set; }
        DbSet<deprecate_VerifyWriteAccessResult> deprecate_VerifyWriteAccess { get; set; }
        DbSet<DuplicateHighestRankOnNewFacilityResult> DuplicateHighestRankOnNewFacility { get; set; }
        DbSet<GetECServiceListResult> GetECServiceList { get; set; }
        DbSet<GetEntityTreeResult> GetEntityTree { get; set; }
        DbSet<GetEntityTree_testResult> GetEntityTree_test { get; set; }
        DbSet<GetGrantableRolesResult> GetGrantableRoles { get; set; }
        DbSet<GetIndividualByEmailResult> GetIndividualByEmail { get; set; }
        DbSet<GetOOBDetailsResult> GetOOBDetails { get; set; }
        DbSet<GetRoleSchemaResult> GetRoleSchema { get; set; }
        DbSet<GetUserApplicationsResult> GetUserApplications { get; set; }
        DbSet<GetUserByIdResult> GetUserById { get; set; }
        DbSet<ManageUserResult> ManageUser { get; set; }
        DbSet<MM_GetHeaderMessagesResult> MM_GetHeaderMessages { get; set; }
        DbSet<MM_GetMessageResult> MM_GetMessage { get; set; }
        DbSet<MM_GetMessageCountResult> MM_GetMessageCount { get; set; }
        DbSet<MM_GetMessagesResult> MM_GetMessages { get; set; }
        DbSet<MM_GetQueueResult> MM_GetQueue { get; set; }
        DbSet<MM_GetServiceMessageResult> MM_GetServiceMessage { get; set; }
        DbSet<RBAC_GetRolesResult> RBAC_GetRoles { get; set; }
        DbSet<SSA_GrantPermissionResult> SSA_GrantPermission { get; set; }
        DbSet<TM_AssignTicketsResult> TM_AssignTickets { get; set; }
        DbSet<TM_BatchResolveTicketResult> TM_BatchResolveTicket { get; set; }
        DbSet<TM_GetTicketResult> TM_GetTicket { get; set; }
        DbSet<TM_RequestFilteredListResult> TM_RequestFilteredList { get; set; }
        DbSet<TM_RequestListResult> TM_RequestList { get; set; }
        DbSet<GenerateOOBKeyResult> GenerateOOBKeys { get; set; }
        DbSet<TM_ResolveTicketResult> TM_ResolveTickets { get; set; }

        public RaacSpContext()
        {
        }

        public RaacSpContext(DbContextOptions<RaacContext> options) : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Query<AL_StatusResult>().HasNoKey();
            modelBuilder.Query<AM_FormatPermissionDetailsResult>().HasNoKey();
            modelBuilder.Query<AM_GetOOBKeyStatusResult>().HasNoKey();
            modelBuilder.Query<AM_GetPermissionsResult>().HasNoKey();
            modelBuilder.Query<AM_GetPermissionSetResult>().HasNoKey();
            modelBuilder.Query<AM_GetRoleAttributesResult>().HasNoKey();
            modelBuilder.Query<AM_GetUserByCredentialResult>().HasNoKey();
            modelBuilder.Query<AM_GetUsersByRoleResult>().HasNoKey();
            modelBuilder.Query<AM_InsertRoleResult>().HasNoKey();
            modelBuilder.Query<AM_LookupKeyResult>().HasNoKey();
            modelBuilder.Query<BO_GetRegisteredOrganizationsResult>().HasNoKey();
            modelBuilder.Query<deprecate_AM_GetOrgsResult>().HasNoKey();
            modelBuilder.Query<deprecate_AM_GetUserOrgListResult>().HasNoKey();
            modelBuilder.Query<deprecate_BO_GetContactListResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetAttributesByRoleResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetECKeyByKeyResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetIDMRoleByProgramRoleResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetListofECKeysResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetListofECKeysByBenefactorResult>().HasNoKey();
            modelBuilder.Query<deprecate_RBAC_GetRoleByProgramNullExpiryResult>().HasNoKey();
            modelBuilder.Query<deprecate_SetFOUserKeyResult>().HasNoKey();
            modelBuilder.Query<deprecate_SetRaacRequestResult>().HasNoKey();
            modelBuilder.Query<deprecate_TM_GetAccessDetailsResult>().HasNoKey();
            modelBuilder.Query<deprecate_VerifyWriteAccessResult>().HasNoKey();
            modelBuilder.Query<DuplicateHighestRankOnNewFacilityResult>().HasNoKey();
            modelBuilder.Query<GetECServiceListResult>().HasNoKey();
            modelBuilder.Query<GetEntityTreeResult>().HasNoKey();
            modelBuilder.Query<GetEntityTree_testResult>().HasNoKey();
            modelBuilder.Query<GetGrantableRolesResult>().HasNoKey();
            modelBuilder.Query<GetIndividualByEmailResult>().HasNoKey();
            modelBuilder.Query<GetOOBDetailsResult>().HasNoKey();
            modelBuilder.Query<GetRoleSchemaResult>().HasNoKey();
            modelBuilder.Query<GetUserApplicationsResult>().HasNoKey();
            modelBuilder.Query<GetUserByIdResult>().HasNoKey();
            modelBuilder.Query<ManageUserResult>().HasNoKey();
            modelBuilder.Query<MM_GetHeaderMessagesResult>().HasNoKey();
            modelBuilder.Query<MM_GetMessageResult>().HasNoKey();
            modelBuilder.Query<MM_GetMessageCountResult>().HasNoKey();
            modelBuilder.Query<MM_GetMessagesResult>().HasNoKey();
            modelBuilder.Query<MM_GetQueueResult>().HasNoKey();
            modelBuilder.Query<MM_GetServiceMessageResult>().HasNoKey();
            modelBuilder.Query<RBAC_GetRolesResult>().HasNoKey();
            modelBuilder.Query<SSA_GrantPermissionResult>().HasNoKey();
            modelBuilder.Query<TM_AssignTicketsResult>().HasNoKey();
            modelBuilder.Query<TM_BatchResolveTicketResult>().HasNoKey();
            modelBuilder.Query<TM_GetTicketResult>().HasNoKey();
            modelBuilder.Query<TM_RequestFilteredListResult>().HasNoKey();
            modelBuilder.Query<TM_RequestListResult>().HasNoKey();
            modelBuilder.Query<GenerateOOBKeyResult>().HasNoKey();
            modelBuilder.Query<TM_ResolveTicketResult>().HasNoKey();
            base.OnModelCreating(modelBuilder);
        }
    }
}
