/*
 * Extends RaacContext with an Entity Framework Core model for result sets that carry no primary
 * key, whose type names match stored procedure results. The DbSet properties map some of these
 * result types as entity sets. OnModelCreating marks every listed result type as keyless before
 * handing the builder to the base context, so the base model and these shapes end up in one model.
 * Keyless types can be read through queries but are never change-tracked or saved.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// These properties have no access modifier, so they are private. Code outside this class
        /// cannot reach them and must query the result types through the context in another way,
        /// such as Set&lt;T&gt;().
        /// </summary>
        DbSet<AM_InsertRoleResult> AM_InsertRole { get; set; }
        DbSet<AM_LookupKeyResult> AM_LookupKey { get; set; }
        DbSet<BO_GetRegisteredOrganizationsResult> BO_GetRegisteredOrganizations { get; set; }
        DbSet<deprecate_AM_GetOrgsResult> deprecate_AM_GetOrgs { get; set; }
        DbSet<deprecate_AM_GetUserOrgListResult> deprecate_AM_GetUserOrgList { get; set; }
        DbSet<deprecate_BO_GetContactListResult> deprecate_BO_GetContactList { get; set; }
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
        /// <summary>
        /// The property names GenerateOOBKeys and TM_ResolveTickets differ from their element type
        /// names, unlike the entries above. Code that looks sets up by property name must use these
        /// exact names.
        /// </summary>
        DbSet<GenerateOOBKeyResult> GenerateOOBKeys { get; set; }
        DbSet<TM_ResolveTicketResult> TM_ResolveTickets { get; set; }

        /// <summary>
        /// Leaves the options unset, so this context relies on whatever configuration the base
        /// class applies when no options are passed.
        /// </summary>
        public RaacSpContext()
        {
        }

        /// <summary>
        /// The options are typed for RaacContext rather than RaacSpContext. Options built for the
        /// base context can therefore be handed to this one without change.
        /// </summary>
        public RaacSpContext(DbContextOptions<RaacContext> options) : base(options)
        {
        }

        /// <summary>
        /// Each Entity call registers the type in the model even when no DbSet property above names
        /// it. The result types from AL_StatusResult through the RBAC, SSA and TM entries below
        /// exist only in this list and are reached through Set&lt;T&gt;() or similar.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasNoKey is needed because these result shapes define no primary key, and EF Core
            // model validation rejects an entity type without one unless it is marked keyless.
            // Rows come back untracked and cannot be inserted, updated or deleted through this
            // context.
            modelBuilder.Entity<AL_StatusResult>().HasNoKey();
            modelBuilder.Entity<AM_FormatPermissionDetailsResult>().HasNoKey();
            modelBuilder.Entity<AM_GetOOBKeyStatusResult>().HasNoKey();
            modelBuilder.Entity<AM_GetPermissionsResult>().HasNoKey();
            modelBuilder.Entity<AM_GetPermissionSetResult>().HasNoKey();
            modelBuilder.Entity<AM_GetRoleAttributesResult>().HasNoKey();
            modelBuilder.Entity<AM_GetUserByCredentialResult>().HasNoKey();
            modelBuilder.Entity<AM_GetUsersByRoleResult>().HasNoKey();
            modelBuilder.Entity<AM_InsertRoleResult>().HasNoKey();
            modelBuilder.Entity<AM_LookupKeyResult>().HasNoKey();
            modelBuilder.Entity<BO_GetRegisteredOrganizationsResult>().HasNoKey();
            modelBuilder.Entity<deprecate_AM_GetOrgsResult>().HasNoKey();
            modelBuilder.Entity<deprecate_AM_GetUserOrgListResult>().HasNoKey();
            modelBuilder.Entity<deprecate_BO_GetContactListResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetAttributesByRoleResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetECKeyByKeyResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetIDMRoleByProgramRoleResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetListofECKeysResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetListofECKeysByBenefactorResult>().HasNoKey();
            modelBuilder.Entity<deprecate_RBAC_GetRoleByProgramNullExpiryResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SetFOUserKeyResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SetRaacRequestResult>().HasNoKey();
            modelBuilder.Entity<deprecate_TM_GetAccessDetailsResult>().HasNoKey();
            modelBuilder.Entity<deprecate_VerifyWriteAccessResult>().HasNoKey();
            modelBuilder.Entity<DuplicateHighestRankOnNewFacilityResult>().HasNoKey();
            modelBuilder.Entity<GetECServiceListResult>().HasNoKey();
            modelBuilder.Entity<GetEntityTreeResult>().HasNoKey();
            modelBuilder.Entity<GetEntityTree_testResult>().HasNoKey();
            modelBuilder.Entity<GetGrantableRolesResult>().HasNoKey();
            modelBuilder.Entity<GetIndividualByEmailResult>().HasNoKey();
            modelBuilder.Entity<GetOOBDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetRoleSchemaResult>().HasNoKey();
            modelBuilder.Entity<GetUserApplicationsResult>().HasNoKey();
            modelBuilder.Entity<GetUserByIdResult>().HasNoKey();
            modelBuilder.Entity<ManageUserResult>().HasNoKey();
            modelBuilder.Entity<MM_GetHeaderMessagesResult>().HasNoKey();
            modelBuilder.Entity<MM_GetMessageResult>().HasNoKey();
            modelBuilder.Entity<MM_GetMessageCountResult>().HasNoKey();
            modelBuilder.Entity<MM_GetMessagesResult>().HasNoKey();
            modelBuilder.Entity<MM_GetQueueResult>().HasNoKey();
            modelBuilder.Entity<MM_GetServiceMessageResult>().HasNoKey();
            modelBuilder.Entity<RBAC_GetRolesResult>().HasNoKey();
            modelBuilder.Entity<SSA_GrantPermissionResult>().HasNoKey();
            modelBuilder.Entity<TM_AssignTicketsResult>().HasNoKey();
            modelBuilder.Entity<TM_BatchResolveTicketResult>().HasNoKey();
            modelBuilder.Entity<TM_GetTicketResult>().HasNoKey();
            modelBuilder.Entity<TM_RequestFilteredListResult>().HasNoKey();
            modelBuilder.Entity<TM_RequestListResult>().HasNoKey();
            modelBuilder.Entity<GenerateOOBKeyResult>().HasNoKey();
            modelBuilder.Entity<TM_ResolveTicketResult>().HasNoKey();
            // The base configuration runs after the keyless registrations. Any setting the base
            // applies to the same types is therefore layered on top of HasNoKey and is not
            // overwritten by it.
            base.OnModelCreating(modelBuilder);
        }
    }
}
