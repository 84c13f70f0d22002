/*
 * Wraps six dbo stored procedures as async methods on the partial MdrContextProcedures class, and
 * each follows the same path: build one typed SqlParameter per argument plus an output parameter,
 * run an EXEC statement through _context.SqlQueryAsync, then pass the procedure's return status
 * back to the caller. Null arguments are sent as SQL NULL. Each method returns the rows produced
 * by the query as an array of its own result type. The methods share no state in this file except
 * the _context field, and each builds fresh parameter objects on every call.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using System.Threading;
using System.Threading.Tasks;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Runs SetFacilityEventStatus with six inputs and returns its result rows; returnValue is
        /// optional, and when supplied it receives the procedure's integer RETURN status after the
        /// query has finished.
        /// </summary>
        public async Task<SetFacilityEventStatusResult[]> SetFacilityEventStatusAsync(Guid? ProcessID, string User_Id, DateTime? EventEffectiveDate, string Comments, int? FacilityId, int? EventTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Kept in its own local rather than only inside the array, because its Value has to be
            // read back after execution; it is also appended to the array so that the @returnValue
            // placeholder in the EXEC text is bound.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Parameters are matched to the @names in the EXEC text by name, so the order of this
            // array does not affect binding. The EXEC text passes them by position, though, so
            // that order must match the procedure's declared parameter list.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Casting to object boxes the nullable argument, and a Guid? with no value
                    // boxes to a null reference, so ?? swaps in DBNull.Value, which ADO.NET sends
                    // as SQL NULL. Every input in this file is built this way. For the VarChar
                    // entries, Size caps what is transmitted, so a 300-character Comments string
                    // reaches the server as its first 256 characters.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "EventEffectiveDate",
                    Value = ((object)EventEffectiveDate) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value = ((object)Comments) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = ((object)FacilityId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "EventTypeId",
                    Value = ((object)EventTypeId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The "EXEC @returnValue = ..." form stores the procedure's RETURN integer in the
            // output parameter, separate from any rows it selects. The cancellation token is
            // passed straight through to the query.
            var _ = await _context.SqlQueryAsync<SetFacilityEventStatusResult>("EXEC @returnValue = [dbo].[SetFacilityEventStatus] @ProcessID, @User_Id, @EventEffectiveDate, @Comments, @FacilityId, @EventTypeId", sqlParameters, cancellationToken);

            // Read only after the awaited query has returned, because the output value is not
            // populated before execution. When the caller passed no OutputParameter, the
            // null-conditional call skips the copy.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The result array is returned as received, without filtering or checking for an empty
            // result.
            return _;
        }

        /// <summary>
        /// Runs SetFacilityNames for one record identified by Physcl_Asst_Id and Lngg_typ_id,
        /// sending the Nm text, and follows the same build, execute and read-back sequence as the
        /// method above.
        /// </summary>
        public async Task<SetFacilityNamesResult[]> SetFacilityNamesAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? Lngg_typ_id, string Nm, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Direction Output with SqlDbType Int matches the integer that a stored procedure's
            // RETURN statement yields. The same output parameter shape is repeated in every method
            // of this file.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Holds five inputs plus the output parameter. A null string such as Nm becomes SQL
            // NULL, while an empty string is sent as an empty value, so the two cases reach the
            // procedure differently.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Nm and User_Id are limited to 256 characters by Size, so longer text is cut
                    // before it leaves the client. The two Int inputs carry no size, and any int
                    // value is passed unchanged.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = ((object)Physcl_Asst_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_typ_id",
                    Value = ((object)Lngg_typ_id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value = ((object)Nm) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The five placeholders appear in the same order as the method's parameters. Adding a
            // procedure argument means adding a SqlParameter here and inserting its placeholder at
            // the matching position in this text.
            var _ = await _context.SqlQueryAsync<SetFacilityNamesResult>("EXEC @returnValue = [dbo].[SetFacilityNames] @ProcessID, @User_Id, @Physcl_Asst_Id, @Lngg_typ_id, @Nm", sqlParameters, cancellationToken);

            // Same read-back step: the status is copied into the caller's holder only when one was
            // provided.
            returnValue?.SetValue(parameterreturnValue.Value);

            return _;
        }

        /// <summary>
        /// Runs SetFacilityOperatingSchedule with a facility id, usual hours, a start time and one
        /// single-character value for each of the seven weekdays.
        /// </summary>
        public async Task<SetFacilityOperatingScheduleResult[]> SetFacilityOperatingScheduleAsync(Guid? ProcessID, string User_Id, int? FacilityId, decimal? UsualHours, string UsualStartTime, string Sunday, string Monday, string Tuesday, string Wednesday, string Thursday, string Friday, string Saturday, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // A fresh output parameter is created on every call, so concurrent calls never share a
            // returnValue object.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Contains twelve inputs plus the output parameter, which is the largest set in this
            // file. Each weekday entry is built the same way, differing only in its name and
            // value.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // UsualHours is declared as decimal with precision 5 and scale 2, which allows
                    // at most five digits with two after the point, up to 999.99; for example, 7.5
                    // is carried as 7.50. UsualStartTime is sent as VarChar of at most 5
                    // characters. Each weekday is a Char of size 1, so only the first character of
                    // a longer string is transmitted.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = ((object)FacilityId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "UsualHours",
                    Precision = 5,
                    Scale = 2,
                    Value = ((object)UsualHours) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                new SqlParameter
                {
                    ParameterName = "UsualStartTime",
                    Size = 5,
                    Value = ((object)UsualStartTime) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Sunday",
                    Size = 1,
                    Value = ((object)Sunday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Monday",
                    Size = 1,
                    Value = ((object)Monday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Tuesday",
                    Size = 1,
                    Value = ((object)Tuesday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Wednesday",
                    Size = 1,
                    Value = ((object)Wednesday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Thursday",
                    Size = 1,
                    Value = ((object)Thursday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Friday",
                    Size = 1,
                    Value = ((object)Friday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Saturday",
                    Size = 1,
                    Value = ((object)Saturday) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                parameterreturnValue,
            };
            // Lists all twelve inputs positionally from @ProcessID through @Saturday. The weekday
            // placeholders run from Sunday to Saturday, and that order has to stay aligned with
            // the procedure's parameter order.
            var _ = await _context.SqlQueryAsync<SetFacilityOperatingScheduleResult>("EXEC @returnValue = [dbo].[SetFacilityOperatingSchedule] @ProcessID, @User_Id, @FacilityId, @UsualHours, @UsualStartTime, @Sunday, @Monday, @Tuesday, @Wednesday, @Thursday, @Friday, @Saturday", sqlParameters, cancellationToken);

            // The status is available here only because the await above has completed the command.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The rows are returned directly; this method does not interpret the return status,
            // which only reaches callers through returnValue.
            return _;
        }

        /// <summary>
        /// Runs SetFacilityPermits with a permit id, permit number, agency name and facility id,
        /// alongside the ProcessID and User_Id sent by every method in this file.
        /// </summary>
        public async Task<SetFacilityPermitsResult[]> SetFacilityPermitsAsync(Guid? ProcessID, string User_Id, int? PermitId, string PermitNumber, string AgencyName, int? FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output parameter for the RETURN status, built exactly as in the other methods.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Six inputs plus the output parameter. Note that FacilityId is last here, while
            // PermitId comes before the text fields.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // PermitNumber and AgencyName are each capped at 256 characters by Size.
                    // PermitId and FacilityId are plain Int values, and a null for either becomes
                    // SQL NULL rather than zero.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "PermitId",
                    Value = ((object)PermitId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "PermitNumber",
                    Size = 256,
                    Value = ((object)PermitNumber) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "AgencyName",
                    Size = 256,
                    Value = ((object)AgencyName) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = ((object)FacilityId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The placeholder order ends with @FacilityId, mirroring the array above; the
            // procedure receives its arguments positionally in this sequence.
            var _ = await _context.SqlQueryAsync<SetFacilityPermitsResult>("EXEC @returnValue = [dbo].[SetFacilityPermits] @ProcessID, @User_Id, @PermitId, @PermitNumber, @AgencyName, @FacilityId", sqlParameters, cancellationToken);

            // Copies the status only if the caller supplied a holder.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows the query produced for this procedure.
            return _;
        }

        /// <summary>
        /// Runs SetFacilityShutdownPeriod for a record identified by Physcl_Asst_Id and
        /// ShutdownPeriodId, with a start date, end date and comments.
        /// </summary>
        public async Task<SetFacilityShutdownPeriodResult[]> SetFacilityShutdownPeriodAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? ShutdownPeriodId, DateTime? StartDate, DateTime? EndDate, string Comments, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output parameter for the procedure's integer RETURN status.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Seven inputs plus the output parameter. StartDate and EndDate are sent
            // independently, and no ordering between them is checked on this side.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The date inputs use SqlDbType.DateTime, whose range is narrower than that of
                    // .NET DateTime, so DateTime.MinValue cannot be sent; use null to send SQL
                    // NULL instead. Comments here allows up to 4096 characters, unlike the
                    // 256-character Comments in SetFacilityEventStatusAsync, so text longer than
                    // 4096 characters is cut at that length.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = ((object)Physcl_Asst_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ShutdownPeriodId",
                    Value = ((object)ShutdownPeriodId) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "StartDate",
                    Value = ((object)StartDate) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "EndDate",
                    Value = ((object)EndDate) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 4096,
                    Value = ((object)Comments) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The seven placeholders are passed positionally in the same order as the array
            // entries.
            var _ = await _context.SqlQueryAsync<SetFacilityShutdownPeriodResult>("EXEC @returnValue = [dbo].[SetFacilityShutdownPeriod] @ProcessID, @User_Id, @Physcl_Asst_Id, @ShutdownPeriodId, @StartDate, @EndDate, @Comments", sqlParameters, cancellationToken);

            // Read-back of the RETURN status after execution, skipped when returnValue is null.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the result rows unchanged.
            return _;
        }

        /// <summary>
        /// Runs SetFacIndustryClassification with a classification schema number, a code, an active
        /// percentage, a data source number and a current code for the record identified by
        /// Physcl_Asst_Id.
        /// </summary>
        public async Task<SetFacIndustryClassificationResult[]> SetFacIndustryClassificationAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? NAICSSchema, string NAICSCode, int? ActivePercent, int? DataSource, string CurrentCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output parameter bound to @returnValue in the EXEC text below.
            SqlParameter parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };

            // Eight inputs plus the output parameter, which is the second-largest set here after
            // the operating schedule.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // NAICSCode and CurrentCode are VarChar capped at 100 characters rather than
                    // 256. ActivePercent is a plain Int with no range check on this side, so a
                    // value such as 150 is passed to the procedure unchanged.
                    ParameterName = "ProcessID",
                    Value = ((object)ProcessID) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = ((object)User_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = ((object)Physcl_Asst_Id) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "NAICSSchema",
                    Value = ((object)NAICSSchema) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "NAICSCode",
                    Size = 100,
                    Value = ((object)NAICSCode) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ActivePercent",
                    Value = ((object)ActivePercent) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DataSource",
                    Value = ((object)DataSource) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "CurrentCode",
                    Size = 100,
                    Value = ((object)CurrentCode) ?? DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The eight placeholders follow the array order, with @CurrentCode last.
            var _ = await _context.SqlQueryAsync<SetFacIndustryClassificationResult>("EXEC @returnValue = [dbo].[SetFacIndustryClassification] @ProcessID, @User_Id, @Physcl_Asst_Id, @NAICSSchema, @NAICSCode, @ActivePercent, @DataSource, @CurrentCode", sqlParameters, cancellationToken);

            // Copies the RETURN status into the caller's holder when one was passed.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the rows produced by the query as an array.
            return _;
        }
    }
}
