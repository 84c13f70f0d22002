/*
 * Exposes SQL Server stored procedures as methods on an Entity Framework Core context derived from
 * RaacContext. Each method turns its arguments into typed input SqlParameters, sending null
 * arguments as database NULL, and runs a single EXEC statement over the context's connection. The
 * methods that return Task<List<...>> map the rows the procedure returns onto a matching entity
 * set through FromSqlRaw and load them asynchronously. The void methods run ExecuteSqlRaw
 * synchronously and hand nothing back. The methods keep no state of their own beyond the context,
 * and every one catches any exception and throws it again.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Builds four input parameters and runs the procedure synchronously, blocking the calling
        /// thread until SQL Server finishes. ExecuteSqlRaw's affected-row count is discarded, so
        /// the caller learns of a failure only through an exception.
        /// </summary>
        public void AM_GrantPermission(string email, string role, int? orgId, int? facId)
        {
            try{
                // A SqlParameter whose Value is null counts as not supplied, so the procedure
                // would report a missing argument instead of receiving NULL; hence the
                // DBNull.Value fallback. The cast to object lets string and DBNull meet in the ??
                // operator.
                var _email = new SqlParameter("@email", (object) email ?? DBNull.Value);
                _email.Direction = System.Data.ParameterDirection.Input;
                // DbType is set explicitly because a DBNull value gives the provider no type to
                // infer. String maps to nvarchar.
                _email.DbType = System.Data.DbType.String;
                // For variable-length types, Size caps what is sent: an email of 300 characters
                // reaches the procedure as its first 256 characters only.
                _email.Size = 256;
                    
                var _role = new SqlParameter("@role", (object) role ?? DBNull.Value);
                _role.Direction = System.Data.ParameterDirection.Input;
                _role.DbType = System.Data.DbType.String;
                _role.Size = 80;
                    
                var _orgId = new SqlParameter("@orgId", (object) orgId ?? DBNull.Value);
                _orgId.Direction = System.Data.ParameterDirection.Input;
                _orgId.DbType = System.Data.DbType.Int32;
                // Int32 is fixed at four bytes, so this Size restates the width rather than
                // limiting it; a null orgId still goes out as a typed int NULL.
                _orgId.Size = 4;
                    
                var _facId = new SqlParameter("@facId", (object) facId ?? DBNull.Value);
                _facId.Direction = System.Data.ParameterDirection.Input;
                _facId.DbType = System.Data.DbType.Int32;
                _facId.Size = 4;
                    
                // EXEC passes these values by position, so the placeholder order must follow the
                // order of the procedure's own parameters, while each placeholder name must match
                // a SqlParameter name built above.
                var sqlQuery = "EXEC [dbo].[AM_GrantPermission] @email, @role, @orgId, @facId";
                // The values travel as DbParameter objects, never spliced into the SQL text, so
                // quotes or semicolons in an email or role stay plain data.
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _email, _role, _orgId, _facId });
            }catch (Exception exc){
                // Rethrows the caught exception object, so callers still receive the same
                // exception type the provider raised, for example a SqlException.
                throw exc;
            }
        }

        /// <summary>
        /// Runs the procedure and maps each returned row onto AM_InsertRoleResult through the
        /// AM_InsertRole set. A procedure that returns no rows yields an empty list rather than
        /// null.
        /// </summary>
        public async Task<List<AM_InsertRoleResult>> AM_InsertRoleAsync(Guid? ProcessID, string User_Id, string xml, string RoleCode)
        {
            var lst = new List<AM_InsertRoleResult>();
            try{
                var p_ProcessID = new SqlParameter("@ProcessID", (object) ProcessID ?? DBNull.Value);
                p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                p_ProcessID.DbType = System.Data.DbType.Guid;
                // A Guid is a fixed 16 bytes; a null ProcessID goes out as a uniqueidentifier
                // NULL.
                p_ProcessID.Size = 16;
                    
                var p_User_Id = new SqlParameter("@User_Id", (object) User_Id ?? DBNull.Value);
                p_User_Id.Direction = System.Data.ParameterDirection.Input;
                p_User_Id.DbType = System.Data.DbType.String;
                p_User_Id.Size = 256;
                    
                var p_xml = new SqlParameter("@xml", (object) xml ?? DBNull.Value);
                p_xml.Direction = System.Data.ParameterDirection.Input;
                // The Xml type makes SQL Server parse the string as XML, so malformed text fails
                // on the server and surfaces as an exception from the await below.
                p_xml.DbType = System.Data.DbType.Xml;
                // Size -1 removes the length cap, so the whole document is sent however long it
                // is.
                p_xml.Size = -1;
                    
                var p_RoleCode = new SqlParameter("@RoleCode", (object) RoleCode ?? DBNull.Value);
                p_RoleCode.Direction = System.Data.ParameterDirection.Input;
                p_RoleCode.DbType = System.Data.DbType.String;
                // Role codes longer than 50 characters are cut to their first 50 before reaching
                // the procedure.
                p_RoleCode.Size = 50;
                    
                var sqlQuery = "EXEC [dbo].[AM_InsertRole] @ProcessID, @User_Id, @xml, @RoleCode";
                // A query built from an EXEC statement cannot be composed on the server. Adding
                // LINQ operators such as Where before ToListAsync would make EF Core wrap the EXEC
                // in a subquery, which SQL Server rejects, so the rows are loaded as they come.
                lst = await AM_InsertRole.FromSqlRaw(sqlQuery, new object[] { p_ProcessID, p_User_Id, p_xml, p_RoleCode }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            // This line is reached only when the query succeeded, so the returned list always
            // comes from ToListAsync.
            return lst;
        }

        /// <summary>
        /// Looks up rows by a single key and maps them onto AM_LookupKeyResult through the
        /// AM_LookupKey set. A key with no match gives an empty list.
        /// </summary>
        public async Task<List<AM_LookupKeyResult>> AM_LookupKeyAsync(string SWIMKey)
        {
            var lst = new List<AM_LookupKeyResult>();
            try{
                var p_SWIMKey = new SqlParameter("@SWIMKey", (object) SWIMKey ?? DBNull.Value);
                p_SWIMKey.Direction = System.Data.ParameterDirection.Input;
                p_SWIMKey.DbType = System.Data.DbType.String;
                // A key of 150 characters would be sent as its first 128, so the lookup would run
                // on a shortened key.
                p_SWIMKey.Size = 128;
                    
                var sqlQuery = "EXEC [dbo].[AM_LookupKey] @SWIMKey";
                lst = await AM_LookupKey.FromSqlRaw(sqlQuery, new object[] { p_SWIMKey }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Runs the merge procedure synchronously with three inputs. A null MDRUser_Id is sent as
        /// int NULL, and how NULL is handled is up to the procedure.
        /// </summary>
        public void AM_MergePermissionSets(Guid? ProcessID, string User_Id, int? MDRUser_Id)
        {
            try{
                var _ProcessID = new SqlParameter("@ProcessID", (object) ProcessID ?? DBNull.Value);
                _ProcessID.Direction = System.Data.ParameterDirection.Input;
                _ProcessID.DbType = System.Data.DbType.Guid;
                _ProcessID.Size = 16;
                    
                var _User_Id = new SqlParameter("@User_Id", (object) User_Id ?? DBNull.Value);
                _User_Id.Direction = System.Data.ParameterDirection.Input;
                _User_Id.DbType = System.Data.DbType.String;
                _User_Id.Size = 256;
                    
                var _MDRUser_Id = new SqlParameter("@MDRUser_Id", (object) MDRUser_Id ?? DBNull.Value);
                _MDRUser_Id.Direction = System.Data.ParameterDirection.Input;
                _MDRUser_Id.DbType = System.Data.DbType.Int32;
                _MDRUser_Id.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[AM_MergePermissionSets] @ProcessID, @User_Id, @MDRUser_Id";
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _ProcessID, _User_Id, _MDRUser_Id });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Runs the procedure synchronously with five inputs and returns nothing; the only signal
        /// back to the caller is whether an exception is thrown.
        /// </summary>
        public void AM_SetPermissions(Guid? ProcessID, string User_Id, string DetailsXML, string GrantedRoleCode, string NameSpace)
        {
            try{
                var _ProcessID = new SqlParameter("@ProcessID", (object) ProcessID ?? DBNull.Value);
                _ProcessID.Direction = System.Data.ParameterDirection.Input;
                _ProcessID.DbType = System.Data.DbType.Guid;
                _ProcessID.Size = 16;
                    
                var _User_Id = new SqlParameter("@User_Id", (object) User_Id ?? DBNull.Value);
                _User_Id.Direction = System.Data.ParameterDirection.Input;
                _User_Id.DbType = System.Data.DbType.String;
                _User_Id.Size = 256;
                    
                var _DetailsXML = new SqlParameter("@DetailsXML", (object) DetailsXML ?? DBNull.Value);
                _DetailsXML.Direction = System.Data.ParameterDirection.Input;
                // DetailsXML goes out as String, not Xml as in AM_InsertRoleAsync, so the client
                // does no XML typing and any parsing happens inside the procedure.
                _DetailsXML.DbType = System.Data.DbType.String;
                // Size -1 makes this nvarchar(max), so long details text is never truncated on the
                // client.
                _DetailsXML.Size = -1;
                    
                var _GrantedRoleCode = new SqlParameter("@GrantedRoleCode", (object) GrantedRoleCode ?? DBNull.Value);
                _GrantedRoleCode.Direction = System.Data.ParameterDirection.Input;
                _GrantedRoleCode.DbType = System.Data.DbType.String;
                _GrantedRoleCode.Size = 50;
                    
                var _NameSpace = new SqlParameter("@NameSpace", (object) NameSpace ?? DBNull.Value);
                _NameSpace.Direction = System.Data.ParameterDirection.Input;
                _NameSpace.DbType = System.Data.DbType.String;
                // Both GrantedRoleCode and NameSpace are capped at 50 characters; a 60-character
                // namespace arrives as its first 50.
                _NameSpace.Size = 50;
                    
                var sqlQuery = "EXEC [dbo].[AM_SetPermissions] @ProcessID, @User_Id, @DetailsXML, @GrantedRoleCode, @NameSpace";
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _ProcessID, _User_Id, _DetailsXML, _GrantedRoleCode, _NameSpace });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Passes four strings, each capped at 256 characters, and discards any result. From this
        /// method the caller sees only success, or an exception raised by the procedure or the
        /// connection.
        /// </summary>
        public void AuthorizeServiceCall(string Srvc_Nm, string Oprtn_Cd, string AppKey, string Permissions)
        {
            try{
                var _Srvc_Nm = new SqlParameter("@Srvc_Nm", (object) Srvc_Nm ?? DBNull.Value);
                _Srvc_Nm.Direction = System.Data.ParameterDirection.Input;
                _Srvc_Nm.DbType = System.Data.DbType.String;
                _Srvc_Nm.Size = 256;
                    
                var _Oprtn_Cd = new SqlParameter("@Oprtn_Cd", (object) Oprtn_Cd ?? DBNull.Value);
                _Oprtn_Cd.Direction = System.Data.ParameterDirection.Input;
                _Oprtn_Cd.DbType = System.Data.DbType.String;
                _Oprtn_Cd.Size = 256;
                    
                var _AppKey = new SqlParameter("@AppKey", (object) AppKey ?? DBNull.Value);
                _AppKey.Direction = System.Data.ParameterDirection.Input;
                _AppKey.DbType = System.Data.DbType.String;
                _AppKey.Size = 256;
                    
                var _Permissions = new SqlParameter("@Permissions", (object) Permissions ?? DBNull.Value);
                _Permissions.Direction = System.Data.ParameterDirection.Input;
                _Permissions.DbType = System.Data.DbType.String;
                _Permissions.Size = 256;
                    
                // The placeholder order here must match the procedure's parameter order, because
                // EXEC binds by position.
                var sqlQuery = "EXEC [dbo].[AuthorizeServiceCall] @Srvc_Nm, @Oprtn_Cd, @AppKey, @Permissions";
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _Srvc_Nm, _Oprtn_Cd, _AppKey, _Permissions });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Maps the returned rows onto BO_GetRegisteredOrganizationsResult through the matching
        /// set. A null key is sent as NULL, not rejected on the client.
        /// </summary>
        public async Task<List<BO_GetRegisteredOrganizationsResult>> BO_GetRegisteredOrganizationsAsync(string Access_Authorization_Key)
        {
            var lst = new List<BO_GetRegisteredOrganizationsResult>();
            try{
                var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object) Access_Authorization_Key ?? DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                    
                var sqlQuery = "EXEC [dbo].[BO_GetRegisteredOrganizations] @Access_Authorization_Key";
                // ToListAsync loads every row into memory; the list's size follows whatever the
                // procedure returns.
                lst = await BO_GetRegisteredOrganizations.FromSqlRaw(sqlQuery, new object[] { p_Access_Authorization_Key }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Runs the delete procedure synchronously. Both ids are nullable and go out as int NULL
        /// when absent, so the client never checks that a contact or organization was given.
        /// </summary>
        public void DeleteContact(Guid? ProcessID, string User_Id, int? ContactId, int? OrgId)
        {
            try{
                var _ProcessID = new SqlParameter("@ProcessID", (object) ProcessID ?? DBNull.Value);
                _ProcessID.Direction = System.Data.ParameterDirection.Input;
                _ProcessID.DbType = System.Data.DbType.Guid;
                _ProcessID.Size = 16;
                    
                var _User_Id = new SqlParameter("@User_Id", (object) User_Id ?? DBNull.Value);
                _User_Id.Direction = System.Data.ParameterDirection.Input;
                _User_Id.DbType = System.Data.DbType.String;
                _User_Id.Size = 256;
                    
                var _ContactId = new SqlParameter("@ContactId", (object) ContactId ?? DBNull.Value);
                _ContactId.Direction = System.Data.ParameterDirection.Input;
                _ContactId.DbType = System.Data.DbType.Int32;
                _ContactId.Size = 4;
                    
                var _OrgId = new SqlParameter("@OrgId", (object) OrgId ?? DBNull.Value);
                _OrgId.Direction = System.Data.ParameterDirection.Input;
                _OrgId.DbType = System.Data.DbType.Int32;
                _OrgId.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[DeleteContact] @ProcessID, @User_Id, @ContactId, @OrgId";
                // The row count ExecuteSqlRaw returns is ignored, so deleting a contact that does
                // not exist looks the same to the caller as a successful delete unless the
                // procedure raises an error.
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _ProcessID, _User_Id, _ContactId, _OrgId });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Runs the procedure synchronously with the caller's ProcessID and User_Id and the
        /// permission id; nothing is returned.
        /// </summary>
        public void DeletePermission(Guid? ProcessID, string User_Id, int? RBAC_Permission_Id)
        {
            try{
                var _ProcessID = new SqlParameter("@ProcessID", (object) ProcessID ?? DBNull.Value);
                _ProcessID.Direction = System.Data.ParameterDirection.Input;
                _ProcessID.DbType = System.Data.DbType.Guid;
                _ProcessID.Size = 16;
                    
                var _User_Id = new SqlParameter("@User_Id", (object) User_Id ?? DBNull.Value);
                _User_Id.Direction = System.Data.ParameterDirection.Input;
                _User_Id.DbType = System.Data.DbType.String;
                _User_Id.Size = 256;
                    
                var _RBAC_Permission_Id = new SqlParameter("@RBAC_Permission_Id", (object) RBAC_Permission_Id ?? DBNull.Value);
                _RBAC_Permission_Id.Direction = System.Data.ParameterDirection.Input;
                _RBAC_Permission_Id.DbType = System.Data.DbType.Int32;
                _RBAC_Permission_Id.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[DeletePermission] @ProcessID, @User_Id, @RBAC_Permission_Id";
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _ProcessID, _User_Id, _RBAC_Permission_Id });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Returns rows mapped onto deprecate_AM_GetOrgsResult through the matching set. Both
        /// strings are capped at 256 characters.
        /// </summary>
        public async Task<List<deprecate_AM_GetOrgsResult>> deprecate_AM_GetOrgsAsync(string Account_Name, string Access_Authorization_Key)
        {
            var lst = new List<deprecate_AM_GetOrgsResult>();
            try{
                var p_Account_Name = new SqlParameter("@Account_Name", (object) Account_Name ?? DBNull.Value);
                p_Account_Name.Direction = System.Data.ParameterDirection.Input;
                p_Account_Name.DbType = System.Data.DbType.String;
                p_Account_Name.Size = 256;
                    
                var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object) Access_Authorization_Key ?? DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_AM_GetOrgs] @Account_Name, @Access_Authorization_Key";
                lst = await deprecate_AM_GetOrgs.FromSqlRaw(sqlQuery, new object[] { p_Account_Name, p_Access_Authorization_Key }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Returns rows mapped onto deprecate_AM_GetUserOrgListResult through the matching set,
        /// filtered by the three inputs inside the procedure.
        /// </summary>
        public async Task<List<deprecate_AM_GetUserOrgListResult>> deprecate_AM_GetUserOrgListAsync(string Account_Name, string Access_Authorization_Key, string Namespace)
        {
            var lst = new List<deprecate_AM_GetUserOrgListResult>();
            try{
                var p_Account_Name = new SqlParameter("@Account_Name", (object) Account_Name ?? DBNull.Value);
                p_Account_Name.Direction = System.Data.ParameterDirection.Input;
                p_Account_Name.DbType = System.Data.DbType.String;
                p_Account_Name.Size = 256;
                    
                var p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", (object) Access_Authorization_Key ?? DBNull.Value);
                p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                p_Access_Authorization_Key.Size = 256;
                    
                var p_Namespace = new SqlParameter("@Namespace", (object) Namespace ?? DBNull.Value);
                p_Namespace.Direction = System.Data.ParameterDirection.Input;
                p_Namespace.DbType = System.Data.DbType.String;
                // Namespace is capped at 15 characters here, unlike 50 in AM_SetPermissions: a
                // 20-character value arrives as its first 15, so the same string can reach the two
                // procedures differently.
                p_Namespace.Size = 15;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_AM_GetUserOrgList] @Account_Name, @Access_Authorization_Key, @Namespace";
                lst = await deprecate_AM_GetUserOrgList.FromSqlRaw(sqlQuery, new object[] { p_Account_Name, p_Access_Authorization_Key, p_Namespace }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Maps rows onto deprecate_BO_GetContactListResult through the matching set. A null OrgId
        /// is passed to the procedure as NULL.
        /// </summary>
        public async Task<List<deprecate_BO_GetContactListResult>> deprecate_BO_GetContactListAsync(int? OrgId)
        {
            var lst = new List<deprecate_BO_GetContactListResult>();
            try{
                var p_OrgId = new SqlParameter("@OrgId", (object) OrgId ?? DBNull.Value);
                p_OrgId.Direction = System.Data.ParameterDirection.Input;
                p_OrgId.DbType = System.Data.DbType.Int32;
                p_OrgId.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_BO_GetContactList] @OrgId";
                lst = await deprecate_BO_GetContactList.FromSqlRaw(sqlQuery, new object[] { p_OrgId }).ToListAsync();
            }catch (System.Exception ex){
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Runs the procedure through ExecuteSqlRaw, which does not read result sets, so any rows
        /// it selects are not seen by the caller. Only the TicketCode, capped at 80 characters, is
        /// sent.
        /// </summary>
        public void deprecate_GetRequestByTicket(string TicketCode)
        {
            try{
                var _TicketCode = new SqlParameter("@TicketCode", (object) TicketCode ?? DBNull.Value);
                _TicketCode.Direction = System.Data.ParameterDirection.Input;
                _TicketCode.DbType = System.Data.DbType.String;
                _TicketCode.Size = 80;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_GetRequestByTicket] @TicketCode";
                // Synchronous call, so the thread waits for the procedure to finish.
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _TicketCode });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Like the method above, this runs the procedure for its effect only; no rows are read or
        /// returned to the caller.
        /// </summary>
        public void deprecate_GetUserByOrgId(int? OrgId)
        {
            try{
                var _OrgId = new SqlParameter("@OrgId", (object) OrgId ?? DBNull.Value);
                _OrgId.Direction = System.Data.ParameterDirection.Input;
                _OrgId.DbType = System.Data.DbType.Int32;
                _OrgId.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_GetUserByOrgId] @OrgId";
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _OrgId });
            }catch (Exception exc){
                throw exc;
            }
        }

        /// <summary>
        /// Sends two nullable int inputs in the order OrgId, Roleid, which must match the
        /// procedure's parameter order. Nothing is read back.
        /// </summary>
        public void deprecate_GetUserByRoleByOrg(int? OrgId, int? Roleid)
        {
            try{
                var _OrgId = new SqlParameter("@OrgId", (object) OrgId ?? DBNull.Value);
                _OrgId.Direction = System.Data.ParameterDirection.Input;
                _OrgId.DbType = System.Data.DbType.Int32;
                _OrgId.Size = 4;
                    
                var _Roleid = new SqlParameter("@Roleid", (object) Roleid ?? DBNull.Value);
                _Roleid.Direction = System.Data.ParameterDirection.Input;
                _Roleid.DbType = System.Data.DbType.Int32;
                _Roleid.Size = 4;
                    
                var sqlQuery = "EXEC [dbo].[deprecate_GetUserByRoleByOrg] @OrgId, @Roleid";
                // The row count returned by ExecuteSqlRaw is discarded, like in every void method
                // here.
                Database.ExecuteSqlRaw(sqlQuery, new object[] { _OrgId, _Roleid });
            }catch (Exception exc){
                throw exc;
            }
        }
    }
}
