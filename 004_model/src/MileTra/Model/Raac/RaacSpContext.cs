/*
 * Wraps SQL Server stored procedures as async methods on a partial EF Core context that derives
 * from RaacContext. Each method turns its arguments into input SqlParameters, builds an EXEC
 * statement naming the procedure, runs it through FromSqlRaw on a matching result set of the
 * context, and reads all rows with ToListAsync. A null argument is sent as DBNull.Value, so the
 * procedure receives SQL NULL. The methods share no state beyond the context and its connection,
 * and none needs another to run first, but an EF Core context is not thread-safe, so each call
 * should be awaited before the next starts on the same instance.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace MileTra.Model.Raac
{
   

    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Sends 19 values to deprecate_SetRaacRequest and returns the rows it selects as
        /// deprecate_SetRaacRequestResult objects. Every argument is optional here: a null string
        /// or an empty nullable reaches the procedure as SQL NULL, so only the procedure decides
        /// whether a missing value is rejected.
        /// </summary>
        public async Task<List<deprecate_SetRaacRequestResult>> deprecate_SetRaacRequestAsync(String EMAIL_Shrt_Dscptn, Int64? Tlphn_Nmbr, Int32? MDR_Prty_Id, String MDR_Prty_Nm, Int32? Orgnztn_MDR_Prty_Id, String Orgnztn_MDR_Prty_EN_Nm, String Orgnztn_MDR_Prty_FR_Nm, Int32? Admnstrtr_MDR_Prty_Id, String Admnstrtr_MDR_Prty_Nm, String RequestXML, Int32? MDR_Prgrm_Id, String MDR_Prgrm_EN_Nm, String MDR_Prgrm_FR_Nm, String Lngg_Of_Crrspndnc_Shrt_Dscrptn, Int32? Stts_Typ_Id, Int32? Rqst_Typ_Id, String Tckt_Cd, String Shrt_Dscrptn, DateTime? CreatedDate)
        {
            List<deprecate_SetRaacRequestResult> lst = new List<deprecate_SetRaacRequestResult>();
            try
            {
                // The (object) cast lets ?? combine a string with DBNull. A parameter whose Value
                // is plain null counts as not supplied, and SQL Server would then report a missing
                // parameter instead of receiving NULL.
                SqlParameter p_EMAIL_Shrt_Dscptn = new SqlParameter("@EMAIL_Shrt_Dscptn", EMAIL_Shrt_Dscptn ?? (object)DBNull.Value);
                p_EMAIL_Shrt_Dscptn.Direction = System.Data.ParameterDirection.Input;
                p_EMAIL_Shrt_Dscptn.DbType = System.Data.DbType.String;
                // DbType.String maps to nvarchar, and Size caps how much SqlClient sends. A
                // 300-character value reaches the procedure as its first 256 characters, with no
                // error raised.
                p_EMAIL_Shrt_Dscptn.Size = 256;
                SqlParameter p_Tlphn_Nmbr = new SqlParameter("@Tlphn_Nmbr", Tlphn_Nmbr ?? (object)DBNull.Value);
                p_Tlphn_Nmbr.Direction = System.Data.ParameterDirection.Input;
                // Int64 maps to bigint, so a value such as 5000000000 fits, where Int32 would
                // overflow above 2147483647.
                p_Tlphn_Nmbr.DbType = System.Data.DbType.Int64;
                p_Tlphn_Nmbr.Size = 8;
                SqlParameter p_MDR_Prty_Id = new SqlParameter("@MDR_Prty_Id", MDR_Prty_Id ?? (object)DBNull.Value);
                p_MDR_Prty_Id.Direction = System.Data.ParameterDirection.Input;
                p_MDR_Prty_Id.DbType = System.Data.DbType.Int32;
                p_MDR_Prty_Id.Size = 4;
                SqlParameter p_MDR_Prty_Nm = new SqlParameter("@MDR_Prty_Nm", MDR_Prty_Nm ?? (object)DBNull.Value);
                p_MDR_Prty_Nm.Direction = System.Data.ParameterDirection.Input;
                p_MDR_Prty_Nm.DbType = System.Data.DbType.String;
                p_MDR_Prty_Nm.Size = 256;
                SqlParameter p_Orgnztn_MDR_Prty_Id = new SqlParameter("@Orgnztn_MDR_Prty_Id", Orgnztn_MDR_Prty_Id ?? (object)DBNull.Value);
                p_Orgnztn_MDR_Prty_Id.Direction = System.Data.ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_Id.DbType = System.Data.DbType.Int32;
                p_Orgnztn_MDR_Prty_Id.Size = 4;
                SqlParameter p_Orgnztn_MDR_Prty_EN_Nm = new SqlParameter("@Orgnztn_MDR_Prty_EN_Nm", Orgnztn_MDR_Prty_EN_Nm ?? (object)DBNull.Value);
                p_Orgnztn_MDR_Prty_EN_Nm.Direction = System.Data.ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_EN_Nm.DbType = System.Data.DbType.String;
                p_Orgnztn_MDR_Prty_EN_Nm.Size = 256;
                SqlParameter p_Orgnztn_MDR_Prty_FR_Nm = new SqlParameter("@Orgnztn_MDR_Prty_FR_Nm", Orgnztn_MDR_Prty_FR_Nm ?? (object)DBNull.Value);
                p_Orgnztn_MDR_Prty_FR_Nm.Direction = System.Data.ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_FR_Nm.DbType = System.Data.DbType.String;
                p_Orgnztn_MDR_Prty_FR_Nm.Size = 256;
                SqlParameter p_Admnstrtr_MDR_Prty_Id = new SqlParameter("@Admnstrtr_MDR_Prty_Id", Admnstrtr_MDR_Prty_Id ?? (object)DBNull.Value);
                p_Admnstrtr_MDR_Prty_Id.Direction = System.Data.ParameterDirection.Input;
                p_Admnstrtr_MDR_Prty_Id.DbType = System.Data.DbType.Int32;
                p_Admnstrtr_MDR_Prty_Id.Size = 4;
                SqlParameter p_Admnstrtr_MDR_Prty_Nm = new SqlParameter("@Admnstrtr_MDR_Prty_Nm", Admnstrtr_MDR_Prty_Nm ?? (object)DBNull.Value);
                p_Admnstrtr_MDR_Prty_Nm.Direction = System.Data.ParameterDirection.Input;
                p_Admnstrtr_MDR_Prty_Nm.DbType = System.Data.DbType.String;
                p_Admnstrtr_MDR_Prty_Nm.Size = 256;
                SqlParameter p_RequestXML = new SqlParameter("@RequestXML", RequestXML ?? (object)DBNull.Value);
                p_RequestXML.Direction = System.Data.ParameterDirection.Input;
                p_RequestXML.DbType = System.Data.DbType.String;
                // A Size of -1 sends the value as nvarchar(max), so RequestXML is never cut short,
                // unlike the 256-capped strings.
                p_RequestXML.Size = -1;
                SqlParameter p_MDR_Prgrm_Id = new SqlParameter("@MDR_Prgrm_Id", MDR_Prgrm_Id ?? (object)DBNull.Value);
                p_MDR_Prgrm_Id.Direction = System.Data.ParameterDirection.Input;
                p_MDR_Prgrm_Id.DbType = System.Data.DbType.Int32;
                p_MDR_Prgrm_Id.Size = 4;
                SqlParameter p_MDR_Prgrm_EN_Nm = new SqlParameter("@MDR_Prgrm_EN_Nm", MDR_Prgrm_EN_Nm ?? (object)DBNull.Value);
                p_MDR_Prgrm_EN_Nm.Direction = System.Data.ParameterDirection.Input;
                p_MDR_Prgrm_EN_Nm.DbType = System.Data.DbType.String;
                p_MDR_Prgrm_EN_Nm.Size = 256;
                SqlParameter p_MDR_Prgrm_FR_Nm = new SqlParameter("@MDR_Prgrm_FR_Nm", MDR_Prgrm_FR_Nm ?? (object)DBNull.Value);
                p_MDR_Prgrm_FR_Nm.Direction = System.Data.ParameterDirection.Input;
                p_MDR_Prgrm_FR_Nm.DbType = System.Data.DbType.String;
                p_MDR_Prgrm_FR_Nm.Size = 256;
                SqlParameter p_Lngg_Of_Crrspndnc_Shrt_Dscrptn = new SqlParameter("@Lngg_Of_Crrspndnc_Shrt_Dscrptn", Lngg_Of_Crrspndnc_Shrt_Dscrptn ?? (object)DBNull.Value);
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.Direction = System.Data.ParameterDirection.Input;
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.DbType = System.Data.DbType.String;
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.Size = 256;
                SqlParameter p_Stts_Typ_Id = new SqlParameter("@Stts_Typ_Id", Stts_Typ_Id ?? (object)DBNull.Value);
                p_Stts_Typ_Id.Direction = System.Data.ParameterDirection.Input;
                p_Stts_Typ_Id.DbType = System.Data.DbType.Int32;
                p_Stts_Typ_Id.Size = 4;
                SqlParameter p_Rqst_Typ_Id = new SqlParameter("@Rqst_Typ_Id", Rqst_Typ_Id ?? (object)DBNull.Value);
                p_Rqst_Typ_Id.Direction = System.Data.ParameterDirection.Input;
                p_Rqst_Typ_Id.DbType = System.Data.DbType.Int32;
                p_Rqst_Typ_Id.Size = 4;
                SqlParameter p_Tckt_Cd = new SqlParameter("@Tckt_Cd", Tckt_Cd ?? (object)DBNull.Value);
                p_Tckt_Cd.Direction = System.Data.ParameterDirection.Input;
                p_Tckt_Cd.DbType = System.Data.DbType.String;
                // Tckt_Cd is capped at 15 characters, so a 20-character code is sent as its first
                // 15.
                p_Tckt_Cd.Size = 15;
                SqlParameter p_Shrt_Dscrptn = new SqlParameter("@Shrt_Dscrptn", Shrt_Dscrptn ?? (object)DBNull.Value);
                p_Shrt_Dscrptn.Direction = System.Data.ParameterDirection.Input;
                p_Shrt_Dscrptn.DbType = System.Data.DbType.String;
                p_Shrt_Dscrptn.Size = 256;
                SqlParameter p_CreatedDate = new SqlParameter("@CreatedDate", CreatedDate ?? (object)DBNull.Value);
                p_CreatedDate.Direction = System.Data.ParameterDirection.Input;
                // DbType.DateTime maps to the SQL Server datetime type. That type rounds the time
                // to steps of about 3 ms and cannot hold DateTime.MinValue, so such a value makes
                // execution fail.
                p_CreatedDate.DbType = System.Data.DbType.DateTime;
                p_CreatedDate.Size = 8;
                // EXEC passes these values by position, so their order must match the procedure's
                // declared parameter order. Swapping two names here would feed each value into the
                // other's procedure parameter, even though every @name still binds to its own
                // SqlParameter.
                string sqlQuery = "EXEC [dbo].[deprecate_SetRaacRequest] @EMAIL_Shrt_Dscptn, " +
                    "@Tlphn_Nmbr, @MDR_Prty_Id, @MDR_Prty_Nm, @Orgnztn_MDR_Prty_Id, @Orgnztn_MDR_Prty_EN_Nm, " +
                    "@Orgnztn_MDR_Prty_FR_Nm, @Admnstrtr_MDR_Prty_Id, @Admnstrtr_MDR_Prty_Nm, @RequestXML, " +
                    "@MDR_Prgrm_Id, @MDR_Prgrm_EN_Nm, @MDR_Prgrm_FR_Nm, @Lngg_Of_Crrspndnc_Shrt_Dscrptn, " +
                    "@Stts_Typ_Id, @Rqst_Typ_Id, @Tckt_Cd, @Shrt_Dscrptn, @CreatedDate";
                // FromSqlRaw binds the SqlParameter objects by name, so the order of these
                // arguments does not matter, but the returned columns must match the result type's
                // properties. Because the SQL is an EXEC, EF Core cannot compose further operators
                // over it on the server, so ToListAsync runs it as written.
                lst = await deprecate_SetRaacRequest.FromSqlRaw(sqlQuery,
                    p_EMAIL_Shrt_Dscptn, p_Tlphn_Nmbr, p_MDR_Prty_Id, p_MDR_Prty_Nm, p_Orgnztn_MDR_Prty_Id,
                    p_Orgnztn_MDR_Prty_EN_Nm, p_Orgnztn_MDR_Prty_FR_Nm, p_Admnstrtr_MDR_Prty_Id, p_Admnstrtr_MDR_Prty_Nm,
                    p_RequestXML, p_MDR_Prgrm_Id, p_MDR_Prgrm_EN_Nm, p_MDR_Prgrm_FR_Nm,
                    p_Lngg_Of_Crrspndnc_Shrt_Dscrptn, p_Stts_Typ_Id, p_Rqst_Typ_Id, p_Tckt_Cd, p_Shrt_Dscrptn, p_CreatedDate).ToListAsync();
            }
            catch (Exception ex)
            {
                // Rethrows any failure, such as a SqlException raised by the procedure, so the
                // caller never gets a partial list.
                throw ex;
            }
            // Holds the rows read by ToListAsync; a procedure that selects nothing yields an empty
            // list, not null.
            return lst;
        }

		/// <summary>
		/// Reads rows from deprecate_TM_GetAccessDetails for one TicketReferenceId. A null id is
		/// sent as SQL NULL, and what comes back then depends on the procedure.
		/// </summary>
		public async Task<List<deprecate_TM_GetAccessDetailsResult>> deprecate_TM_GetAccessDetailsAsync(Guid? TicketReferenceId)
		{
			List<deprecate_TM_GetAccessDetailsResult> lst = new List<deprecate_TM_GetAccessDetailsResult>();
			try
			{
				SqlParameter p_TicketReferenceId = new SqlParameter("@TicketReferenceId", TicketReferenceId ?? (object)DBNull.Value);
				p_TicketReferenceId.Direction = System.Data.ParameterDirection.Input;
				// Guid maps to uniqueidentifier, a fixed 16 bytes.
				p_TicketReferenceId.DbType = System.Data.DbType.Guid;
				p_TicketReferenceId.Size = 16;
				string sqlQuery = "EXEC [dbo].[deprecate_TM_GetAccessDetails] @TicketReferenceId";
				lst = await deprecate_TM_GetAccessDetails.FromSqlRaw(sqlQuery, p_TicketReferenceId).ToListAsync();
			}
			catch (Exception ex)
			{
				// Passes any query or mapping failure on to the caller unchanged in type.
				throw ex;
			}
			return lst;
		}


		/// <summary>
		/// Passes MDRUser_Id, OrgId, FacId and action to deprecate_VerifyWriteAccess and returns
		/// its rows. Interpreting them, including an empty list, is left to the caller.
		/// </summary>
		public async Task<List<deprecate_VerifyWriteAccessResult>> deprecate_VerifyWriteAccessAsync(Int32? MDRUser_Id, Int32? OrgId, Int32? FacId, String action)
        {
            List<deprecate_VerifyWriteAccessResult> lst = new List<deprecate_VerifyWriteAccessResult>();
            try
            {
                SqlParameter p_MDRUser_Id = new SqlParameter("@MDRUser_Id", MDRUser_Id ?? (object)DBNull.Value);
                p_MDRUser_Id.Direction = System.Data.ParameterDirection.Input;
                p_MDRUser_Id.DbType = System.Data.DbType.Int32;
                p_MDRUser_Id.Size = 4;
                SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
                p_OrgId.Direction = System.Data.ParameterDirection.Input;
                p_OrgId.DbType = System.Data.DbType.Int32;
                p_OrgId.Size = 4;
                SqlParameter p_FacId = new SqlParameter("@FacId", FacId ?? (object)DBNull.Value);
                p_FacId.Direction = System.Data.ParameterDirection.Input;
                p_FacId.DbType = System.Data.DbType.Int32;
                p_FacId.Size = 4;
                SqlParameter p_action = new SqlParameter("@action", action ?? (object)DBNull.Value);
                p_action.Direction = System.Data.ParameterDirection.Input;
                p_action.DbType = System.Data.DbType.String;
                // The action text is capped at 256 characters like the other short strings.
                p_action.Size = 256;
                // As in the other methods, these names are positional in EXEC and must follow the
                // procedure's parameter order.
                string sqlQuery = "EXEC [dbo].[deprecate_VerifyWriteAccess] @MDRUser_Id, @OrgId, @FacId, @action";
                lst = await deprecate_VerifyWriteAccess.FromSqlRaw(sqlQuery,
                    p_MDRUser_Id, p_OrgId, p_FacId, p_action).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
		/// <summary>
		/// Runs DuplicateHighestRankOnNewFacility with a string User_Id, two integer ids and a
		/// ProcessID Guid, returning the rows it selects. Each null becomes SQL NULL.
		/// </summary>
		public async Task<List<DuplicateHighestRankOnNewFacilityResult>> DuplicateHighestRankOnNewFacilityAsync(String User_Id, Int32? Physcl_Asst_Id, Int32? orgid, Guid? ProcessID)
		{
			List<DuplicateHighestRankOnNewFacilityResult> lst = new List<DuplicateHighestRankOnNewFacilityResult>();
			try
			{
				// User_Id is sent as text capped at 256 characters, unlike the integer ids in the
				// other methods.
				SqlParameter p_User_Id = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
				p_User_Id.Direction = System.Data.ParameterDirection.Input;
				p_User_Id.DbType = System.Data.DbType.String;
				p_User_Id.Size = 256;
				SqlParameter p_Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id ?? (object)DBNull.Value);
				p_Physcl_Asst_Id.Direction = System.Data.ParameterDirection.Input;
				p_Physcl_Asst_Id.DbType = System.Data.DbType.Int32;
				p_Physcl_Asst_Id.Size = 4;
				SqlParameter p_orgid = new SqlParameter("@orgid", orgid ?? (object)DBNull.Value);
				p_orgid.Direction = System.Data.ParameterDirection.Input;
				p_orgid.DbType = System.Data.DbType.Int32;
				p_orgid.Size = 4;
				SqlParameter p_ProcessID = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
				p_ProcessID.Direction = System.Data.ParameterDirection.Input;
				p_ProcessID.DbType = System.Data.DbType.Guid;
				// Guid values are 16 bytes, matching the size set on the other Guid parameter.
				p_ProcessID.Size = 16;
				// The @orgid spelling matches the SqlParameter name above, which is how FromSqlRaw
				// ties the two together.
				string sqlQuery = "EXEC [dbo].[DuplicateHighestRankOnNewFacility] @User_Id, @Physcl_Asst_Id, @orgid, @ProcessID";
				lst = await DuplicateHighestRankOnNewFacility.FromSqlRaw(sqlQuery,
					p_User_Id, p_Physcl_Asst_Id, p_orgid, p_ProcessID).ToListAsync();
			}
			catch (Exception ex)
			{
				throw ex;
			}
			return lst;
		}


		/// <summary>
		/// Runs GenerateOOBKey through the GenerateOOBKeys set and returns the awaited result
		/// directly, with no local list. The declared type is IEnumerable, but the object returned
		/// is the List built by ToListAsync. Unlike the other methods, its name has no Async
		/// suffix, though it is awaited the same way.
		/// </summary>
		public async Task<IEnumerable<GenerateOOBKeyResult>> GenerateOOBKey(String Benefactor_Id_Name, String Details, Int32? NumberOfKey, String RoleCode)
		{
			try
			{
				SqlParameter p_Benefactor_Id_Name = new SqlParameter("@Benefactor_Id_Name", Benefactor_Id_Name ?? (object)DBNull.Value);
				p_Benefactor_Id_Name.Direction = System.Data.ParameterDirection.Input;
				p_Benefactor_Id_Name.DbType = System.Data.DbType.String;
				p_Benefactor_Id_Name.Size = 256;
				SqlParameter p_Details = new SqlParameter("@Details", Details ?? (object)DBNull.Value);
				p_Details.Direction = System.Data.ParameterDirection.Input;
				p_Details.DbType = System.Data.DbType.String;
				// Details has no size cap (-1), so long text is sent whole as nvarchar(max).
				p_Details.Size = -1;
				SqlParameter p_NumberOfKey = new SqlParameter("@NumberOfKey", NumberOfKey ?? (object)DBNull.Value);
				p_NumberOfKey.Direction = System.Data.ParameterDirection.Input;
				p_NumberOfKey.DbType = System.Data.DbType.Int32;
				// A null NumberOfKey reaches the procedure as SQL NULL; this method does not check
				// the count in any way.
				p_NumberOfKey.Size = 4;
				SqlParameter p_RoleCode = new SqlParameter("@RoleCode", RoleCode ?? (object)DBNull.Value);
				p_RoleCode.Direction = System.Data.ParameterDirection.Input;
				p_RoleCode.DbType = System.Data.DbType.String;
				// RoleCode is capped at 50 characters, so a longer code is sent cut short.
				p_RoleCode.Size = 50;
				string sqlQuery = "EXEC [dbo].[GenerateOOBKey] @Benefactor_Id_Name, @Details, @NumberOfKey, @RoleCode";
				return await GenerateOOBKeys.FromSqlRaw(sqlQuery,
					p_Benefactor_Id_Name, p_Details, p_NumberOfKey, p_RoleCode).ToListAsync();
			}
			catch (Exception ex)
			{
				// Rethrows so the caller sees the failure; no empty result stands in for an error.
				throw ex;
			}
		}

		/// <summary>
		/// Runs GetECServiceList with no parameters and returns every row it selects, or an empty
		/// list when it selects none.
		/// </summary>
		public async Task<List<GetECServiceListResult>> GetECServiceListAsync()
		{
			List<GetECServiceListResult> lst = new List<GetECServiceListResult>();
			try
			{
				// No parameters follow the procedure name, so the trailing space has no effect on
				// execution.
				string sqlQuery = "EXEC [dbo].[GetECServiceList] ";
				lst = await GetECServiceList.FromSqlRaw(sqlQuery).ToListAsync();
			}
			catch (Exception ex)
			{
				// Rethrows any failure from the query or from mapping its columns to
				// GetECServiceListResult.
				throw ex;
			}
			return lst;
		}


	}
}
