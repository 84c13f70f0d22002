/*
 * Wraps stored procedures in the dbo schema of SQL Server as methods on a partial EF Core context
 * derived from MdrContext. Each method turns its nullable arguments into typed input
 * SqlParameters, sending null as DBNull, builds an EXEC statement that names those parameters, and
 * runs it. Methods that return data map the result set through FromSqlRaw onto a context set of
 * the matching result type and await ToListAsync. The void methods call Database.ExecuteSqlRaw
 * synchronously and hand nothing back. The methods share no state beyond the context and its
 * connection, so calls need no particular order, but like any DbContext operations they should not
 * run concurrently on one instance.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;
using System.Collections.Generic;

using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using MileTra.Model.EfCore.Mdr;


namespace MileTra.Model.Mdr
{

    public partial class MdrSpContext : MdrContext
    {

        /// <summary>
        /// Runs deprecate_GetIndividualByPartyId with four inputs and returns its rows as
        /// deprecate_GetIndividualByPartyIdResult objects. Any argument left null reaches the
        /// procedure as SQL NULL rather than being omitted, so the procedure decides how a null
        /// party or organisation is treated.
        /// </summary>
        public async Task<List<deprecate_GetIndividualByPartyIdResult>> deprecate_GetIndividualByPartyIdAsync(Nullable<int> CredentialUserId, string CredentialApplicationKey, Nullable<int> PartyId, Nullable<int> OrgId)
        {
            List<deprecate_GetIndividualByPartyIdResult> lst = new List<deprecate_GetIndividualByPartyIdResult>();
            try
            {
				
				// The (object) cast gives the ?? expression a common type, since int? and DBNull
				// cannot be combined directly. DBNull is needed because a SqlParameter whose Value
				// is plain null is not sent at all, and the procedure would then see the parameter
				// as not supplied. Size 4 matches the byte width of an Int32.
				SqlParameter p_CredentialUserId = new SqlParameter("@CredentialUserId", CredentialUserId ?? (object)DBNull.Value);
				p_CredentialUserId.Direction = System.Data.ParameterDirection.Input;
				p_CredentialUserId.DbType = System.Data.DbType.Int32;
				p_CredentialUserId.Size = 4;
				
				// DbType.String sends the key as Unicode nvarchar. Size 40 is the length declared
				// to the server, so a longer value is cut to its first 40 characters before being
				// sent; for example, a 45-character key arrives with its last 5 characters
				// dropped.
				SqlParameter p_CredentialApplicationKey = new SqlParameter("@CredentialApplicationKey", CredentialApplicationKey ?? (object)DBNull.Value);
				p_CredentialApplicationKey.Direction = System.Data.ParameterDirection.Input;
				p_CredentialApplicationKey.DbType = System.Data.DbType.String;
				p_CredentialApplicationKey.Size = 40;
				
				SqlParameter p_PartyId = new SqlParameter("@PartyId", PartyId ?? (object)DBNull.Value);
				p_PartyId.Direction = System.Data.ParameterDirection.Input;
				p_PartyId.DbType = System.Data.DbType.Int32;
				p_PartyId.Size = 4;
				
				SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
				p_OrgId.Direction = System.Data.ParameterDirection.Input;
				p_OrgId.DbType = System.Data.DbType.Int32;
				p_OrgId.Size = 4;
				

				// EXEC passes arguments by position, so the placeholder order here must match the
				// procedure's declared parameter order. The SqlParameter objects are bound to the
				// placeholders by name, so their order in the call below does not matter, but each
				// name must equal its placeholder.
				string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualByPartyId] @CredentialUserId, @CredentialApplicationKey, @PartyId, @OrgId";
                // FromSqlRaw maps each result column onto the result type's property of the same
                // name, and ToListAsync runs the EXEC exactly as written. Adding LINQ operators
                // before ToListAsync would make EF Core wrap the EXEC in a subquery, which SQL
                // Server rejects.
                lst = await deprecate_GetIndividualByPartyId.FromSqlRaw(sqlQuery,p_CredentialUserId,p_CredentialApplicationKey,p_PartyId,p_OrgId).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // A procedure that yields no rows gives an empty list here, never null. A failure
            // leaves the method through the catch block instead, so a caller never receives a
            // partly built list.
            return lst;
		}

  /// <summary>
  /// Runs deprecate_GetIndividualForEmailandOrg synchronously, blocking the calling thread until
  /// SQL Server finishes. Nothing is returned, so the caller learns only whether the call
  /// succeeded, through the absence or presence of an exception.
  /// </summary>
  public void deprecate_GetIndividualForEmailandOrg(string Email,Nullable<int> orgid)
        {
            try
            {
 				SqlParameter p_Email = new SqlParameter("@Email", Email ?? (object)DBNull.Value);
				p_Email.Direction = System.Data.ParameterDirection.Input;
				p_Email.DbType = System.Data.DbType.String;
				// Email is declared as nvarchar of 256 characters, so longer input is shortened to
				// 256 before it reaches the procedure.
				p_Email.Size = 256;
				
				SqlParameter p_orgid = new SqlParameter("@orgid", orgid ?? (object)DBNull.Value);
				p_orgid.Direction = System.Data.ParameterDirection.Input;
				p_orgid.DbType = System.Data.DbType.Int32;
				p_orgid.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualForEmailandOrg] @Email, @orgid";
                // ExecuteSqlRaw opens the context's connection if needed and runs inside any
                // transaction already begun on the context, so the procedure's effects follow that
                // transaction's commit or rollback.
                Database.ExecuteSqlRaw(sqlQuery,p_Email,p_orgid);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  public void deprecate_GetIndividualListByFacId(Nullable<int> FacId)
        {
            try
            {
 				SqlParameter p_FacId = new SqlParameter("@FacId", FacId ?? (object)DBNull.Value);
				p_FacId.Direction = System.Data.ParameterDirection.Input;
				p_FacId.DbType = System.Data.DbType.Int32;
				p_FacId.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByFacId] @FacId";
                Database.ExecuteSqlRaw(sqlQuery,p_FacId);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Returns deprecate_GetIndividualListByFacId_PITResult rows for a facility and a date.
        /// Either argument may be null and then reaches the procedure as NULL.
        /// </summary>
        public async Task<List<deprecate_GetIndividualListByFacId_PITResult>> deprecate_GetIndividualListByFacId_PITAsync(Nullable<int> FacId, Nullable<DateTime> asatdate)
        {
            List<deprecate_GetIndividualListByFacId_PITResult> lst = new List<deprecate_GetIndividualListByFacId_PITResult>();
            try
            {
				
				SqlParameter p_FacId = new SqlParameter("@FacId", FacId ?? (object)DBNull.Value);
				p_FacId.Direction = System.Data.ParameterDirection.Input;
				p_FacId.DbType = System.Data.DbType.Int32;
				p_FacId.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				// DbType.DateTime maps to SQL Server's datetime type, which has a narrower range
				// and coarser precision than .NET DateTime. A value outside that range, such as
				// default(DateTime) passed as a real value rather than null, makes the call fail,
				// and fractions of a second are rounded to steps of about three milliseconds. Size
				// 8 matches the type's storage width.
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				

				string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByFacId_PIT] @FacId, @asatdate";
                lst = await deprecate_GetIndividualListByFacId_PIT.FromSqlRaw(sqlQuery,p_FacId,p_asatdate).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
		}

  /// <summary>
  /// Takes the same two inputs as deprecate_GetIndividualListByFacId_PITAsync but runs
  /// deprecate_Getindividuallistbyfacid_pit_old through ExecuteSqlRaw, so the caller receives no
  /// rows.
  /// </summary>
  public void deprecate_Getindividuallistbyfacid_pit_old(Nullable<int> FacId,Nullable<DateTime> asatdate)
        {
            try
            {
 				SqlParameter p_FacId = new SqlParameter("@FacId", FacId ?? (object)DBNull.Value);
				p_FacId.Direction = System.Data.ParameterDirection.Input;
				p_FacId.DbType = System.Data.DbType.Int32;
				p_FacId.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				
string sqlQuery = "EXEC [dbo].[deprecate_Getindividuallistbyfacid_pit_old] @FacId, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery,p_FacId,p_asatdate);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Runs deprecate_GetIndividualListByOrgId for one organisation id, synchronously and without
  /// reading results back.
  /// </summary>
  public void deprecate_GetIndividualListByOrgId(Nullable<int> OrgId)
        {
            try
            {
 				SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
				p_OrgId.Direction = System.Data.ParameterDirection.Input;
				p_OrgId.DbType = System.Data.DbType.Int32;
				p_OrgId.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByOrgId] @OrgId";
                Database.ExecuteSqlRaw(sqlQuery,p_OrgId);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Organisation counterpart of deprecate_GetIndividualListByFacId_PITAsync, using the same
        /// parameter handling with OrgId in place of FacId, and mapping rows onto
        /// deprecate_GetIndividualListByOrgId_PITResult.
        /// </summary>
        public async Task<List<deprecate_GetIndividualListByOrgId_PITResult>> deprecate_GetIndividualListByOrgId_PITAsync(Nullable<int> OrgId, Nullable<DateTime> asatdate)
        {
            List<deprecate_GetIndividualListByOrgId_PITResult> lst = new List<deprecate_GetIndividualListByOrgId_PITResult>();
            try
            {
				
				SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
				p_OrgId.Direction = System.Data.ParameterDirection.Input;
				p_OrgId.DbType = System.Data.DbType.Int32;
				p_OrgId.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				

				string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByOrgId_PIT] @OrgId, @asatdate";
                lst = await deprecate_GetIndividualListByOrgId_PIT.FromSqlRaw(sqlQuery,p_OrgId,p_asatdate).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
		}

  /// <summary>
  /// Runs deprecate_GetIndividualListByOrgId_PIT_old with the same OrgId and asatdate inputs as the
  /// async method above. Only the procedure name differs, and nothing is returned.
  /// </summary>
  public void deprecate_GetIndividualListByOrgId_PIT_old(Nullable<int> OrgId,Nullable<DateTime> asatdate)
        {
            try
            {
 				SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
				p_OrgId.Direction = System.Data.ParameterDirection.Input;
				p_OrgId.DbType = System.Data.DbType.Int32;
				p_OrgId.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByOrgId_PIT_old] @OrgId, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery,p_OrgId,p_asatdate);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Identical to the method above except for the procedure name. These methods share no helper, so
  /// a change to a parameter's type or size has to be repeated in each copy.
  /// </summary>
  public void deprecate_GetIndividualListByOrgId_PIT_old2(Nullable<int> OrgId,Nullable<DateTime> asatdate)
        {
            try
            {
 				SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
				p_OrgId.Direction = System.Data.ParameterDirection.Input;
				p_OrgId.DbType = System.Data.DbType.Int32;
				p_OrgId.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetIndividualListByOrgId_PIT_old2] @OrgId, @asatdate";
                Database.ExecuteSqlRaw(sqlQuery,p_OrgId,p_asatdate);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Runs deprecate_Getinveniofileattachmentlist for one nullable asset id. The placeholder in the
  /// EXEC string and the SqlParameter name must stay identical, since SqlClient binds them by name.
  /// </summary>
  public void deprecate_Getinveniofileattachmentlist(Nullable<int> reportedPhysicalAssetID)
        {
            try
            {
 				SqlParameter p_reportedPhysicalAssetID = new SqlParameter("@reportedPhysicalAssetID", reportedPhysicalAssetID ?? (object)DBNull.Value);
				p_reportedPhysicalAssetID.Direction = System.Data.ParameterDirection.Input;
				p_reportedPhysicalAssetID.DbType = System.Data.DbType.Int32;
				p_reportedPhysicalAssetID.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_Getinveniofileattachmentlist] @reportedPhysicalAssetID";
                Database.ExecuteSqlRaw(sqlQuery,p_reportedPhysicalAssetID);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Same single-id synchronous pattern, here for deprecate_GetInvenionReportedDataList.
  /// </summary>
  public void deprecate_GetInvenionReportedDataList(Nullable<int> ReportedPhysicalAssetID)
        {
            try
            {
 				SqlParameter p_ReportedPhysicalAssetID = new SqlParameter("@ReportedPhysicalAssetID", ReportedPhysicalAssetID ?? (object)DBNull.Value);
				p_ReportedPhysicalAssetID.Direction = System.Data.ParameterDirection.Input;
				p_ReportedPhysicalAssetID.DbType = System.Data.DbType.Int32;
				p_ReportedPhysicalAssetID.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetInvenionReportedDataList] @ReportedPhysicalAssetID";
                Database.ExecuteSqlRaw(sqlQuery,p_ReportedPhysicalAssetID);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Same pattern, with a snake_case parameter name. Because EXEC passes it by position, it only
  /// has to line up with the procedure's first declared parameter, not share its name.
  /// </summary>
  public void deprecate_Getinvenioreportstatus(Nullable<int> reported_physical_asset_id)
        {
            try
            {
 				SqlParameter p_reported_physical_asset_id = new SqlParameter("@reported_physical_asset_id", reported_physical_asset_id ?? (object)DBNull.Value);
				p_reported_physical_asset_id.Direction = System.Data.ParameterDirection.Input;
				p_reported_physical_asset_id.DbType = System.Data.DbType.Int32;
				p_reported_physical_asset_id.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_Getinvenioreportstatus] @reported_physical_asset_id";
                Database.ExecuteSqlRaw(sqlQuery,p_reported_physical_asset_id);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Same single-id synchronous pattern, for deprecate_GetInvenioSectionAsubstancelist.
  /// </summary>
  public void deprecate_GetInvenioSectionAsubstancelist(Nullable<int> ReportedPhysicalAssetID)
        {
            try
            {
 				SqlParameter p_ReportedPhysicalAssetID = new SqlParameter("@ReportedPhysicalAssetID", ReportedPhysicalAssetID ?? (object)DBNull.Value);
				p_ReportedPhysicalAssetID.Direction = System.Data.ParameterDirection.Input;
				p_ReportedPhysicalAssetID.DbType = System.Data.DbType.Int32;
				p_ReportedPhysicalAssetID.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetInvenioSectionAsubstancelist] @ReportedPhysicalAssetID";
                Database.ExecuteSqlRaw(sqlQuery,p_ReportedPhysicalAssetID);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Same single-id synchronous pattern, for deprecate_GetLFOForInvenioReport.
  /// </summary>
  public void deprecate_GetLFOForInvenioReport(Nullable<int> ReportedPhysicalAssetID)
        {
            try
            {
 				SqlParameter p_ReportedPhysicalAssetID = new SqlParameter("@ReportedPhysicalAssetID", ReportedPhysicalAssetID ?? (object)DBNull.Value);
				p_ReportedPhysicalAssetID.Direction = System.Data.ParameterDirection.Input;
				p_ReportedPhysicalAssetID.DbType = System.Data.DbType.Int32;
				p_ReportedPhysicalAssetID.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetLFOForInvenioReport] @ReportedPhysicalAssetID";
                Database.ExecuteSqlRaw(sqlQuery,p_ReportedPhysicalAssetID);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

  /// <summary>
  /// Same single-id synchronous pattern, for deprecate_GetLinearFacilityList.
  /// </summary>
  public void deprecate_GetLinearFacilityList(Nullable<int> ReportedPhysicalAssetID)
        {
            try
            {
 				SqlParameter p_ReportedPhysicalAssetID = new SqlParameter("@ReportedPhysicalAssetID", ReportedPhysicalAssetID ?? (object)DBNull.Value);
				p_ReportedPhysicalAssetID.Direction = System.Data.ParameterDirection.Input;
				p_ReportedPhysicalAssetID.DbType = System.Data.DbType.Int32;
				p_ReportedPhysicalAssetID.Size = 4;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetLinearFacilityList] @ReportedPhysicalAssetID";
                Database.ExecuteSqlRaw(sqlQuery,p_ReportedPhysicalAssetID);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        /// <summary>
        /// Returns deprecate_GetNAICSListByFacIdByDateResult rows for a facility and date, with the
        /// same null and datetime handling as the other two-argument async methods.
        /// </summary>
        public async Task<List<deprecate_GetNAICSListByFacIdByDateResult>> deprecate_GetNAICSListByFacIdByDateAsync(Nullable<int> facility_id, Nullable<DateTime> asatdate)
        {
            List<deprecate_GetNAICSListByFacIdByDateResult> lst = new List<deprecate_GetNAICSListByFacIdByDateResult>();
            try
            {
				
				SqlParameter p_facility_id = new SqlParameter("@facility_id", facility_id ?? (object)DBNull.Value);
				p_facility_id.Direction = System.Data.ParameterDirection.Input;
				p_facility_id.DbType = System.Data.DbType.Int32;
				p_facility_id.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				

				string sqlQuery = "EXEC [dbo].[deprecate_GetNAICSListByFacIdByDate] @facility_id, @asatdate";
                lst = await deprecate_GetNAICSListByFacIdByDate.FromSqlRaw(sqlQuery,p_facility_id,p_asatdate).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
		}

  /// <summary>
  /// Sends two strings, each declared as nvarchar of 255 characters, to
  /// deprecate_GetOffsiteForOrgName. A null argument becomes SQL NULL, while an empty string is
  /// sent as an empty string, so the procedure can tell the two apart.
  /// </summary>
  public void deprecate_GetOffsiteForOrgName(string nm,string nmf)
        {
            try
            {
 				SqlParameter p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value);
				p_nm.Direction = System.Data.ParameterDirection.Input;
				p_nm.DbType = System.Data.DbType.String;
				p_nm.Size = 255;
				
				SqlParameter p_nmf = new SqlParameter("@nmf", nmf ?? (object)DBNull.Value);
				p_nmf.Direction = System.Data.ParameterDirection.Input;
				p_nmf.DbType = System.Data.DbType.String;
				p_nmf.Size = 255;
				
string sqlQuery = "EXEC [dbo].[deprecate_GetOffsiteForOrgName] @nm, @nmf";
                Database.ExecuteSqlRaw(sqlQuery,p_nm,p_nmf);
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
		}

        public async Task<List<deprecate_GetOperatingScheduleByFacidByDateResult>> deprecate_GetOperatingScheduleByFacidByDateAsync(Nullable<int> Facid, Nullable<DateTime> asatdate)
        {
            List<deprecate_GetOperatingScheduleByFacidByDateResult> lst = new List<deprecate_GetOperatingScheduleByFacidByDateResult>();
            try
            {
				
				SqlParameter p_Facid = new SqlParameter("@Facid", Facid ?? (object)DBNull.Value);
				p_Facid.Direction = System.Data.ParameterDirection.Input;
				p_Facid.DbType = System.Data.DbType.Int32;
				p_Facid.Size = 4;
				
				SqlParameter p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
				p_asatdate.Direction = System.Data.ParameterDirection.Input;
				p_asatdate.DbType = System.Data.DbType.DateTime;
				p_asatdate.Size = 8;
				

				string sqlQuery = "EXEC [dbo].[deprecate_GetOperatingScheduleByFacidByDate] @Facid, @asatdate";
                lst = await deprecate_GetOperatingScheduleByFacidByDate.FromSqlRaw(sqlQuery,p_Facid,p_asatdate).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
		}

        /// <summary>
        /// Single-argument async method for deprecate_GetOperationScheduleDetails. A null
        /// FacilityId is sent as SQL NULL.
        /// </summary>
        public async Task<List<deprecate_GetOperationScheduleDetailsResult>> deprecate_GetOperationScheduleDetailsAsync(Nullable<int> FacilityId)
        {
            List<deprecate_GetOperationScheduleDetailsResult> lst = new List<deprecate_GetOperationScheduleDetailsResult>();
            try
            {
				
				SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value);
				p_FacilityId.Direction = System.Data.ParameterDirection.Input;
				p_FacilityId.DbType = System.Data.DbType.Int32;
				p_FacilityId.Size = 4;
				

				string sqlQuery = "EXEC [dbo].[deprecate_GetOperationScheduleDetails] @FacilityId";
                // ToListAsync runs the EXEC in one round trip and buffers every returned row
                // before the task completes, so a large result set is held in memory in full.
                lst = await deprecate_GetOperationScheduleDetails.FromSqlRaw(sqlQuery,p_FacilityId).ToListAsync();
			
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
		}
	}
}
