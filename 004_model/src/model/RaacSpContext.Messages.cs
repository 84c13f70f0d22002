/*
 * Calls the message-related stored procedures in the dbo schema through Entity Framework Core, one
 * public method per procedure. Each method wraps its arguments in typed input SqlParameter objects
 * and maps null to DBNull so the procedure receives SQL NULL. It then builds an EXEC string whose
 * placeholders follow the procedure's parameter order. The three write calls run synchronously
 * through Database.ExecuteSqlRaw, and the five reads run asynchronously through FromSqlRaw on a
 * matching set of the context, collecting every row with ToListAsync. The methods share only the
 * context and its connection, and none needs another to be called first.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace MileTra.Model.Raac
{
    public partial class RaacSpContext : RaacContext
    {
        /// <summary>
        /// Runs MM_EnqueueMessage synchronously with three nullable inputs and drops the row count
        /// that ExecuteSqlRaw returns, so the caller gets no sign of how many rows the procedure
        /// changed.
        /// </summary>
        public void MM_EnqueueMessage(Guid? ProcessID, int? MessageID, DateTime? ProcessAfter)
        {
            try
            {
                // The (object) cast gives both sides of ?? a common type: a Guid is boxed, and
                // null becomes DBNull.Value, which ADO.NET sends as SQL NULL. A parameter whose
                // Value is plain null would count as not supplied.
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                        // Input is already the SqlParameter default; it is still set on every
                        // parameter in this file.
                        p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                        // Fixing DbType matters when the value is DBNull, because then no type can
                        // be inferred from the value; DbType.Guid maps to uniqueidentifier.
                        p_ProcessID.DbType = System.Data.DbType.Guid;
                        // For fixed-length types such as uniqueidentifier (16 bytes), int (4) and
                        // datetime (8), the provider ignores Size, so these values only mirror the
                        // type width.
                        p_ProcessID.Size = 16;

                SqlParameter p_MessageID = new SqlParameter("@MessageID", MessageID ?? (object)DBNull.Value);
                        p_MessageID.Direction = System.Data.ParameterDirection.Input;
                        p_MessageID.DbType = System.Data.DbType.Int32;
                        p_MessageID.Size = 4;

                SqlParameter p_ProcessAfter = new SqlParameter("@ProcessAfter", ProcessAfter ?? (object)DBNull.Value);
                        p_ProcessAfter.Direction = System.Data.ParameterDirection.Input;
                        // DbType.DateTime maps to SQL datetime, whose range is narrower than .NET
                        // DateTime and whose precision is about 3 milliseconds. A value like
                        // DateTime.MinValue is rejected, and finer fractions are rounded.
                        p_ProcessAfter.DbType = System.Data.DbType.DateTime;
                        p_ProcessAfter.Size = 8;

                // EXEC passes arguments by position, so the placeholder order must match the
                // procedure's declared parameter order. The @names only bind each placeholder to
                // the SqlParameter object supplied in the call below.
                string sqlQuery = "EXEC [dbo].[MM_EnqueueMessage] @ProcessID, @MessageID, @ProcessAfter";
                // Blocks the calling thread until the procedure finishes; the SqlParameter objects
                // are used as given, so the types and sizes set above are what reach the server.
                this.Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_MessageID, p_ProcessAfter);
            }
            catch (Exception ex)
            {
                // Any failure from building the parameters or running the procedure, usually a
                // SqlException raised by the server, reaches the caller as the same exception
                // object. Nothing is logged or swallowed here, and every method below handles
                // errors the same way.
                throw ex;
            }
        }

        /// <summary>
        /// Reads rows for one program and recipient through the context's MM_GetHeaderMessages set.
        /// Important and MaxRows are passed as plain ints with no checks here, so the procedure
        /// alone decides what NULL, zero or a negative value means.
        /// </summary>
        public async Task<List<MM_GetHeaderMessagesResult>> MM_GetHeaderMessagesAsync(string ProgramKey, int? RecipientId, int? Important, int? MaxRows)
        {
            // Replaced by the query result on success. When the procedure returns no rows,
            // ToListAsync yields an empty list, so callers never receive null.
            List<MM_GetHeaderMessagesResult> lst = new List<MM_GetHeaderMessagesResult>();

            try
            {
                SqlParameter p_ProgramKey = new SqlParameter("@ProgramKey", ProgramKey ?? (object)DBNull.Value);
                        p_ProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_ProgramKey.DbType = System.Data.DbType.String;
                        // DbType.String sends nvarchar. With Size 256, a longer ProgramKey is cut
                        // to its first 256 characters before it reaches the server, so two keys
                        // that differ only after that point arrive the same.
                        p_ProgramKey.Size = 256;

                SqlParameter p_RecipientId = new SqlParameter("@RecipientId", RecipientId ?? (object)DBNull.Value);
                        p_RecipientId.Direction = System.Data.ParameterDirection.Input;
                        p_RecipientId.DbType = System.Data.DbType.Int32;
                        p_RecipientId.Size = 4;

                SqlParameter p_Important = new SqlParameter("@Important", Important ?? (object)DBNull.Value);
                        p_Important.Direction = System.Data.ParameterDirection.Input;
                        p_Important.DbType = System.Data.DbType.Int32;
                        p_Important.Size = 4;

                SqlParameter p_MaxRows = new SqlParameter("@MaxRows", MaxRows ?? (object)DBNull.Value);
                        p_MaxRows.Direction = System.Data.ParameterDirection.Input;
                        p_MaxRows.DbType = System.Data.DbType.Int32;
                        p_MaxRows.Size = 4;

                string sqlQuery = "EXEC [dbo].[MM_GetHeaderMessages] @ProgramKey, @RecipientId, @Important, @MaxRows";
                // Because FromSqlRaw wraps an EXEC, no further LINQ is composed onto it, and
                // ToListAsync runs it as written. The procedure's result columns must match the
                // properties of MM_GetHeaderMessagesResult by name, or materialisation fails.
                lst = await this.MM_GetHeaderMessages.FromSqlRaw(sqlQuery, p_ProgramKey, p_RecipientId, p_Important, p_MaxRows).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Returns a list even though a single MessageId is given. Zero rows come back as an empty
        /// list, and several rows are passed through unchanged, so the caller decides how to treat
        /// each case.
        /// </summary>
        public async Task<List<MM_GetMessageResult>> MM_GetMessageAsync(string ProgramKey, int? RecipientId, int? MessageId)
        {
            List<MM_GetMessageResult> lst = new List<MM_GetMessageResult>();

            try
            {
                SqlParameter p_ProgramKey = new SqlParameter("@ProgramKey", ProgramKey ?? (object)DBNull.Value);
                        p_ProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_ProgramKey.DbType = System.Data.DbType.String;
                        p_ProgramKey.Size = 256;

                SqlParameter p_RecipientId = new SqlParameter("@RecipientId", RecipientId ?? (object)DBNull.Value);
                        p_RecipientId.Direction = System.Data.ParameterDirection.Input;
                        p_RecipientId.DbType = System.Data.DbType.Int32;
                        p_RecipientId.Size = 4;

                SqlParameter p_MessageId = new SqlParameter("@MessageId", MessageId ?? (object)DBNull.Value);
                        p_MessageId.Direction = System.Data.ParameterDirection.Input;
                        p_MessageId.DbType = System.Data.DbType.Int32;
                        p_MessageId.Size = 4;

                string sqlQuery = "EXEC [dbo].[MM_GetMessage] @ProgramKey, @RecipientId, @MessageId";
                // Same FromSqlRaw path as the header read, mapped onto MM_GetMessageResult through
                // the context's MM_GetMessage set.
                lst = await this.MM_GetMessage.FromSqlRaw(sqlQuery, p_ProgramKey, p_RecipientId, p_MessageId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// The count comes back as rows of MM_GetMessageCountResult rather than as a scalar, so
        /// callers read it from the returned list. An empty list means the procedure produced no
        /// row at all.
        /// </summary>
        public async Task<List<MM_GetMessageCountResult>> MM_GetMessageCountAsync(string ProgramKey, int? RecipientId, int? Important)
        {
            List<MM_GetMessageCountResult> lst = new List<MM_GetMessageCountResult>();

            try
            {
                SqlParameter p_ProgramKey = new SqlParameter("@ProgramKey", ProgramKey ?? (object)DBNull.Value);
                        p_ProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_ProgramKey.DbType = System.Data.DbType.String;
                        p_ProgramKey.Size = 256;

                SqlParameter p_RecipientId = new SqlParameter("@RecipientId", RecipientId ?? (object)DBNull.Value);
                        p_RecipientId.Direction = System.Data.ParameterDirection.Input;
                        p_RecipientId.DbType = System.Data.DbType.Int32;
                        p_RecipientId.Size = 4;

                SqlParameter p_Important = new SqlParameter("@Important", Important ?? (object)DBNull.Value);
                        p_Important.Direction = System.Data.ParameterDirection.Input;
                        p_Important.DbType = System.Data.DbType.Int32;
                        p_Important.Size = 4;

                string sqlQuery = "EXEC [dbo].[MM_GetMessageCount] @ProgramKey, @RecipientId, @Important";
                // Filters are only forwarded; a null RecipientId or Important reaches the
                // procedure as NULL and is not replaced by any default here.
                lst = await this.MM_GetMessageCount.FromSqlRaw(sqlQuery, p_ProgramKey, p_RecipientId, p_Important).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Takes the same four inputs, with the same types and sizes, as MM_GetHeaderMessagesAsync.
        /// It differs only in the procedure it calls and the result type, MM_GetMessagesResult.
        /// </summary>
        public async Task<List<MM_GetMessagesResult>> MM_GetMessagesAsync(string ProgramKey, int? RecipientId, int? Important, int? MaxRows)
        {
            List<MM_GetMessagesResult> lst = new List<MM_GetMessagesResult>();

            try
            {
                SqlParameter p_ProgramKey = new SqlParameter("@ProgramKey", ProgramKey ?? (object)DBNull.Value);
                        p_ProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_ProgramKey.DbType = System.Data.DbType.String;
                        p_ProgramKey.Size = 256;

                SqlParameter p_RecipientId = new SqlParameter("@RecipientId", RecipientId ?? (object)DBNull.Value);
                        p_RecipientId.Direction = System.Data.ParameterDirection.Input;
                        p_RecipientId.DbType = System.Data.DbType.Int32;
                        p_RecipientId.Size = 4;

                SqlParameter p_Important = new SqlParameter("@Important", Important ?? (object)DBNull.Value);
                        p_Important.Direction = System.Data.ParameterDirection.Input;
                        p_Important.DbType = System.Data.DbType.Int32;
                        p_Important.Size = 4;

                SqlParameter p_MaxRows = new SqlParameter("@MaxRows", MaxRows ?? (object)DBNull.Value);
                        p_MaxRows.Direction = System.Data.ParameterDirection.Input;
                        p_MaxRows.DbType = System.Data.DbType.Int32;
                        p_MaxRows.Size = 4;

                string sqlQuery = "EXEC [dbo].[MM_GetMessages] @ProgramKey, @RecipientId, @Important, @MaxRows";
                // Rows are materialised from the context's MM_GetMessages set, so that set's
                // entity must match the columns this procedure returns.
                lst = await this.MM_GetMessages.FromSqlRaw(sqlQuery, p_ProgramKey, p_RecipientId, p_Important, p_MaxRows).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Takes only a row limit and no program or recipient filter. A null MaxRows is sent as SQL
        /// NULL, and the procedure alone decides what that means.
        /// </summary>
        public async Task<List<MM_GetQueueResult>> MM_GetQueueAsync(int? MaxRows)
        {
            List<MM_GetQueueResult> lst = new List<MM_GetQueueResult>();

            try
            {
                SqlParameter p_MaxRows = new SqlParameter("@MaxRows", MaxRows ?? (object)DBNull.Value);
                        p_MaxRows.Direction = System.Data.ParameterDirection.Input;
                        p_MaxRows.DbType = System.Data.DbType.Int32;
                        p_MaxRows.Size = 4;

                string sqlQuery = "EXEC [dbo].[MM_GetQueue] @MaxRows";
                // The query runs once and returns all rows the procedure yields; nothing in this
                // method marks the returned rows as taken.
                lst = await this.MM_GetQueue.FromSqlRaw(sqlQuery, p_MaxRows).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Access_Authorization_Key is sent as an ordinary nvarchar input of up to 256 characters,
        /// and ServiceMessageId as a uniqueidentifier. Any check that the key matches the message
        /// happens inside the procedure.
        /// </summary>
        public async Task<List<MM_GetServiceMessageResult>> MM_GetServiceMessageAsync(string Access_Authorization_Key, Guid? ServiceMessageId)
        {
            List<MM_GetServiceMessageResult> lst = new List<MM_GetServiceMessageResult>();

            try
            {
                SqlParameter p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", Access_Authorization_Key ?? (object)DBNull.Value);
                        p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                        p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                        p_Access_Authorization_Key.Size = 256;

                SqlParameter p_ServiceMessageId = new SqlParameter("@ServiceMessageId", ServiceMessageId ?? (object)DBNull.Value);
                        p_ServiceMessageId.Direction = System.Data.ParameterDirection.Input;
                        p_ServiceMessageId.DbType = System.Data.DbType.Guid;
                        p_ServiceMessageId.Size = 16;

                string sqlQuery = "EXEC [dbo].[MM_GetServiceMessage] @Access_Authorization_Key, @ServiceMessageId";
                // Results map onto MM_GetServiceMessageResult through the context's
                // MM_GetServiceMessage set; an id the procedure does not return gives an empty
                // list.
                lst = await this.MM_GetServiceMessage.FromSqlRaw(sqlQuery, p_Access_Authorization_Key, p_ServiceMessageId).ToListAsync();
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;
        }

        /// <summary>
        /// Posts a message with fourteen inputs, in the same order as the EXEC string. IsImportant
        /// and AddToQueue are ints rather than bools, so any value, not only 0 or 1, is passed
        /// through unchanged.
        /// </summary>
        public void MM_PostMessage(Guid? ProcessID, string ProgramKey, int? RecipientID, int? SenderID, int? IsImportant, string SummaryEN, string SummaryFR, string ContentEN, string ContentFR, DateTime? ValidFrom, DateTime? ValidUntil, int? AddToQueue, string CcAddresses, string BccAddresses)
        {
            try
            {
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                        p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                        p_ProcessID.DbType = System.Data.DbType.Guid;
                        p_ProcessID.Size = 16;

                SqlParameter p_ProgramKey = new SqlParameter("@ProgramKey", ProgramKey ?? (object)DBNull.Value);
                        p_ProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_ProgramKey.DbType = System.Data.DbType.String;
                        // ProgramKey is limited to 50 characters here, unlike the 256 used by the
                        // read methods. A 60-character key is therefore cut to its first 50
                        // characters on the way in.
                        p_ProgramKey.Size = 50;

                SqlParameter p_RecipientID = new SqlParameter("@RecipientID", RecipientID ?? (object)DBNull.Value);
                        p_RecipientID.Direction = System.Data.ParameterDirection.Input;
                        p_RecipientID.DbType = System.Data.DbType.Int32;
                        p_RecipientID.Size = 4;

                SqlParameter p_SenderID = new SqlParameter("@SenderID", SenderID ?? (object)DBNull.Value);
                        p_SenderID.Direction = System.Data.ParameterDirection.Input;
                        p_SenderID.DbType = System.Data.DbType.Int32;
                        p_SenderID.Size = 4;

                SqlParameter p_IsImportant = new SqlParameter("@IsImportant", IsImportant ?? (object)DBNull.Value);
                        p_IsImportant.Direction = System.Data.ParameterDirection.Input;
                        p_IsImportant.DbType = System.Data.DbType.Int32;
                        p_IsImportant.Size = 4;

                SqlParameter p_SummaryEN = new SqlParameter("@SummaryEN", SummaryEN ?? (object)DBNull.Value);
                        p_SummaryEN.Direction = System.Data.ParameterDirection.Input;
                        p_SummaryEN.DbType = System.Data.DbType.String;
                        // Size -1 maps the string to nvarchar(max), so the two summaries and two
                        // contents are not cut on the client side.
                        p_SummaryEN.Size = -1;

                SqlParameter p_SummaryFR = new SqlParameter("@SummaryFR", SummaryFR ?? (object)DBNull.Value);
                        p_SummaryFR.Direction = System.Data.ParameterDirection.Input;
                        p_SummaryFR.DbType = System.Data.DbType.String;
                        p_SummaryFR.Size = -1;

                SqlParameter p_ContentEN = new SqlParameter("@ContentEN", ContentEN ?? (object)DBNull.Value);
                        p_ContentEN.Direction = System.Data.ParameterDirection.Input;
                        p_ContentEN.DbType = System.Data.DbType.String;
                        p_ContentEN.Size = -1;

                SqlParameter p_ContentFR = new SqlParameter("@ContentFR", ContentFR ?? (object)DBNull.Value);
                        p_ContentFR.Direction = System.Data.ParameterDirection.Input;
                        p_ContentFR.DbType = System.Data.DbType.String;
                        p_ContentFR.Size = -1;

                SqlParameter p_ValidFrom = new SqlParameter("@ValidFrom", ValidFrom ?? (object)DBNull.Value);
                        p_ValidFrom.Direction = System.Data.ParameterDirection.Input;
                        p_ValidFrom.DbType = System.Data.DbType.DateTime;
                        // ValidFrom and ValidUntil are sent independently; nothing here checks
                        // that ValidFrom comes before ValidUntil or that either is set.
                        p_ValidFrom.Size = 8;

                SqlParameter p_ValidUntil = new SqlParameter("@ValidUntil", ValidUntil ?? (object)DBNull.Value);
                        p_ValidUntil.Direction = System.Data.ParameterDirection.Input;
                        p_ValidUntil.DbType = System.Data.DbType.DateTime;
                        p_ValidUntil.Size = 8;

                SqlParameter p_AddToQueue = new SqlParameter("@AddToQueue", AddToQueue ?? (object)DBNull.Value);
                        p_AddToQueue.Direction = System.Data.ParameterDirection.Input;
                        p_AddToQueue.DbType = System.Data.DbType.Int32;
                        p_AddToQueue.Size = 4;

                SqlParameter p_CcAddresses = new SqlParameter("@CcAddresses", CcAddresses ?? (object)DBNull.Value);
                        p_CcAddresses.Direction = System.Data.ParameterDirection.Input;
                        p_CcAddresses.DbType = System.Data.DbType.String;
                        // CcAddresses and BccAddresses are each one string of up to 1500
                        // characters. Longer values are cut at 1500, which can split an address in
                        // the middle, and how addresses are separated is left to the procedure.
                        p_CcAddresses.Size = 1500;

                SqlParameter p_BccAddresses = new SqlParameter("@BccAddresses", BccAddresses ?? (object)DBNull.Value);
                        p_BccAddresses.Direction = System.Data.ParameterDirection.Input;
                        p_BccAddresses.DbType = System.Data.DbType.String;
                        p_BccAddresses.Size = 1500;

                // Fourteen placeholders, positional as in MM_EnqueueMessage; adding or reordering
                // a procedure parameter requires the same change here and in the ExecuteSqlRaw
                // argument list.
                string sqlQuery = "EXEC [dbo].[MM_PostMessage] @ProcessID, @ProgramKey, @RecipientID, @SenderID, @IsImportant, @SummaryEN, @SummaryFR, @ContentEN, @ContentFR, @ValidFrom, @ValidUntil, @AddToQueue, @CcAddresses, @BccAddresses";
                this.Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_ProgramKey, p_RecipientID, p_SenderID, p_IsImportant, p_SummaryEN, p_SummaryFR, p_ContentEN, p_ContentFR, p_ValidFrom, p_ValidUntil, p_AddToQueue, p_CcAddresses, p_BccAddresses);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Posts a service message, sent as six positional inputs, for another program.
        /// operationUrl and returnUrl go as nvarchar(max) text, and details goes as XML.
        /// </summary>
        public void MM_PostServiceMessage(Guid? ProcessID, string Access_Authorization_Key, string targetProgramKey, string operationUrl, string returnUrl, string details)
        {
            try
            {
                SqlParameter p_ProcessID = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value);
                        p_ProcessID.Direction = System.Data.ParameterDirection.Input;
                        p_ProcessID.DbType = System.Data.DbType.Guid;
                        p_ProcessID.Size = 16;

                SqlParameter p_Access_Authorization_Key = new SqlParameter("@Access_Authorization_Key", Access_Authorization_Key ?? (object)DBNull.Value);
                        p_Access_Authorization_Key.Direction = System.Data.ParameterDirection.Input;
                        p_Access_Authorization_Key.DbType = System.Data.DbType.String;
                        p_Access_Authorization_Key.Size = 256;

                SqlParameter p_targetProgramKey = new SqlParameter("@targetProgramKey", targetProgramKey ?? (object)DBNull.Value);
                        p_targetProgramKey.Direction = System.Data.ParameterDirection.Input;
                        p_targetProgramKey.DbType = System.Data.DbType.String;
                        // targetProgramKey shares the 50-character limit used for ProgramKey in
                        // MM_PostMessage.
                        p_targetProgramKey.Size = 50;

                SqlParameter p_operationUrl = new SqlParameter("@operationUrl", operationUrl ?? (object)DBNull.Value);
                        p_operationUrl.Direction = System.Data.ParameterDirection.Input;
                        p_operationUrl.DbType = System.Data.DbType.String;
                        p_operationUrl.Size = -1;

                SqlParameter p_returnUrl = new SqlParameter("@returnUrl", returnUrl ?? (object)DBNull.Value);
                        p_returnUrl.Direction = System.Data.ParameterDirection.Input;
                        p_returnUrl.DbType = System.Data.DbType.String;
                        p_returnUrl.Size = -1;

                SqlParameter p_details = new SqlParameter("@details", details ?? (object)DBNull.Value);
                        p_details.Direction = System.Data.ParameterDirection.Input;
                        // DbType.Xml sends details as the SQL xml type, so the server parses the
                        // string. Text that is not well-formed XML makes the call fail with a
                        // SqlException, while a null details sends SQL NULL.
                        p_details.DbType = System.Data.DbType.Xml;
                        p_details.Size = -1;

                string sqlQuery = "EXEC [dbo].[MM_PostServiceMessage] @ProcessID, @Access_Authorization_Key, @targetProgramKey, @operationUrl, @returnUrl, @details";
                // Runs synchronously like the other write calls, and its row count is likewise
                // discarded.
                this.Database.ExecuteSqlRaw(sqlQuery, p_ProcessID, p_Access_Authorization_Key, p_targetProgramKey, p_operationUrl, p_returnUrl, p_details);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

    }
}
