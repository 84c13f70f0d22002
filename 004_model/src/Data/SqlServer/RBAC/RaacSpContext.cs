/*
 * Exposes a set of SQL Server stored procedures as methods on an Entity Framework Core context
 * derived from RaacContext. Each method builds one input SqlParameter per argument and sends an
 * EXEC statement that names the procedure and lists those parameters. Two methods run their
 * procedure through Database.ExecuteSqlRaw and give the caller nothing back. The others read the
 * procedure's rows into a list of a result type, using a private DbSet as the query root for
 * FromSqlRaw and awaiting ToListAsync.
 */
using System;
using System.Collections.Generic;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Threading.Tasks;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Each private set exists only as the FromSqlRaw query root for the matching Async method
        /// below. Being private, it can be reached only through that method, so outside code cannot
        /// build other queries on these result types.
        /// </summary>
        private DbSet<deprecate_RBAC_GetAttributesByRoleResult> deprecate_RBAC_GetAttributesByRole { get; set; }
        private DbSet<deprecate_RBAC_GetECKeyByKeyResult> deprecate_RBAC_GetECKeyByKey { get; set; }
        private DbSet<deprecate_RBAC_GetIDMRoleByProgramRoleResult> deprecate_RBAC_GetIDMRoleByProgramRole { get; set; }
        private DbSet<deprecate_RBAC_GetListofECKeysResult> deprecate_RBAC_GetListofECKeys { get; set; }
        private DbSet<deprecate_RBAC_GetListofECKeysByBenefactorResult> deprecate_RBAC_GetListofECKeysByBenefactor { get; set; }
        private DbSet<deprecate_RBAC_GetRoleByProgramNullExpiryResult> deprecate_RBAC_GetRoleByProgramNullExpiry { get; set; }
        private DbSet<deprecate_SetFOUserKeyResult> deprecate_SetFOUserKey { get; set; }

        /// <summary>
        /// Runs the procedure with one nullable integer and reads no rows back. ExecuteSqlRaw's
        /// integer result is dropped, so callers cannot tell what the procedure did.
        /// </summary>
        public void deprecate_GetUserListByOrgId(int? OrgId)
        {
            try
            {
                // The cast to object is needed because int? and DBNull share no type for the ??
                // operator. A null OrgId becomes DBNull.Value, which the procedure sees as SQL
                // NULL; OrgId 7 is sent as a boxed 7.
                var p_OrgId = new SqlParameter("@OrgId", ((object)OrgId ?? DBNull.Value));
                p_OrgId.Direction = ParameterDirection.Input;
                p_OrgId.DbType = DbType.Int32;
                // Size 4 is the byte width of a 32-bit integer and matches DbType.Int32.
                p_OrgId.Size = 4;
                var sqlQuery = "EXEC [dbo].[deprecate_GetUserListByOrgId] @OrgId";
                Database.ExecuteSqlRaw(sqlQuery, p_OrgId);
            }
            catch (Exception ex)
            {
                // The caught exception object is thrown again, so callers receive the same
                // exception type the database call raised.
                throw ex;
            }
        }

        /// <summary>
        /// Sends five optional text filters in one EXEC. Any argument left null reaches the
        /// procedure as SQL NULL. As with the method above, no rows are returned to the caller.
        /// </summary>
        public void deprecate_GetUserSearch(string OrgName, string GivenName, string FamilyName, string Email, string Telephone)
        {
            try
            {
                var p_OrgName = new SqlParameter("@OrgName", ((object)OrgName ?? DBNull.Value));
                p_OrgName.Direction = ParameterDirection.Input;
                p_OrgName.DbType = DbType.String;
                // For string parameters, Size caps how much of the value is sent. A 300-character
                // organisation name reaches the procedure as its first 256 characters.
                p_OrgName.Size = 256;
                var p_GivenName = new SqlParameter("@GivenName", ((object)GivenName ?? DBNull.Value));
                p_GivenName.Direction = ParameterDirection.Input;
                p_GivenName.DbType = DbType.String;
                p_GivenName.Size = 256;
                var p_FamilyName = new SqlParameter("@FamilyName", ((object)FamilyName ?? DBNull.Value));
                p_FamilyName.Direction = ParameterDirection.Input;
                p_FamilyName.DbType = DbType.String;
                p_FamilyName.Size = 256;
                var p_Email = new SqlParameter("@Email", ((object)Email ?? DBNull.Value));
                p_Email.Direction = ParameterDirection.Input;
                p_Email.DbType = DbType.String;
                p_Email.Size = 256;
                var p_Telephone = new SqlParameter("@Telephone", ((object)Telephone ?? DBNull.Value));
                p_Telephone.Direction = ParameterDirection.Input;
                p_Telephone.DbType = DbType.String;
                p_Telephone.Size = 256;
                // SqlClient binds these placeholders to the parameter objects by name. The EXEC
                // then passes the values by position, so this order must match the procedure's own
                // parameter order.
                var sqlQuery = "EXEC [dbo].[deprecate_GetUserSearch] @OrgName, @GivenName, @FamilyName, @Email, @Telephone";
                Database.ExecuteSqlRaw(sqlQuery, p_OrgName, p_GivenName, p_FamilyName, p_Email, p_Telephone);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public async Task<List<deprecate_RBAC_GetAttributesByRoleResult>> deprecate_RBAC_GetAttributesByRoleAsync(string RBAC_Role_Key_Code)
        {
            // The empty list is replaced by the query result. When the procedure yields no rows,
            // the caller gets an empty list rather than null.
            List<deprecate_RBAC_GetAttributesByRoleResult> lst = new List<deprecate_RBAC_GetAttributesByRoleResult>();
            try
            {
                var p_RBAC_Role_Key_Code = new SqlParameter("@RBAC_Role_Key_Code", ((object)RBAC_Role_Key_Code ?? DBNull.Value));
                p_RBAC_Role_Key_Code.Direction = ParameterDirection.Input;
                p_RBAC_Role_Key_Code.DbType = DbType.String;
                // This key is capped at 15 characters, not the 256 used elsewhere. A 20-character
                // code would arrive as its first 15 characters and could then match a different
                // role or none.
                p_RBAC_Role_Key_Code.Size = 15;
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetAttributesByRole] @RBAC_Role_Key_Code";
                // FromSqlRaw over an EXEC statement is a complete query. ToListAsync runs it once
                // and materialises every row into the result type.
                lst = await deprecate_RBAC_GetAttributesByRole.FromSqlRaw(sqlQuery, p_RBAC_Role_Key_Code).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Looks up rows by one authorization key string. A null key is sent as SQL NULL rather
        /// than being rejected here.
        /// </summary>
        public async Task<List<deprecate_RBAC_GetECKeyByKeyResult>> deprecate_RBAC_GetECKeyByKeyAsync(string Authorization_Key)
        {
            List<deprecate_RBAC_GetECKeyByKeyResult> lst = new List<deprecate_RBAC_GetECKeyByKeyResult>();
            try
            {
                var p_Authorization_Key = new SqlParameter("@Authorization_Key", ((object)Authorization_Key ?? DBNull.Value));
                p_Authorization_Key.Direction = ParameterDirection.Input;
                p_Authorization_Key.DbType = DbType.String;
                // Keys longer than 256 characters are cut to their first 256 before they reach the
                // procedure.
                p_Authorization_Key.Size = 256;
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetECKeyByKey] @Authorization_Key";
                lst = await deprecate_RBAC_GetECKeyByKey.FromSqlRaw(sqlQuery, p_Authorization_Key).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Same pattern as the role lookup above, but the granted role code may be up to 256
        /// characters instead of 15.
        /// </summary>
        public async Task<List<deprecate_RBAC_GetIDMRoleByProgramRoleResult>> deprecate_RBAC_GetIDMRoleByProgramRoleAsync(string Granted_RBAC_Role_Key_Code)
        {
            List<deprecate_RBAC_GetIDMRoleByProgramRoleResult> lst = new List<deprecate_RBAC_GetIDMRoleByProgramRoleResult>();
            try
            {
                var p_Granted_RBAC_Role_Key_Code = new SqlParameter("@Granted_RBAC_Role_Key_Code", ((object)Granted_RBAC_Role_Key_Code ?? DBNull.Value));
                p_Granted_RBAC_Role_Key_Code.Direction = ParameterDirection.Input;
                p_Granted_RBAC_Role_Key_Code.DbType = DbType.String;
                p_Granted_RBAC_Role_Key_Code.Size = 256;
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetIDMRoleByProgramRole] @Granted_RBAC_Role_Key_Code";
                lst = await deprecate_RBAC_GetIDMRoleByProgramRole.FromSqlRaw(sqlQuery, p_Granted_RBAC_Role_Key_Code).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// The only query method without parameters. Every row the procedure returns is read into
        /// the list.
        /// </summary>
        public async Task<List<deprecate_RBAC_GetListofECKeysResult>> deprecate_RBAC_GetListofECKeysAsync()
        {
            List<deprecate_RBAC_GetListofECKeysResult> lst = new List<deprecate_RBAC_GetListofECKeysResult>();
            try
            {
                // Because no parameters follow the procedure name, FromSqlRaw is called with the
                // SQL text alone.
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetListofECKeys] ";
                lst = await deprecate_RBAC_GetListofECKeys.FromSqlRaw(sqlQuery).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Filters by one benefactor name string. Null is passed through as SQL NULL, and longer
        /// names are cut to 256 characters.
        /// </summary>
        public async Task<List<deprecate_RBAC_GetListofECKeysByBenefactorResult>> deprecate_RBAC_GetListofECKeysByBenefactorAsync(string Benefactor_Id_Name)
        {
            List<deprecate_RBAC_GetListofECKeysByBenefactorResult> lst = new List<deprecate_RBAC_GetListofECKeysByBenefactorResult>();
            try
            {
                var p_Benefactor_Id_Name = new SqlParameter("@Benefactor_Id_Name", ((object)Benefactor_Id_Name ?? DBNull.Value));
                p_Benefactor_Id_Name.Direction = ParameterDirection.Input;
                p_Benefactor_Id_Name.DbType = DbType.String;
                p_Benefactor_Id_Name.Size = 256;
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetListofECKeysByBenefactor] @Benefactor_Id_Name";
                lst = await deprecate_RBAC_GetListofECKeysByBenefactor.FromSqlRaw(sqlQuery, p_Benefactor_Id_Name).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// Filters by one English name string of up to 256 characters. A null name is sent as SQL
        /// NULL, and whatever rows come back are returned as a list.
        /// </summary>
        public async Task<List<deprecate_RBAC_GetRoleByProgramNullExpiryResult>> deprecate_RBAC_GetRoleByProgramNullExpiryAsync(string English_Name)
        {
            List<deprecate_RBAC_GetRoleByProgramNullExpiryResult> lst = new List<deprecate_RBAC_GetRoleByProgramNullExpiryResult>();
            try
            {
                var p_English_Name = new SqlParameter("@English_Name", ((object)English_Name ?? DBNull.Value));
                p_English_Name.Direction = ParameterDirection.Input;
                p_English_Name.DbType = DbType.String;
                p_English_Name.Size = 256;
                var sqlQuery = "EXEC [dbo].[deprecate_RBAC_GetRoleByProgramNullExpiry] @English_Name";
                lst = await deprecate_RBAC_GetRoleByProgramNullExpiry.FromSqlRaw(sqlQuery, p_English_Name).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return lst;
        }

        /// <summary>
        /// The widest call here: three nullable integers, one more nullable integer and two
        /// strings. Despite the procedure name, it is run through FromSqlRaw, so whatever rows the
        /// procedure selects come back to the caller as a list.
        /// </summary>
        public async Task<List<deprecate_SetFOUserKeyResult>> deprecate_SetFOUserKeyAsync(string wndw_nt_nm, int? MDR_Orgnztn_Id, string Athrztn_Ky, int? Rl_Typ_Id, int? Applctn_Lst_Id, int? MDR_Prgrm_Id)
        {
            List<deprecate_SetFOUserKeyResult> lst = new List<deprecate_SetFOUserKeyResult>();
            try
            {
                // Each string parameter follows the same pattern: null becomes DBNull.Value,
                // DbType.String, and a 256-character cap.
                var p_wndw_nt_nm = new SqlParameter("@wndw_nt_nm", ((object)wndw_nt_nm ?? DBNull.Value));
                p_wndw_nt_nm.Direction = ParameterDirection.Input;
                p_wndw_nt_nm.DbType = DbType.String;
                p_wndw_nt_nm.Size = 256;
                // Integer parameters use the object cast for the null case and Size 4 for Int32,
                // as in the first method.
                var p_MDR_Orgnztn_Id = new SqlParameter("@MDR_Orgnztn_Id", ((object)MDR_Orgnztn_Id ?? DBNull.Value));
                p_MDR_Orgnztn_Id.Direction = ParameterDirection.Input;
                p_MDR_Orgnztn_Id.DbType = DbType.Int32;
                p_MDR_Orgnztn_Id.Size = 4;
                var p_Athrztn_Ky = new SqlParameter("@Athrztn_Ky", ((object)Athrztn_Ky ?? DBNull.Value));
                p_Athrztn_Ky.Direction = ParameterDirection.Input;
                p_Athrztn_Ky.DbType = DbType.String;
                p_Athrztn_Ky.Size = 256;
                var p_Rl_Typ_Id = new SqlParameter("@Rl_Typ_Id", ((object)Rl_Typ_Id ?? DBNull.Value));
                p_Rl_Typ_Id.Direction = ParameterDirection.Input;
                p_Rl_Typ_Id.DbType = DbType.Int32;
                p_Rl_Typ_Id.Size = 4;
                var p_Applctn_Lst_Id = new SqlParameter("@Applctn_Lst_Id", ((object)Applctn_Lst_Id ?? DBNull.Value));
                p_Applctn_Lst_Id.Direction = ParameterDirection.Input;
                p_Applctn_Lst_Id.DbType = DbType.Int32;
                p_Applctn_Lst_Id.Size = 4;
                var p_MDR_Prgrm_Id = new SqlParameter("@MDR_Prgrm_Id", ((object)MDR_Prgrm_Id ?? DBNull.Value));
                p_MDR_Prgrm_Id.Direction = ParameterDirection.Input;
                p_MDR_Prgrm_Id.DbType = DbType.Int32;
                p_MDR_Prgrm_Id.Size = 4;
                // All six placeholders are passed positionally, so reordering either the method's
                // parameter objects or this list must keep it aligned with the procedure's
                // declared order.
                var sqlQuery = "EXEC [dbo].[deprecate_SetFOUserKey] @wndw_nt_nm, @MDR_Orgnztn_Id, @Athrztn_Ky, @Rl_Typ_Id, @Applctn_Lst_Id, @MDR_Prgrm_Id";
                // The six parameters are handed over in the same order as the placeholders.
                // Supplying fewer objects than placeholders would leave a name unbound, and
                // SqlClient would raise an error when the query runs.
                lst = await deprecate_SetFOUserKey.FromSqlRaw(sqlQuery, p_wndw_nt_nm, p_MDR_Orgnztn_Id, p_Athrztn_Ky, p_Rl_Typ_Id, p_Applctn_Lst_Id, p_MDR_Prgrm_Id).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            // Reached only when the query succeeded, so the list holds the procedure's rows,
            // possibly none.
            return lst;
        }
    }
}
