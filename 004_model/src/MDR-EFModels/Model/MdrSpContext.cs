/*
 * Runs SQL Server stored procedures through an Entity Framework Core context derived from
 * MdrContext, one synchronous void method per procedure. Each method turns its nullable arguments
 * into input SqlParameter objects, mapping null to DBNull.Value and setting DbType and Size by
 * hand. It then hands an EXEC statement and the parameter array to Database.ExecuteSqlRaw. The
 * procedures run on the context's own connection and bypass the change tracker, so entities
 * already loaded in the same context are not updated by them. No method reads result sets or
 * output values, the affected-row count returned by ExecuteSqlRaw is dropped, and every caught
 * exception is thrown again to the caller.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using MileTra.Model.EfCore.Mdr;


namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext: MdrContext
    {
        /// <summary>
        /// Call database procedure [dbo].[DeleteIndividual]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeleteIndividual(System.Guid? ProcessID, string User_Id, System.Int32? ContactId, System.Int32? OrgId, System.DateTime? exp, System.Int32? check)
        {
            // The try block covers both building the parameters and executing the command, so a
            // failure in either step goes through the same catch and rethrow below.
            try
            {
                // Substituting DBNull.Value for null is what sends SQL NULL to the procedure. A
                // SqlParameter whose Value is a plain null counts as not supplied, and the call
                // then fails, so every nullable argument in this file uses the same ??
                // (object)DBNull.Value pattern.
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                // Input is already the SqlParameter default. Setting it explicitly keeps every
                // parameter one-way, so nothing the procedure might write back is read.
                ProcessIDParameter.Direction = ParameterDirection.Input;
                // Setting DbType after construction overrides the type SqlClient would infer from
                // the value. This matters when the value is DBNull, which gives nothing to infer
                // from: a null ProcessID still goes out as a typed uniqueidentifier NULL.
                ProcessIDParameter.DbType = DbType.Guid;
                // 16 is the byte width of a Guid. For fixed-width types such as Guid, Int32 and
                // DateTime, Size does not limit the value that is sent.
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                // DbType.String maps to nvarchar, and Size is counted in characters. A
                // 300-character User_Id is cut to its first 256 characters before it reaches the
                // server, rather than raising an error.
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                var ContactIdParameter = new SqlParameter("@ContactId", ContactId ?? (object)DBNull.Value);
                ContactIdParameter.Direction = ParameterDirection.Input;
                // Int32 maps to SQL int. A null ContactId is sent as an int NULL, not as zero.
                ContactIdParameter.DbType = DbType.Int32;
                ContactIdParameter.Size = 4;
                var OrgIdParameter = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
                OrgIdParameter.Direction = ParameterDirection.Input;
                OrgIdParameter.DbType = DbType.Int32;
                OrgIdParameter.Size = 4;
                var expParameter = new SqlParameter("@exp", exp ?? (object)DBNull.Value);
                expParameter.Direction = ParameterDirection.Input;
                // DbType.DateTime maps to the SQL datetime type, not datetime2. An exp value below
                // that type's lower bound, DateTime.MinValue for example, makes the call throw an
                // overflow error on the client instead of reaching the procedure.
                expParameter.DbType = DbType.DateTime;
                expParameter.Size = 8;
                var checkParameter = new SqlParameter("@check", check ?? (object)DBNull.Value);
                checkParameter.Direction = ParameterDirection.Input;
                checkParameter.DbType = DbType.Int32;
                checkParameter.Size = 4;
                // The placeholders bind to the array entries by name, but the procedure receives
                // them by position. Their order in this string must therefore match the order in
                // which [dbo].[DeleteIndividual] declares its parameters. Reordering them would
                // silently swap same-typed arguments such as ContactId and OrgId. The call blocks
                // until the procedure finishes and joins any transaction begun through this
                // context's Database.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeleteIndividual] @ProcessID, @User_Id, @ContactId, @OrgId, @exp, @check", new object[] { ProcessIDParameter, User_IdParameter, ContactIdParameter, OrgIdParameter, expParameter, checkParameter });
            }
            catch (Exception ex)
            {
                // The same exception object is thrown again. Nothing is logged, wrapped or
                // swallowed, so callers receive the original exception type, such as a
                // SqlException raised while the procedure runs.
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[DeleteNAICS]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeleteNAICS(System.Guid? ProcessID, string User_Id, System.Int32? NAICSCodeId)
        {
            // Follows the same shape as DeleteIndividual but with one Int32 key after ProcessID
            // and User_Id, so the notes there on null handling, sizes and rethrowing apply
            // unchanged.
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // A null NAICSCodeId does not stop the call. The procedure still runs with an int
                // NULL in that position, and what it does with NULL is decided on the server.
                var NAICSCodeIdParameter = new SqlParameter("@NAICSCodeId", NAICSCodeId ?? (object)DBNull.Value);
                NAICSCodeIdParameter.Direction = ParameterDirection.Input;
                NAICSCodeIdParameter.DbType = DbType.Int32;
                NAICSCodeIdParameter.Size = 4;
                // Three placeholders pair with three parameter objects. Adding a parameter means
                // adding it to both the array and the EXEC text, in the position the procedure
                // expects.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeleteNAICS] @ProcessID, @User_Id, @NAICSCodeId", new object[] { ProcessIDParameter, User_IdParameter, NAICSCodeIdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[DeleteParentOrganization]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeleteParentOrganization(System.Guid? ProcessID, string User_Id, System.Int32? OrgId, System.Int32? ParentOrgId)
        {
            try
            {
                // ProcessID and User_Id lead the argument list here as in the other wrappers that
                // take them, and they are typed and sized identically: uniqueidentifier of 16
                // bytes and nvarchar of 256 characters.
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                var OrgIdParameter = new SqlParameter("@OrgId", OrgId ?? (object)DBNull.Value);
                OrgIdParameter.Direction = ParameterDirection.Input;
                OrgIdParameter.DbType = DbType.Int32;
                OrgIdParameter.Size = 4;
                // OrgId and ParentOrgId are both int. If they are swapped in the method call or in
                // the EXEC text, the code still compiles and runs, but each value reaches the
                // other's parameter.
                var ParentOrgIdParameter = new SqlParameter("@ParentOrgId", ParentOrgId ?? (object)DBNull.Value);
                ParentOrgIdParameter.Direction = ParameterDirection.Input;
                ParentOrgIdParameter.DbType = DbType.Int32;
                ParentOrgIdParameter.Size = 4;
                // The procedure runs outside the change tracker. Any entity already loaded in this
                // context for the affected rows keeps its tracked state after this call returns.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeleteParentOrganization] @ProcessID, @User_Id, @OrgId, @ParentOrgId", new object[] { ProcessIDParameter, User_IdParameter, OrgIdParameter, ParentOrgIdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[DeletePermit]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeletePermit(System.Guid? ProcessID, string User_Id, System.Int32? PermitId)
        {
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // PermitId is the only key passed. When it is null, the procedure is still
                // executed, with an int NULL for @PermitId.
                var PermitIdParameter = new SqlParameter("@PermitId", PermitId ?? (object)DBNull.Value);
                PermitIdParameter.Direction = ParameterDirection.Input;
                PermitIdParameter.DbType = DbType.Int32;
                PermitIdParameter.Size = 4;
                // The row count ExecuteSqlRaw returns is discarded. Callers cannot tell from this
                // method whether any row was affected, only whether an exception was thrown.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeletePermit] @ProcessID, @User_Id, @PermitId", new object[] { ProcessIDParameter, User_IdParameter, PermitIdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[DeleteStack]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeleteStack(System.Guid? ProcessID, string User_Id, System.Int32? stackId)
        {
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // The SQL name keeps the lower-case @stackId spelling used by the method argument.
                // It has to match the placeholder in the EXEC text below for the value to bind.
                var stackIdParameter = new SqlParameter("@stackId", stackId ?? (object)DBNull.Value);
                stackIdParameter.Direction = ParameterDirection.Input;
                stackIdParameter.DbType = DbType.Int32;
                stackIdParameter.Size = 4;
                // The command is built from fixed text plus parameter objects, so stackId never
                // becomes part of the SQL string itself.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeleteStack] @ProcessID, @User_Id, @stackId", new object[] { ProcessIDParameter, User_IdParameter, stackIdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[DeleteStackIdentifier]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void DeleteStackIdentifier(System.Guid? ProcessID, string User_Id, System.Int32? Stack_Identifier_Id)
        {
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // The parameter name keeps the underscores of the argument, @Stack_Identifier_Id,
                // and the same spelling is repeated in the EXEC text.
                var Stack_Identifier_IdParameter = new SqlParameter("@Stack_Identifier_Id", Stack_Identifier_Id ?? (object)DBNull.Value);
                Stack_Identifier_IdParameter.Direction = ParameterDirection.Input;
                Stack_Identifier_IdParameter.DbType = DbType.Int32;
                Stack_Identifier_IdParameter.Size = 4;
                // Same three-part call as DeleteStack: GUID, user string, then one int key, each
                // sent as an input parameter.
                Database.ExecuteSqlRaw("EXEC [dbo].[DeleteStackIdentifier] @ProcessID, @User_Id, @Stack_Identifier_Id", new object[] { ProcessIDParameter, User_IdParameter, Stack_Identifier_IdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_DeleteShutdownPeriod]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_DeleteShutdownPeriod(System.Guid? ProcessID, string User_Id, System.Int32? ShutdownPeriodId)
        {
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // ShutdownPeriodId follows the Int32 pattern: 4 bytes, with null sent as an int
                // NULL.
                var ShutdownPeriodIdParameter = new SqlParameter("@ShutdownPeriodId", ShutdownPeriodId ?? (object)DBNull.Value);
                ShutdownPeriodIdParameter.Direction = ParameterDirection.Input;
                ShutdownPeriodIdParameter.DbType = DbType.Int32;
                ShutdownPeriodIdParameter.Size = 4;
                // Runs synchronously on the context's connection, like the other wrappers. A
                // long-running procedure blocks the calling thread until it completes or the
                // command times out.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_DeleteShutdownPeriod] @ProcessID, @User_Id, @ShutdownPeriodId", new object[] { ProcessIDParameter, User_IdParameter, ShutdownPeriodIdParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_FacilityChangeClassificationOrder]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_FacilityChangeClassificationOrder(System.Guid? ProcessID, string User_Id, System.Int32? Physcl_Asst_Id, string NAICSCode, System.Int32? ActivePercent, string Action)
        {
            try
            {
                var ProcessIDParameter = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                ProcessIDParameter.Direction = ParameterDirection.Input;
                ProcessIDParameter.DbType = DbType.Guid;
                ProcessIDParameter.Size = 16;
                var User_IdParameter = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value);
                User_IdParameter.Direction = ParameterDirection.Input;
                User_IdParameter.DbType = DbType.String;
                User_IdParameter.Size = 256;
                // Physcl_Asst_Id is typed as int. Any value the caller passes, including zero or a
                // negative number, is sent as given without checks on this side.
                var Physcl_Asst_IdParameter = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id ?? (object)DBNull.Value);
                Physcl_Asst_IdParameter.Direction = ParameterDirection.Input;
                Physcl_Asst_IdParameter.DbType = DbType.Int32;
                Physcl_Asst_IdParameter.Size = 4;
                var NAICSCodeParameter = new SqlParameter("@NAICSCode", NAICSCode ?? (object)DBNull.Value);
                NAICSCodeParameter.Direction = ParameterDirection.Input;
                NAICSCodeParameter.DbType = DbType.String;
                // NAICSCode is sent as nvarchar capped at 100 characters. A longer code arrives at
                // the procedure already truncated.
                NAICSCodeParameter.Size = 100;
                var ActivePercentParameter = new SqlParameter("@ActivePercent", ActivePercent ?? (object)DBNull.Value);
                ActivePercentParameter.Direction = ParameterDirection.Input;
                ActivePercentParameter.DbType = DbType.Int32;
                ActivePercentParameter.Size = 4;
                var ActionParameter = new SqlParameter("@Action", Action ?? (object)DBNull.Value);
                ActionParameter.Direction = ParameterDirection.Input;
                ActionParameter.DbType = DbType.String;
                // Action is capped at 15 characters. With a 20-character Action, only the first 15
                // characters reach the procedure, which could change how it matches the value.
                ActionParameter.Size = 15;
                // Six placeholders must stay in the procedure's declared order. ActivePercent and
                // Physcl_Asst_Id are both int, so a swap between them would still run without
                // error.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_FacilityChangeClassificationOrder] @ProcessID, @User_Id, @Physcl_Asst_Id, @NAICSCode, @ActivePercent, @Action", new object[] { ProcessIDParameter, User_IdParameter, Physcl_Asst_IdParameter, NAICSCodeParameter, ActivePercentParameter, ActionParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_BCP_To_Extract_Attached_Documents_FoBCEXTRACT]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_BCP_To_Extract_Attached_Documents_FoBCEXTRACT()
        {
            try
            {
                // With no parameters, the EXEC text ends after the procedure name and an empty
                // array is still passed. ExecuteSqlRaw sends it as a single command.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_BCP_To_Extract_Attached_Documents_FoBCEXTRACT] ", new object[] {  });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_MDR_Tombstone_XML_FOR_NPRI]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_MDR_Tombstone_XML_FOR_NPRI()
        {
            try
            {
                // Takes no arguments and returns nothing. Any result set the procedure produces is
                // not read by ExecuteSqlRaw, so it is not available to the caller.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_MDR_Tombstone_XML_FOR_NPRI] ", new object[] {  });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_OWNERS_XML_FOR_BC()
        {
            try
            {
                // Same parameterless pattern as the two methods above. Only the procedure name in
                // the EXEC text differs.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC] ", new object[] {  });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC_altered]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_OWNERS_XML_FOR_BC_altered()
        {
            try
            {
                // The procedure name here carries an _altered suffix. Each name is a separate
                // procedure, so this call and the one above run different server code.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC_altered] ", new object[] {  });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC_test]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_OWNERS_XML_FOR_BC_test()
        {
            try
            {
                // Another parameterless call. The bracketed schema and name in the text must match
                // an existing procedure, otherwise SqlClient throws when the command executes.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_OWNERS_XML_FOR_BC_test] ", new object[] {  });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_Generate_Test_Address]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_Generate_Test_Address(System.Int32? LocationAddressId, System.Int32? AddressType)
        {
            try
            {
                // Unlike the wrappers above, this method takes no ProcessID or User_Id; only the
                // two int arguments are sent.
                var LocationAddressIdParameter = new SqlParameter("@LocationAddressId", LocationAddressId ?? (object)DBNull.Value);
                LocationAddressIdParameter.Direction = ParameterDirection.Input;
                LocationAddressIdParameter.DbType = DbType.Int32;
                LocationAddressIdParameter.Size = 4;
                var AddressTypeParameter = new SqlParameter("@AddressType", AddressType ?? (object)DBNull.Value);
                AddressTypeParameter.Direction = ParameterDirection.Input;
                AddressTypeParameter.DbType = DbType.Int32;
                AddressTypeParameter.Size = 4;
                // Both values are int and passed by position, so LocationAddressId must stay
                // before AddressType to match the procedure.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_Generate_Test_Address] @LocationAddressId, @AddressType", new object[] { LocationAddressIdParameter, AddressTypeParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_GenerateAudittrail]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_GenerateAudittrail(string TableName, string Owner, string AuditNameExtention, System.Boolean? DropAuditTable)
        {
            try
            {
                // TableName, Owner and AuditNameExtention are each sent as nvarchar capped at 128
                // characters. Longer values are truncated before they reach the procedure.
                var TableNameParameter = new SqlParameter("@TableName", TableName ?? (object)DBNull.Value);
                TableNameParameter.Direction = ParameterDirection.Input;
                TableNameParameter.DbType = DbType.String;
                TableNameParameter.Size = 128;
                var OwnerParameter = new SqlParameter("@Owner", Owner ?? (object)DBNull.Value);
                OwnerParameter.Direction = ParameterDirection.Input;
                OwnerParameter.DbType = DbType.String;
                OwnerParameter.Size = 128;
                var AuditNameExtentionParameter = new SqlParameter("@AuditNameExtention", AuditNameExtention ?? (object)DBNull.Value);
                AuditNameExtentionParameter.Direction = ParameterDirection.Input;
                AuditNameExtentionParameter.DbType = DbType.String;
                AuditNameExtentionParameter.Size = 128;
                var DropAuditTableParameter = new SqlParameter("@DropAuditTable", DropAuditTable ?? (object)DBNull.Value);
                DropAuditTableParameter.Direction = ParameterDirection.Input;
                // DbType.Boolean maps to SQL bit with a Size of 1. A null DropAuditTable sends a
                // bit NULL rather than false, and the procedure decides what NULL means.
                DropAuditTableParameter.DbType = DbType.Boolean;
                DropAuditTableParameter.Size = 1;
                // String arguments such as TableName travel as parameter values, not as part of
                // the EXEC text. What the procedure then does with them is determined on the
                // server.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GenerateAudittrail] @TableName, @Owner, @AuditNameExtention, @DropAuditTable", new object[] { TableNameParameter, OwnerParameter, AuditNameExtentionParameter, DropAuditTableParameter });
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Call database procedure [dbo].[deprecate_get_table_xml_structure]
        /// NOTE: Not designed to handle table parameters. Please use Entity Framework database context.FromSqlRaw method instead.
        /// </summary>
        public void deprecate_get_table_xml_structure(string Source_name, string RootName, string owner_name, string ObjectType)
        {
            try
            {
                var Source_nameParameter = new SqlParameter("@Source_name", Source_name ?? (object)DBNull.Value);
                Source_nameParameter.Direction = ParameterDirection.Input;
                Source_nameParameter.DbType = DbType.String;
                Source_nameParameter.Size = 255;
                var RootNameParameter = new SqlParameter("@RootName", RootName ?? (object)DBNull.Value);
                RootNameParameter.Direction = ParameterDirection.Input;
                RootNameParameter.DbType = DbType.String;
                RootNameParameter.Size = 255;
                var owner_nameParameter = new SqlParameter("@owner_name", owner_name ?? (object)DBNull.Value);
                owner_nameParameter.Direction = ParameterDirection.Input;
                owner_nameParameter.DbType = DbType.String;
                // owner_name is capped at 30 characters, narrower than the 255 used for the other
                // strings in this call. A 40-character owner_name arrives as its first 30
                // characters.
                owner_nameParameter.Size = 30;
                var ObjectTypeParameter = new SqlParameter("@ObjectType", ObjectType ?? (object)DBNull.Value);
                ObjectTypeParameter.Direction = ParameterDirection.Input;
                ObjectTypeParameter.DbType = DbType.String;
                ObjectTypeParameter.Size = 255;
                // Four string placeholders that are all nvarchar. Their order here must match the
                // procedure's declaration, since swapping two of them would not cause a type
                // error.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_get_table_xml_structure] @Source_name, @RootName, @owner_name, @ObjectType", new object[] { Source_nameParameter, RootNameParameter, owner_nameParameter, ObjectTypeParameter });
            }
            catch (Exception ex)
            {
                // Last of the wrappers. As in the others, the caught exception is thrown again
                // unchanged in type, and nothing runs after the failed call.
                throw ex;
            }
        }
    }
}
