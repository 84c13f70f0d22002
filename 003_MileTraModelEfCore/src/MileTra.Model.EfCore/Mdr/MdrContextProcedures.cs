/*
 * Exposes a set of SQL Server stored procedures as async methods that all run through the one
 * MdrContext given to the constructor. Each method builds one SqlParameter per argument, turns
 * null arguments into SQL NULL, and adds an integer output parameter that captures the procedure's
 * return code through EXEC @returnValue = .... It then awaits the context's SqlQueryAsync helper
 * with the EXEC text and the parameters. After the query completes, it copies the return code into
 * the caller's optional OutputParameter<int> and returns the result rows as an array. Apart from
 * the shared context, no state carries over between calls.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.EntityFrameworkCore;
// ReSharper disable InconsistentNaming

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// This is the only state in the class: every procedure call goes through this context,
        /// which the class receives rather than creates.
        /// </summary>
        private readonly MdrContext _context;

        /// <summary>
        /// The context is stored as given with no null check, so a null context is not caught here
        /// and only fails when a method first uses it.
        /// </summary>
        public MdrContextProcedures(MdrContext context)
        {
            _context = context;
        }

        /// <summary>
        /// AL_Status takes no arguments, so the return-code slot is the only parameter sent and the
        /// EXEC text has nothing after the procedure name.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // The direction is Output rather than ReturnValue because the EXEC text assigns the
            // procedure's integer RETURN value to this named variable. A procedure that ends
            // without an explicit RETURN gives 0.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The await has to finish before the output parameter is read: SqlClient fills output
            // values only after the result rows have been consumed, so an earlier read would see
            // no value yet.
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", new object[] { parameterreturnValue }, cancellationToken);

            // The ?. skips the copy when the caller passed no holder, so the return code is then
            // discarded. If the query throws, this line is not reached and the caller's holder
            // stays as it was.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the helper's array unchanged; nothing here checks for zero rows or inspects
            // the code and message fields.
            return _;
        }

        /// <summary>
        /// Every argument is nullable and is forwarded without validation, so whether a null
        /// ProcessID or id is accepted is decided by the procedure, not by this method.
        /// </summary>
        public async Task<DeleteExternalIdentifierResult[]> DeleteExternalIdentifierAsync(Guid? ProcessID, string User_Id, int? Extrnl_Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Convert.DBNull replaces a C# null because SqlClient treats a parameter whose Value
            // is null as not supplied rather than as NULL. For example, ProcessID = null is sent
            // as @ProcessID = NULL.
            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            // Size 256 caps the non-Unicode varchar. SqlClient truncates longer input, so a
            // 300-character User_Id reaches the procedure as its first 256 characters, with no
            // error.
            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // An empty int? becomes DBNull; otherwise its value is sent as an Int.
            var parameterExtrnl_Physcl_Asst_Id = new SqlParameter
            {
                ParameterName = "Extrnl_Physcl_Asst_Id",
                Value = Extrnl_Physcl_Asst_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Each @name placeholder binds to the SqlParameter with the same ParameterName, while
            // its position in the EXEC list decides which procedure parameter receives it.
            // Reordering the placeholders therefore changes which procedure parameter each value
            // reaches.
            var _ = await _context.SqlQueryAsync<DeleteExternalIdentifierResult>("EXEC @returnValue = [dbo].[DeleteExternalIdentifier] @ProcessID, @User_Id, @Extrnl_Physcl_Asst_Id", new object[] { parameterProcessID, parameterUser_Id, parameterExtrnl_Physcl_Asst_Id, parameterreturnValue }, cancellationToken);

            // As in AL_StatusAsync, the return code is copied only after the awaited query
            // succeeds; a cancelled or failed query throws before this line.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes two integer ids, Prty_Id and then Physcl_Asst_Id. Both are Int, so swapping them
        /// in the EXEC text would send each value to the other procedure parameter without any type
        /// error.
        /// </summary>
        public async Task<DeleteFacilityResult[]> DeleteFacilityAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // A null Prty_Id is sent as NULL rather than omitted, so the procedure always receives
            // all four arguments.
            var parameterPrty_Id = new SqlParameter
            {
                ParameterName = "Prty_Id",
                Value = Prty_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterPhyscl_Asst_Id = new SqlParameter
            {
                ParameterName = "Physcl_Asst_Id",
                Value = Physcl_Asst_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The return-code parameter comes first in the text as the assignment target and is
            // not one of the procedure's arguments; the four inputs follow in the procedure's
            // order.
            var _ = await _context.SqlQueryAsync<DeleteFacilityResult>("EXEC @returnValue = [dbo].[DeleteFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id", new object[] { parameterProcessID, parameterUser_Id, parameterPrty_Id, parameterPhyscl_Asst_Id, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// This is the widest delete call, with six inputs. The names exp and check are passed
        /// through as they stand, with no checks on their values here.
        /// </summary>
        public async Task<DeleteIndividualResult[]> DeleteIndividualAsync(Guid? ProcessID, string User_Id, int? ContactId, int? OrgId, DateTime? exp, int? check, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterContactId = new SqlParameter
            {
                ParameterName = "ContactId",
                Value = ContactId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterOrgId = new SqlParameter
            {
                ParameterName = "OrgId",
                Value = OrgId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // SqlDbType.DateTime accepts only years 1753 to 9999, so a value such as
            // DateTime.MinValue makes SqlClient throw before the procedure runs. Values in range
            // are rounded to about 3 ms.
            var parameterexp = new SqlParameter
            {
                ParameterName = "exp",
                Value = exp ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.DateTime,
            };

            // check is an ordinary nullable Int input, and null becomes NULL in the same way as
            // the ids.
            var parametercheck = new SqlParameter
            {
                ParameterName = "check",
                Value = check ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Rows map to DeleteIndividualResult, whose lower-case code and message properties
            // differ in spelling from the Code and Message used by the other delete results.
            var _ = await _context.SqlQueryAsync<DeleteIndividualResult>("EXEC @returnValue = [dbo].[DeleteIndividual] @ProcessID, @User_Id, @ContactId, @OrgId, @exp, @check", new object[] { parameterProcessID, parameterUser_Id, parameterContactId, parameterOrgId, parameterexp, parametercheck, parameterreturnValue }, cancellationToken);

            // The return code is read only after all six inputs have been sent and the rows
            // returned.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Same shape as the other single-id deletes: ProcessID, User_Id, then the one id to
        /// remove.
        /// </summary>
        public async Task<DeleteNAICSResult[]> DeleteNAICSAsync(Guid? ProcessID, string User_Id, int? NAICSCodeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // A null NAICSCodeId still produces a call, sending NULL as the id.
            var parameterNAICSCodeId = new SqlParameter
            {
                ParameterName = "NAICSCodeId",
                Value = NAICSCodeId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The three inputs follow the procedure's positional order, with the return-code
            // variable assigned ahead of them.
            var _ = await _context.SqlQueryAsync<DeleteNAICSResult>("EXEC @returnValue = [dbo].[DeleteNAICS] @ProcessID, @User_Id, @NAICSCodeId", new object[] { parameterProcessID, parameterUser_Id, parameterNAICSCodeId, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// OrgId and ParentOrgId are both Int, so their order in the EXEC text is the only thing
        /// that tells them apart. Swapping them would pass the parent as the child without raising
        /// an error.
        /// </summary>
        public async Task<DeleteParentOrganizationResult[]> DeleteParentOrganizationAsync(Guid? ProcessID, string User_Id, int? OrgId, int? ParentOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterOrgId = new SqlParameter
            {
                ParameterName = "OrgId",
                Value = OrgId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // ParentOrgId becomes NULL when the argument is empty, so the procedure receives an
            // explicit NULL for it.
            var parameterParentOrgId = new SqlParameter
            {
                ParameterName = "ParentOrgId",
                Value = ParentOrgId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The result type carries Code and Message; this method passes them through without
            // reading them.
            var _ = await _context.SqlQueryAsync<DeleteParentOrganizationResult>("EXEC @returnValue = [dbo].[DeleteParentOrganization] @ProcessID, @User_Id, @OrgId, @ParentOrgId", new object[] { parameterProcessID, parameterUser_Id, parameterOrgId, parameterParentOrgId, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Single-id delete whose argument list matches DeleteNAICSAsync except for the id's name.
        /// </summary>
        public async Task<DeletePermitResult[]> DeletePermitAsync(Guid? ProcessID, string User_Id, int? PermitId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterPermitId = new SqlParameter
            {
                ParameterName = "PermitId",
                Value = PermitId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The rows are typed as DeletePermitResult, and the return code is captured separately
            // through the output parameter.
            var _ = await _context.SqlQueryAsync<DeletePermitResult>("EXEC @returnValue = [dbo].[DeletePermit] @ProcessID, @User_Id, @PermitId", new object[] { parameterProcessID, parameterUser_Id, parameterPermitId, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        public async Task<DeleteStackResult[]> DeleteStackAsync(Guid? ProcessID, string User_Id, int? stackId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // A null stackId is sent as NULL through Convert.DBNull.
            var parameterstackId = new SqlParameter
            {
                ParameterName = "stackId",
                Value = stackId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The return code is read on the next line, only after this await completes.
            var _ = await _context.SqlQueryAsync<DeleteStackResult>("EXEC @returnValue = [dbo].[DeleteStack] @ProcessID, @User_Id, @stackId", new object[] { parameterProcessID, parameterUser_Id, parameterstackId, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Mirrors DeleteStackAsync, but sends Stack_Identifier_Id and returns
        /// DeleteStackIdentifierResult rows.
        /// </summary>
        public async Task<DeleteStackIdentifierResult[]> DeleteStackIdentifierAsync(Guid? ProcessID, string User_Id, int? Stack_Identifier_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterProcessID = new SqlParameter
            {
                ParameterName = "ProcessID",
                Value = ProcessID ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
            };

            var parameterUser_Id = new SqlParameter
            {
                ParameterName = "User_Id",
                Size = 256,
                Value = User_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterStack_Identifier_Id = new SqlParameter
            {
                ParameterName = "Stack_Identifier_Id",
                Value = Stack_Identifier_Id ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The positional order ProcessID, User_Id, Stack_Identifier_Id must match the
            // procedure's declared order.
            var _ = await _context.SqlQueryAsync<DeleteStackIdentifierResult>("EXEC @returnValue = [dbo].[DeleteStackIdentifier] @ProcessID, @User_Id, @Stack_Identifier_Id", new object[] { parameterProcessID, parameterUser_Id, parameterStack_Identifier_Id, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Takes eight string inputs and, unlike the delete calls, no ProcessID or User_Id. Every
        /// string is forwarded as non-Unicode varchar, and each row returned carries one
        /// SentStatus.
        /// </summary>
        public async Task<EmailAdditionalInfoResult[]> EmailAdditionalInfoAsync(string ticketCode, string ProgramEn, string ProgramFr, string Emailto, string Details, string LangofUser, string UserName, string EcKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // ticketCode uses the same 256-character cap as User_Id elsewhere, and longer values
            // are cut silently.
            var parameterticketCode = new SqlParameter
            {
                ParameterName = "ticketCode",
                Size = 256,
                Value = ticketCode ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // ProgramEn and ProgramFr are capped at 150 rather than 256, so a 200-character
            // program name is sent as its first 150 characters.
            var parameterProgramEn = new SqlParameter
            {
                ParameterName = "ProgramEn",
                Size = 150,
                Value = ProgramEn ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterProgramFr = new SqlParameter
            {
                ParameterName = "ProgramFr",
                Size = 150,
                Value = ProgramFr ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterEmailto = new SqlParameter
            {
                ParameterName = "Emailto",
                Size = 256,
                Value = Emailto ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // Size -1 sends varchar(max), so Details is the only string in this method that is not
            // truncated.
            var parameterDetails = new SqlParameter
            {
                ParameterName = "Details",
                Size = -1,
                Value = Details ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterLangofUser = new SqlParameter
            {
                ParameterName = "LangofUser",
                Size = 256,
                Value = LangofUser ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterUserName = new SqlParameter
            {
                ParameterName = "UserName",
                Size = 256,
                Value = UserName ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterEcKey = new SqlParameter
            {
                ParameterName = "EcKey",
                Size = 256,
                Value = EcKey ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // All eight placeholders are VarChar, so a change in their order would not fail; it
            // would only send text to the wrong procedure parameter.
            var _ = await _context.SqlQueryAsync<EmailAdditionalInfoResult>("EXEC @returnValue = [dbo].[EmailAdditionalInfo] @ticketCode, @ProgramEn, @ProgramFr, @Emailto, @Details, @LangofUser, @UserName, @EcKey", new object[] { parameterticketCode, parameterProgramEn, parameterProgramFr, parameterEmailto, parameterDetails, parameterLangofUser, parameterUserName, parameterEcKey, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// A lookup rather than a delete: it takes one int id and two short strings and returns
        /// rows of GetExternalIdentifierByEntityResult.
        /// </summary>
        public async Task<GetExternalIdentifierByEntityResult[]> GetExternalIdentifierByEntityAsync(int? EntityId, string EntityType, string Code, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            var parameterEntityId = new SqlParameter
            {
                ParameterName = "EntityId",
                Value = EntityId ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // EntityType and Code are capped at 25 characters, so a 30-character value is sent as
            // its first 25.
            var parameterEntityType = new SqlParameter
            {
                ParameterName = "EntityType",
                Size = 25,
                Value = EntityType ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            var parameterCode = new SqlParameter
            {
                ParameterName = "Code",
                Size = 25,
                Value = Code ?? Convert.DBNull,
                SqlDbType = System.Data.SqlDbType.VarChar,
            };

            // The three inputs follow the procedure's parameter order: EntityId, EntityType, Code.
            var _ = await _context.SqlQueryAsync<GetExternalIdentifierByEntityResult>("EXEC @returnValue = [dbo].[GetExternalIdentifierByEntity] @EntityId, @EntityType, @Code", new object[] { parameterEntityId, parameterEntityType, parameterCode, parameterreturnValue }, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows as given, with no filtering; an empty lookup is passed on to the
            // caller as whatever array the helper produced.
            return _;
        }
    }
}
