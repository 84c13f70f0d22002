/*
 * Exposes a set of SQL Server stored procedures as methods on a partial subclass of MdrContext.
 * Each method builds one SqlParameter per argument, sends a null argument as DBNull.Value, fixes
 * the parameter's type and size, and passes the parameters positionally into a raw EXEC string.
 * Only the first method reads rows: it runs its procedure through FromSqlRaw on a set of the
 * context and materializes them asynchronously into a list. The other methods call
 * Database.ExecuteSqlRaw synchronously and return nothing, so rows their procedures select never
 * reach the caller. The methods keep no state of their own beyond the context and can be called in
 * any order; any exception is caught and thrown again to the caller.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.ChangeTracking;
using Microsoft.EntityFrameworkCore.Metadata;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext:MdrContext
    {
        /// <summary>
        /// Returns the procedure's rows mapped onto
        /// deprecate_SearchOrganizationByBusinessNameResult through the context set of the same
        /// name. Nothing is sent to the database until ToListAsync is awaited, so the returned task
        /// completes only after every row has been read into memory.
        /// </summary>
        public async Task<List<deprecate_SearchOrganizationByBusinessNameResult>> deprecate_SearchOrganizationByBusinessNameAsync(string BusinessName, string MunicipalityName, string ProvinceName)
        {
            // This empty list is only a starting value that the query result replaces; if the
            // query fails, the exception propagates and the empty list is never returned.
            List<deprecate_SearchOrganizationByBusinessNameResult> lst = new List<deprecate_SearchOrganizationByBusinessNameResult>();
            try
            {
                // The cast to Object lets ?? pick between a string and DBNull.Value, which have no
                // common type otherwise. A null name is therefore sent as SQL NULL rather than the
                // parameter being left out, which would make the EXEC fail for lack of an
                // argument.
                SqlParameter p_BusinessName = new SqlParameter("@BusinessName", (Object)BusinessName ?? DBNull.Value);
                p_BusinessName.Direction = ParameterDirection.Input;
                p_BusinessName.DbType = DbType.String;
                // Declares the parameter as a string of length 256, the same size used for every
                // text parameter in this class.
                p_BusinessName.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_ProvinceName = new SqlParameter("@ProvinceName", (Object)ProvinceName ?? DBNull.Value);
                p_ProvinceName.Direction = ParameterDirection.Input;
                p_ProvinceName.DbType = DbType.String;
                p_ProvinceName.Size = 256;

                // Arguments bind by position in the EXEC, so the order here must follow the
                // procedure's parameter order. Only the placeholder names have to match the
                // SqlParameter names.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByBusinessName] @BusinessName, @MunicipalityName, @ProvinceName";
                // FromSqlRaw over an EXEC cannot have further LINQ composed onto it, so it goes
                // straight to ToListAsync. The entity shape of the set must match the columns the
                // procedure returns, or materialization fails.
                lst = await this
                    .deprecate_SearchOrganizationByBusinessName
                    .FromSqlRaw<deprecate_SearchOrganizationByBusinessNameResult>(sqlQuery, p_BusinessName, p_MunicipalityName, p_ProvinceName).ToListAsync();
            }
            catch (Exception ex)
            {
                // Rethrows the failure unchanged in type, so callers see the original SqlException
                // or EF Core exception.
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Point-in-time variant of the business-name search that adds an as-at date. It runs
        /// synchronously and ignores the affected-row count from ExecuteSqlRaw, so the caller gets
        /// no result set back.
        /// </summary>
        public void deprecate_SearchOrganizationByBusinessName_pit(string BusinessName, string MunicipalityName, string ProvinceName, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_BusinessName = new SqlParameter("@BusinessName", (Object)BusinessName ?? DBNull.Value);
                p_BusinessName.Direction = ParameterDirection.Input;
                p_BusinessName.DbType = DbType.String;
                p_BusinessName.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_ProvinceName = new SqlParameter("@ProvinceName", (Object)ProvinceName ?? DBNull.Value);
                p_ProvinceName.Direction = ParameterDirection.Input;
                p_ProvinceName.DbType = DbType.String;
                p_ProvinceName.Size = 256;
                // A null asatdate becomes SQL NULL. A non-null date is sent as SQL datetime (Size
                // 8), which only covers years 1753 onward, so DateTime.MinValue, for example, is
                // rejected by SqlClient instead of being sent.
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Four positional arguments; the EXEC order must match the procedure's parameter
                // order.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByBusinessName_pit] @BusinessName, @MunicipalityName, @ProvinceName, @asatdate";
                // Blocks the calling thread until the procedure finishes, unlike the async search
                // above.
                Database.ExecuteSqlRaw(sqlQuery, p_BusinessName, p_MunicipalityName, p_ProvinceName, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same four arguments and handling as the point-in-time search, but it calls a separately
        /// named procedure.
        /// </summary>
        public void deprecate_SearchOrganizationByBusinessName_pit_news27(string BusinessName, string MunicipalityName, string ProvinceName, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_BusinessName = new SqlParameter("@BusinessName", (Object)BusinessName ?? DBNull.Value);
                p_BusinessName.Direction = ParameterDirection.Input;
                p_BusinessName.DbType = DbType.String;
                p_BusinessName.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_ProvinceName = new SqlParameter("@ProvinceName", (Object)ProvinceName ?? DBNull.Value);
                p_ProvinceName.Direction = ParameterDirection.Input;
                p_ProvinceName.DbType = DbType.String;
                p_ProvinceName.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Only the procedure name differs from the other point-in-time business-name
                // calls; the parameters are bound identically.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByBusinessName_pit_news27] @BusinessName, @MunicipalityName, @ProvinceName, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_BusinessName, p_MunicipalityName, p_ProvinceName, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Another point-in-time business-name call with the same parameter set; only the target
        /// procedure differs.
        /// </summary>
        public void deprecate_SearchOrganizationByBusinessName_pit_Sept27(string BusinessName, string MunicipalityName, string ProvinceName, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_BusinessName = new SqlParameter("@BusinessName", (Object)BusinessName ?? DBNull.Value);
                p_BusinessName.Direction = ParameterDirection.Input;
                p_BusinessName.DbType = DbType.String;
                p_BusinessName.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_ProvinceName = new SqlParameter("@ProvinceName", (Object)ProvinceName ?? DBNull.Value);
                p_ProvinceName.Direction = ParameterDirection.Input;
                p_ProvinceName.DbType = DbType.String;
                p_ProvinceName.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Positional EXEC with the same four placeholders as its sibling methods.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByBusinessName_pit_Sept27] @BusinessName, @MunicipalityName, @ProvinceName, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_BusinessName, p_MunicipalityName, p_ProvinceName, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same parameter handling as the other point-in-time business-name calls, aimed at the
        /// procedure named in the EXEC below.
        /// </summary>
        public void deprecate_SearchOrganizationByBusinessName_pit_test(string BusinessName, string MunicipalityName, string ProvinceName, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_BusinessName = new SqlParameter("@BusinessName", (Object)BusinessName ?? DBNull.Value);
                p_BusinessName.Direction = ParameterDirection.Input;
                p_BusinessName.DbType = DbType.String;
                p_BusinessName.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_ProvinceName = new SqlParameter("@ProvinceName", (Object)ProvinceName ?? DBNull.Value);
                p_ProvinceName.Direction = ParameterDirection.Input;
                p_ProvinceName.DbType = DbType.String;
                p_ProvinceName.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // The result of ExecuteSqlRaw is discarded, so rows selected by the procedure are
                // not read.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByBusinessName_pit_test] @BusinessName, @MunicipalityName, @ProvinceName, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_BusinessName, p_MunicipalityName, p_ProvinceName, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Point-in-time search by province and municipality. There is no business-name argument,
        /// so the procedure receives three positional values.
        /// </summary>
        public void deprecate_SearchOrganizationByLocation_Pit(string Provincename, string MunicipalityName, DateTime? asatdate)
        {
            try
            {
                // The placeholder is spelled @Provincename here; it only needs to match the
                // placeholder in the EXEC string below, because binding to the procedure is
                // positional.
                SqlParameter p_Provincename = new SqlParameter("@Provincename", (Object)Provincename ?? DBNull.Value);
                p_Provincename.Direction = ParameterDirection.Input;
                p_Provincename.DbType = DbType.String;
                p_Provincename.Size = 256;
                SqlParameter p_MunicipalityName = new SqlParameter("@MunicipalityName", (Object)MunicipalityName ?? DBNull.Value);
                p_MunicipalityName.Direction = ParameterDirection.Input;
                p_MunicipalityName.DbType = DbType.String;
                p_MunicipalityName.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Province comes first and municipality second, which is the reverse of the
                // argument order used by the business-name procedures.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchOrganizationByLocation_Pit] @Provincename, @MunicipalityName, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_Provincename, p_MunicipalityName, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends a name, a province and an as-at date; no city argument is passed even though the
        /// procedure name mentions one.
        /// </summary>
        public void deprecate_SearchWaterBodiesByNameByProvByCityByDate(string Name, string provincename, DateTime? asatdate)
        {
            try
            {
                // A null Name becomes SQL NULL; what the procedure does with a NULL filter is
                // decided on the server side.
                SqlParameter p_Name = new SqlParameter("@Name", (Object)Name ?? DBNull.Value);
                p_Name.Direction = ParameterDirection.Input;
                p_Name.DbType = DbType.String;
                p_Name.Size = 256;
                SqlParameter p_provincename = new SqlParameter("@provincename", (Object)provincename ?? DBNull.Value);
                p_provincename.Direction = ParameterDirection.Input;
                p_provincename.DbType = DbType.String;
                p_provincename.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Three positional arguments: name, province, date.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchWaterBodiesByNameByProvByCityByDate] @Name, @provincename, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_Name, p_provincename, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same three arguments as the previous water-body call, aimed at a different procedure.
        /// </summary>
        public void deprecate_SearchWaterBodiesByNameByProvByDate(string Name, string provincename, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_Name = new SqlParameter("@Name", (Object)Name ?? DBNull.Value);
                p_Name.Direction = ParameterDirection.Input;
                p_Name.DbType = DbType.String;
                p_Name.Size = 256;
                SqlParameter p_provincename = new SqlParameter("@provincename", (Object)provincename ?? DBNull.Value);
                p_provincename.Direction = ParameterDirection.Input;
                p_provincename.DbType = DbType.String;
                p_provincename.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // As in every method here, the values travel as parameters and are never
                // concatenated into the SQL text.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchWaterBodiesByNameByProvByDate] @Name, @provincename, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_Name, p_provincename, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Identical parameter handling to the water-body search above, calling the procedure named
        /// in its EXEC.
        /// </summary>
        public void deprecate_SearchWaterBodiesByNameByProvByDate_test(string Name, string provincename, DateTime? asatdate)
        {
            try
            {
                SqlParameter p_Name = new SqlParameter("@Name", (Object)Name ?? DBNull.Value);
                p_Name.Direction = ParameterDirection.Input;
                p_Name.DbType = DbType.String;
                p_Name.Size = 256;
                SqlParameter p_provincename = new SqlParameter("@provincename", (Object)provincename ?? DBNull.Value);
                p_provincename.Direction = ParameterDirection.Input;
                p_provincename.DbType = DbType.String;
                p_provincename.Size = 256;
                SqlParameter p_asatdate = new SqlParameter("@asatdate", (Object)asatdate ?? DBNull.Value);
                p_asatdate.Direction = ParameterDirection.Input;
                p_asatdate.DbType = DbType.DateTime;
                p_asatdate.Size = 8;

                // Positional EXEC with name, province and date in that order.
                string sqlQuery = "EXEC [dbo].[deprecate_SearchWaterBodiesByNameByProvByDate_test] @Name, @provincename, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery, p_Name, p_provincename, p_asatdate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs a procedure with a process id, a user id and two integer ids. Every argument is
        /// optional on the C# side, and each null is sent as SQL NULL.
        /// </summary>
        public void deprecate_SetFacilityClosure(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? Physcl_Asst_Evnt_Typ_Id) 
        {
            try
            {
                // A null Guid? boxes to null, so ?? chooses DBNull.Value; a value boxes as Guid
                // and is sent as a 16-byte uniqueidentifier.
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", (Object)ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = DbType.Guid;
                p_ProcessID.Size = 16;
                SqlParameter p_User_Id = new SqlParameter("@User_Id", (Object)User_Id ?? DBNull.Value);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = DbType.String;
                p_User_Id.Size = 256;
                // A nullable int without a value also boxes to null, so the ?? fallback applies; a
                // value goes out as a 4-byte Int32.
                SqlParameter p_Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", (Object)Physcl_Asst_Id ?? DBNull.Value);
                p_Physcl_Asst_Id.Direction = ParameterDirection.Input;
                p_Physcl_Asst_Id.DbType = DbType.Int32;
                p_Physcl_Asst_Id.Size = 4;
                SqlParameter p_Physcl_Asst_Evnt_Typ_Id = new SqlParameter("@Physcl_Asst_Evnt_Typ_Id", (Object)Physcl_Asst_Evnt_Typ_Id ?? DBNull.Value);
                p_Physcl_Asst_Evnt_Typ_Id.Direction = ParameterDirection.Input;
                p_Physcl_Asst_Evnt_Typ_Id.DbType = DbType.Int32;
                p_Physcl_Asst_Evnt_Typ_Id.Size = 4;

                // The argument order here must match the procedure's declared order: process id,
                // user id, then the two integer ids.
                string sqlQuery = "EXEC [dbo].[deprecate_SetFacilityClosure] @ProcessID, @User_Id, @Physcl_Asst_Id, @Physcl_Asst_Evnt_Typ_Id";
                // Synchronous call; the affected-row count is ignored, so the caller has no way to
                // tell whether the procedure changed any row.
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_Physcl_Asst_Id, p_Physcl_Asst_Evnt_Typ_Id);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
