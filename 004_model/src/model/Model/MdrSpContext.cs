/*
 * Extends MdrContext with access to SQL Server stored procedures. It declares keyless sets for the
 * row shapes the procedures return, marks each of those shapes keyless while the model is built,
 * and exposes wrapper methods that run the procedures. Reading wrappers start a raw EXEC query
 * from one of the private sets and turn the rows into a list. Writing wrappers build typed
 * SqlParameter objects and send the EXEC through Database.ExecuteSqlRaw. All wrappers use the
 * connection and options of the inherited context, and any database error inside a wrapper reaches
 * the caller.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {

        /// <summary>
        /// These private sets serve only as starting points for FromSqlRaw inside this class. They
        /// are not queried as tables, and their row types carry no key; for example, AL_StatusAsync
        /// starts its query from this set.
        /// </summary>
        private DbSet<AL_StatusResult> AL_Status { get; set; }

        private DbSet<deprecate_get_table_xml_structure_oriResult> deprecate_get_table_xml_structure_ori { get; set; }

        private DbSet<deprecate_GetExternalIdentifierListByFacIDByDateResult> deprecate_GetExternalIdentifierListByFacIDByDate { get; set; }

        private DbSet<deprecate_GetFacilityListByOrgId_PITResult> deprecate_GetFacilityListByOrgId_PIT { get; set; }

        private DbSet<deprecate_GetFacilityShutdownPeriodListByidBydateResult> deprecate_GetFacilityShutdownPeriodListByidBydate { get; set; }

        private DbSet<deprecate_GetIndividualByPartyIdResult> deprecate_GetIndividualByPartyId { get; set; }

        private DbSet<deprecate_GetIndividualListByFacId_PITResult> deprecate_GetIndividualListByFacId_PIT { get; set; }

        private DbSet<deprecate_GetIndividualListByOrgId_PITResult> deprecate_GetIndividualListByOrgId_PIT { get; set; }

        private DbSet<deprecate_GetNAICSListByFacIdByDateResult> deprecate_GetNAICSListByFacIdByDate { get; set; }

        private DbSet<deprecate_GetOperatingScheduleByFacidByDateResult> deprecate_GetOperatingScheduleByFacidByDate { get; set; }

        private DbSet<deprecate_GetOperationScheduleDetailsResult> deprecate_GetOperationScheduleDetails { get; set; }





        private DbSet<deprecate_GetParentOrgByIdResult> deprecate_GetParentOrgById { get; set; }






        private DbSet<deprecate_NPRI_BulkUpdate_ContactResult> deprecate_NPRI_BulkUpdate_Contact { get; set; }



        private DbSet<deprecate_NPRI_BulkUpdate_OrganizationResult> deprecate_NPRI_BulkUpdate_Organization { get; set; }




        private DbSet<deprecate_SearchOrganizationByBusinessNameResult> deprecate_SearchOrganizationByBusinessName { get; set; }

        private DbSet<deprecate_SearchParentOrganizationResult> deprecate_SearchParentOrganization { get; set; }


        private DbSet<deprecate_usp_who_SLResult> deprecate_usp_who_SL { get; set; }



        private DbSet<GetFacilityEventStatusResult> GetFacilityEventStatus { get; set; }

        private DbSet<GetFacListByIdsLimitedResult> GetFacListByIdsLimited { get; set; }

        private DbSet<GetIndividualDetailedListResult> GetIndividualDetailedList { get; set; }

        private DbSet<GetIndividualDetailsResult> GetIndividualDetails { get; set; }

        private DbSet<GetNaicsCodesBySchemaTypeIdResult> GetNaicsCodesBySchemaTypeId { get; set; }

        private DbSet<GetNaicsCodesBySchemaYearResult> GetNaicsCodesBySchemaYear { get; set; }

        private DbSet<MileTra.Model.EfCore.Mdr.GetOrganizationDetailedListResult> GetOrganizationDetailedList { get; set; }

        private DbSet<GetOrganizationDetailsResult> GetOrganizationDetails { get; set; }

        private DbSet<GetParentOrgDetailedListResult> GetParentOrgDetailedList { get; set; }

        private DbSet<GetParentOrgDetailsResult> GetParentOrgDetails { get; set; }

        private DbSet<GetPermitDetailedListResult> GetPermitDetailedList { get; set; }

        private DbSet<GetRelatedOrganizationsByFacIdResult> GetRelatedOrganizationsByFacId { get; set; }

        private DbSet<GetShutDownDetailedListResult> GetShutDownDetailedList { get; set; }

        private DbSet<GetStackDetailsResult> GetStackDetails { get; set; }

        private DbSet<GetStackIdentifiersByStackResult> GetStackIdentifiersByStack { get; set; }

        private DbSet<SearchFacilitiesLimitedResult> SearchFacilitiesLimited { get; set; }

        private DbSet<SearchOrganizationResult> SearchOrganization { get; set; }

        private DbSet<SetFacilityEventStatusResult> SetFacilityEventStatus { get; set; }

        private DbSet<SortNAICSResult> SortNAICS { get; set; }

        /// <summary>
        /// Leaves configuration to MdrContext, so where the connection comes from depends on how
        /// the base class handles the case where no options are passed.
        /// </summary>
        public MdrSpContext() : base() { }

        /// <summary>
        /// Takes options typed for MdrContext rather than MdrSpContext, so one options instance set
        /// up for the base context can build this one too.
        /// </summary>
        public MdrSpContext(DbContextOptions<MdrContext> options) : base(options) { }


        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // HasNoKey makes each result type a keyless entity. EF Core can then build rows from
            // raw SQL without a primary key, but it will not track, insert, update or delete them.
            // Entity<T>() also adds types to the model that have no set declared above, such as
            // deprecate_GetOrganizationByListOfPartyIdResult.
            modelBuilder.Entity<AL_StatusResult>().HasNoKey();
            modelBuilder.Entity<deprecate_get_table_xml_structure_oriResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetExternalIdentifierListByFacIDByDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetFacilityListByOrgId_PITResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetFacilityShutdownPeriodListByidBydateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetIndividualByPartyIdResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetIndividualListByFacId_PITResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetIndividualListByOrgId_PITResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetNAICSListByFacIdByDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOperatingScheduleByFacidByDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOperationScheduleDetailsResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOrganizationByListOfPartyIdResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOrganizationListByIndividualIdResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOrganizationListByIndividualId_PITResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetOrgInfoFromPermissionXMLResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetParentOrgByIdResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetParentOrgListResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetParentOrgListByChildIdResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetPermitListBYFacilityIDByDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_GetStackByIDbyDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_Npri_bulkupdate_Check_KeyFieldsResult>().HasNoKey();
            modelBuilder.Entity<deprecate_NPRI_BulkUpdate_ContactResult>().HasNoKey();
            modelBuilder.Entity<deprecate_NPRI_BulkUpdate_FacilityResult>().HasNoKey();
            modelBuilder.Entity<deprecate_NPRI_bulkupdate_Mailing_AddressResult>().HasNoKey();
            modelBuilder.Entity<deprecate_NPRI_BulkUpdate_OrganizationResult>().HasNoKey();
            modelBuilder.Entity<deprecate_NPRI_bulkupdate_Physical_AddressResult>().HasNoKey();
            modelBuilder.Entity<deprecate_ONGHG_GetOwnershipRelationshipByFacilityIdByDateResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SearchfacilitiesByBusinessNameResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SearchOrganizationByBusinessNameResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SearchParentOrganizationResult>().HasNoKey();
            modelBuilder.Entity<deprecate_SetGEOAddress_oldResult>().HasNoKey();
            modelBuilder.Entity<deprecate_usp_who_SLResult>().HasNoKey();
            modelBuilder.Entity<GetFacilityDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetFacilityDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetFacilityEventStatusResult>().HasNoKey();
            modelBuilder.Entity<GetFacListByIdsLimitedResult>().HasNoKey();
            modelBuilder.Entity<GetIndividualDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetIndividualDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetNaicsCodesBySchemaTypeIdResult>().HasNoKey();
            modelBuilder.Entity<GetNaicsCodesBySchemaYearResult>().HasNoKey();
            modelBuilder.Entity<MileTra.Model.EfCore.Mdr.GetOrganizationDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetOrganizationDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetParentOrgDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetParentOrgDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetPermitDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetRelatedOrganizationsByFacIdResult>().HasNoKey();
            modelBuilder.Entity<GetShutDownDetailedListResult>().HasNoKey();
            modelBuilder.Entity<GetStackDetailsResult>().HasNoKey();
            modelBuilder.Entity<GetStackIdentifiersByStackResult>().HasNoKey();
            modelBuilder.Entity<SearchFacilitiesLimitedResult>().HasNoKey();
            modelBuilder.Entity<SearchOrganizationResult>().HasNoKey();
            modelBuilder.Entity<SetFacilityEventStatusResult>().HasNoKey();
            modelBuilder.Entity<SortNAICSResult>().HasNoKey();
            // The base configuration runs after the keyless registrations, so anything MdrContext
            // configures for these same types is applied on top of them.
            base.OnModelCreating(modelBuilder);
        }

        public async Task<List<AL_StatusResult>> AL_StatusAsync()
        {
            List<AL_StatusResult> lst = new List<AL_StatusResult>();
            try
            {
                // A plain EXEC with no parameters. SQL Server cannot treat an EXEC as a subquery,
                // so chaining any LINQ operator before ToListAsync would make EF Core try to wrap
                // SQL around it, and the query would fail.
                var sqlQuery = "EXEC [dbo].[AL_Status] ";
                // Rows map to AL_StatusResult by column name. An empty result set yields an empty
                // list, not null.
                lst = await AL_Status.FromSqlRaw<AL_StatusResult>(sqlQuery).ToListAsync();
            }
            catch (Exception ex)
            {
                // Any failure from the database or from mapping the rows is rethrown here, so the
                // caller gets an exception instead of a partial list.
                throw ex;
            }
            return lst;
        }

        public void DeleteExternalIdentifier(Guid? ProcessID, string User_Id, int? Extrnl_Physcl_Asst_Id)
        {
            try
            {
                // A null argument becomes DBNull, so SQL NULL is sent. A SqlParameter whose Value
                // is null counts as not supplied, and the procedure would then use its default or
                // reject the call.
                var paramProcessID = new SqlParameter("@ProcessID", ProcessID == null ? Convert.DBNull : ProcessID);
                paramProcessID.Direction = ParameterDirection.Input;
                paramProcessID.DbType = DbType.Guid;
                // 16 matches the byte width of a uniqueidentifier. For the fixed-size Guid and
                // Int32 types, Size does not change the value that is sent.
                paramProcessID.Size = 16;
                var paramUser_Id = new SqlParameter("@User_Id", User_Id == null ? Convert.DBNull : User_Id);
                paramUser_Id.Direction = ParameterDirection.Input;
                paramUser_Id.DbType = DbType.String;
                // For this variable-length string, Size caps what is sent: a 300-character User_Id
                // would reach the procedure as its first 256 characters.
                paramUser_Id.Size = 256;
                var paramExtrnl_Physcl_Asst_Id = new SqlParameter("@Extrnl_Physcl_Asst_Id", Extrnl_Physcl_Asst_Id == null ? Convert.DBNull : Extrnl_Physcl_Asst_Id);
                paramExtrnl_Physcl_Asst_Id.Direction = ParameterDirection.Input;
                paramExtrnl_Physcl_Asst_Id.DbType = DbType.Int32;
                paramExtrnl_Physcl_Asst_Id.Size = 4;
                // The arguments in the EXEC text are positional, so their order must match the
                // procedure's parameter order. The names only bind each SqlParameter object to its
                // placeholder.
                var sqlQuery = "EXEC [dbo].[DeleteExternalIdentifier] @ProcessID, @User_Id, @Extrnl_Physcl_Asst_Id";
                // Runs at once and synchronously, outside SaveChanges and change tracking. The
                // count of affected rows it returns is discarded, so callers cannot tell whether
                // anything was deleted.
                Database.ExecuteSqlRaw(sqlQuery, paramProcessID, paramUser_Id, paramExtrnl_Physcl_Asst_Id);
            }
            catch (Exception ex)
            {
                // Errors raised by the procedure arrive as exceptions and are passed on to the
                // caller unchanged in type.
                throw ex;
            }
        }

        /// <summary>
        /// Follows the same pattern as DeleteExternalIdentifier, with two Int32 identifiers. Each
        /// nullable argument is sent as SQL NULL when absent.
        /// </summary>
        public void DeleteFacility(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id)
        {
            try
            {
                var paramProcessID = new SqlParameter("@ProcessID", ProcessID == null ? Convert.DBNull : ProcessID);
                paramProcessID.Direction = ParameterDirection.Input;
                paramProcessID.DbType = DbType.Guid;
                paramProcessID.Size = 16;
                var paramUser_Id = new SqlParameter("@User_Id", User_Id == null ? Convert.DBNull : User_Id);
                paramUser_Id.Direction = ParameterDirection.Input;
                paramUser_Id.DbType = DbType.String;
                paramUser_Id.Size = 256;
                // Both integer identifiers are optional at this level. Which combinations of them
                // the procedure accepts is decided by the database, not by this method.
                var paramPrty_Id = new SqlParameter("@Prty_Id", Prty_Id == null ? Convert.DBNull : Prty_Id);
                paramPrty_Id.Direction = ParameterDirection.Input;
                paramPrty_Id.DbType = DbType.Int32;
                paramPrty_Id.Size = 4;
                var paramPhyscl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id == null ? Convert.DBNull : Physcl_Asst_Id);
                paramPhyscl_Asst_Id.Direction = ParameterDirection.Input;
                paramPhyscl_Asst_Id.DbType = DbType.Int32;
                paramPhyscl_Asst_Id.Size = 4;
                // The order here is ProcessID, User_Id, Prty_Id, Physcl_Asst_Id. Swapping the two
                // integer placeholders would still run, but each value would go to the other
                // parameter.
                var sqlQuery = "EXEC [dbo].[DeleteFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id";
                // Nothing is returned. A call with ids that match no row completes without error
                // unless the procedure itself raises one.
                Database.ExecuteSqlRaw(sqlQuery, paramProcessID, paramUser_Id, paramPrty_Id, paramPhyscl_Asst_Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
