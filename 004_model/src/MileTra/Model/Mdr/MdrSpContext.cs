/*
 * Writes facility data to SQL Server by forwarding each method's arguments to the stored procedure
 * of the same name in the dbo schema, extending MdrContext with six write-only calls. Every method
 * follows the same path: it wraps each argument in an input SqlParameter with an explicit DbType
 * and Size, sends a null argument as DBNull.Value so the procedure sees SQL NULL, and runs one
 * EXEC statement through Database.ExecuteSqlRaw. The methods share no state beyond the context's
 * database connection and can be called in any order. Nothing is read back from the procedure; the
 * affected-row count returned by ExecuteSqlRaw is discarded.
 */
using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using System;
using System.Data;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {

        /// <summary>
        /// Sends a name value for the record identified by Physcl_Asst_Id and Lngg_typ_id, together
        /// with the calling process and user, to dbo.SetFacilityNames.
        /// </summary>
        public void SetFacilityNames(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> Lngg_typ_id, string Nm)
        {
            try
            {
                // Boxing a Nullable<Guid> with no value gives null, so "is object" is false and
                // DBNull.Value is sent; with a value, the cast boxes the bare Guid. The same
                // pattern handles every nullable and string argument in this class.
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                // DbType.String is sent as nvarchar, and the explicit Size caps the value at 256
                // characters; SqlClient truncates a longer input string to that length rather than
                // rejecting it.
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id is object ? (object)Physcl_Asst_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _Lngg_typ_id = new SqlParameter("@Lngg_typ_id", Lngg_typ_id is object ? (object)Lngg_typ_id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _Nm = new SqlParameter("@Nm", Nm is object ? (object)Nm : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                // Arguments in the EXEC text are positional, so this placeholder order must match
                // the procedure's parameter order; the SqlParameter objects are bound to
                // placeholders by name, so their order in the next call does not matter.
                string s = "EXEC [dbo].[SetFacilityNames] @ProcessID, @User_Id, @Physcl_Asst_Id, @Lngg_typ_id, @Nm";
                // Runs on the context's connection and takes part in any transaction already begun
                // on Database; a procedure error surfaces here as a SqlException.
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _Physcl_Asst_Id, _Lngg_typ_id, _Nm);
            }
            catch (Exception ex)
            {
                // Any failure, from building a parameter or from the procedure, is passed on to
                // the caller; nothing is logged or retried here.
                throw ex;
            }
        }

        /// <summary>
        /// Sends a facility's usual hours, start time and one flag per weekday to
        /// dbo.SetFacilityOperatingSchedule; all twelve arguments may be null.
        /// </summary>
        public void SetFacilityOperatingSchedule(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> FacilityId, System.Nullable<decimal> UsualHours, string UsualStartTime, string Sunday, string Monday, string Tuesday, string Wednesday, string Thursday, string Friday, string Saturday)
        {
            try
            {
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _FacilityId = new SqlParameter("@FacilityId", FacilityId is object ? (object)FacilityId : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // For fixed-size types such as Decimal, Int32, Guid and DateTime the Size here
                // matches the type's byte width and does not limit the value; only string
                // parameters are cut to Size.
                SqlParameter _UsualHours = new SqlParameter("@UsualHours", UsualHours is object ? (object)UsualHours : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Decimal, Size = 5 };
                // The 5-character limit fits a time written as "HH:mm", for example "08:30"; a
                // longer string such as "08:30:00" would be sent as "08:30".
                SqlParameter _UsualStartTime = new SqlParameter("@UsualStartTime", UsualStartTime is object ? (object)UsualStartTime : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 5 };
                // Each weekday flag is capped at one character, so only the first character of a
                // longer string reaches the procedure, and an empty string is sent as an empty
                // value, not as NULL.
                SqlParameter _Sunday = new SqlParameter("@Sunday", Sunday is object ? (object)Sunday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Monday = new SqlParameter("@Monday", Monday is object ? (object)Monday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Tuesday = new SqlParameter("@Tuesday", Tuesday is object ? (object)Tuesday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Wednesday = new SqlParameter("@Wednesday", Wednesday is object ? (object)Wednesday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Thursday = new SqlParameter("@Thursday", Thursday is object ? (object)Thursday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Friday = new SqlParameter("@Friday", Friday is object ? (object)Friday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                SqlParameter _Saturday = new SqlParameter("@Saturday", Saturday is object ? (object)Saturday : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 1 };
                string s = "EXEC [dbo].[SetFacilityOperatingSchedule] @ProcessID, @User_Id, @FacilityId, @UsualHours, @UsualStartTime, @Sunday, @Monday, @Tuesday, @Wednesday, @Thursday, @Friday, @Saturday";
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _FacilityId, _UsualHours, _UsualStartTime, _Sunday, _Monday, _Tuesday, _Wednesday, _Thursday, _Friday, _Saturday);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends one permit's number and agency name for a facility to dbo.SetFacilityPermits,
        /// identified by PermitId and FacilityId.
        /// </summary>
        public void SetFacilityPermits(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> PermitId, string PermitNumber, string AgencyName, System.Nullable<int> FacilityId)
        {
            try
            {
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                // A null PermitId reaches the procedure as NULL; what the procedure does with a
                // missing id is decided in the database.
                SqlParameter _PermitId = new SqlParameter("@PermitId", PermitId is object ? (object)PermitId : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _PermitNumber = new SqlParameter("@PermitNumber", PermitNumber is object ? (object)PermitNumber : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _AgencyName = new SqlParameter("@AgencyName", AgencyName is object ? (object)AgencyName : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _FacilityId = new SqlParameter("@FacilityId", FacilityId is object ? (object)FacilityId : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                string s = "EXEC [dbo].[SetFacilityPermits] @ProcessID, @User_Id, @PermitId, @PermitNumber, @AgencyName, @FacilityId";
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _PermitId, _PermitNumber, _AgencyName, _FacilityId);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends one shutdown period's start date, end date and comments to
        /// dbo.SetFacilityShutdownPeriod.
        /// </summary>
        public void SetFacilityShutdownPeriod(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> ShutdownPeriodId, System.Nullable<DateTime> StartDate, System.Nullable<DateTime> EndDate, string Comments)
        {
            try
            {
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id is object ? (object)Physcl_Asst_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _ShutdownPeriodId = new SqlParameter("@ShutdownPeriodId", ShutdownPeriodId is object ? (object)ShutdownPeriodId : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // GetValueOrDefault is only reached after the null check, so it always returns the
                // supplied date. DbType.DateTime maps to SQL Server datetime, whose range begins
                // in 1753, so an earlier value such as DateTime.MinValue fails when sent.
                SqlParameter _StartDate = new SqlParameter("@StartDate", StartDate is object ? (object)StartDate.GetValueOrDefault() : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };
                SqlParameter _EndDate = new SqlParameter("@EndDate", EndDate is object ? (object)EndDate.GetValueOrDefault() : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.DateTime, Size = 8 };
                // Comments allow up to 4096 characters before truncation, the largest string limit
                // in this class.
                SqlParameter _Comments = new SqlParameter("@Comments", Comments is object ? (object)Comments : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 4096 };
                string s = "EXEC [dbo].[SetFacilityShutdownPeriod] @ProcessID, @User_Id, @Physcl_Asst_Id, @ShutdownPeriodId, @StartDate, @EndDate, @Comments";
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _Physcl_Asst_Id, _ShutdownPeriodId, _StartDate, _EndDate, _Comments);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends one industry classification row to dbo.SetFacIndustryClassification, covering the
        /// NAICS schema, the code, an active percentage, a data source and a current code.
        /// </summary>
        public void SetFacIndustryClassification(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_Id, System.Nullable<int> NAICSSchema, string NAICSCode, System.Nullable<int> ActivePercent, System.Nullable<int> DataSource, string CurrentCode)
        {
            try
            {
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _Physcl_Asst_Id = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id is object ? (object)Physcl_Asst_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _NAICSSchema = new SqlParameter("@NAICSSchema", NAICSSchema is object ? (object)NAICSSchema : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // NAICSCode and CurrentCode are both strings capped at 100 characters, so a code
                // is sent as text and keeps any leading zeros.
                SqlParameter _NAICSCode = new SqlParameter("@NAICSCode", NAICSCode is object ? (object)NAICSCode : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 100 };
                // ActivePercent is an unchecked integer; the range of accepted values is left to
                // the procedure.
                SqlParameter _ActivePercent = new SqlParameter("@ActivePercent", ActivePercent is object ? (object)ActivePercent : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _DataSource = new SqlParameter("@DataSource", DataSource is object ? (object)DataSource : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _CurrentCode = new SqlParameter("@CurrentCode", CurrentCode is object ? (object)CurrentCode : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 100 };
                string s = "EXEC [dbo].[SetFacIndustryClassification] @ProcessID, @User_Id, @Physcl_Asst_Id, @NAICSSchema, @NAICSCode, @ActivePercent, @DataSource, @CurrentCode";
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _Physcl_Asst_Id, _NAICSSchema, _NAICSCode, _ActivePercent, _DataSource, _CurrentCode);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sends a location's coordinates to dbo.SetGeoAddress, as latitude and longitude text
        /// together with integer Zone, East and North values; any of them may be null.
        /// </summary>
        public void SetGeoAddress(System.Nullable<System.Guid> ProcessID, string User_Id, System.Nullable<int> Physcl_Asst_id, System.Nullable<int> Ggrphc_Lctn_Id, string Lttd, string Lngtd, System.Nullable<int> Zone, System.Nullable<int> East, System.Nullable<int> North)
        {
            try
            {
                SqlParameter _ProcessID = new SqlParameter("@ProcessID", ProcessID is object ? (object)ProcessID : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Guid, Size = 16 };
                SqlParameter _User_Id = new SqlParameter("@User_Id", User_Id is object ? (object)User_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 256 };
                SqlParameter _Physcl_Asst_id = new SqlParameter("@Physcl_Asst_id", Physcl_Asst_id is object ? (object)Physcl_Asst_id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _Ggrphc_Lctn_Id = new SqlParameter("@Ggrphc_Lctn_Id", Ggrphc_Lctn_Id is object ? (object)Ggrphc_Lctn_Id : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                // Latitude and longitude go as strings of at most 20 characters, so their format
                // is not checked here and the procedure receives the text unparsed.
                SqlParameter _Lttd = new SqlParameter("@Lttd", Lttd is object ? (object)Lttd : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 20 };
                SqlParameter _Lngtd = new SqlParameter("@Lngtd", Lngtd is object ? (object)Lngtd : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.String, Size = 20 };
                // Zone, East and North are whole numbers, so any fractional part must already have
                // been removed by the caller, since Nullable<int> cannot carry one.
                SqlParameter _Zone = new SqlParameter("@Zone", Zone is object ? (object)Zone : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _East = new SqlParameter("@East", East is object ? (object)East : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                SqlParameter _North = new SqlParameter("@North", North is object ? (object)North : DBNull.Value) { Direction = ParameterDirection.Input, DbType = System.Data.DbType.Int32, Size = 4 };
                string s = "EXEC [dbo].[SetGeoAddress] @ProcessID, @User_Id, @Physcl_Asst_id, @Ggrphc_Lctn_Id, @Lttd, @Lngtd, @Zone, @East, @North";
                Database.ExecuteSqlRaw(s, _ProcessID, _User_Id, _Physcl_Asst_id, _Ggrphc_Lctn_Id, _Lttd, _Lngtd, _Zone, _East, _North);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


    }
}
