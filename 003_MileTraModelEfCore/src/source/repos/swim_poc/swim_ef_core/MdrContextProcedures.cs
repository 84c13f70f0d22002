/*
 * Wraps six SQL Server stored procedures in the dbo schema, each as an async method that turns
 * nullable C# arguments into typed SqlParameter objects and runs one EXEC statement through
 * _context.SqlQueryAsync. Every method follows the same sequence. It creates an output parameter
 * for the procedure's return status, then builds the input parameter array with that output
 * parameter last. It awaits the query, copies the status into the caller's OutputParameter if one
 * was given, and hands back the result rows. No state is kept between calls, because each call
 * creates its own parameter objects.
 */
using System;
using Microsoft.EntityFrameworkCore;
using System.Data;
using System.Data.Common;
using Microsoft.Data.SqlClient;
using System.Threading.Tasks;
using System.Threading;
namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Each argument may be null and is then sent as SQL NULL, and the method itself checks no
        /// values. returnValue is optional: when it is left null, the procedure's return status is
        /// read into the local parameter but never handed back.
        /// </summary>
        public async Task<SetFacilityNamesResult[]> SetFacilityNamesAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> Lngg_typ_id, string Nm, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Receives the integer the procedure gives through its RETURN statement, because the
            // EXEC text assigns that status to @returnValue. It needs no Value, since its Output
            // direction means it is filled by the executed statement.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // SqlClient binds these by ParameterName, so the array order need not follow the EXEC
            // text. Every @name in the text still needs an entry here, and the output parameter
            // must be included or @returnValue would be undeclared.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The cast to object lets ?? combine a Guid? with DBNull, which share no other
                    // type. A null argument becomes DBNull.Value so SQL NULL is sent instead of a
                    // parameter with no value. For example, ProcessID = null sends NULL, while a
                    // Guid goes as uniqueidentifier.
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
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_typ_id",
                    Value = Lngg_typ_id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value = Nm ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments after the procedure name are positional, so they must stay in the
            // procedure's declared order. Names still bind values to the placeholders, but the
            // position picks the procedure parameter. VarChar values longer than their Size, 256
            // for User_Id and Nm, are cut to that length, so a 300-character Nm is sent as its
            // first 256 characters.
            var _ = await _context.SqlQueryAsync<SetFacilityNamesResult>("EXEC @returnValue = [dbo].[SetFacilityNames] @ProcessID, @User_Id, @Physcl_Asst_Id, @Lngg_typ_id, @Nm", sqlParameters, cancellationToken);
    
            // Read only after the awaited query has finished, since the output parameter gets its
            // value from the executed statement. The null-conditional call skips the copy when the
            // caller passed no OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the array from SqlQueryAsync as is, with no filtering or null check.
            return _;
        }

        /// <summary>
        /// Takes a facility's weekly schedule: usual hours as a decimal, a start time string and
        /// one value for each weekday from Sunday to Saturday, all forwarded unchanged.
        /// </summary>
        public async Task<SetFacilityOperatingScheduleResult[]> SetFacilityOperatingScheduleAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> FacilityId, System.Nullable<decimal> UsualHours, string UsualStartTime, string Sunday, string Monday, string Tuesday, string Wednesday, string Thursday, string Friday, string Saturday, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Each call builds a fresh SqlParameter because a parameter can belong to only one
            // parameter collection at a time. A shared instance reused across calls would be
            // rejected.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Twelve input parameters plus the output one. UsualHours uses Precision 5 and Scale
            // 2, so it holds three digits before the point and two after: 7.5 goes as 7.50, and
            // values of 1000 or more do not fit.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The same null-to-DBNull conversion applies to every argument here, including
                    // the seven weekday strings, so any of them may be omitted.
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
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "UsualHours",
                    Value = UsualHours ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                    Precision = 5,
                    Scale = 2,
                },
                new SqlParameter
                {
                    ParameterName = "UsualStartTime",
                    Size = 5,
                    Value = UsualStartTime ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Sunday",
                    Size = 1,
                    Value = Sunday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Monday",
                    Size = 1,
                    Value = Monday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Tuesday",
                    Size = 1,
                    Value = Tuesday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Wednesday",
                    Size = 1,
                    Value = Wednesday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Thursday",
                    Size = 1,
                    Value = Thursday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Friday",
                    Size = 1,
                    Value = Friday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "Saturday",
                    Size = 1,
                    Value = Saturday ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                parameterreturnValue,
            };
            // The weekday placeholders run Sunday through Saturday after UsualStartTime, and their
            // positions decide which procedure parameter gets each day. UsualStartTime is VarChar
            // with Size 5, so a longer start time is cut to five characters, and each weekday is
            // Char with Size 1.
            var _ = await _context.SqlQueryAsync<SetFacilityOperatingScheduleResult>("EXEC @returnValue = [dbo].[SetFacilityOperatingSchedule] @ProcessID, @User_Id, @FacilityId, @UsualHours, @UsualStartTime, @Sunday, @Monday, @Tuesday, @Wednesday, @Thursday, @Friday, @Saturday", sqlParameters, cancellationToken);
    
            // Callers that need the procedure's integer status must pass an OutputParameter<int>,
            // because this is the only place it is handed back.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // The rows come back as SetFacilityOperatingScheduleResult objects exactly as
            // SqlQueryAsync produced them.
            return _;
        }

        /// <summary>
        /// Sends one permit record made of PermitId, PermitNumber, AgencyName and FacilityId. Here
        /// FacilityId comes after the permit fields, unlike SetFacilityOperatingScheduleAsync where
        /// it is third.
        /// </summary>
        public async Task<SetFacilityPermitsResult[]> SetFacilityPermitsAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> PermitId, string PermitNumber, string AgencyName, System.Nullable<int> FacilityId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Typed Int to match the value of a T-SQL RETURN, which is always an integer.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // PermitNumber and AgencyName are VarChar with Size 256, so longer strings are cut to
            // 256 characters and the text is sent as non-Unicode.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null ProcessID, PermitId or FacilityId is allowed by the signature and
                    // reaches the procedure as SQL NULL.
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
                new SqlParameter
                {
                    ParameterName = "PermitNumber",
                    Size = 256,
                    Value = PermitNumber ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "AgencyName",
                    Size = 256,
                    Value = AgencyName ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value = FacilityId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // FacilityId is the last positional argument. Moving it earlier in this text would
            // hand the facility value to another procedure parameter such as PermitId, both being
            // Int.
            var _ = await _context.SqlQueryAsync<SetFacilityPermitsResult>("EXEC @returnValue = [dbo].[SetFacilityPermits] @ProcessID, @User_Id, @PermitId, @PermitNumber, @AgencyName, @FacilityId", sqlParameters, cancellationToken);
    
            // Skipped when no holder was passed; the status is then dropped.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the SetFacilityPermitsResult rows unchanged.
            return _;
        }

        /// <summary>
        /// Records a shutdown window for the asset given by Physcl_Asst_Id, with ShutdownPeriodId,
        /// start and end dates and free-text Comments. The method does not check that StartDate
        /// precedes EndDate or that either is set.
        /// </summary>
        public async Task<SetFacilityShutdownPeriodResult[]> SetFacilityShutdownPeriodAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> ShutdownPeriodId, System.Nullable<DateTime> StartDate, System.Nullable<DateTime> EndDate, string Comments, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Same return-status parameter, created per call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // StartDate and EndDate use SqlDbType.DateTime, whose range starts in 1753, so a value
            // like DateTime.MinValue cannot be sent. Times are also rounded to about 3 ms.
            // Comments is VarChar with Size 4096, the largest text limit in these methods.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Each nullable argument, the two dates included, maps null to DBNull.Value so
                    // the procedure receives NULL for it.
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
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ShutdownPeriodId",
                    Value = ShutdownPeriodId ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "StartDate",
                    Value = StartDate ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "EndDate",
                    Value = EndDate ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 4096,
                    Value = Comments ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Seven positional arguments. StartDate and EndDate share a type, so swapping them in
            // this text would store the window reversed with no error.
            var _ = await _context.SqlQueryAsync<SetFacilityShutdownPeriodResult>("EXEC @returnValue = [dbo].[SetFacilityShutdownPeriod] @ProcessID, @User_Id, @Physcl_Asst_Id, @ShutdownPeriodId, @StartDate, @EndDate, @Comments", sqlParameters, cancellationToken);
    
            // The status is copied after the await, as in the other methods.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the SetFacilityShutdownPeriodResult rows unchanged.
            return _;
        }

        /// <summary>
        /// Sends an industry classification for an asset made of NAICSSchema, NAICSCode,
        /// ActivePercent, DataSource and CurrentCode. The int arguments carry no range checks, so
        /// an ActivePercent of 150 reaches the procedure unchanged.
        /// </summary>
        public async Task<SetFacIndustryClassificationResult[]> SetFacIndustryClassificationAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> NAICSSchema, string NAICSCode, System.Nullable<int> ActivePercent, System.Nullable<int> DataSource, string CurrentCode, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Return-status parameter for SetFacIndustryClassification.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // NAICSCode and CurrentCode are VarChar with Size 100, so codes longer than 100
            // characters are cut. NAICSSchema, ActivePercent and DataSource are plain Int.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // A null argument becomes SQL NULL, as in every other method here.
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
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "NAICSSchema",
                    Value = NAICSSchema ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "NAICSCode",
                    Size = 100,
                    Value = NAICSCode ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "ActivePercent",
                    Value = ActivePercent ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "DataSource",
                    Value = DataSource ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "CurrentCode",
                    Size = 100,
                    Value = CurrentCode ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Eight positional arguments. NAICSCode and CurrentCode are strings of the same size,
            // so reordering them here would exchange the two codes without any error.
            var _ = await _context.SqlQueryAsync<SetFacIndustryClassificationResult>("EXEC @returnValue = [dbo].[SetFacIndustryClassification] @ProcessID, @User_Id, @Physcl_Asst_Id, @NAICSSchema, @NAICSCode, @ActivePercent, @DataSource, @CurrentCode", sqlParameters, cancellationToken);
    
            // Copies the status only when a holder was supplied.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the SetFacIndustryClassificationResult rows unchanged.
            return _;
        }

        /// <summary>
        /// Sends a location for an asset: latitude and longitude as strings, plus Zone, East and
        /// North as integers. Each may be null independently.
        /// </summary>
        public async Task<SetGeoAddressResult[]> SetGeoAddressAsync(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_id, System.Nullable<int> Ggrphc_Lctn_Id, string Lttd, string Lngtd, System.Nullable<int> Zone, System.Nullable<int> East, System.Nullable<int> North, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default(CancellationToken))
        {
            // Return-status parameter for SetGeoAddress.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Lttd and Lngtd are NVarChar with Size 20, unlike the VarChar strings elsewhere. They
            // are sent as Unicode, and a coordinate string longer than 20 characters is cut to 20.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Null arguments, including the coordinate strings, become DBNull.Value and so
                    // SQL NULL.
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
                    ParameterName = "Physcl_Asst_id",
                    Value = Physcl_Asst_id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Ggrphc_Lctn_Id",
                    Value = Ggrphc_Lctn_Id ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lttd",
                    Size = 20,
                    Value = Lttd ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lngtd",
                    Size = 20,
                    Value = Lngtd ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Zone",
                    Value = Zone ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "East",
                    Value = East ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "North",
                    Value = North ?? (object)DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Nine positional arguments ending with Zone, East and North. East and North are both
            // Int, so reversing them in this text would go undetected.
            var _ = await _context.SqlQueryAsync<SetGeoAddressResult>("EXEC @returnValue = [dbo].[SetGeoAddress] @ProcessID, @User_Id, @Physcl_Asst_id, @Ggrphc_Lctn_Id, @Lttd, @Lngtd, @Zone, @East, @North", sqlParameters, cancellationToken);
    
            // The status is copied into the caller's holder only if one was passed.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the SetGeoAddressResult rows unchanged.
            return _;
        }
    }
}
