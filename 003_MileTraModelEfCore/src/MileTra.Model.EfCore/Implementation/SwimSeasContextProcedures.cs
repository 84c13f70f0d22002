/*
 * Runs SQL Server stored procedures through the shared _context. Each method hands back the
 * procedure's result rows and, optionally, its integer return status. Every method follows one
 * pattern: it creates an output SqlParameter named returnValue, builds typed input parameters that
 * turn null arguments into DBNull.Value, and passes an "EXEC @returnValue = [dbo].[Proc] @a, @b"
 * statement with those parameters to _context.SqlQueryAsync. After the awaited query finishes, the
 * captured status is copied into the caller's OutputParameter when one was supplied, and the row
 * list is returned. No state is kept between calls apart from the _context field the methods
 * share.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using System;
using System.Collections.Generic;
using System.Data;
using Microsoft.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using MileTra.Model.EfCore.SwimSeas;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Executes dbo.DeletePermission and returns its rows as DeletePermissionResult objects.
        /// Example: DeletePermissionAsync(null, "u1", 7) sends ProcessID as SQL NULL, User_Id as
        /// 'u1' and RBAC_Permission_Id as 7. The returnValue argument is optional. When it is null,
        /// the status is still captured in the SqlParameter but is then dropped.
        /// </summary>
        public virtual async Task<List<DeletePermissionResult>> DeletePermissionAsync(Guid? ProcessID, string User_Id, int? RBAC_Permission_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output-direction Int parameter that receives the procedure's RETURN status through
            // the "EXEC @returnValue =" assignment in the statement text. A procedure that ends
            // without an explicit RETURN value yields 0. Its name must match the @returnValue
            // placeholder exactly.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Parameters bind to the statement's placeholders by name, so the order of this array
            // does not matter. The order of the placeholders after the procedure name decides
            // which procedure parameter each value reaches. User_Id is declared as VarChar with
            // Size 256, and SqlClient sends at most that many characters of a longer string.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Names are given without the @ prefix, which SqlClient accepts. The cast to
                    // object is needed because Guid? and DBNull share no common type for the ??
                    // operator. DBNull.Value is how ADO.NET sends SQL NULL, while a plain null
                    // Value is treated as a parameter that was not supplied.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "RBAC_Permission_Id",
                    Value = RBAC_Permission_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The statement text is a fixed literal, and every caller value travels as a parameter
            // rather than being concatenated into the text. The output parameter is only filled
            // once the statement has executed, which is why its Value is read after this await.
            var _ = await _context.SqlQueryAsync<DeletePermissionResult>("EXEC @returnValue = [dbo].[DeletePermission] @ProcessID, @User_Id, @RBAC_Permission_Id",sqlParameters, cancellationToken);
    
            // SetValue receives the raw object held by the SqlParameter. The null-conditional call
            // skips this step for callers that passed no OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Same pattern as DeletePermissionAsync, but for dbo.DeletePermit keyed by PermitId. A
        /// PermitId of null is not rejected here; it reaches the procedure as NULL.
        /// </summary>
        public virtual async Task<List<DeletePermitResult>> DeletePermitAsync(Guid? ProcessID, string User_Id, int? PermitId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Captures dbo.DeletePermit's RETURN status. Each call creates a fresh instance
            // because a SqlParameter object belongs to a single command's parameter collection at
            // a time.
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
                    // ProcessID is mapped to UniqueIdentifier, so a null Guid? becomes NULL on the
                    // server instead of Guid.Empty.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "PermitId",
                    Value = PermitId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Placeholders follow the procedure's positional order: ProcessID, then User_Id, then
            // PermitId.
            var _ = await _context.SqlQueryAsync<DeletePermitResult>("EXEC @returnValue = [dbo].[DeletePermit] @ProcessID, @User_Id, @PermitId",sqlParameters, cancellationToken);
    
            // The status is copied out only after the rows have been fetched.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.DeleteStack for one stackId using the same parameter scheme as the other
        /// delete methods. The lowercase name stackId appears both in the SqlParameter and in the
        /// placeholder, and the two must stay identical for binding to succeed.
        /// </summary>
        public virtual async Task<List<DeleteStackResult>> DeleteStackAsync(Guid? ProcessID, string User_Id, int? stackId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Three inputs plus the output status, with the status parameter placed last.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "stackId",
                    Value = stackId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Passing stackId as null sends NULL, and whatever the procedure does with that
            // determines the rows and status returned.
            var _ = await _context.SqlQueryAsync<DeleteStackResult>("EXEC @returnValue = [dbo].[DeleteStack] @ProcessID, @User_Id, @stackId",sqlParameters, cancellationToken);
    
            // Callers that need the status must pass an OutputParameter<int> and read it after the
            // returned task completes.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.DeleteStackIdentifier, keyed by Stack_Identifier_Id, with the same
        /// ProcessID and User_Id pair that the other delete methods pass first.
        /// </summary>
        public virtual async Task<List<DeleteStackIdentifierResult>> DeleteStackIdentifierAsync(Guid? ProcessID, string User_Id, int? Stack_Identifier_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // ProcessID leads the parameter list here, matching the first placeholder in
                    // the statement.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Stack_Identifier_Id",
                    Value = Stack_Identifier_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Placeholder names mirror the SqlParameter names, including the underscore-separated
            // Stack_Identifier_Id.
            var _ = await _context.SqlQueryAsync<DeleteStackIdentifierResult>("EXEC @returnValue = [dbo].[DeleteStackIdentifier] @ProcessID, @User_Id, @Stack_Identifier_Id",sqlParameters, cancellationToken);
    
            // Same status hand-off as the other methods.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.DuplicateHighestRankOnNewFacility. Unlike the delete methods, User_Id comes
        /// first and ProcessID last, both in the signature and in the EXEC placeholders. Reordering
        /// the placeholders without matching the procedure's parameter order would hand values to
        /// the wrong parameters. Reordering this array alone changes nothing.
        /// </summary>
        public virtual async Task<List<DuplicateHighestRankOnNewFacilityResult>> DuplicateHighestRankOnNewFacilityAsync(string User_Id, int? Physcl_Asst_Id, int? orgid, Guid? ProcessID, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // User_Id is limited to 256 VarChar characters, the same as in the delete
                    // methods.
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value = orgid ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                parameterreturnValue,
            };
            // Example: User_Id "u1", Physcl_Asst_Id 12, orgid 3 and ProcessID null run the
            // procedure with 'u1', 12, 3 and NULL, in that order.
            var _ = await _context.SqlQueryAsync<DuplicateHighestRankOnNewFacilityResult>("EXEC @returnValue = [dbo].[DuplicateHighestRankOnNewFacility] @User_Id, @Physcl_Asst_Id, @orgid, @ProcessID",sqlParameters, cancellationToken);
    
            // The status is copied only when the caller asked for it.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.EmailAdditionalInfo with eight string inputs, all sent as VarChar. None are
        /// validated here. Null strings become NULL, and over-long strings are capped at their
        /// declared Size before being sent.
        /// </summary>
        public virtual async Task<List<EmailAdditionalInfoResult>> EmailAdditionalInfoAsync(string ticketCode, string ProgramEn, string ProgramFr, string Emailto, string Details, string LangofUser, string UserName, string EcKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Receives dbo.EmailAdditionalInfo's status in the same way as every other method.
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
                    // The sizes differ per field. ticketCode, Emailto, LangofUser, UserName and
                    // EcKey use 256, ProgramEn and ProgramFr use 150, and Details uses -1, meaning
                    // varchar(max) with no length cap.
                    ParameterName = "ticketCode",
                    Size = 256,
                    Value = ticketCode ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramEn",
                    Size = 150,
                    Value = ProgramEn ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ProgramFr",
                    Size = 150,
                    Value = ProgramFr ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Emailto",
                    Size = 256,
                    Value = Emailto ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Details",
                    Size = -1,
                    Value = Details ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "LangofUser",
                    Size = 256,
                    Value = LangofUser ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "UserName",
                    Size = 256,
                    Value = UserName ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "EcKey",
                    Size = 256,
                    Value = EcKey ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Placeholders list all eight inputs in the order the procedure expects them.
            var _ = await _context.SqlQueryAsync<EmailAdditionalInfoResult>("EXEC @returnValue = [dbo].[EmailAdditionalInfo] @ticketCode, @ProgramEn, @ProgramFr, @Emailto, @Details, @LangofUser, @UserName, @EcKey",sqlParameters, cancellationToken);
    
            // Same status hand-off after the rows are materialized.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.GenerateOOBKey with a name, free-text Details, a count and a role code.
        /// NumberOfKey is passed through unchanged, so zero, negative or null counts reach the
        /// procedure as given.
        /// </summary>
        public virtual async Task<List<GenerateOOBKeyResult>> GenerateOOBKeyAsync(string Benefactor_Id_Name, string Details, int? NumberOfKey, string RoleCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // Benefactor_Id_Name is capped at 256 characters. Details further down uses -1
                    // for varchar(max), and RoleCode is capped at 50.
                    ParameterName = "Benefactor_Id_Name",
                    Size = 256,
                    Value = Benefactor_Id_Name ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Details",
                    Size = -1,
                    Value = Details ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NumberOfKey",
                    Value = NumberOfKey ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "RoleCode",
                    Size = 50,
                    Value = RoleCode ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The placeholder order matches the signature order: name, details, count, role.
            var _ = await _context.SqlQueryAsync<GenerateOOBKeyResult>("EXEC @returnValue = [dbo].[GenerateOOBKey] @Benefactor_Id_Name, @Details, @NumberOfKey, @RoleCode",sqlParameters, cancellationToken);
    
            // The status is available to the caller only through this copy.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        public virtual async Task<List<GetECServiceListResult>> GetECServiceListAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // The array holds only the status parameter. Removing it would leave @returnValue
            // undeclared and the statement would fail.
            var sqlParameters = new []
            {
                parameterreturnValue,
            };
            // The statement has no argument list after the procedure name.
            var _ = await _context.SqlQueryAsync<GetECServiceListResult>("EXEC @returnValue = [dbo].[GetECServiceList]",sqlParameters, cancellationToken);
    
            // Same optional status copy.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.GetEntityTree for a user, a set of organizations and a flags value. orgids
        /// is passed as one varchar(max) string with no formatting done here. entityFlags is sent
        /// as a plain Int.
        /// </summary>
        public virtual async Task<List<GetEntityTreeResult>> GetEntityTreeAsync(int? userid, string orgids, int? entityFlags, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // userid is an int here, unlike the string User_Id used by the delete methods.
                    ParameterName = "userid",
                    Value = userid ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "orgids",
                    Size = -1,
                    Value = orgids ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "entityFlags",
                    Value = entityFlags ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The three placeholders follow the procedure's order: userid, orgids, entityFlags.
            var _ = await _context.SqlQueryAsync<GetEntityTreeResult>("EXEC @returnValue = [dbo].[GetEntityTree] @userid, @orgids, @entityFlags",sqlParameters, cancellationToken);
    
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.GetExternalIdentifierByEntity. It looks up by an integer EntityId plus two
        /// short strings, EntityType and Code, each capped at 25 VarChar characters.
        /// </summary>
        public virtual async Task<List<GetExternalIdentifierByEntityResult>> GetExternalIdentifierByEntityAsync(int? EntityId, string EntityType, string Code, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // A null EntityId is sent as NULL rather than 0.
                    ParameterName = "EntityId",
                    Value = EntityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "EntityType",
                    Size = 25,
                    Value = EntityType ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Code",
                    Size = 25,
                    Value = Code ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Binding is by name, so the Size caps apply before the values reach the procedure.
            var _ = await _context.SqlQueryAsync<GetExternalIdentifierByEntityResult>("EXEC @returnValue = [dbo].[GetExternalIdentifierByEntity] @EntityId, @EntityType, @Code",sqlParameters, cancellationToken);
    
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.GetFacilityDetailedList for one OrgId. FacFilter is sent as varchar(max)
        /// exactly as given, so an empty string and null reach the procedure as different values.
        /// </summary>
        public virtual async Task<List<GetFacilityDetailedListResult>> GetFacilityDetailedListAsync(int? OrgId, string FacFilter, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // OrgId is the only numeric input.
                    ParameterName = "OrgId",
                    Value = OrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "FacFilter",
                    Size = -1,
                    Value = FacFilter ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The two placeholders are ordered OrgId, then FacFilter.
            var _ = await _context.SqlQueryAsync<GetFacilityDetailedListResult>("EXEC @returnValue = [dbo].[GetFacilityDetailedList] @OrgId, @FacFilter",sqlParameters, cancellationToken);
    
            // The status is copied after the list has been built.
            returnValue?.SetValue(parameterreturnValue.Value);
            return _;
        }

        /// <summary>
        /// Executes dbo.GetFacilityDetails with two nullable ints. The result is still a list, even
        /// if the procedure returns at most one row.
        /// </summary>
        public virtual async Task<List<GetFacilityDetailsResult>> GetFacilityDetailsAsync(int? FacilityId, int? OrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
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
                    // FacilityId and OrgId are both nullable. Either one can be sent as NULL on
                    // its own.
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Placeholders: FacilityId first, OrgId second.
            var _ = await _context.SqlQueryAsync<GetFacilityDetailsResult>("EXEC @returnValue = [dbo].[GetFacilityDetails] @FacilityId, @OrgId",sqlParameters, cancellationToken);
    
            // Same optional status copy as the other methods.
            returnValue?.SetValue(parameterreturnValue.Value);
            // Returns the rows produced by SqlQueryAsync without filtering or reshaping them.
            return _;
        }

    }
}
