/*
 * Wraps stored procedures of the MDR database as methods on the partial MdrSpContext class. Each
 * method turns its arguments into typed input SqlParameters, sending null arguments as
 * Convert.DBNull so the procedure sees SQL NULL, and then runs an EXEC statement that names those
 * parameters. Procedures whose rows are wanted are read in one of two ways: through one of the
 * three private DbSet properties with FromSqlRaw and ToListAsync, or, for
 * GetExternalIdentifierByEntity, through Database.SqlQueryRaw. The other procedures run through
 * Database.ExecuteSqlRaw, and nothing comes back from them. Calls share no state beyond the
 * context and its connection, and any exception raised while building or running a command reaches
 * the caller.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Query roots for the row-returning procedures: FromSqlRaw needs a DbSet of the result
        /// type to turn the EXEC output into deprecate_SetGEOAddress_oldResult objects. Because the
        /// set is private, it is reached only through the wrapper method below.
        /// </summary>
        private DbSet<deprecate_SetGEOAddress_oldResult> deprecate_SetGEOAddress_old { get; set; }
        /// <summary>
        /// Query root that GetFacilityDetailedListAsync uses to map the procedure's rows onto
        /// GetFacilityDetailedListResult.
        /// </summary>
        private DbSet<GetFacilityDetailedListResult> GetFacilityDetailedList { get; set; }
        /// <summary>
        /// Query root that GetFacilityDetailsAsync uses to map the procedure's rows onto
        /// GetFacilityDetailsResult.
        /// </summary>
        private DbSet<GetFacilityDetailsResult> GetFacilityDetails { get; set; }

        /// <summary>
        /// Sends the nine arguments to deprecate_SetGEOAddress_old and returns whatever rows it
        /// selects, mapped onto deprecate_SetGEOAddress_oldResult. Every argument may be null, and
        /// a null argument arrives as SQL NULL.
        /// </summary>
        public async Task<List<deprecate_SetGEOAddress_oldResult>> deprecate_SetGEOAddress_oldAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_id, int? Ggrphc_Lctn_Id, decimal? Lttd, decimal? Lngtd, int? Zone, int? East, int? North)
        {
            // On success the query result replaces this list. On failure the exception propagates,
            // so a caller never receives this empty instance.
            List<deprecate_SetGEOAddress_oldResult> lst = new List<deprecate_SetGEOAddress_oldResult>();
            try
            {
                // A null nullable is swapped for Convert.DBNull because ADO.NET does not send a
                // SqlParameter whose Value is plain null. The procedure would then report the
                // argument as not supplied instead of receiving NULL.
                var p_ProcessID = new SqlParameter("@ProcessID", ProcessID != null ? ProcessID : Convert.DBNull);
                p_ProcessID.Direction = ParameterDirection.Input;
                // DbType.Guid makes the parameter a uniqueidentifier, and Size 16 matches its byte
                // length.
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                // DbType.String sends a Unicode nvarchar value. With Size 256, a longer User_Id is
                // cut to 256 characters before it is sent, and the same applies to every 256-sized
                // string in this class.
                var p_User_Id = new SqlParameter("@User_Id", User_Id ?? Convert.DBNull);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                var p_Physcl_Asst_id = new SqlParameter("@Physcl_Asst_id", Physcl_Asst_id != null ? Physcl_Asst_id : Convert.DBNull);
                p_Physcl_Asst_id.Direction = ParameterDirection.Input;
                p_Physcl_Asst_id.DbType = System.Data.DbType.Int32;
                p_Physcl_Asst_id.Size = 4;
                var p_Ggrphc_Lctn_Id = new SqlParameter("@Ggrphc_Lctn_Id", Ggrphc_Lctn_Id != null ? Ggrphc_Lctn_Id : Convert.DBNull);
                p_Ggrphc_Lctn_Id.Direction = ParameterDirection.Input;
                p_Ggrphc_Lctn_Id.DbType = System.Data.DbType.Int32;
                p_Ggrphc_Lctn_Id.Size = 4;
                var p_Lttd = new SqlParameter("@Lttd", Lttd != null ? Lttd : Convert.DBNull);
                p_Lttd.Direction = ParameterDirection.Input;
                p_Lttd.DbType = System.Data.DbType.Decimal;
                p_Lttd.Size = 5;
                var p_Lngtd = new SqlParameter("@Lngtd", Lngtd != null ? Lngtd : Convert.DBNull);
                p_Lngtd.Direction = ParameterDirection.Input;
                p_Lngtd.DbType = System.Data.DbType.Decimal;
                p_Lngtd.Size = 5;
                var p_Zone = new SqlParameter("@Zone", Zone != null ? Zone : Convert.DBNull);
                p_Zone.Direction = ParameterDirection.Input;
                p_Zone.DbType = System.Data.DbType.Int32;
                p_Zone.Size = 4;
                var p_East = new SqlParameter("@East", East != null ? East : Convert.DBNull);
                p_East.Direction = ParameterDirection.Input;
                p_East.DbType = System.Data.DbType.Int32;
                p_East.Size = 4;
                var p_North = new SqlParameter("@North", North != null ? North : Convert.DBNull);
                p_North.Direction = ParameterDirection.Input;
                p_North.DbType = System.Data.DbType.Int32;
                p_North.Size = 4;
                // T-SQL binds the procedure's parameters by their position in this EXEC text,
                // while the SqlParameter objects are matched to the placeholders by name. The
                // placeholder order must therefore follow the procedure's declaration, whatever
                // order the C# arguments have.
                string sqlQuery = "EXEC [dbo].[deprecate_SetGEOAddress_old] @ProcessID, @User_Id, @Physcl_Asst_id, @Ggrphc_Lctn_Id, @Lttd, @Lngtd, @Zone, @East, @North";
                // FromSqlRaw maps the result set's columns onto deprecate_SetGEOAddress_oldResult
                // by name. Nothing is composed onto the query before ToListAsync, because EF Core
                // cannot wrap an EXEC statement inside further SQL.
                lst = await deprecate_SetGEOAddress_old.FromSqlRaw<deprecate_SetGEOAddress_oldResult>(sqlQuery, p_ProcessID, p_User_Id, p_Physcl_Asst_id, p_Ggrphc_Lctn_Id, p_Lttd, p_Lngtd, p_Zone, p_East, p_North).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Runs deprecate_SetIndividualTitleRole only for its effect. No rows are read, and the
        /// synchronous call blocks until the procedure finishes.
        /// </summary>
        public void deprecate_SetIndividualTitleRole(Guid? ProcessID, string User_Id, int? Prty_Rltnshp_Id, int? IndividualType, string Position)
        {
            try
            {
                var p_ProcessID = new SqlParameter("@ProcessID", ProcessID != null ? ProcessID : Convert.DBNull);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                var p_User_Id = new SqlParameter("@User_Id", User_Id ?? Convert.DBNull);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                var p_Prty_Rltnshp_Id = new SqlParameter("@Prty_Rltnshp_Id", Prty_Rltnshp_Id != null ? Prty_Rltnshp_Id : Convert.DBNull);
                p_Prty_Rltnshp_Id.Direction = ParameterDirection.Input;
                p_Prty_Rltnshp_Id.DbType = System.Data.DbType.Int32;
                p_Prty_Rltnshp_Id.Size = 4;
                var p_IndividualType = new SqlParameter("@IndividualType", IndividualType != null ? IndividualType : Convert.DBNull);
                p_IndividualType.Direction = ParameterDirection.Input;
                p_IndividualType.DbType = System.Data.DbType.Int32;
                p_IndividualType.Size = 4;
                var p_Position = new SqlParameter("@Position", Position ?? Convert.DBNull);
                p_Position.Direction = ParameterDirection.Input;
                p_Position.DbType = System.Data.DbType.String;
                p_Position.Size = 256;
                string sqlQuery = "EXEC [dbo].[deprecate_SetIndividualTitleRole] @ProcessID, @User_Id, @Prty_Rltnshp_Id, @IndividualType, @Position";
                // ExecuteSqlRaw returns an affected-row count, which is dropped here. Any rows the
                // procedure selects are not read.
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_Prty_Rltnshp_Id, p_IndividualType, p_Position);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes eleven arguments to deprecate_SetOrganisationNames. The six string arguments
        /// share the 256-character Size, so a longer BNm, NmFr, NmEn, DUNS or BUSN value is cut
        /// before the procedure sees it.
        /// </summary>
        public void deprecate_SetOrganisationNames(Guid? ProcessID, string User_Id, int? Prty_Id, string BNm, string NmFr, string NmEn, string DUNS, string BUSN, int? Prty_Rltnshp_Typ_Id, int? Sbjct_Prty_Id, int? Type_of_Subject)
        {
            try
            {
                var p_ProcessID = new SqlParameter("@ProcessID", ProcessID != null ? ProcessID : Convert.DBNull);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                var p_User_Id = new SqlParameter("@User_Id", User_Id ?? Convert.DBNull);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                var p_Prty_Id = new SqlParameter("@Prty_Id", Prty_Id != null ? Prty_Id : Convert.DBNull);
                p_Prty_Id.Direction = ParameterDirection.Input;
                p_Prty_Id.DbType = System.Data.DbType.Int32;
                p_Prty_Id.Size = 4;
                var p_BNm = new SqlParameter("@BNm", BNm ?? Convert.DBNull);
                p_BNm.Direction = ParameterDirection.Input;
                p_BNm.DbType = System.Data.DbType.String;
                p_BNm.Size = 256;
                var p_NmFr = new SqlParameter("@NmFr", NmFr ?? Convert.DBNull);
                p_NmFr.Direction = ParameterDirection.Input;
                p_NmFr.DbType = System.Data.DbType.String;
                p_NmFr.Size = 256;
                var p_NmEn = new SqlParameter("@NmEn", NmEn ?? Convert.DBNull);
                p_NmEn.Direction = ParameterDirection.Input;
                p_NmEn.DbType = System.Data.DbType.String;
                p_NmEn.Size = 256;
                var p_DUNS = new SqlParameter("@DUNS", DUNS ?? Convert.DBNull);
                p_DUNS.Direction = ParameterDirection.Input;
                p_DUNS.DbType = System.Data.DbType.String;
                p_DUNS.Size = 256;
                var p_BUSN = new SqlParameter("@BUSN", BUSN ?? Convert.DBNull);
                p_BUSN.Direction = ParameterDirection.Input;
                p_BUSN.DbType = System.Data.DbType.String;
                p_BUSN.Size = 256;
                var p_Prty_Rltnshp_Typ_Id = new SqlParameter("@Prty_Rltnshp_Typ_Id", Prty_Rltnshp_Typ_Id != null ? Prty_Rltnshp_Typ_Id : Convert.DBNull);
                p_Prty_Rltnshp_Typ_Id.Direction = ParameterDirection.Input;
                p_Prty_Rltnshp_Typ_Id.DbType = System.Data.DbType.Int32;
                p_Prty_Rltnshp_Typ_Id.Size = 4;
                var p_Sbjct_Prty_Id = new SqlParameter("@Sbjct_Prty_Id", Sbjct_Prty_Id != null ? Sbjct_Prty_Id : Convert.DBNull);
                p_Sbjct_Prty_Id.Direction = ParameterDirection.Input;
                p_Sbjct_Prty_Id.DbType = System.Data.DbType.Int32;
                p_Sbjct_Prty_Id.Size = 4;
                var p_Type_of_Subject = new SqlParameter("@Type_of_Subject", Type_of_Subject != null ? Type_of_Subject : Convert.DBNull);
                p_Type_of_Subject.Direction = ParameterDirection.Input;
                p_Type_of_Subject.DbType = System.Data.DbType.Int32;
                p_Type_of_Subject.Size = 4;
                // In this text the French name comes before the English one, following this
                // procedure's positional order. deprecate_SetParentOrg takes them the other way
                // round, so the two EXEC texts are not interchangeable.
                string sqlQuery = "EXEC [dbo].[deprecate_SetOrganisationNames] @ProcessID, @User_Id, @Prty_Id, @BNm, @NmFr, @NmEn, @DUNS, @BUSN, @Prty_Rltnshp_Typ_Id, @Sbjct_Prty_Id, @Type_of_Subject";
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_Prty_Id, p_BNm, p_NmFr, p_NmEn, p_DUNS, p_BUSN, p_Prty_Rltnshp_Typ_Id, p_Sbjct_Prty_Id, p_Type_of_Subject);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends the party id and the name and number strings to deprecate_SetParentOrg, with the
        /// same null-to-DBNull handling as the other wrappers. Nothing is returned to the caller.
        /// </summary>
        public void deprecate_SetParentOrg(Guid? ProcessID, string User_Id, int? Prty_Id, string BNm, string NmEn, string NmFr, string BUSN, string DUNS)
        {
            try
            {
                var p_ProcessID = new SqlParameter("@ProcessID", ProcessID != null ? ProcessID : Convert.DBNull);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                p_ProcessID.Size = 16;
                var p_User_Id = new SqlParameter("@User_Id", User_Id ?? Convert.DBNull);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                var p_Prty_Id = new SqlParameter("@Prty_Id", Prty_Id != null ? Prty_Id : Convert.DBNull);
                p_Prty_Id.Direction = ParameterDirection.Input;
                p_Prty_Id.DbType = System.Data.DbType.Int32;
                p_Prty_Id.Size = 4;
                var p_BNm = new SqlParameter("@BNm", BNm ?? Convert.DBNull);
                p_BNm.Direction = ParameterDirection.Input;
                p_BNm.DbType = System.Data.DbType.String;
                p_BNm.Size = 256;
                var p_NmEn = new SqlParameter("@NmEn", NmEn ?? Convert.DBNull);
                p_NmEn.Direction = ParameterDirection.Input;
                p_NmEn.DbType = System.Data.DbType.String;
                p_NmEn.Size = 256;
                var p_NmFr = new SqlParameter("@NmFr", NmFr ?? Convert.DBNull);
                p_NmFr.Direction = ParameterDirection.Input;
                p_NmFr.DbType = System.Data.DbType.String;
                p_NmFr.Size = 256;
                var p_BUSN = new SqlParameter("@BUSN", BUSN ?? Convert.DBNull);
                p_BUSN.Direction = ParameterDirection.Input;
                p_BUSN.DbType = System.Data.DbType.String;
                p_BUSN.Size = 256;
                var p_DUNS = new SqlParameter("@DUNS", DUNS ?? Convert.DBNull);
                p_DUNS.Direction = ParameterDirection.Input;
                p_DUNS.DbType = System.Data.DbType.String;
                p_DUNS.Size = 256;
                // Here @NmEn comes before @NmFr in the positional list. Swapping them would hand
                // each name to the other procedure parameter without any error, since both are
                // strings.
                string sqlQuery = "EXEC [dbo].[deprecate_SetParentOrg] @ProcessID, @User_Id, @Prty_Id, @BNm, @NmEn, @NmFr, @BUSN, @DUNS";
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_Prty_Id, p_BNm, p_NmEn, p_NmFr, p_BUSN, p_DUNS);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs deprecate_sp_CreateDataLoadScript with a table name of at most 128 characters, the
        /// length of a SQL Server identifier. The name travels as a parameter value and is not
        /// spliced into the EXEC text.
        /// </summary>
        public void deprecate_sp_CreateDataLoadScript(string TblName)
        {
            try
            {
                var p_TblName = new SqlParameter("@TblName", TblName ?? Convert.DBNull);
                p_TblName.Direction = ParameterDirection.Input;
                p_TblName.DbType = System.Data.DbType.String;
                p_TblName.Size = 128;
                string sqlQuery = "EXEC [dbo].[deprecate_sp_CreateDataLoadScript] @TblName";
                Database.ExecuteSqlRaw(sqlQuery, p_TblName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Calls deprecate_TransactionTest with a single string cut to 20 characters. A null
        /// argument is sent as NULL.
        /// </summary>
        public void deprecate_TransactionTest(string passparm)
        {
            try
            {
                var p_passparm = new SqlParameter("@passparm", passparm ?? Convert.DBNull);
                p_passparm.Direction = ParameterDirection.Input;
                p_passparm.DbType = System.Data.DbType.String;
                p_passparm.Size = 20;
                string sqlQuery = "EXEC [dbo].[deprecate_TransactionTest] @passparm";
                Database.ExecuteSqlRaw(sqlQuery, p_passparm);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Passes an int id and a string of up to 20 characters to deprecate_UPSERT_NPRI_ID. Either
        /// argument may be null.
        /// </summary>
        public void deprecate_UPSERT_NPRI_ID(int? physcl_asst_id, string npri_id)
        {
            try
            {
                var p_physcl_asst_id = new SqlParameter("@physcl_asst_id", physcl_asst_id != null ? physcl_asst_id : Convert.DBNull);
                p_physcl_asst_id.Direction = ParameterDirection.Input;
                p_physcl_asst_id.DbType = System.Data.DbType.Int32;
                p_physcl_asst_id.Size = 4;
                var p_npri_id = new SqlParameter("@npri_id", npri_id ?? Convert.DBNull);
                p_npri_id.Direction = ParameterDirection.Input;
                p_npri_id.DbType = System.Data.DbType.String;
                p_npri_id.Size = 20;
                string sqlQuery = "EXEC [dbo].[deprecate_UPSERT_NPRI_ID] @physcl_asst_id, @npri_id";
                Database.ExecuteSqlRaw(sqlQuery, p_physcl_asst_id, p_npri_id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows of GetExternalIdentifierByEntity synchronously, with EntityType and
        /// Code each limited to 25 characters. Database.SqlQueryRaw maps the columns onto
        /// GetExternalIdentifierByEntityResult by name without needing a DbSet. For example,
        /// EntityId 34, "Facility" and a code select the matching identifier rows.
        /// </summary>
        public List<GetExternalIdentifierByEntityResult> GetExternalIdentifierByEntity(int? EntityId, string EntityType, string Code)
        {
            try
            {
                var p_EntityId = new SqlParameter("@EntityId", EntityId != null ? EntityId : Convert.DBNull);
                p_EntityId.Direction = ParameterDirection.Input;
                p_EntityId.DbType = System.Data.DbType.Int32;
                p_EntityId.Size = 4;
                var p_EntityType = new SqlParameter("@EntityType", EntityType ?? Convert.DBNull);
                p_EntityType.Direction = ParameterDirection.Input;
                p_EntityType.DbType = System.Data.DbType.String;
                p_EntityType.Size = 25;
                var p_Code = new SqlParameter("@Code", Code ?? Convert.DBNull);
                p_Code.Direction = ParameterDirection.Input;
                p_Code.DbType = System.Data.DbType.String;
                p_Code.Size = 25;
                string sqlQuery = "EXEC [dbo].[GetExternalIdentifierByEntity] @EntityId, @EntityType, @Code";
                // ToList runs the command at once, so any SQL error is raised inside this try
                // block rather than later when the caller enumerates the result.
                return Database.SqlQueryRaw<GetExternalIdentifierByEntityResult>(sqlQuery, p_EntityId, p_EntityType, p_Code).ToList();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Returns the rows of GetFacilityDetailedList for one OrgId, with FacFilter passed through
        /// unchanged. Either argument may be null.
        /// </summary>
        public async Task<List<GetFacilityDetailedListResult>> GetFacilityDetailedListAsync(int? OrgId, string FacFilter)
        {
            List<GetFacilityDetailedListResult> lst = new List<GetFacilityDetailedListResult>();
            try
            {
                var p_OrgId = new SqlParameter("@OrgId", OrgId != null ? OrgId : Convert.DBNull);
                p_OrgId.Direction = ParameterDirection.Input;
                p_OrgId.DbType = System.Data.DbType.Int32;
                p_OrgId.Size = 4;
                var p_FacFilter = new SqlParameter("@FacFilter", FacFilter ?? Convert.DBNull);
                p_FacFilter.Direction = ParameterDirection.Input;
                p_FacFilter.DbType = System.Data.DbType.String;
                // Size -1 sends FacFilter as nvarchar(max), so the string is not truncated
                // whatever its length.
                p_FacFilter.Size = -1;
                string sqlQuery = "EXEC [dbo].[GetFacilityDetailedList] @OrgId, @FacFilter";
                lst = await GetFacilityDetailedList.FromSqlRaw<GetFacilityDetailedListResult>(sqlQuery, p_OrgId, p_FacFilter).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Reads GetFacilityDetails for a FacilityId and OrgId pair, each sent as SQL NULL when
        /// null, and returns the mapped rows. When the procedure selects nothing, the result is an
        /// empty list, not null.
        /// </summary>
        public async Task<List<GetFacilityDetailsResult>> GetFacilityDetailsAsync(int? FacilityId, int? OrgId)
        {
            List<GetFacilityDetailsResult> lst = new List<GetFacilityDetailsResult>();
            try
            {
                var p_FacilityId = new SqlParameter("@FacilityId", FacilityId != null ? FacilityId : Convert.DBNull);
                p_FacilityId.Direction = ParameterDirection.Input;
                p_FacilityId.DbType = System.Data.DbType.Int32;
                p_FacilityId.Size = 4;
                var p_OrgId = new SqlParameter("@OrgId", OrgId != null ? OrgId : Convert.DBNull);
                p_OrgId.Direction = ParameterDirection.Input;
                p_OrgId.DbType = System.Data.DbType.Int32;
                p_OrgId.Size = 4;
                string sqlQuery = "EXEC [dbo].[GetFacilityDetails] @FacilityId, @OrgId";
                lst = await GetFacilityDetails.FromSqlRaw<GetFacilityDetailsResult>(sqlQuery, p_FacilityId, p_OrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
    }
}
