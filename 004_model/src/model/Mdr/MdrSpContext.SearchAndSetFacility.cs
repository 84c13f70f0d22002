/*
 * Wraps SQL Server stored procedures for facility and organization search, a code lookup, and
 * writes of facility, event status and external identifier data. Each method builds its own typed
 * input parameters, mapping null arguments to DBNull.Value, and places their names in an EXEC
 * command text. It then sends the command in one of two ways. ExecuteSqlRaw runs it without
 * returning rows, while FromSqlRaw on one of the context's result sets reads the rows into a list
 * asynchronously. The methods share no state beyond the context's Database and those result sets,
 * so they can be called in any order.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Runs the full facility search with up to six filters and returns nothing. ExecuteSqlRaw
        /// yields only an affected-row count, and that count is discarded, so any rows the
        /// procedure selects never reach the caller.
        /// </summary>
        public void SearchFacilitiesFull(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname, int? orgid, string facCSVIds)
        {
            try
            {
                // The cast to object lets ?? mix a string with DBNull. A null argument becomes
                // DBNull.Value so the procedure receives an explicit SQL NULL. A parameter whose
                // Value is null would count as not supplied.
                SqlParameter p_PhysicalAssetName = new SqlParameter("@PhysicalAssetName", (object)PhysicalAssetName ?? DBNull.Value);
                p_PhysicalAssetName.Direction = ParameterDirection.Input;
                p_PhysicalAssetName.DbType = DbType.String;
                // With Size set, SqlClient truncates longer input strings to that many characters.
                // For example, a 300-character name would reach the procedure as its first 256
                // characters.
                p_PhysicalAssetName.Size = 256;

                SqlParameter p_externalidentifier = new SqlParameter("@externalidentifier", (object)externalidentifier ?? DBNull.Value);
                p_externalidentifier.Direction = ParameterDirection.Input;
                p_externalidentifier.DbType = DbType.String;
                p_externalidentifier.Size = 256;

                SqlParameter p_postalzipcode = new SqlParameter("@postalzipcode", (object)postalzipcode ?? DBNull.Value);
                p_postalzipcode.Direction = ParameterDirection.Input;
                p_postalzipcode.DbType = DbType.String;
                p_postalzipcode.Size = 16;

                SqlParameter p_municipalityname = new SqlParameter("@municipalityname", (object)municipalityname ?? DBNull.Value);
                p_municipalityname.Direction = ParameterDirection.Input;
                p_municipalityname.DbType = DbType.String;
                p_municipalityname.Size = 256;

                // A null int? boxes to a null reference, so ?? turns it into DBNull.Value. A value
                // such as 42 boxes to an int and is sent as-is.
                SqlParameter p_orgid = new SqlParameter("@orgid", (object)orgid ?? DBNull.Value);
                p_orgid.Direction = ParameterDirection.Input;
                p_orgid.DbType = DbType.Int32;
                p_orgid.Size = 4;

                SqlParameter p_facCSVIds = new SqlParameter("@facCSVIds", (object)facCSVIds ?? DBNull.Value);
                p_facCSVIds.Direction = ParameterDirection.Input;
                p_facCSVIds.DbType = DbType.String;
                // Size -1 sends the value as a max-length string, so this argument is never
                // truncated, unlike the 256- and 16-character filters above.
                p_facCSVIds.Size = -1;

                // EXEC passes arguments by position, so the order of names here must match the
                // procedure's parameter order. Each @name in the text binds to the SqlParameter
                // with the same name.
                string __cmdText = "EXEC [dbo].[SearchFacilitiesFull] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname, @orgid, @facCSVIds";

                // Runs synchronously on the context's connection, inside whatever transaction that
                // connection already has.
                this.Database.ExecuteSqlRaw(__cmdText, p_PhysicalAssetName, p_externalidentifier, p_postalzipcode, p_municipalityname, p_orgid, p_facCSVIds);
            }
            catch (Exception ex)
            {
                // Catches every exception and rethrows the same object, so callers still receive
                // the original type, such as a SqlException raised by the procedure.
                throw ex;
            }
        }
        /// <summary>
        /// Runs the limited facility search with four filters and returns its rows as
        /// SearchFacilitiesLimitedResult objects. If the procedure selects no rows, the list is
        /// empty.
        /// </summary>
        public async Task<List<SearchFacilitiesLimitedResult>> SearchFacilitiesLimitedAsync(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname)
        {

            List<SearchFacilitiesLimitedResult> lst = new List<SearchFacilitiesLimitedResult>();

            try
            {

                SqlParameter p_PhysicalAssetName = new SqlParameter("@PhysicalAssetName", (object)PhysicalAssetName ?? DBNull.Value);
                p_PhysicalAssetName.Direction = ParameterDirection.Input;
                p_PhysicalAssetName.DbType = DbType.String;
                p_PhysicalAssetName.Size = 256;

                SqlParameter p_externalidentifier = new SqlParameter("@externalidentifier", (object)externalidentifier ?? DBNull.Value);
                p_externalidentifier.Direction = ParameterDirection.Input;
                p_externalidentifier.DbType = DbType.String;
                p_externalidentifier.Size = 256;

                SqlParameter p_postalzipcode = new SqlParameter("@postalzipcode", (object)postalzipcode ?? DBNull.Value);
                p_postalzipcode.Direction = ParameterDirection.Input;
                p_postalzipcode.DbType = DbType.String;
                p_postalzipcode.Size = 16;

                SqlParameter p_municipalityname = new SqlParameter("@municipalityname", (object)municipalityname ?? DBNull.Value);
                p_municipalityname.Direction = ParameterDirection.Input;
                p_municipalityname.DbType = DbType.String;
                p_municipalityname.Size = 256;


                // Unlike the full search, this procedure takes no organization or id-list
                // arguments.
                string sqlQuery = "EXEC [dbo].[SearchFacilitiesLimited] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname";

                // A FromSqlRaw query built on EXEC cannot be composed, so it is materialized
                // straight away with ToListAsync. Adding LINQ operators before the list call would
                // make EF Core try to wrap the procedure call in SQL and fail. The procedure's
                // columns must match the properties mapped on the result type.
                lst = await SearchFacilitiesLimited.FromSqlRaw(sqlQuery, p_PhysicalAssetName, p_externalidentifier, p_postalzipcode, p_municipalityname).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }
        /// <summary>
        /// Searches organizations by five optional text filters and returns the matching rows. A
        /// null filter is sent as SQL NULL, and what NULL matches is decided by the procedure.
        /// </summary>
        public async Task<List<SearchOrganizationResult>> SearchOrganizationAsync(string legalname, string businessnumber, string pa_postalzip, string pa_city, string pa_provName)
        {

            List<SearchOrganizationResult> lst = new List<SearchOrganizationResult>();

            try
            {

                SqlParameter p_legalname = new SqlParameter("@legalname", (object)legalname ?? DBNull.Value);
                p_legalname.Direction = ParameterDirection.Input;
                p_legalname.DbType = DbType.String;
                p_legalname.Size = 256;

                SqlParameter p_businessnumber = new SqlParameter("@businessnumber", (object)businessnumber ?? DBNull.Value);
                p_businessnumber.Direction = ParameterDirection.Input;
                p_businessnumber.DbType = DbType.String;
                p_businessnumber.Size = 256;

                SqlParameter p_pa_postalzip = new SqlParameter("@pa_postalzip", (object)pa_postalzip ?? DBNull.Value);
                p_pa_postalzip.Direction = ParameterDirection.Input;
                p_pa_postalzip.DbType = DbType.String;
                // The postal value keeps the 16-character limit that the facility searches also
                // use.
                p_pa_postalzip.Size = 16;

                SqlParameter p_pa_city = new SqlParameter("@pa_city", (object)pa_city ?? DBNull.Value);
                p_pa_city.Direction = ParameterDirection.Input;
                p_pa_city.DbType = DbType.String;
                p_pa_city.Size = 256;

                SqlParameter p_pa_provName = new SqlParameter("@pa_provName", (object)pa_provName ?? DBNull.Value);
                p_pa_provName.Direction = ParameterDirection.Input;
                p_pa_provName.DbType = DbType.String;
                p_pa_provName.Size = 256;


                // The argument order here must stay in step with the procedure's declared
                // parameters.
                string sqlQuery = "EXEC [dbo].[SearchOrganization] @legalname, @businessnumber, @pa_postalzip, @pa_city, @pa_provName";

                // Reads rows through the SearchOrganization set, which has the same non-composable
                // limit as the facility search.
                lst = await SearchOrganization.FromSqlRaw(sqlQuery, p_legalname, p_businessnumber, p_pa_postalzip, p_pa_city, p_pa_provName).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }
        /// <summary>
        /// Executes the SEASLookup procedure for one table name and returns nothing to the caller.
        /// Any rows it selects are dropped along with the affected-row count.
        /// </summary>
        public void SEASLookup(string CodeTableName)
        {
            try
            {
                SqlParameter p_CodeTableName = new SqlParameter("@CodeTableName", (object)CodeTableName ?? DBNull.Value);
                p_CodeTableName.Direction = ParameterDirection.Input;
                p_CodeTableName.DbType = DbType.String;
                // Max length, so a table name of any length is sent whole.
                p_CodeTableName.Size = -1;

                string __cmdText = "EXEC [dbo].[SEASLookup] @CodeTableName";

                this.Database.ExecuteSqlRaw(__cmdText, p_CodeTableName);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends one external identifier value for a physical asset, tagged with a process id, a
        /// user id and an identifier type. Every argument may be null and is then passed as SQL
        /// NULL.
        /// </summary>
        public void SetExternalAssetIdentifier(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Phscl_Asst_Idntfr_Vl)
        {
            try
            {
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = ParameterDirection.Input;
                // DbType.Guid maps to uniqueidentifier, whose fixed size is the 16 bytes set
                // below.
                p_ProcessID.DbType = DbType.Guid;
                p_ProcessID.Size = 16;

                SqlParameter p_User_Id = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = DbType.String;
                p_User_Id.Size = 256;

                SqlParameter p_Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", (object)Physcl_Asst_Id ?? DBNull.Value);
                p_Physcl_Asst_Id.Direction = ParameterDirection.Input;
                p_Physcl_Asst_Id.DbType = DbType.Int32;
                p_Physcl_Asst_Id.Size = 4;

                SqlParameter p_Extrnl_Idntfr_Typ_Id = new SqlParameter("@Extrnl_Idntfr_Typ_Id", (object)Extrnl_Idntfr_Typ_Id ?? DBNull.Value);
                p_Extrnl_Idntfr_Typ_Id.Direction = ParameterDirection.Input;
                p_Extrnl_Idntfr_Typ_Id.DbType = DbType.Int32;
                p_Extrnl_Idntfr_Typ_Id.Size = 4;

                SqlParameter p_Extrnl_Phscl_Asst_Idntfr_Vl = new SqlParameter("@Extrnl_Phscl_Asst_Idntfr_Vl", (object)Extrnl_Phscl_Asst_Idntfr_Vl ?? DBNull.Value);
                p_Extrnl_Phscl_Asst_Idntfr_Vl.Direction = ParameterDirection.Input;
                p_Extrnl_Phscl_Asst_Idntfr_Vl.DbType = DbType.String;
                // Identifier values longer than 256 characters are cut to 256 before they are
                // sent.
                p_Extrnl_Phscl_Asst_Idntfr_Vl.Size = 256;

                string __cmdText = "EXEC [dbo].[SetExternalAssetIdentifier] @ProcessID, @User_Id, @Physcl_Asst_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Phscl_Asst_Idntfr_Vl";

                this.Database.ExecuteSqlRaw(__cmdText, p_ProcessID, p_User_Id, p_Physcl_Asst_Id, p_Extrnl_Idntfr_Typ_Id, p_Extrnl_Phscl_Asst_Idntfr_Vl);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Same shape as the asset identifier writer, but keyed by a party id and targeting the
        /// party procedure.
        /// </summary>
        public void SetExternalPartyIdentifier(Guid? ProcessID, string User_Id, int? Prty_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Prty_Idntfr_Vl)
        {
            try
            {
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = DbType.Guid;
                p_ProcessID.Size = 16;

                SqlParameter p_User_Id = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = DbType.String;
                p_User_Id.Size = 256;

                SqlParameter p_Prty_Id = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value);
                p_Prty_Id.Direction = ParameterDirection.Input;
                p_Prty_Id.DbType = DbType.Int32;
                p_Prty_Id.Size = 4;

                SqlParameter p_Extrnl_Idntfr_Typ_Id = new SqlParameter("@Extrnl_Idntfr_Typ_Id", (object)Extrnl_Idntfr_Typ_Id ?? DBNull.Value);
                p_Extrnl_Idntfr_Typ_Id.Direction = ParameterDirection.Input;
                p_Extrnl_Idntfr_Typ_Id.DbType = DbType.Int32;
                p_Extrnl_Idntfr_Typ_Id.Size = 4;

                SqlParameter p_Extrnl_Prty_Idntfr_Vl = new SqlParameter("@Extrnl_Prty_Idntfr_Vl", (object)Extrnl_Prty_Idntfr_Vl ?? DBNull.Value);
                p_Extrnl_Prty_Idntfr_Vl.Direction = ParameterDirection.Input;
                p_Extrnl_Prty_Idntfr_Vl.DbType = DbType.String;
                p_Extrnl_Prty_Idntfr_Vl.Size = 256;

                string __cmdText = "EXEC [dbo].[SetExternalPartyIdentifier] @ProcessID, @User_Id, @Prty_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Prty_Idntfr_Vl";

                this.Database.ExecuteSqlRaw(__cmdText, p_ProcessID, p_User_Id, p_Prty_Id, p_Extrnl_Idntfr_Typ_Id, p_Extrnl_Prty_Idntfr_Vl);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Writes a facility row through eight positional arguments and returns nothing. Each
        /// nullable argument left null reaches the procedure as NULL.
        /// </summary>
        public void SetFacility(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, string Nm, int? Ownrshp_Rltnshp_Typ_Id, string Portable, int? SkipFacPermission)
        {
            try
            {
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = DbType.Guid;
                p_ProcessID.Size = 16;

                SqlParameter p_User_Id = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = DbType.String;
                p_User_Id.Size = 256;

                SqlParameter p_Prty_Id = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value);
                p_Prty_Id.Direction = ParameterDirection.Input;
                p_Prty_Id.DbType = DbType.Int32;
                p_Prty_Id.Size = 4;

                SqlParameter p_Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", (object)Physcl_Asst_Id ?? DBNull.Value);
                p_Physcl_Asst_Id.Direction = ParameterDirection.Input;
                p_Physcl_Asst_Id.DbType = DbType.Int32;
                p_Physcl_Asst_Id.Size = 4;

                SqlParameter p_Nm = new SqlParameter("@Nm", (object)Nm ?? DBNull.Value);
                p_Nm.Direction = ParameterDirection.Input;
                p_Nm.DbType = DbType.String;
                p_Nm.Size = 256;

                SqlParameter p_Ownrshp_Rltnshp_Typ_Id = new SqlParameter("@Ownrshp_Rltnshp_Typ_Id", (object)Ownrshp_Rltnshp_Typ_Id ?? DBNull.Value);
                p_Ownrshp_Rltnshp_Typ_Id.Direction = ParameterDirection.Input;
                p_Ownrshp_Rltnshp_Typ_Id.DbType = DbType.Int32;
                p_Ownrshp_Rltnshp_Typ_Id.Size = 4;

                SqlParameter p_Portable = new SqlParameter("@Portable", (object)Portable ?? DBNull.Value);
                p_Portable.Direction = ParameterDirection.Input;
                p_Portable.DbType = DbType.String;
                // Size 1 keeps only the first character. For example, "Yes" is sent as "Y", so
                // callers must pass a single-character code to send the value they intend.
                p_Portable.Size = 1;

                // Passed through unchanged as an integer. What its value means is decided by the
                // procedure.
                SqlParameter p_SkipFacPermission = new SqlParameter("@SkipFacPermission", (object)SkipFacPermission ?? DBNull.Value);
                p_SkipFacPermission.Direction = ParameterDirection.Input;
                p_SkipFacPermission.DbType = DbType.Int32;
                p_SkipFacPermission.Size = 4;

                // Eight names in procedure order. Inserting a parameter means updating both this
                // text and the argument list below in the same position.
                string __cmdText = "EXEC [dbo].[SetFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Nm, @Ownrshp_Rltnshp_Typ_Id, @Portable, @SkipFacPermission";

                this.Database.ExecuteSqlRaw(__cmdText, p_ProcessID, p_User_Id, p_Prty_Id, p_Physcl_Asst_Id, p_Nm, p_Ownrshp_Rltnshp_Typ_Id, p_Portable, p_SkipFacPermission);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Records a facility event through the procedure and, unlike the other writers, returns
        /// the rows it selects as SetFacilityEventStatusResult objects.
        /// </summary>
        public async Task<List<SetFacilityEventStatusResult>> SetFacilityEventStatusAsync(Guid? ProcessID, string User_Id, DateTime? EventEffectiveDate, string Comments, int? FacilityId, int? EventTypeId)
        {

            List<SetFacilityEventStatusResult> lst = new List<SetFacilityEventStatusResult>();

            try
            {

                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = ParameterDirection.Input;
                p_ProcessID.DbType = DbType.Guid;
                p_ProcessID.Size = 16;

                SqlParameter p_User_Id = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value);
                p_User_Id.Direction = ParameterDirection.Input;
                p_User_Id.DbType = DbType.String;
                p_User_Id.Size = 256;

                SqlParameter p_EventEffectiveDate = new SqlParameter("@EventEffectiveDate", (object)EventEffectiveDate ?? DBNull.Value);
                p_EventEffectiveDate.Direction = ParameterDirection.Input;
                // DbType.DateTime maps to SQL datetime, which starts in 1753 and rounds to about 3
                // ms. An earlier date, such as DateTime.MinValue, makes SqlClient throw before the
                // procedure runs.
                p_EventEffectiveDate.DbType = DbType.DateTime;
                p_EventEffectiveDate.Size = 8;

                SqlParameter p_Comments = new SqlParameter("@Comments", (object)Comments ?? DBNull.Value);
                p_Comments.Direction = ParameterDirection.Input;
                p_Comments.DbType = DbType.String;
                // Comments over 256 characters are truncated.
                p_Comments.Size = 256;

                SqlParameter p_FacilityId = new SqlParameter("@FacilityId", (object)FacilityId ?? DBNull.Value);
                p_FacilityId.Direction = ParameterDirection.Input;
                p_FacilityId.DbType = DbType.Int32;
                p_FacilityId.Size = 4;

                SqlParameter p_EventTypeId = new SqlParameter("@EventTypeId", (object)EventTypeId ?? DBNull.Value);
                p_EventTypeId.Direction = ParameterDirection.Input;
                p_EventTypeId.DbType = DbType.Int32;
                p_EventTypeId.Size = 4;


                string sqlQuery = "EXEC [dbo].[SetFacilityEventStatus] @ProcessID, @User_Id, @EventEffectiveDate, @Comments, @FacilityId, @EventTypeId";

                // This call writes data yet goes through FromSqlRaw, so the procedure must end by
                // selecting columns that fit the result type. Otherwise materialization fails
                // after the write has already run.
                lst = await SetFacilityEventStatus.FromSqlRaw(sqlQuery, p_ProcessID, p_User_Id, p_EventEffectiveDate, p_Comments, p_FacilityId, p_EventTypeId).ToListAsync();
            }
            catch (Exception ex)
            {
                // The rethrow means a failure after the procedure has written leaves that write in
                // place unless an outer transaction rolls it back.
                throw ex;
            }

            return lst;
        }
    }
}
