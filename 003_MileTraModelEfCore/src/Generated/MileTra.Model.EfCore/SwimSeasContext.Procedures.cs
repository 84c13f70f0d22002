/*
 * Wraps SQL Server stored procedures as async methods, each returning the procedure's result rows
 * as a typed list. Every method takes the same path: it builds an output int parameter for the
 * procedure's return status and one input parameter per argument, with null mapped to DBNull. It
 * then runs an EXEC batch through _context.SqlQueryAsync and copies the status into the caller's
 * OutputParameter when one is supplied. No state is shared between calls, because each call
 * creates fresh SqlParameter objects; SqlClient rejects a parameter that already belongs to
 * another command's collection. The methods are virtual, so a subclass can replace one procedure
 * call without touching the others.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Infrastructure;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Runs AM_MergePermissionSets and maps each returned row to AM_MergePermissionSetsResult.
        /// The optional returnValue receives the procedure's integer status, and passing none
        /// discards it. The cancellationToken is handed unchanged to SqlQueryAsync, so cancelling
        /// it aborts the running query.
        /// </summary>
        public virtual async Task<List<AM_MergePermissionSetsResult>> AM_MergePermissionSetsAsync(Guid? ProcessID, string @User_Id, int? MDRUser_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Direction is Output rather than ReturnValue because the EXEC text itself assigns the
            // procedure status into @returnValue. The ParameterName must stay identical to that
            // placeholder, or the status never reaches this object.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Parameters bind by name to the @placeholders in the EXEC text, so their order in
            // this array does not matter. The placeholders, however, pass values to the procedure
            // by position, so the text's order must match the procedure's declared parameter
            // order.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The ?? Convert.DBNull fallback makes a null ProcessID arrive as SQL NULL. A
                    // parameter whose Value is plain null is treated by SqlClient as not supplied,
                    // and the batch then fails for the missing @ProcessID.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "MDRUser_Id",
                    Value = MDRUser_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The status is read only after this await completes, because SqlClient fills output
            // parameters only once the result rows have been consumed. Reading it earlier would
            // give no value.
            var _ = await _context.SqlQueryAsync<AM_MergePermissionSetsResult>("EXEC @returnValue = [dbo].[AM_MergePermissionSets] @ProcessID, @User_Id, @MDRUser_Id", sqlParameters, cancellationToken);

            // The null-conditional call means callers that pass no OutputParameter pay nothing
            // beyond the unused output slot.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Same pattern as AM_MergePermissionSetsAsync, with the permission details passed as a
        /// single string in DetailsXML. Role code and namespace follow as separate short strings.
        /// </summary>
        public virtual async Task<List<AM_SetPermissionsResult>> AM_SetPermissionsAsync(Guid? ProcessID, string @User_Id, string @DetailsXML, string @GrantedRoleCode, string @NameSpace, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // DetailsXML uses Size -1, which SqlClient treats as varchar(max), so the whole XML
            // text is sent. GrantedRoleCode and NameSpace are capped at 50 characters and User_Id
            // at 256. With a fixed Size, SqlClient sends at most that many characters of a longer
            // string.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // For example, with ProcessID left null the procedure receives NULL as its
                    // first argument. The remaining four arguments still arrive in positions two
                    // to five.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "DetailsXML",
                    Size = -1,
                    Value = DetailsXML ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "GrantedRoleCode",
                    Size = 50,
                    Value = GrantedRoleCode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NameSpace",
                    Size = 50,
                    Value = NameSpace ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // For example, AM_SetPermissionsAsync(id, "u1", "<x/>", null, "ns") sends NULL as the
            // fourth positional argument, @GrantedRoleCode, and "ns" as the fifth.
            var _ = await _context.SqlQueryAsync<AM_SetPermissionsResult>("EXEC @returnValue = [dbo].[AM_SetPermissions] @ProcessID, @User_Id, @DetailsXML, @GrantedRoleCode, @NameSpace", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Unlike the other procedures here, AuthorizeServiceCall takes no process or user id, only
        /// four strings. Its outcome comes back as AuthorizeServiceCallResult rows plus the
        /// optional integer status.
        /// </summary>
        public virtual async Task<List<AuthorizeServiceCallResult>> AuthorizeServiceCallAsync(string @Srvc_Nm, string @Oprtn_Cd, string @AppKey, string @Permissions, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // All four inputs are VarChar, a non-Unicode type, so characters outside the database
            // code page may not survive the trip to the server.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Each of these strings is limited to 256 characters on the way out.
                    ParameterName = "Srvc_Nm",
                    Size = 256,
                    Value = Srvc_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Oprtn_Cd",
                    Size = 256,
                    Value = Oprtn_Cd ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "AppKey",
                    Size = 256,
                    Value = AppKey ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Permissions",
                    Size = 256,
                    Value = Permissions ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The placeholder order Srvc_Nm, Oprtn_Cd, AppKey, Permissions must match the
            // procedure's parameter order, since the values are passed positionally.
            var _ = await _context.SqlQueryAsync<AuthorizeServiceCallResult>("EXEC @returnValue = [dbo].[AuthorizeServiceCall] @Srvc_Nm, @Oprtn_Cd, @AppKey, @Permissions", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs BO_GetRegisteredOrganizations with a single key string and returns its rows as
        /// BO_GetRegisteredOrganizationsResult.
        /// </summary>
        public virtual async Task<List<BO_GetRegisteredOrganizationsResult>> BO_GetRegisteredOrganizationsAsync(string @Access_Authorization_Key, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Even with one input, the array still carries the output status parameter, because
            // the EXEC text always references @returnValue. Leaving it out would make the batch
            // fail for an undeclared variable.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "Access_Authorization_Key",
                    Size = 256,
                    Value = Access_Authorization_Key ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // A null key is sent as SQL NULL rather than being rejected here; any check on the key
            // happens inside the procedure.
            var _ = await _context.SqlQueryAsync<BO_GetRegisteredOrganizationsResult>("EXEC @returnValue = [dbo].[BO_GetRegisteredOrganizations] @Access_Authorization_Key", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteContact for one contact within one organization. Both ids are nullable, and a
        /// null id becomes SQL NULL rather than being refused in C#.
        /// </summary>
        public virtual async Task<List<DeleteContactResult>> DeleteContactAsync(Guid? ProcessID, string @User_Id, int? ContactId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // ContactId and OrgId are both int, so swapping the two arguments at a call site
            // compiles but sends each value into the other's position.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = ContactId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // A delete procedure is still run through SqlQueryAsync, so the returned list holds
            // whatever rows the procedure selects, mapped to DeleteContactResult. The return
            // status travels separately through returnValue.
            var _ = await _context.SqlQueryAsync<DeleteContactResult>("EXEC @returnValue = [dbo].[DeleteContact] @ProcessID, @User_Id, @ContactId, @OrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteExternalIdentifier for a single identifier id, passed with the process and
        /// user ids that open most of these calls.
        /// </summary>
        public virtual async Task<List<DeleteExternalIdentifierResult>> DeleteExternalIdentifierAsync(Guid? ProcessID, string @User_Id, int? Extrnl_Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Physcl_Asst_Id",
                    Value = Extrnl_Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Three placeholders after the status: process id, user id, then the identifier id.
            var _ = await _context.SqlQueryAsync<DeleteExternalIdentifierResult>("EXEC @returnValue = [dbo].[DeleteExternalIdentifier] @ProcessID, @User_Id, @Extrnl_Physcl_Asst_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteFacility with two int ids, Prty_Id and then Physcl_Asst_Id, in that
        /// positional order.
        /// </summary>
        public virtual async Task<List<DeleteFacilityResult>> DeleteFacilityAsync(Guid? ProcessID, string @User_Id, int? Prty_Id, int? Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Reordering the placeholders here without changing the procedure would pass the two
            // int ids into each other's parameters, with no type error to reveal it.
            var _ = await _context.SqlQueryAsync<DeleteFacilityResult>("EXEC @returnValue = [dbo].[DeleteFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteIndividual, the widest call here, with six inputs including a date and an int
        /// named check. Any of them may be null and is then sent as SQL NULL.
        /// </summary>
        public virtual async Task<List<DeleteIndividualResult>> DeleteIndividualAsync(Guid? ProcessID, string @User_Id, int? ContactId, int? OrgId, DateTime? exp, int? check, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // exp is declared as SqlDbType.DateTime, whose range is narrower than .NET DateTime. A
            // value such as DateTime.MinValue fails when sent instead of reaching the procedure.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // As in the other methods, the process id leads the argument list and user id
                    // follows.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = ContactId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "exp",
                    Value = exp ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "check",
                    Value = check ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Six positional placeholders follow the status assignment, and their order must match
            // DeleteIndividual's own parameter list.
            var _ = await _context.SqlQueryAsync<DeleteIndividualResult>("EXEC @returnValue = [dbo].[DeleteIndividual] @ProcessID, @User_Id, @ContactId, @OrgId, @exp, @check", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteNAICS for one code id and returns its rows as DeleteNAICSResult, with the
        /// status available through returnValue.
        /// </summary>
        public virtual async Task<List<DeleteNAICSResult>> DeleteNAICSAsync(Guid? ProcessID, string @User_Id, int? NAICSCodeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NAICSCodeId",
                    Value = NAICSCodeId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // A null NAICSCodeId is still sent, as SQL NULL.
            var _ = await _context.SqlQueryAsync<DeleteNAICSResult>("EXEC @returnValue = [dbo].[DeleteNAICS] @ProcessID, @User_Id, @NAICSCodeId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Runs DeleteParentOrganization for a child-parent pair. OrgId goes in third position and
        /// ParentOrgId in fourth, so passing (p, u, 5, 9) asks about organization 5 under parent 9.
        /// </summary>
        public virtual async Task<List<DeleteParentOrganizationResult>> DeleteParentOrganizationAsync(Guid? ProcessID, string @User_Id, int? OrgId, int? ParentOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ParentOrgId",
                    Value = ParentOrgId ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The text names OrgId before ParentOrgId, and the array order matches, though only
            // the text order decides what the procedure receives.
            var _ = await _context.SqlQueryAsync<DeleteParentOrganizationResult>("EXEC @returnValue = [dbo].[DeleteParentOrganization] @ProcessID, @User_Id, @OrgId, @ParentOrgId", sqlParameters, cancellationToken);

            // The integer status is copied out only after the rows are in hand, as in every other
            // method here.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }
    }
}
