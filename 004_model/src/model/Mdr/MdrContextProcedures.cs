/*
 * Runs SQL Server stored procedures in the dbo schema as async methods. Each method builds
 * SqlParameter objects, runs an EXEC statement through the SqlQueryAsync helper on the shared
 * MdrContext, and returns the rows as a typed result array. Every method takes the same path: it
 * creates an Int output parameter for the procedure's return status, adds one input parameter per
 * argument with null turned into DBNull.Value, awaits the query, and then copies the status into
 * the caller's optional OutputParameter. Most procedures take a ProcessID and a User_Id before
 * their own keys, while AL_Status takes no input at all.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Internal;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Threading;
using System.Threading.Tasks;
using MileTra.Model.Mdr;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// The one context that every method passes to SqlQueryAsync. It is set once in the
        /// constructor and never replaced, so all procedure calls on an instance go through the
        /// same context.
        /// </summary>
        private readonly MdrContext _context;

        /// <summary>
        /// Stores the given context without a null check, so whatever is passed here is what every
        /// later procedure call uses.
        /// </summary>
        public MdrContextProcedures(MdrContext context)
        {
            _context = context;
        }

        /// <summary>
        /// Calls dbo.AL_Status, which takes no input, so the only parameter sent is the
        /// return-status output. The rows come back as AL_StatusResult objects.
        /// </summary>
        public async Task<AL_StatusResult[]> AL_StatusAsync(OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Int output parameter that the EXEC text fills with the @returnValue = form, so it
            // receives the integer the procedure returns. SQL Server reports 0 when a procedure
            // ends without an explicit RETURN value.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The parameters are passed as an array even when there is only one entry, because
            // SqlQueryAsync takes the whole set at once.
            var sqlParameters = new[]
            {
                parameterreturnValue,
            };
            // The placeholder @returnValue binds to the parameter named "returnValue", because
            // SqlClient accepts parameter names without the @ prefix. The cancellation token is
            // passed straight through to the query.
            var _ = await _context.SqlQueryAsync<AL_StatusResult>("EXEC @returnValue = [dbo].[AL_Status]", sqlParameters, cancellationToken);

            // This read happens only after the await completes, because SqlClient fills output
            // parameters once the command's results have been consumed. If the query throws, this
            // line is never reached and the caller's OutputParameter stays unset. A null
            // returnValue skips the copy through ?..
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the array from SqlQueryAsync unchanged, whether or not the caller asked for
            // the return status.
            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteExternalIdentifier with ProcessID, User_Id and Extrnl_Physcl_Asst_Id in
        /// that order. A null argument reaches the procedure as SQL NULL rather than being left out
        /// of the call.
        /// </summary>
        public async Task<DeleteExternalIdentifierResult[]> DeleteExternalIdentifierAsync(System.Guid? ProcessID, string User_Id, int? Extrnl_Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Each nullable argument chooses between two parameter shapes with the same name and
            // SQL type: with a value it sends the value, without one it sends DBNull.Value. For
            // example, ProcessID = null and Extrnl_Physcl_Asst_Id = 7 send @ProcessID as NULL and
            // @Extrnl_Physcl_Asst_Id as 7.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                Extrnl_Physcl_Asst_Id != null ? new SqlParameter
                {
                    ParameterName = "Extrnl_Physcl_Asst_Id",
                    Value = Extrnl_Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "Extrnl_Physcl_Asst_Id",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Arguments reach the procedure by position, so the order of the placeholders in this
            // text must match the order of the procedure's declared parameters. The array above
            // only has to contain every name the text uses; its order does not matter.
            var _ = await _context.SqlQueryAsync<DeleteExternalIdentifierResult>("EXEC @returnValue = [dbo].[DeleteExternalIdentifier] @ProcessID, @User_Id, @Extrnl_Physcl_Asst_Id", sqlParameters, cancellationToken);

            // Copies the status only when the caller supplied an OutputParameter. The result rows
            // are returned either way.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteFacility with four inputs. Prty_Id and Physcl_Asst_Id are both Int and
        /// are passed in that order.
        /// </summary>
        public async Task<DeleteFacilityResult[]> DeleteFacilityAsync(System.Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // User_Id is a VarChar of size 256 and has no null branch, because a string can
            // already be null and ?? maps it to DBNull.Value. The two int? keys each use the
            // branch form and are sent as SqlDbType.Int.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                Prty_Id != null ? new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                Physcl_Asst_Id != null ? new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // For DeleteFacilityAsync(id, "u", null, 42), this runs DeleteFacility with @Prty_Id
            // as NULL and @Physcl_Asst_Id as 42, and the rows map to DeleteFacilityResult.
            var _ = await _context.SqlQueryAsync<DeleteFacilityResult>("EXEC @returnValue = [dbo].[DeleteFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id", sqlParameters, cancellationToken);

            // The status comes from the Int output parameter built at the top of the method, so it
            // is always a whole number set by the procedure's RETURN.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteIndividual with six inputs: ProcessID, User_Id, ContactId, OrgId, exp
        /// and check. Only exp is a date, and it is sent as SqlDbType.DateTime.
        /// </summary>
        public async Task<DeleteIndividualResult[]> DeleteIndividualAsync(System.Guid? ProcessID, string User_Id, int? ContactId, int? OrgId, System.DateTime? exp, int? check, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // SqlDbType.DateTime covers a narrower range than .NET DateTime, so a value such as
            // DateTime.MinValue is out of range and is rejected instead of being stored.
            // ContactId, OrgId and check are sent as Int, with null mapped to DBNull.Value.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                ContactId != null ? new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = ContactId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "ContactId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                OrgId != null ? new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                exp != null ? new SqlParameter
                {
                    ParameterName = "exp",
                    Value = exp ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                } : new SqlParameter
                {
                    ParameterName = "exp",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                check != null ? new SqlParameter
                {
                    ParameterName = "check",
                    Value = check ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "check",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Six placeholders are passed positionally, so inserting a new argument means keeping
            // this text, the array and the procedure's own parameter order in step.
            var _ = await _context.SqlQueryAsync<DeleteIndividualResult>("EXEC @returnValue = [dbo].[DeleteIndividual] @ProcessID, @User_Id, @ContactId, @OrgId, @exp, @check", sqlParameters, cancellationToken);

            // Because exp and check are optional at the C# level, a caller that passes null still
            // gets a status here. Whether NULL is acceptable is decided by the procedure.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteNAICS, keyed by NAICSCodeId, with the same ProcessID and User_Id pair
        /// used by the other delete calls.
        /// </summary>
        public async Task<DeleteNAICSResult[]> DeleteNAICSAsync(System.Guid? ProcessID, string User_Id, int? NAICSCodeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Three inputs plus the return status: a UniqueIdentifier, a VarChar of size 256 and
            // an Int, each falling back to DBNull.Value when null.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                NAICSCodeId != null ? new SqlParameter
                {
                    ParameterName = "NAICSCodeId",
                    Value = NAICSCodeId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "NAICSCodeId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The rows are read into DeleteNAICSResult. If the procedure returns no rows, the
            // array is whatever SqlQueryAsync produces for an empty result.
            var _ = await _context.SqlQueryAsync<DeleteNAICSResult>("EXEC @returnValue = [dbo].[DeleteNAICS] @ProcessID, @User_Id, @NAICSCodeId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteParentOrganization with OrgId followed by ParentOrgId. Both are Int, so
        /// swapping the two arguments at the call site would compile and silently target the other
        /// relation.
        /// </summary>
        public async Task<DeleteParentOrganizationResult[]> DeleteParentOrganizationAsync(System.Guid? ProcessID, string User_Id, int? OrgId, int? ParentOrgId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // OrgId and ParentOrgId are built as separate parameters with the same null handling.
            // Passing null for either sends SQL NULL for that key only.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                OrgId != null ? new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = OrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "OrgId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                ParentOrgId != null ? new SqlParameter
                {
                    ParameterName = "ParentOrgId",
                    Value = ParentOrgId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "ParentOrgId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The positional order @OrgId, @ParentOrgId is what tells the procedure which id is
            // the child and which is the parent.
            var _ = await _context.SqlQueryAsync<DeleteParentOrganizationResult>("EXEC @returnValue = [dbo].[DeleteParentOrganization] @ProcessID, @User_Id, @OrgId, @ParentOrgId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeletePermit, keyed by PermitId, with ProcessID and User_Id first.
        /// </summary>
        public async Task<DeletePermitResult[]> DeletePermitAsync(System.Guid? ProcessID, string User_Id, int? PermitId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // PermitId is sent as Int, and a null PermitId becomes DBNull.Value, so the procedure
            // receives NULL rather than 0.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                PermitId != null ? new SqlParameter
                {
                    ParameterName = "PermitId",
                    Value = PermitId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "PermitId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Rows map to DeletePermitResult. The return status is captured through the same
            // @returnValue = form used by every method here.
            var _ = await _context.SqlQueryAsync<DeletePermitResult>("EXEC @returnValue = [dbo].[DeletePermit] @ProcessID, @User_Id, @PermitId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteStack. Its key parameter is named stackId in lower camel case, and that
        /// name has to match the placeholder in the EXEC text.
        /// </summary>
        public async Task<DeleteStackResult[]> DeleteStackAsync(System.Guid? ProcessID, string User_Id, int? stackId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // The parameter names here ("stackId" and the others) are the same strings used in the
            // EXEC text. Renaming one side without the other leaves a placeholder unbound.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                stackId != null ? new SqlParameter
                {
                    ParameterName = "stackId",
                    Value = stackId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "stackId",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Passes @ProcessID, @User_Id and @stackId positionally to DeleteStack, and maps the
            // rows to DeleteStackResult.
            var _ = await _context.SqlQueryAsync<DeleteStackResult>("EXEC @returnValue = [dbo].[DeleteStack] @ProcessID, @User_Id, @stackId", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.DeleteStackIdentifier, keyed by Stack_Identifier_Id. It follows the same
        /// pattern as DeleteStackAsync but targets a different procedure and result type.
        /// </summary>
        public async Task<DeleteStackIdentifierResult[]> DeleteStackIdentifierAsync(System.Guid? ProcessID, string User_Id, int? Stack_Identifier_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Stack_Identifier_Id is sent as Int. Null becomes DBNull.Value in the same way as the
            // other int? keys.
            var sqlParameters = new[]
            {
                ProcessID != null ? new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                } : new SqlParameter
                {
                    ParameterName = "ProcessID",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                Stack_Identifier_Id != null ? new SqlParameter
                {
                    ParameterName = "Stack_Identifier_Id",
                    Value = Stack_Identifier_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "Stack_Identifier_Id",
                    Value = DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Rows map to DeleteStackIdentifierResult. The integer status is available to the
            // caller through returnValue once the await finishes.
            var _ = await _context.SqlQueryAsync<DeleteStackIdentifierResult>("EXEC @returnValue = [dbo].[DeleteStackIdentifier] @ProcessID, @User_Id, @Stack_Identifier_Id", sqlParameters, cancellationToken);

            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.EmailAdditionalInfo with eight string inputs and no ProcessID or User_Id. The
        /// argument order in the signature matches the placeholder order in the EXEC text.
        /// </summary>
        public async Task<EmailAdditionalInfoResult[]> EmailAdditionalInfoAsync(string ticketCode, string ProgramEn, string ProgramFr, string Emailto, string Details, string LangofUser, string UserName, string EcKey, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Every argument is a string sent as VarChar, so ?? alone turns null into DBNull.Value
            // and no null branch is needed. Most sizes are 256, the two Program strings are 150,
            // and Details uses -1, which SqlClient treats as varchar(max).
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // A fixed Size limits how much of the string SqlClient sends, so a ticketCode
                    // longer than 256 characters is shortened rather than rejected. Because the
                    // type is VarChar and not NVarChar, characters the database code page cannot
                    // hold may not survive.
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
            // Eight placeholders are bound by name to the array and then passed positionally to
            // the procedure, with ticketCode first and EcKey last.
            var _ = await _context.SqlQueryAsync<EmailAdditionalInfoResult>("EXEC @returnValue = [dbo].[EmailAdditionalInfo] @ticketCode, @ProgramEn, @ProgramFr, @Emailto, @Details, @LangofUser, @UserName, @EcKey", sqlParameters, cancellationToken);

            // The status is copied only after the procedure has finished and its rows have been
            // read into EmailAdditionalInfoResult.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Calls dbo.GetExternalIdentifierByEntity, a lookup that takes EntityId, EntityType and
        /// Code instead of the ProcessID and User_Id pair.
        /// </summary>
        public async Task<GetExternalIdentifierByEntityResult[]> GetExternalIdentifierByEntityAsync(int? EntityId, string EntityType, string Code, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // EntityId is an Int with the same two-branch null handling as the other keys.
            // EntityType and Code are VarChar of size 25, so longer strings are shortened to 25
            // characters before they are sent.
            var sqlParameters = new[]
            {
                EntityId != null ? new SqlParameter
                {
                    ParameterName = "EntityId",
                    Value = EntityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                } : new SqlParameter
                {
                    ParameterName = "EntityId",
                    Value = DBNull.Value,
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
            // Rows map to GetExternalIdentifierByEntityResult. A null EntityId, EntityType or Code
            // is sent as SQL NULL, and what that matches is up to the procedure.
            var _ = await _context.SqlQueryAsync<GetExternalIdentifierByEntityResult>("EXEC @returnValue = [dbo].[GetExternalIdentifierByEntity] @EntityId, @EntityType, @Code", sqlParameters, cancellationToken);

            // As in the other methods, this copy runs only when the query completes without
            // throwing and a returnValue holder was passed in.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the lookup rows to the caller. The status, if requested, is already set on
            // returnValue at this point.
            return _;
        }
    }
}
