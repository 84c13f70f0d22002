/*
 * Wraps a set of SQL Server stored procedures as methods on the EF Core context, so callers pass
 * typed C# values instead of writing EXEC statements. Every method builds one input SqlParameter
 * per argument, turns a null argument into SQL NULL, and runs a fixed EXEC text through the
 * context's Database facade. The void methods use ExecuteSqlRaw and hand nothing back from the
 * procedure. The async methods map the procedure's result set through one of the private DbSet
 * properties and return it as a list. All calls share the context's connection, so the usual rule
 * that one DbContext instance serves one operation at a time applies here too.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// These DbSets carry no access modifier, so they are private. They exist only to give
        /// FromSqlRaw an entity shape to map each row-returning procedure onto, one set per
        /// procedure. Each result type has to be part of the context's model for the rows to be
        /// materialized into it.
        /// </summary>
        DbSet<RBAC_GetRolesResult> RBAC_GetRoles { get; set; }
        DbSet<SSA_GrantPermissionResult> SSA_GrantPermission { get; set; }
        DbSet<TM_AssignTicketsResult> TM_AssignTickets { get; set; }
        DbSet<TM_BatchResolveTicketResult> TM_BatchResolveTicket { get; set; }
        /// <summary>
        /// TM_GetTicketResult backs TM_GetTicketAsync; the other four sets pair with the async
        /// method of the same name in the same way.
        /// </summary>
        DbSet<TM_GetTicketResult> TM_GetTicket { get; set; }

        /// <summary>
        /// Runs MM_SendApproveAccess synchronously, blocking the calling thread until the database
        /// finishes. Each argument maps to the procedure parameter of the same name. A null
        /// argument is sent as NULL rather than left out, so any default the procedure declares for
        /// that parameter does not apply.
        /// </summary>
        public void MM_SendApproveAccess(int? UserId, int? OrgId, int? FacId, string RoleCode, string Language, string Key)
        {
            try
            {
                 // The cast to object is needed before ?? so that a null int? boxes to null and
                 // falls through to DBNull.Value. A parameter whose Value is null is treated by
                 // SqlClient as not supplied. Size 4 matches Int32 and has no effect on
                 // fixed-length types.
                 var paramUserId = new Microsoft.Data.SqlClient.SqlParameter("@UserId", (object)UserId ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     var paramOrgId = new Microsoft.Data.SqlClient.SqlParameter("@OrgId", (object)OrgId ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     var paramFacId = new Microsoft.Data.SqlClient.SqlParameter("@FacId", (object)FacId ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     // For variable-length types, Size caps what SqlClient sends. A 60-character RoleCode would
     // reach the procedure as its first 50 characters, with no error raised on the client.
     var paramRoleCode = new Microsoft.Data.SqlClient.SqlParameter("@RoleCode", (object)RoleCode ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 50
                };
     var paramLanguage = new Microsoft.Data.SqlClient.SqlParameter("@Language", (object)Language ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
     // Key is capped at 80 characters, while Language allows 256; longer values are cut to those
     // lengths before sending.
     var paramKey = new Microsoft.Data.SqlClient.SqlParameter("@Key", (object)Key ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 80
                };
                // EXEC passes these placeholders by position, so their order must follow the
                // procedure's declared parameter order. The names only bind each placeholder to
                // the SqlParameter of the same name passed below.
                var CmdText = "EXEC [dbo].[MM_SendApproveAccess] @UserId, @OrgId, @FacId, @RoleCode, @Language, @Key";
                // ExecuteSqlRaw returns the affected-row count, which is dropped here. Callers
                // learn of a failure only through an exception.
                Database.ExecuteSqlRaw(CmdText,paramUserId,paramOrgId,paramFacId,paramRoleCode,paramLanguage,paramKey);
            }
            catch(System.Exception x)
            {
                // Any failure from building the command or from the database reaches the caller as
                // the same exception object; nothing is logged or retried here.
                throw x;
            }
    }
        
        /// <summary>
        /// Passes ProcessID, MessageQueueId, StatusKey and ErrorMessage to MM_SetQueueStatus. Like
        /// the other void wrappers, it runs synchronously and returns nothing from the procedure.
        /// </summary>
        public void MM_SetQueueStatus(System.Guid? ProcessID, int? MessageQueueId, string StatusKey, string ErrorMessage)
        {
            try
            {
                 // DbType.Guid travels as a 16-byte uniqueidentifier; a null ProcessID becomes
                 // NULL through the same boxing and ?? step.
                 var paramProcessID = new Microsoft.Data.SqlClient.SqlParameter("@ProcessID", (object)ProcessID ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Guid
                , Size = 16
                };
     var paramMessageQueueId = new Microsoft.Data.SqlClient.SqlParameter("@MessageQueueId", (object)MessageQueueId ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     var paramStatusKey = new Microsoft.Data.SqlClient.SqlParameter("@StatusKey", (object)StatusKey ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 50
                };
     // Size -1 sends the string as nvarchar(max), so ErrorMessage is never shortened, unlike
     // StatusKey, which is cut at 50 characters.
     var paramErrorMessage = new Microsoft.Data.SqlClient.SqlParameter("@ErrorMessage", (object)ErrorMessage ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = -1
                };
                // Placeholder order here fixes which value each procedure parameter receives; keep
                // it in step with the procedure definition.
                var CmdText = "EXEC [dbo].[MM_SetQueueStatus] @ProcessID, @MessageQueueId, @StatusKey, @ErrorMessage";
                Database.ExecuteSqlRaw(CmdText,paramProcessID,paramMessageQueueId,paramStatusKey,paramErrorMessage);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Reads RBAC_GetRoles, which takes no arguments, and returns its rows as
        /// RBAC_GetRolesResult objects. The await lets the query run without blocking the thread.
        /// </summary>
        public async Task<List<RBAC_GetRolesResult>> RBAC_GetRolesAsync()
    {
        // Starts as an empty list. On success ToListAsync replaces it, and on failure the catch
        // rethrows, so the method never returns null.
        List<RBAC_GetRolesResult> lst = new List<RBAC_GetRolesResult>();
        try
        {
            // EF Core cannot compose further LINQ over a stored procedure call, so the query must
            // be materialized directly, as ToListAsync does. A Where or OrderBy added before it
            // would make EF Core wrap the EXEC in a subquery, which SQL Server rejects.
            string sqlQuery = "EXEC [dbo].[RBAC_GetRoles] ";
            // Call the stored procedure
            lst = await RBAC_GetRoles.FromSqlRaw(sqlQuery).ToListAsync();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        // An empty result set from the procedure gives an empty list here, not null.
        return lst;
    }
        
        /// <summary>
        /// Runs SearchRequests with its five filters synchronously. Rows the procedure selects are
        /// not read, because ExecuteSqlRaw reports only an affected-row count, so only the
        /// procedure's side effects remain after the call.
        /// </summary>
        public void SearchRequests(string KeyWord, int? Rqst_Typ_Id, int? Stts_Typ_Id, int? ReturnXMLObject, string MDR_Prgrm_Nm)
        {
            try
            {
                 var paramKeyWord = new Microsoft.Data.SqlClient.SqlParameter("@KeyWord", (object)KeyWord ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
     var paramRqst_Typ_Id = new Microsoft.Data.SqlClient.SqlParameter("@Rqst_Typ_Id", (object)Rqst_Typ_Id ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     var paramStts_Typ_Id = new Microsoft.Data.SqlClient.SqlParameter("@Stts_Typ_Id", (object)Stts_Typ_Id ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     // ReturnXMLObject is sent as a plain Int32, and a null value becomes NULL like the other
     // parameters.
     var paramReturnXMLObject = new Microsoft.Data.SqlClient.SqlParameter("@ReturnXMLObject", (object)ReturnXMLObject ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Int32
                , Size = 4
                };
     var paramMDR_Prgrm_Nm = new Microsoft.Data.SqlClient.SqlParameter("@MDR_Prgrm_Nm", (object)MDR_Prgrm_Nm ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
                // The five placeholders follow the order of the method's arguments, which must
                // also be the procedure's declared order.
                var CmdText = "EXEC [dbo].[SearchRequests] @KeyWord, @Rqst_Typ_Id, @Stts_Typ_Id, @ReturnXMLObject, @MDR_Prgrm_Nm";
                Database.ExecuteSqlRaw(CmdText,paramKeyWord,paramRqst_Typ_Id,paramStts_Typ_Id,paramReturnXMLObject,paramMDR_Prgrm_Nm);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Runs SEASLookUp with a single CodeTableName argument, sent as nvarchar(max) because Size
        /// is -1. As with SearchRequests, ExecuteSqlRaw does not read any rows the procedure
        /// returns.
        /// </summary>
        public void SEASLookUp(string CodeTableName)
        {
            try
            {
                 var paramCodeTableName = new Microsoft.Data.SqlClient.SqlParameter("@CodeTableName", (object)CodeTableName ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = -1
                };
                var CmdText = "EXEC [dbo].[SEASLookUp] @CodeTableName";
                Database.ExecuteSqlRaw(CmdText,paramCodeTableName);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Runs SSA_GrantPermission and returns its rows as SSA_GrantPermissionResult objects. A
        /// null orgId or facId reaches the procedure as NULL. Strings longer than their Size are
        /// cut: a 300-character email is sent as its first 256, and a 100-character role as its
        /// first 80.
        /// </summary>
        public async Task<List<SSA_GrantPermissionResult>> SSA_GrantPermissionAsync(string email, string role, int? orgId, int? facId, string login)
    {
        // Replaced by the query result on success; an exception skips the return, so the caller
        // never sees this empty instance from a failed call.
        List<SSA_GrantPermissionResult> lst = new List<SSA_GrantPermissionResult>();
        try
        {
            // Set up parameters
            var p_email = new Microsoft.Data.SqlClient.SqlParameter("@email", (object)email ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.String,
                                  Size = 256
                              };
            var p_role = new Microsoft.Data.SqlClient.SqlParameter("@role", (object)role ?? System.DBNull.Value)
                             {
                                 Direction = System.Data.ParameterDirection.Input,
                                 DbType = System.Data.DbType.String,
                                 Size = 80
                             };
            var p_orgId = new Microsoft.Data.SqlClient.SqlParameter("@orgId", (object)orgId ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.Int32,
                                  Size = 4
                              };
            var p_facId = new Microsoft.Data.SqlClient.SqlParameter("@facId", (object)facId ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.Int32,
                                  Size = 4
                              };
            var p_login = new Microsoft.Data.SqlClient.SqlParameter("@login", (object)login ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.String,
                                  Size = 256
                              };

            // EXEC hands these values over by position, so this order decides which value lands in
            // which procedure parameter. The lowercase names only have to match the SqlParameter
            // names above.
            string sqlQuery = "EXEC [dbo].[SSA_GrantPermission] @email, @role, @orgId, @facId, @login";
            // Call the stored procedure
            lst = await SSA_GrantPermission.FromSqlRaw(sqlQuery, p_email, p_role, p_orgId, p_facId, p_login).ToListAsync();
        }
        catch (Exception ex)
        {
            // The caught exception propagates to the awaiting caller unchanged in type, so callers
            // can catch SqlException directly.
            throw ex;
        }
        return lst;
    }
        
        /// <summary>
        /// Runs TM_AssignTickets with six inputs and returns its result rows. ProcessId is sent as
        /// a uniqueidentifier, Reference as nvarchar(max), Comments and DecisionBy capped at 256
        /// characters, and Status and DecisionById as Int32; any null argument becomes NULL.
        /// </summary>
        public async Task<List<TM_AssignTicketsResult>> TM_AssignTicketsAsync(System.Guid? ProcessId, string Reference, string Comments, int? Status, string DecisionBy, int? DecisionById)
    {
        List<TM_AssignTicketsResult> lst = new List<TM_AssignTicketsResult>();
        try
        {
            // Set up parameters
            var p_ProcessId = new Microsoft.Data.SqlClient.SqlParameter("@ProcessId", (object)ProcessId ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.Guid,
                                  Size = 16
                              };
            // Reference has no length cap, so long values reach the procedure whole, whereas
            // Comments below is cut at 256 characters.
            var p_Reference = new Microsoft.Data.SqlClient.SqlParameter("@Reference", (object)Reference ?? System.DBNull.Value)
                                  {
                                      Direction = System.Data.ParameterDirection.Input,
                                      DbType = System.Data.DbType.String,
                                      Size = -1
                                  };
            var p_Comments = new Microsoft.Data.SqlClient.SqlParameter("@Comments", (object)Comments ?? System.DBNull.Value)
                                 {
                                     Direction = System.Data.ParameterDirection.Input,
                                     DbType = System.Data.DbType.String,
                                     Size = 256
                                 };
            var p_Status = new Microsoft.Data.SqlClient.SqlParameter("@Status", (object)Status ?? System.DBNull.Value)
                               {
                                   Direction = System.Data.ParameterDirection.Input,
                                   DbType = System.Data.DbType.Int32,
                                   Size = 4
                               };
            var p_DecisionBy = new Microsoft.Data.SqlClient.SqlParameter("@DecisionBy", (object)DecisionBy ?? System.DBNull.Value)
                                   {
                                       Direction = System.Data.ParameterDirection.Input,
                                       DbType = System.Data.DbType.String,
                                       Size = 256
                                   };
            var p_DecisionById = new Microsoft.Data.SqlClient.SqlParameter("@DecisionById", (object)DecisionById ?? System.DBNull.Value)
                                     {
                                         Direction = System.Data.ParameterDirection.Input,
                                         DbType = System.Data.DbType.Int32,
                                         Size = 4
                                     };

            // Six placeholders in the order of the method's arguments; reordering them without
            // changing the procedure would send values to the wrong parameters.
            string sqlQuery = "EXEC [dbo].[TM_AssignTickets] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById";
            // Call the stored procedure
            lst = await TM_AssignTickets.FromSqlRaw(sqlQuery, p_ProcessId, p_Reference, p_Comments, p_Status, p_DecisionBy, p_DecisionById).ToListAsync();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return lst;
    }
        
        /// <summary>
        /// Takes the same six inputs as TM_AssignTicketsAsync, plus OOBKey, and sends them to
        /// TM_BatchResolveTicket. Each wrapper builds its own parameter copies, so a change to a
        /// shared parameter's size or type must be made in both.
        /// </summary>
        public async Task<List<TM_BatchResolveTicketResult>> TM_BatchResolveTicketAsync(System.Guid? ProcessId, string Reference, string Comments, int? Status, string DecisionBy, int? DecisionById, string OOBKey)
    {
        List<TM_BatchResolveTicketResult> lst = new List<TM_BatchResolveTicketResult>();
        try
        {
            // Set up parameters
            var p_ProcessId = new Microsoft.Data.SqlClient.SqlParameter("@ProcessId", (object)ProcessId ?? System.DBNull.Value)
                              {
                                  Direction = System.Data.ParameterDirection.Input,
                                  DbType = System.Data.DbType.Guid,
                                  Size = 16
                              };
            var p_Reference = new Microsoft.Data.SqlClient.SqlParameter("@Reference", (object)Reference ?? System.DBNull.Value)
                                  {
                                      Direction = System.Data.ParameterDirection.Input,
                                      DbType = System.Data.DbType.String,
                                      Size = -1
                                  };
            var p_Comments = new Microsoft.Data.SqlClient.SqlParameter("@Comments", (object)Comments ?? System.DBNull.Value)
                                 {
                                     Direction = System.Data.ParameterDirection.Input,
                                     DbType = System.Data.DbType.String,
                                     Size = 256
                                 };
            var p_Status = new Microsoft.Data.SqlClient.SqlParameter("@Status", (object)Status ?? System.DBNull.Value)
                               {
                                   Direction = System.Data.ParameterDirection.Input,
                                   DbType = System.Data.DbType.Int32,
                                   Size = 4
                               };
            var p_DecisionBy = new Microsoft.Data.SqlClient.SqlParameter("@DecisionBy", (object)DecisionBy ?? System.DBNull.Value)
                                   {
                                       Direction = System.Data.ParameterDirection.Input,
                                       DbType = System.Data.DbType.String,
                                       Size = 256
                                   };
            var p_DecisionById = new Microsoft.Data.SqlClient.SqlParameter("@DecisionById", (object)DecisionById ?? System.DBNull.Value)
                                     {
                                         Direction = System.Data.ParameterDirection.Input,
                                         DbType = System.Data.DbType.Int32,
                                         Size = 4
                                     };
            // OOBKey is the seventh and last placeholder and is capped at 256 characters, like
            // DecisionBy.
            var p_OOBKey = new Microsoft.Data.SqlClient.SqlParameter("@OOBKey", (object)OOBKey ?? System.DBNull.Value)
                               {
                                   Direction = System.Data.ParameterDirection.Input,
                                   DbType = System.Data.DbType.String,
                                   Size = 256
                               };

            // OOBKey goes last, matching its place in the method signature and in the procedure's
            // parameter list.
            string sqlQuery = "EXEC [dbo].[TM_BatchResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey";
            // Call the stored procedure
            lst = await TM_BatchResolveTicket.FromSqlRaw(sqlQuery, p_ProcessId, p_Reference, p_Comments, p_Status, p_DecisionBy, p_DecisionById, p_OOBKey).ToListAsync();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        return lst;
    }
        
        /// <summary>
        /// Runs TM_ConsumeOOBKey synchronously with Authorization_Key and Beneficiary_Id, both
        /// capped at 256 characters. No result or row count comes back, so the caller cannot tell
        /// from the return value whether the procedure matched anything; only an exception signals
        /// failure.
        /// </summary>
        public void TM_ConsumeOOBKey(string Authorization_Key, string Beneficiary_Id)
        {
            try
            {
                 var paramAuthorization_Key = new Microsoft.Data.SqlClient.SqlParameter("@Authorization_Key", (object)Authorization_Key ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
     var paramBeneficiary_Id = new Microsoft.Data.SqlClient.SqlParameter("@Beneficiary_Id", (object)Beneficiary_Id ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
                var CmdText = "EXEC [dbo].[TM_ConsumeOOBKey] @Authorization_Key, @Beneficiary_Id";
                // Blocks until the procedure completes. Any error the procedure raises surfaces
                // here as a SqlException and goes to the catch below.
                Database.ExecuteSqlRaw(CmdText,paramAuthorization_Key,paramBeneficiary_Id);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Same shape as TM_ConsumeOOBKey, including parameter names, sizes and order, but it calls
        /// TM_ConsumeOOBKeyFromBatch. The two differ only in the procedure name in the EXEC text.
        /// </summary>
        public void TM_ConsumeOOBKeyFromBatch(string Authorization_Key, string Beneficiary_Id)
        {
            try
            {
                 var paramAuthorization_Key = new Microsoft.Data.SqlClient.SqlParameter("@Authorization_Key", (object)Authorization_Key ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
     var paramBeneficiary_Id = new Microsoft.Data.SqlClient.SqlParameter("@Beneficiary_Id", (object)Beneficiary_Id ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
                var CmdText = "EXEC [dbo].[TM_ConsumeOOBKeyFromBatch] @Authorization_Key, @Beneficiary_Id";
                Database.ExecuteSqlRaw(CmdText,paramAuthorization_Key,paramBeneficiary_Id);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Runs TM_ExpireOOBKey with ProcessId ahead of the two key fields. The EXEC text lists
        /// ProcessId first, so the procedure receives it in that position.
        /// </summary>
        public void TM_ExpireOOBKey(System.Guid? ProcessId, string Authorization_Key, string Beneficiary_Id)
        {
            try
            {
                 var paramProcessId = new Microsoft.Data.SqlClient.SqlParameter("@ProcessId", (object)ProcessId ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.Guid
                , Size = 16
                };
     var paramAuthorization_Key = new Microsoft.Data.SqlClient.SqlParameter("@Authorization_Key", (object)Authorization_Key ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
     var paramBeneficiary_Id = new Microsoft.Data.SqlClient.SqlParameter("@Beneficiary_Id", (object)Beneficiary_Id ?? System.DBNull.Value)
                {
                Direction = System.Data.ParameterDirection.Input
                , DbType = System.Data.DbType.String
                , Size = 256
                };
                // Three placeholders: the Guid first, then the two 256-character strings in the
                // same order as the consume wrappers.
                var CmdText = "EXEC [dbo].[TM_ExpireOOBKey] @ProcessId, @Authorization_Key, @Beneficiary_Id";
                Database.ExecuteSqlRaw(CmdText,paramProcessId,paramAuthorization_Key,paramBeneficiary_Id);
            }
            catch(System.Exception x)
            {
                throw x;
            }
    }
        
        /// <summary>
        /// Runs TM_GetTicket for one TicketReferenceId and returns its rows as a list. A null id is
        /// sent as NULL, and the database decides what that returns. An empty result set gives an
        /// empty list.
        /// </summary>
        public async Task<List<TM_GetTicketResult>> TM_GetTicketAsync(System.Guid? TicketReferenceId)
    {
        List<TM_GetTicketResult> lst = new List<TM_GetTicketResult>();
        try
        {
            // Set up parameters
            var p_TicketReferenceId = new Microsoft.Data.SqlClient.SqlParameter("@TicketReferenceId", (object)TicketReferenceId ?? System.DBNull.Value)
                                          {
                                              Direction = System.Data.ParameterDirection.Input,
                                              DbType = System.Data.DbType.Guid,
                                              Size = 16
                                          };

            // This is the only parameter, so there is no ordering concern; the query is
            // materialized directly because the EXEC cannot be composed over.
            string sqlQuery = "EXEC [dbo].[TM_GetTicket] @TicketReferenceId";
            // Call the stored procedure
            lst = await TM_GetTicket.FromSqlRaw(sqlQuery, p_TicketReferenceId).ToListAsync();
        }
        catch (Exception ex)
        {
            throw ex;
        }
        // Returns whatever rows ToListAsync produced; the caller decides how to treat zero or
        // several rows for one id.
        return lst;
    }
    }
}
