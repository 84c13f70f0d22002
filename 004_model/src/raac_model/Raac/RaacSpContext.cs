/*
 * Runs SQL Server stored procedures through Entity Framework Core and extends RaacContext with one
 * method per procedure. Each method turns its nullable arguments into typed input SqlParameters,
 * sending DBNull.Value for any null, and names them in an EXEC statement. The order of names in
 * that statement must match the procedure's own parameter list. The two list methods read rows
 * through private DbSet properties with FromSqlRaw and return them as lists, and the two write
 * methods call Database.ExecuteSqlRaw synchronously and return nothing. The methods keep no state
 * of their own between calls, and nested classes define further result-row shapes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Private set used only by TM_RequestFilteredListAsync. FromSqlRaw on it maps each
        /// returned column onto the TM_RequestFilteredListResult property of the same name, so a
        /// column renamed or dropped in the procedure's result breaks materialization here.
        /// </summary>
        DbSet<TM_RequestFilteredListResult> TM_RequestFilteredList { get; set; }
        /// <summary>
        /// Private set used only by TM_RequestListAsync. It maps result columns by name onto
        /// TM_RequestListResult in the same way.
        /// </summary>
        DbSet<TM_RequestListResult> TM_RequestList { get; set; }
        /// <summary>
        /// All eight filters are optional strings, and a null is sent as SQL NULL. The method
        /// awaits the whole result and returns it as one list, so memory use grows with the number
        /// of matching rows.
        /// </summary>
        public async Task<List<TM_RequestFilteredListResult>> TM_RequestFilteredListAsync(string? AppListId, string? ReferenceNbr, string? OrgName, string? FacName, string? RequestorName, string? RequestorEmail, string? StatusIds, string? RequestType)
        {
            // Starts empty, but it is only returned after the query succeeds because any failure
            // leaves through the catch. An empty list therefore means the procedure returned no
            // rows.
            var lst = new List<TM_RequestFilteredListResult>();
            try
            {
                // The cast to object lets ?? choose between the string and DBNull.Value. Size 128
                // caps how many characters go to the server, so a longer value is cut rather than
                // rejected.
                var p_AppListId = new SqlParameter("@AppListId", AppListId ?? (object)DBNull.Value);
                p_AppListId.Direction = ParameterDirection.Input;
                p_AppListId.DbType = DbType.String;
                p_AppListId.Size = 128;

                var p_ReferenceNbr = new SqlParameter("@ReferenceNbr", ReferenceNbr ?? (object)DBNull.Value);
                p_ReferenceNbr.Direction = ParameterDirection.Input;
                p_ReferenceNbr.DbType = DbType.String;
                // Size -1 sends the value as nvarchar(max), so this filter has no length cap.
                // OrgName, FacName, RequestorName and RequestorEmail below are sent the same way.
                p_ReferenceNbr.Size = -1;

                var p_OrgName = new SqlParameter("@OrgName", OrgName ?? (object)DBNull.Value);
                p_OrgName.Direction = ParameterDirection.Input;
                p_OrgName.DbType = DbType.String;
                p_OrgName.Size = -1;

                var p_FacName = new SqlParameter("@FacName", FacName ?? (object)DBNull.Value);
                p_FacName.Direction = ParameterDirection.Input;
                p_FacName.DbType = DbType.String;
                p_FacName.Size = -1;

                var p_RequestorName = new SqlParameter("@RequestorName", RequestorName ?? (object)DBNull.Value);
                p_RequestorName.Direction = ParameterDirection.Input;
                p_RequestorName.DbType = DbType.String;
                p_RequestorName.Size = -1;

                var p_RequestorEmail = new SqlParameter("@RequestorEmail", RequestorEmail ?? (object)DBNull.Value);
                p_RequestorEmail.Direction = ParameterDirection.Input;
                p_RequestorEmail.DbType = DbType.String;
                p_RequestorEmail.Size = -1;

                var p_StatusIds = new SqlParameter("@StatusIds", StatusIds ?? (object)DBNull.Value);
                p_StatusIds.Direction = ParameterDirection.Input;
                p_StatusIds.DbType = DbType.String;
                // StatusIds is a single string, not a list. It is sent as-is, up to 128
                // characters, in whatever format the procedure parses.
                p_StatusIds.Size = 128;

                var p_RequestType = new SqlParameter("@RequestType", RequestType ?? (object)DBNull.Value);
                p_RequestType.Direction = ParameterDirection.Input;
                p_RequestType.DbType = DbType.String;
                p_RequestType.Size = 128;

                // The names in this text bind to the SqlParameter objects by name, but EXEC hands
                // values to the procedure by position. This order must therefore follow the
                // procedure's declared parameter order. Argument values travel only as parameters
                // and are never joined into the SQL text.
                var sqlQuery = "EXEC [dbo].[TM_RequestFilteredList] @AppListId, @ReferenceNbr, @OrgName, @FacName, @RequestorName, @RequestorEmail, @StatusIds, @RequestType";
                // ToListAsync runs the EXEC and buffers every row before the method returns. EF
                // Core cannot compose further LINQ over a stored-procedure call, so any extra
                // filtering has to be done on the returned list.
                lst = await TM_RequestFilteredList.FromSqlRaw(sqlQuery, p_AppListId, p_ReferenceNbr, p_OrgName, p_FacName, p_RequestorName, p_RequestorEmail, p_StatusIds, p_RequestType).ToListAsync();
            }
            catch (Exception ex)
            {
                // Any failure, from building parameters or from the query, reaches the caller.
                // Nothing is swallowed, and no partial list is returned.
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// A broader search than the filtered list. AppCodes and StatusIds are capped at 128
        /// characters and KeyWord is unbounded. RequestType here is an int, not the string the
        /// filtered list sends.
        /// </summary>
        public async Task<List<TM_RequestListResult>> TM_RequestListAsync(string? AppCodes, string? KeyWord, string? StatusIds, int? RequestType)
        {
            var lst = new List<TM_RequestListResult>();
            try
            {
                var p_AppCodes = new SqlParameter("@AppCodes", AppCodes ?? (object)DBNull.Value);
                p_AppCodes.Direction = ParameterDirection.Input;
                p_AppCodes.DbType = DbType.String;
                p_AppCodes.Size = 128;

                var p_KeyWord = new SqlParameter("@KeyWord", KeyWord ?? (object)DBNull.Value);
                p_KeyWord.Direction = ParameterDirection.Input;
                p_KeyWord.DbType = DbType.String;
                p_KeyWord.Size = -1;

                var p_StatusIds = new SqlParameter("@StatusIds", StatusIds ?? (object)DBNull.Value);
                p_StatusIds.Direction = ParameterDirection.Input;
                p_StatusIds.DbType = DbType.String;
                p_StatusIds.Size = 128;

                // Boxing through Object lets the conditional yield either the int or DBNull.Value.
                // For example, RequestType 2 is sent as Int32 2 and null as SQL NULL. Size 4 is
                // the byte width of an int and does not limit the value.
                var p_RequestType = new SqlParameter("@RequestType", RequestType.HasValue ? (Object)RequestType : (Object)DBNull.Value);
                p_RequestType.Direction = ParameterDirection.Input;
                p_RequestType.DbType = DbType.Int32;
                p_RequestType.Size = 4;

                var sqlQuery = "EXEC [dbo].[TM_RequestList] @AppCodes, @KeyWord, @StatusIds, @RequestType";
                // Same positional rule as above: the four names must follow the procedure's
                // declared order. All rows are read into memory before returning.
                lst = await TM_RequestList.FromSqlRaw(sqlQuery, p_AppCodes, p_KeyWord, p_StatusIds, p_RequestType).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }
        /// <summary>
        /// Synchronous write that returns nothing. The caller learns of success only by the absence
        /// of an exception, and the row count ExecuteSqlRaw returns is dropped.
        /// </summary>
        public void TM_ResolveTicket(Guid? ProcessId, Guid? Reference, string? Comments, int? Status, string? DecisionBy, int? DecisionById, string? OOBKey)
        {
            try
            {
                // DbType.Guid maps to SQL uniqueidentifier, and Size 16 is its byte length. A null
                // ProcessId or Reference is sent as NULL, and what that means is up to the
                // procedure.
                var p_ProcessId = new SqlParameter("@ProcessId", ProcessId.HasValue ? (Object)ProcessId : (Object)DBNull.Value);
                p_ProcessId.Direction = ParameterDirection.Input;
                p_ProcessId.DbType = DbType.Guid;
                p_ProcessId.Size = 16;

                var p_Reference = new SqlParameter("@Reference", Reference.HasValue ? (Object)Reference : (Object)DBNull.Value);
                p_Reference.Direction = ParameterDirection.Input;
                p_Reference.DbType = DbType.Guid;
                p_Reference.Size = 16;

                // The == null conditional behaves the same as the ?? form in the list methods.
                // Comments, DecisionBy and OOBKey are each capped at 256 characters, and longer
                // text is cut to that length.
                var p_Comments = new SqlParameter("@Comments", Comments == null ? (object)DBNull.Value : Comments);
                p_Comments.Direction = ParameterDirection.Input;
                p_Comments.DbType = DbType.String;
                p_Comments.Size = 256;

                // Status and DecisionById go as Int32 values. Size 4 is the byte width of an int,
                // not a limit on the number.
                var p_Status = new SqlParameter("@Status", Status.HasValue ? (Object)Status : (Object)DBNull.Value);
                p_Status.Direction = ParameterDirection.Input;
                p_Status.DbType = DbType.Int32;
                p_Status.Size = 4;

                var p_DecisionBy = new SqlParameter("@DecisionBy", DecisionBy == null ? (object)DBNull.Value : DecisionBy);
                p_DecisionBy.Direction = ParameterDirection.Input;
                p_DecisionBy.DbType = DbType.String;
                p_DecisionBy.Size = 256;

                var p_DecisionById = new SqlParameter("@DecisionById", DecisionById.HasValue ? (Object)DecisionById : (Object)DBNull.Value);
                p_DecisionById.Direction = ParameterDirection.Input;
                p_DecisionById.DbType = DbType.Int32;
                p_DecisionById.Size = 4;

                var p_OOBKey = new SqlParameter("@OOBKey", OOBKey == null ? (object)DBNull.Value : OOBKey);
                p_OOBKey.Direction = ParameterDirection.Input;
                p_OOBKey.DbType = DbType.String;
                p_OOBKey.Size = 256;

                var sqlQuery = "EXEC [dbo].[TM_ResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey";
                // Runs on the calling thread and blocks until the procedure finishes. The seven
                // names must stay in the procedure's parameter order.
                Database.ExecuteSqlRaw(sqlQuery, p_ProcessId, p_Reference, p_Comments, p_Status, p_DecisionBy, p_DecisionById, p_OOBKey);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Sends nineteen optional values to one procedure in a single call, each passed as NULL
        /// when its argument is null. Each SQL parameter name matches its C# argument name. Like
        /// TM_ResolveTicket it is synchronous and returns no id or status, so nothing about the
        /// stored row can be read back from this method.
        /// </summary>
        public void TM_SetRequest(string? EMAIL_Shrt_Dscptn, string? Tlphn_Nmbr, int? MDR_Prty_Id, string? MDR_Prty_Nm, int? Orgnztn_MDR_Prty_Id, string? Orgnztn_MDR_Prty_EN_Nm, string? Orgnztn_MDR_Prty_FR_Nm, int? Admnstrtr_MDR_Prty_Id, string? Admnstrtr_MDR_Prty_Nm, string? RequestXML, int? MDR_Prgrm_Id, string? MDR_Prgrm_EN_Nm, string? MDR_Prgrm_FR_Nm, string? Lngg_Of_Crrspndnc_Shrt_Dscrptn, int? Stts_Typ_Id, int? Rqst_Typ_Id, string? Tckt_Cd, string? Shrt_Dscrptn, DateTime? CreatedDate)
        {
            try
            {
                // Most string values in this method are capped at 256 characters. Longer text is
                // cut to that length before it reaches the server.
                var p_EMAIL_Shrt_Dscptn = new SqlParameter("@EMAIL_Shrt_Dscptn", EMAIL_Shrt_Dscptn == null ? (object)DBNull.Value : EMAIL_Shrt_Dscptn);
                p_EMAIL_Shrt_Dscptn.Direction = ParameterDirection.Input;
                p_EMAIL_Shrt_Dscptn.DbType = DbType.String;
                p_EMAIL_Shrt_Dscptn.Size = 256;

                var p_Tlphn_Nmbr = new SqlParameter("@Tlphn_Nmbr", Tlphn_Nmbr == null ? (object)DBNull.Value : Tlphn_Nmbr);
                p_Tlphn_Nmbr.Direction = ParameterDirection.Input;
                p_Tlphn_Nmbr.DbType = DbType.String;
                p_Tlphn_Nmbr.Size = 256;

                // Integer ids are sent as Int32 or NULL. Size 4 matches the int width and does not
                // restrict the value.
                var p_MDR_Prty_Id = new SqlParameter("@MDR_Prty_Id", MDR_Prty_Id.HasValue ? (Object)MDR_Prty_Id : (Object)DBNull.Value);
                p_MDR_Prty_Id.Direction = ParameterDirection.Input;
                p_MDR_Prty_Id.DbType = DbType.Int32;
                p_MDR_Prty_Id.Size = 4;

                var p_MDR_Prty_Nm = new SqlParameter("@MDR_Prty_Nm", MDR_Prty_Nm == null ? (object)DBNull.Value : MDR_Prty_Nm);
                p_MDR_Prty_Nm.Direction = ParameterDirection.Input;
                p_MDR_Prty_Nm.DbType = DbType.String;
                p_MDR_Prty_Nm.Size = 256;

                var p_Orgnztn_MDR_Prty_Id = new SqlParameter("@Orgnztn_MDR_Prty_Id", Orgnztn_MDR_Prty_Id.HasValue ? (Object)Orgnztn_MDR_Prty_Id : (Object)DBNull.Value);
                p_Orgnztn_MDR_Prty_Id.Direction = ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_Id.DbType = DbType.Int32;
                p_Orgnztn_MDR_Prty_Id.Size = 4;

                var p_Orgnztn_MDR_Prty_EN_Nm = new SqlParameter("@Orgnztn_MDR_Prty_EN_Nm", Orgnztn_MDR_Prty_EN_Nm == null ? (object)DBNull.Value : Orgnztn_MDR_Prty_EN_Nm);
                p_Orgnztn_MDR_Prty_EN_Nm.Direction = ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_EN_Nm.DbType = DbType.String;
                p_Orgnztn_MDR_Prty_EN_Nm.Size = 256;

                var p_Orgnztn_MDR_Prty_FR_Nm = new SqlParameter("@Orgnztn_MDR_Prty_FR_Nm", Orgnztn_MDR_Prty_FR_Nm == null ? (object)DBNull.Value : Orgnztn_MDR_Prty_FR_Nm);
                p_Orgnztn_MDR_Prty_FR_Nm.Direction = ParameterDirection.Input;
                p_Orgnztn_MDR_Prty_FR_Nm.DbType = DbType.String;
                p_Orgnztn_MDR_Prty_FR_Nm.Size = 256;

                var p_Admnstrtr_MDR_Prty_Id = new SqlParameter("@Admnstrtr_MDR_Prty_Id", Admnstrtr_MDR_Prty_Id.HasValue ? (Object)Admnstrtr_MDR_Prty_Id : (Object)DBNull.Value);
                p_Admnstrtr_MDR_Prty_Id.Direction = ParameterDirection.Input;
                p_Admnstrtr_MDR_Prty_Id.DbType = DbType.Int32;
                p_Admnstrtr_MDR_Prty_Id.Size = 4;

                var p_Admnstrtr_MDR_Prty_Nm = new SqlParameter("@Admnstrtr_MDR_Prty_Nm", Admnstrtr_MDR_Prty_Nm == null ? (object)DBNull.Value : Admnstrtr_MDR_Prty_Nm);
                p_Admnstrtr_MDR_Prty_Nm.Direction = ParameterDirection.Input;
                p_Admnstrtr_MDR_Prty_Nm.DbType = DbType.String;
                p_Admnstrtr_MDR_Prty_Nm.Size = 256;

                // RequestXML is the only unbounded value here (Size -1, nvarchar(max)). It is sent
                // as a plain string, so its XML content is not checked on this side.
                var p_RequestXML = new SqlParameter("@RequestXML", RequestXML == null ? (object)DBNull.Value : RequestXML);
                p_RequestXML.Direction = ParameterDirection.Input;
                p_RequestXML.DbType = DbType.String;
                p_RequestXML.Size = -1;

                var p_MDR_Prgrm_Id = new SqlParameter("@MDR_Prgrm_Id", MDR_Prgrm_Id.HasValue ? (Object)MDR_Prgrm_Id : (Object)DBNull.Value);
                p_MDR_Prgrm_Id.Direction = ParameterDirection.Input;
                p_MDR_Prgrm_Id.DbType = DbType.Int32;
                p_MDR_Prgrm_Id.Size = 4;

                var p_MDR_Prgrm_EN_Nm = new SqlParameter("@MDR_Prgrm_EN_Nm", MDR_Prgrm_EN_Nm == null ? (object)DBNull.Value : MDR_Prgrm_EN_Nm);
                p_MDR_Prgrm_EN_Nm.Direction = ParameterDirection.Input;
                p_MDR_Prgrm_EN_Nm.DbType = DbType.String;
                p_MDR_Prgrm_EN_Nm.Size = 256;

                var p_MDR_Prgrm_FR_Nm = new SqlParameter("@MDR_Prgrm_FR_Nm", MDR_Prgrm_FR_Nm == null ? (object)DBNull.Value : MDR_Prgrm_FR_Nm);
                p_MDR_Prgrm_FR_Nm.Direction = ParameterDirection.Input;
                p_MDR_Prgrm_FR_Nm.DbType = DbType.String;
                p_MDR_Prgrm_FR_Nm.Size = 256;

                var p_Lngg_Of_Crrspndnc_Shrt_Dscrptn = new SqlParameter("@Lngg_Of_Crrspndnc_Shrt_Dscrptn", Lngg_Of_Crrspndnc_Shrt_Dscrptn == null ? (object)DBNull.Value : Lngg_Of_Crrspndnc_Shrt_Dscrptn);
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.Direction = ParameterDirection.Input;
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.DbType = DbType.String;
                p_Lngg_Of_Crrspndnc_Shrt_Dscrptn.Size = 256;

                var p_Stts_Typ_Id = new SqlParameter("@Stts_Typ_Id", Stts_Typ_Id.HasValue ? (Object)Stts_Typ_Id : (Object)DBNull.Value);
                p_Stts_Typ_Id.Direction = ParameterDirection.Input;
                p_Stts_Typ_Id.DbType = DbType.Int32;
                p_Stts_Typ_Id.Size = 4;

                var p_Rqst_Typ_Id = new SqlParameter("@Rqst_Typ_Id", Rqst_Typ_Id.HasValue ? (Object)Rqst_Typ_Id : (Object)DBNull.Value);
                p_Rqst_Typ_Id.Direction = ParameterDirection.Input;
                p_Rqst_Typ_Id.DbType = DbType.Int32;
                p_Rqst_Typ_Id.Size = 4;

                // Tckt_Cd has the tightest cap in this method, 80 characters.
                var p_Tckt_Cd = new SqlParameter("@Tckt_Cd", Tckt_Cd == null ? (object)DBNull.Value : Tckt_Cd);
                p_Tckt_Cd.Direction = ParameterDirection.Input;
                p_Tckt_Cd.DbType = DbType.String;
                p_Tckt_Cd.Size = 80;

                var p_Shrt_Dscrptn = new SqlParameter("@Shrt_Dscrptn", Shrt_Dscrptn == null ? (object)DBNull.Value : Shrt_Dscrptn);
                p_Shrt_Dscrptn.Direction = ParameterDirection.Input;
                p_Shrt_Dscrptn.DbType = DbType.String;
                p_Shrt_Dscrptn.Size = 256;

                // DbType.DateTime maps to SQL datetime, which is 8 bytes wide with a narrower
                // range and coarser precision than .NET DateTime. Fractions of a second are
                // rounded to steps of about 3 milliseconds, and values outside its range fail
                // before the procedure runs.
                var p_CreatedDate = new SqlParameter("@CreatedDate", CreatedDate.HasValue ? (Object)CreatedDate : (Object)DBNull.Value);
                p_CreatedDate.Direction = ParameterDirection.Input;
                p_CreatedDate.DbType = DbType.DateTime;
                p_CreatedDate.Size = 8;


                // The nineteen names follow the procedure's declared order. Adding a parameter
                // means editing this text, the argument list below and the method signature
                // together.
                var sqlQuery = "EXEC [dbo].[TM_SetRequest] @EMAIL_Shrt_Dscptn, @Tlphn_Nmbr, @MDR_Prty_Id, @MDR_Prty_Nm, @Orgnztn_MDR_Prty_Id, @Orgnztn_MDR_Prty_EN_Nm, @Orgnztn_MDR_Prty_FR_Nm, @Admnstrtr_MDR_Prty_Id, @Admnstrtr_MDR_Prty_Nm, @RequestXML, @MDR_Prgrm_Id, @MDR_Prgrm_EN_Nm, @MDR_Prgrm_FR_Nm, @Lngg_Of_Crrspndnc_Shrt_Dscrptn, @Stts_Typ_Id, @Rqst_Typ_Id, @Tckt_Cd, @Shrt_Dscrptn, @CreatedDate";
                // Blocks until the procedure completes. Any error surfaces through the catch below
                // as an exception to the caller.
                Database.ExecuteSqlRaw(sqlQuery, p_EMAIL_Shrt_Dscptn, p_Tlphn_Nmbr, p_MDR_Prty_Id, p_MDR_Prty_Nm, p_Orgnztn_MDR_Prty_Id, p_Orgnztn_MDR_Prty_EN_Nm, p_Orgnztn_MDR_Prty_FR_Nm, p_Admnstrtr_MDR_Prty_Id, p_Admnstrtr_MDR_Prty_Nm, p_RequestXML, p_MDR_Prgrm_Id, p_MDR_Prgrm_EN_Nm, p_MDR_Prgrm_FR_Nm, p_Lngg_Of_Crrspndnc_Shrt_Dscrptn, p_Stts_Typ_Id, p_Rqst_Typ_Id, p_Tckt_Cd, p_Shrt_Dscrptn, p_CreatedDate);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Public nested class, so code outside the context refers to it as
        /// RaacSpContext.AL_StatusResult. Every member is nullable, so any column of a row may come
        /// back empty.
        /// </summary>
        public class AL_StatusResult
        {
            public int? RecordId { get; set; }
            public string? CodeEN { get; set; }
            public int? CodeFR { get; set; }
            public int? NameEN { get; set; }
            public int? NameFR { get; set; }
            public int? DescriptionEN { get; set; }
            public int? DescriptionFR { get; set; }
        }

        /// <summary>
        /// done is a non-nullable int, so if rows are read into this type a NULL in that column
        /// cannot be stored. ID is text, not a number.
        /// </summary>
        public class AM_FormatPermissionDetailsResult
        {
            public string? ID { get; set; }
            public int done { get; set; }
        }

        /// <summary>
        /// Created is non-nullable while Redeemed is nullable, so only Redeemed can come back empty
        /// for a row.
        /// </summary>
        public class AM_GetOOBKeyStatusResult
        {
            public string? OOBKey { get; set; }
            public string? Benefactor_Email { get; set; }
            public string? Beneficiary_Email { get; set; }
            public DateTime Created { get; set; }
            public DateTime? Redeemed { get; set; }
        }

        /// <summary>
        /// A single text member. Any structure inside UserDetails is left for the caller to
        /// interpret.
        /// </summary>
        public class AM_GetPermissionsResult
        {
            public string? UserDetails { get; set; }
        }

        /// <summary>
        /// Three text members, each nullable.
        /// </summary>
        public class AM_GetPermissionSetResult
        {
            public string? RoleName { get; set; }
            public string? Namespace { get; set; }
            public string? RoleDetails { get; set; }
        }

        /// <summary>
        /// IsRequired is held as an int rather than a bool, so it carries whatever number the
        /// column returns. Sort may be null.
        /// </summary>
        public class AM_GetRoleAttributesResult
        {
            public string? AttributeType { get; set; }
            public int IsRequired { get; set; }
            public int? Sort { get; set; }
            public string? RoleCode { get; set; }
        }

        /// <summary>
        /// IndividualId is the only non-nullable member. The name, contact and LangTypeId members
        /// may each be null.
        /// </summary>
        public class AM_GetUserByCredentialResult
        {
            public int IndividualId { get; set; }
            public string? GivenName { get; set; }
            public string? MiddleName { get; set; }
            public string? FamilyName { get; set; }
            public string? EmailAddress { get; set; }
            public int? LangTypeId { get; set; }
            public string? Telephone { get; set; }
        }

        /// <summary>
        /// Has the same member names as BO_GetRegisteredOrganizationsResult. Here Display2 is text,
        /// while there it is an int, so the two types are not interchangeable.
        /// </summary>
        public class AM_GetUsersByRoleResult
        {
            public string? EntityType { get; set; }
            public int? ContextId { get; set; }
            public int EntityId { get; set; }
            public string? EntityName { get; set; }
            public string? Display1 { get; set; }
            public string? Display2 { get; set; }
        }

        /// <summary>
        /// Error, ProcessID and ErrorMessage are all nullable, so a row can carry an id, an error,
        /// both or neither.
        /// </summary>
        public class AM_InsertRoleResult
        {
            public string? Error { get; set; }
            public Guid? ProcessID { get; set; }
            public string? ErrorMessage { get; set; }
        }

        /// <summary>
        /// Redeemed is a required int while UserId may be null. KeyType and Details are free text.
        /// </summary>
        public class AM_LookupKeyResult
        {
            public string? KeyType { get; set; }
            public string? Details { get; set; }
            public int Redeemed { get; set; }
            public int? UserId { get; set; }
        }

        /// <summary>
        /// EntityId is the only required member. ContextId and Display2 are nullable ints.
        /// </summary>
        public class BO_GetRegisteredOrganizationsResult
        {
            public string? EntityType { get; set; }
            public int? ContextId { get; set; }
            public int EntityId { get; set; }
            public string? EntityName { get; set; }
            public string? Display1 { get; set; }
            public int? Display2 { get; set; }
        }

        /// <summary>
        /// FacilityCount is required, while OrgId and the text members may be null.
        /// </summary>
        public class deprecate_AM_GetOrgsResult
        {
            public int? OrgId { get; set; }
            public string? BusinessNumber { get; set; }
            public string? BusinessLegalNameEn { get; set; }
            public string? BusinessLegalNameFr { get; set; }
            public int FacilityCount { get; set; }
        }

        /// <summary>
        /// FacilityCount and ContactCount are both required ints. RecordId may be null.
        /// </summary>
        public class deprecate_AM_GetUserOrgListResult
        {
            public int? RecordId { get; set; }
            public string? BusinessNumber { get; set; }
            public string? LegalName { get; set; }
            public int FacilityCount { get; set; }
            public int ContactCount { get; set; }
        }

        public partial class deprecate_BO_GetContactListResult
        {
            /// <summary>
            /// The only nested class declared partial, so further members of it can live in another
            /// partial declaration. IndividualId may be null here, unlike in
            /// AM_GetUserByCredentialResult.
            /// </summary>
            public int? IndividualId { get; set; }
            public string? GivenName { get; set; }
            public string? MiddleName { get; set; }
            public string? FamilyName { get; set; }
            /// <summary>
            /// LangTypeId is a required int here, while the same member is nullable in
            /// AM_GetUserByCredentialResult.
            /// </summary>
            public int LangTypeId { get; set; }
            public string? EmailAddress { get; set; }
            public string? Telephone { get; set; }
            public string? Fax { get; set; }
            public string? Title { get; set; }
            /// <summary>
            /// MailingId and every M_-prefixed member are nullable, so a row may carry no mailing
            /// values at all.
            /// </summary>
            public int? MailingId { get; set; }
            public string? M_PostalZipCode { get; set; }
            public string? M_MunicipalityName { get; set; }
            public int? M_ProvStateId { get; set; }
            public string? M_ProvStateEn { get; set; }
            public string? M_ProvStateFr { get; set; }
            public string? M_AdditionalInformation { get; set; }
            public int? M_CountryId { get; set; }
            public string? M_CountryEn { get; set; }
        }
    }
}
