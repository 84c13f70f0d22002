/*
 * Exposes SQL Server stored procedures as methods on the context. Each method turns its nullable
 * arguments into typed input SqlParameter objects, sending null as DBNull so the procedure
 * receives SQL NULL, and then runs an EXEC statement. Row-returning methods run the EXEC through
 * FromSqlRaw on the context member named after the procedure and collect the rows with
 * ToListAsync. GetNAICSDetails and InsertLog run synchronously through Database.ExecuteSqlRaw and
 * read nothing back. The methods share no state beyond the context itself and can be called in any
 * order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext: MdrContext
    {
        /// <summary>
        /// Runs the procedure for one facility id and returns its rows as a list. A null id is
        /// passed as SQL NULL; what the procedure returns for NULL is decided on the server.
        /// </summary>
        public async Task<List<GetFacilityEventStatusResult>> GetFacilityEventStatusAsync(int? FacilityId)
		{
            // This empty list is replaced by the query result on success. If the call throws,
            // nothing is returned, so callers never see this placeholder list from a failed call.
            var lst = new List<GetFacilityEventStatusResult>();
            
            try
            {
// The cast to object gives both sides of ?? a common type, so null becomes DBNull.Value. Size 4 is
// the byte width of an Int32, matching SQL int.
SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            // Arguments in EXEC are positional, so the order here must match the procedure's
            // declared parameter order. The @FacilityId token only binds to the SqlParameter of
            // that name.
            var sqlQuery = "EXEC [dbo].[GetFacilityEventStatus] @FacilityId";
            		// EF Core cannot compose LINQ over an EXEC statement, so the rows are
            		// materialized directly with ToListAsync and nothing is chained before it.
            		lst = await GetFacilityEventStatus.FromSqlRaw(sqlQuery, p_FacilityId).ToListAsync();
            }
            catch (Exception ex)
            {
                // Any failure, whether from parameter setup, the connection or row mapping, goes
                // back to the caller unchanged in type; nothing is logged or swallowed here.
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Takes an org id plus a single string of ids, and returns whatever rows the procedure
		/// yields for that pair.
		/// </summary>
		public async Task<List<GetFacListByIdsLimitedResult>> GetFacListByIdsLimitedAsync(int? orgid, string facCSVIds)
		{
            var lst = new List<GetFacListByIdsLimitedResult>();
            
            try
            {
// The org id is sent as a 4-byte int, or as NULL when no value is given.
SqlParameter p_orgid = new SqlParameter("@orgid", orgid ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            // Here the cast sits on the left because string and DBNull share no type except
            // object. Size -1 maps to nvarchar(max), so a long list such as "12,15,40,…" is not
            // truncated. The string's format is not checked here; the procedure interprets it.
            SqlParameter p_facCSVIds = new SqlParameter("@facCSVIds", (object)facCSVIds ?? DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.String,
                    Size = -1,
                };
            		
            // The org id comes first and the id list second, in the same order as the procedure's
            // parameters.
            var sqlQuery = "EXEC [dbo].[GetFacListByIdsLimited] @orgid, @facCSVIds";
            		lst = await GetFacListByIdsLimited.FromSqlRaw(sqlQuery, p_orgid, p_facCSVIds).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Same pattern as the facility query: one nullable int in, and the procedure's rows out as
		/// a list.
		/// </summary>
		public async Task<List<GetIndividualDetailedListResult>> GetIndividualDetailedListAsync(int? OrgId)
		{
            var lst = new List<GetIndividualDetailedListResult>();
            
            try
            {
SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetIndividualDetailedList] @OrgId";
            		lst = await GetIndividualDetailedList.FromSqlRaw(sqlQuery, p_OrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Both ids are optional on this side; either can arrive at the procedure as NULL.
		/// </summary>
		public async Task<List<GetIndividualDetailsResult>> GetIndividualDetailsAsync(int? IndividualId, int? OrgId)
		{
            var lst = new List<GetIndividualDetailsResult>();
            
            try
            {
// First positional argument; see the EXEC string below.
SqlParameter p_IndividualId = new SqlParameter("@IndividualId", IndividualId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            SqlParameter p_OrgId = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            // @IndividualId must stay before @OrgId, because the procedure binds them by position,
            // not by name.
            var sqlQuery = "EXEC [dbo].[GetIndividualDetails] @IndividualId, @OrgId";
            		lst = await GetIndividualDetails.FromSqlRaw(sqlQuery, p_IndividualId, p_OrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Returns the rows the procedure yields for the given schema type id, or for NULL when
		/// none is given.
		/// </summary>
		public async Task<List<GetNaicsCodesBySchemaTypeIdResult>> GetNaicsCodesBySchemaTypeIdAsync(int? SchemaTypeId)
		{
            var lst = new List<GetNaicsCodesBySchemaTypeIdResult>();
            
            try
            {
SqlParameter p_SchemaTypeId = new SqlParameter("@SchemaTypeId", SchemaTypeId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetNaicsCodesBySchemaTypeId] @SchemaTypeId";
            		lst = await GetNaicsCodesBySchemaTypeId.FromSqlRaw(sqlQuery, p_SchemaTypeId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// The year is passed as a plain int with no range check. For example, 2017 is sent as-is,
		/// and a null year is sent as NULL.
		/// </summary>
		public async Task<List<GetNaicsCodesBySchemaYearResult>> GetNaicsCodesBySchemaYearAsync(int? Year)
		{
            var lst = new List<GetNaicsCodesBySchemaYearResult>();
            
            try
            {
SqlParameter p_Year = new SqlParameter("@Year", Year ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetNaicsCodesBySchemaYear] @Year";
            		lst = await GetNaicsCodesBySchemaYear.FromSqlRaw(sqlQuery, p_Year).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Runs the procedure synchronously through ExecuteSqlRaw. The affected-row count it
		/// returns is discarded, and any result set the procedure produces is not read, so this
		/// method has no output.
		/// </summary>
		public void GetNAICSDetails(int? FacilityId, int? SchemaTypeId, bool? Top3Only)
		{
            try
            {
SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            SqlParameter p_SchemaTypeId = new SqlParameter("@SchemaTypeId", SchemaTypeId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            // Boolean with size 1 maps to SQL bit. A null flag reaches the procedure as NULL
            // rather than false.
            SqlParameter p_Top3Only = new SqlParameter("@Top3Only", Top3Only ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Boolean,
                    Size = 1,
                };
            		
            // Three positional arguments: the facility id, the schema type id, then the flag.
            var sqlQuery = "EXEC [dbo].[GetNAICSDetails] @FacilityId, @SchemaTypeId, @Top3Only";
            		// This call blocks the calling thread until the procedure finishes, unlike the
            		// async methods in this class.
            		Database.ExecuteSqlRaw(sqlQuery, p_FacilityId, p_SchemaTypeId, p_Top3Only);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return;
		}
		
		/// <summary>
		/// The result type is written fully qualified; the element type of the list and of the
		/// context member used below must be the same.
		/// </summary>
		public async Task<List<MileTra.Model.EfCore.Mdr.GetOrganizationDetailedListResult>> GetOrganizationDetailedListAsync(string ListOfPartyId)
		{
            var lst = new List<MileTra.Model.EfCore.Mdr.GetOrganizationDetailedListResult>();
            
            try
            {
// A single nvarchar(max) string carries the party ids. A null string is sent as NULL, and an empty
// string is sent as-is.
SqlParameter p_ListOfPartyId = new SqlParameter("@ListOfPartyId", (object)ListOfPartyId ?? DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.String,
                    Size = -1,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetOrganizationDetailedList] @ListOfPartyId";
            		lst = await GetOrganizationDetailedList.FromSqlRaw(sqlQuery, p_ListOfPartyId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Looks up by one party id and returns all rows the procedure yields; the list may hold
		/// zero, one or several entries.
		/// </summary>
		public async Task<List<GetOrganizationDetailsResult>> GetOrganizationDetailsAsync(int? PartyId)
		{
            var lst = new List<GetOrganizationDetailsResult>();
            
            try
            {
SqlParameter p_PartyId = new SqlParameter("@PartyId", PartyId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetOrganizationDetails] @PartyId";
            		lst = await GetOrganizationDetails.FromSqlRaw(sqlQuery, p_PartyId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Sends a child organization id and returns the rows the procedure produces for it.
		/// </summary>
		public async Task<List<GetParentOrgDetailedListResult>> GetParentOrgDetailedListAsync(int? ChildOrgId)
		{
            var lst = new List<GetParentOrgDetailedListResult>();
            
            try
            {
SqlParameter p_ChildOrgId = new SqlParameter("@ChildOrgId", ChildOrgId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetParentOrgDetailedList] @ChildOrgId";
            		lst = await GetParentOrgDetailedList.FromSqlRaw(sqlQuery, p_ChildOrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Sends a parent organization id and returns the rows the procedure produces for it.
		/// </summary>
		public async Task<List<GetParentOrgDetailsResult>> GetParentOrgDetailsAsync(int? ParentOrgId)
		{
            var lst = new List<GetParentOrgDetailsResult>();
            
            try
            {
SqlParameter p_ParentOrgId = new SqlParameter("@ParentOrgId", ParentOrgId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetParentOrgDetails] @ParentOrgId";
            		lst = await GetParentOrgDetails.FromSqlRaw(sqlQuery, p_ParentOrgId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Takes a facility id, as GetShutDownDetailedListAsync and GetFacilityEventStatusAsync do,
		/// but runs a different procedure and maps its rows to a different result type.
		/// </summary>
		public async Task<List<GetPermitDetailedListResult>> GetPermitDetailedListAsync(int? FacilityId)
		{
            var lst = new List<GetPermitDetailedListResult>();
            
            try
            {
SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetPermitDetailedList] @FacilityId";
            		lst = await GetPermitDetailedList.FromSqlRaw(sqlQuery, p_FacilityId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		public async Task<List<GetRelatedOrganizationsByFacIdResult>> GetRelatedOrganizationsByFacIdAsync(int? FacId)
		{
            var lst = new List<GetRelatedOrganizationsByFacIdResult>();
            
            try
            {
SqlParameter p_FacId = new SqlParameter("@FacId", FacId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetRelatedOrganizationsByFacId] @FacId";
            		lst = await GetRelatedOrganizationsByFacId.FromSqlRaw(sqlQuery, p_FacId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Facility-scoped list query following the same build, EXEC and ToListAsync steps as the
		/// methods above.
		/// </summary>
		public async Task<List<GetShutDownDetailedListResult>> GetShutDownDetailedListAsync(int? FacilityId)
		{
            var lst = new List<GetShutDownDetailedListResult>();
            
            try
            {
SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetShutDownDetailedList] @FacilityId";
            		lst = await GetShutDownDetailedList.FromSqlRaw(sqlQuery, p_FacilityId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Both ids are optional. The stack id is sent first and the facility id second, matching
		/// the EXEC order below.
		/// </summary>
		public async Task<List<GetStackDetailsResult>> GetStackDetailsAsync(int? StackId, int? FacilityId)
		{
            var lst = new List<GetStackDetailsResult>();
            
            try
            {
SqlParameter p_StackId = new SqlParameter("@StackId", StackId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            SqlParameter p_FacilityId = new SqlParameter("@FacilityId", FacilityId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            // Reordering these tokens would pass the facility id into the procedure's first
            // parameter.
            var sqlQuery = "EXEC [dbo].[GetStackDetails] @StackId, @FacilityId";
            		lst = await GetStackDetails.FromSqlRaw(sqlQuery, p_StackId, p_FacilityId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Returns the rows the procedure gives for one stack id; a null id is sent as NULL.
		/// </summary>
		public async Task<List<GetStackIdentifiersByStackResult>> GetStackIdentifiersByStackAsync(int? StackId)
		{
            var lst = new List<GetStackIdentifiersByStackResult>();
            
            try
            {
SqlParameter p_StackId = new SqlParameter("@StackId", StackId ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            		
            var sqlQuery = "EXEC [dbo].[GetStackIdentifiersByStack] @StackId";
            		lst = await GetStackIdentifiersByStack.FromSqlRaw(sqlQuery, p_StackId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return lst;
		}
		
		/// <summary>
		/// Writes a log entry through a procedure, synchronously and with no return value. If the
		/// database call fails, the exception reaches the caller, so logging can interrupt the
		/// caller's flow.
		/// </summary>
		public void InsertLog(string Info, int? log, Guid? processid)
		{
            try
            {
// The text goes as nvarchar(max), so long messages are not cut at a fixed length.
SqlParameter p_Info = new SqlParameter("@Info", (object)Info ?? DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.String,
                    Size = -1,
                };
            SqlParameter p_log = new SqlParameter("@log", log ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Int32,
                    Size = 4,
                };
            // Guid with size 16 is the 16-byte SQL uniqueidentifier. A null process id is sent as
            // NULL.
            SqlParameter p_processid = new SqlParameter("@processid", processid ?? (object)DBNull.Value)
                {
                    Direction = System.Data.ParameterDirection.Input,
                    DbType = System.Data.DbType.Guid,
                    Size = 16,
                };
            		
            // The positional order is message text, log value, then process id.
            var sqlQuery = "EXEC [dbo].[InsertLog] @Info, @log, @processid";
            		Database.ExecuteSqlRaw(sqlQuery, p_Info, p_log, p_processid);
            }
            catch (Exception ex)
            {
                throw ex;
            }
            
            return;
		}

    }
}
