/*
 * Wraps SQL Server stored procedures whose names start with deprecate_ as methods on MdrSpContext,
 * a partial EF Core context extending MdrContext. Each method turns its nullable arguments into
 * typed SqlParameter objects, sending null as DBNull.Value so the procedure receives SQL NULL, and
 * names them in an EXEC statement. Four async methods read rows back through FromSqlRaw on a
 * private DbSet of the matching result type and return them as a list. The other seven run
 * Database.ExecuteSqlRaw synchronously and hand nothing back to the caller. Apart from those
 * private sets the methods keep no state, and each one rethrows whatever exception it catches.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Microsoft.Data.SqlClient;
using Microsoft.EntityFrameworkCore;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// FromSqlRaw needs a typed source, and this set provides it, so rows from
        /// deprecate_GetStackByIDbyDate are materialized as deprecate_GetStackByIDbyDateResult.
        /// Because it is private, callers reach the procedure only through the async method below.
        /// </summary>
        private DbSet<deprecate_GetStackByIDbyDateResult> deprecate_GetStackByIDbyDate { get; set; }

        /// <summary>
        /// Runs the procedure and returns its rows as a list. Either argument may be null; it is
        /// then sent as SQL NULL, and the procedure's handling of NULL decides what comes back.
        /// </summary>
        public async Task<List<deprecate_GetStackByIDbyDateResult>> deprecate_GetStackByIDbyDateAsync(int? Stackid, DateTime? asatdate)
        {
            // This empty list is replaced by the query result on success; on failure the exception
            // propagates, so callers never receive it.
            var lst = new List<deprecate_GetStackByIDbyDateResult>();

            try
            {
                // The cast to object is required because int? and DBNull have no common type for
                // the ?? operator. With it, Stackid = 7 sends 7 and Stackid = null sends
                // DBNull.Value.
                var p_Stackid = new SqlParameter("@Stackid", Stackid ?? (object)DBNull.Value);
                p_Stackid.Direction = System.Data.ParameterDirection.Input;
                p_Stackid.DbType = System.Data.DbType.Int32;
                // Size 4 matches the byte width of the 32-bit integer declared by DbType.Int32.
                p_Stackid.Size = 4;
                var p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
                p_asatdate.Direction = System.Data.ParameterDirection.Input;
                // DbType.DateTime maps to SQL Server datetime, so the range and rounding of that
                // type apply to the value sent, not those of .NET DateTime.
                p_asatdate.DbType = System.Data.DbType.DateTime;
                p_asatdate.Size = 8;
                // EF Core binds SqlParameter objects by name, so each name in this text must equal
                // a ParameterName above. EXEC passes them to the procedure by position, so their
                // order here must follow the procedure's declaration.
                var sqlQuery = "EXEC [dbo].[deprecate_GetStackByIDbyDate] @Stackid, @asatdate";
                // ToListAsync is applied directly to FromSqlRaw because EF Core cannot compose
                // further LINQ operators over an EXEC statement. A Where or OrderBy here would
                // wrap the call in a subquery, which SQL Server rejects, so any filtering must
                // happen on the returned list.
                lst = await deprecate_GetStackByIDbyDate.FromSqlRaw(sqlQuery
                    , p_Stackid
                    , p_asatdate
                    ).ToListAsync();


            }
            catch (Exception ex)
            {
                // A failure while building the parameters, opening the connection or running the
                // procedure reaches the caller as an exception, never as an empty list.
                throw ex;
            }

            return lst;

        }

        private DbSet<deprecate_Npri_bulkupdate_Check_KeyFieldsResult> deprecate_Npri_bulkupdate_Check_KeyFields { get; set; }

        /// <summary>
        /// Sends the four strings to deprecate_Npri_bulkupdate_Check_KeyFields and returns the rows
        /// it produces. Any null argument becomes SQL NULL for that parameter alone.
        /// </summary>
        public async Task<List<deprecate_Npri_bulkupdate_Check_KeyFieldsResult>> deprecate_Npri_bulkupdate_Check_KeyFieldsAsync(string NPRI, string Bn, string Email, string Org_nm)
        {
            var lst = new List<deprecate_Npri_bulkupdate_Check_KeyFieldsResult>();

            try
            {
                var p_NPRI = new SqlParameter("@NPRI", NPRI ?? (object)DBNull.Value);
                p_NPRI.Direction = System.Data.ParameterDirection.Input;
                p_NPRI.DbType = System.Data.DbType.String;
                // For strings, Size caps how much is transmitted. With 256, a 300-character NPRI
                // reaches the procedure as its first 256 characters, while shorter values go
                // unchanged; Bn, Email and Org_nm get the same cap.
                p_NPRI.Size = 256;
                var p_Bn = new SqlParameter("@Bn", Bn ?? (object)DBNull.Value);
                p_Bn.Direction = System.Data.ParameterDirection.Input;
                p_Bn.DbType = System.Data.DbType.String;
                p_Bn.Size = 256;
                var p_Email = new SqlParameter("@Email", Email ?? (object)DBNull.Value);
                p_Email.Direction = System.Data.ParameterDirection.Input;
                p_Email.DbType = System.Data.DbType.String;
                p_Email.Size = 256;
                var p_Org_nm = new SqlParameter("@Org_nm", Org_nm ?? (object)DBNull.Value);
                p_Org_nm.Direction = System.Data.ParameterDirection.Input;
                p_Org_nm.DbType = System.Data.DbType.String;
                p_Org_nm.Size = 256;
                // Four named placeholders, in the procedure's parameter order, matching the four
                // SqlParameter objects passed below.
                var sqlQuery = "EXEC [dbo].[deprecate_Npri_bulkupdate_Check_KeyFields] @NPRI, @Bn, @Email, @Org_nm";
                lst = await deprecate_Npri_bulkupdate_Check_KeyFields.FromSqlRaw(sqlQuery
                    , p_NPRI
                    , p_Bn
                    , p_Email
                    , p_Org_nm
                    ).ToListAsync();


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;

        }

        private DbSet<deprecate_NPRI_BulkUpdate_FacilityResult> deprecate_NPRI_BulkUpdate_Facility { get; set; }

        /// <summary>
        /// Same pattern with two nullable integers and two names capped at 256 characters each.
        /// Rows come back as deprecate_NPRI_BulkUpdate_FacilityResult through the private set
        /// above.
        /// </summary>
        public async Task<List<deprecate_NPRI_BulkUpdate_FacilityResult>> deprecate_NPRI_BulkUpdate_FacilityAsync(int? NPRIID, int? ORG_ID, string EnglishName, string FrenchName)
        {
            var lst = new List<deprecate_NPRI_BulkUpdate_FacilityResult>();

            try
            {
                var p_NPRIID = new SqlParameter("@NPRIID", NPRIID ?? (object)DBNull.Value);
                p_NPRIID.Direction = System.Data.ParameterDirection.Input;
                p_NPRIID.DbType = System.Data.DbType.Int32;
                p_NPRIID.Size = 4;
                var p_ORG_ID = new SqlParameter("@ORG_ID", ORG_ID ?? (object)DBNull.Value);
                p_ORG_ID.Direction = System.Data.ParameterDirection.Input;
                p_ORG_ID.DbType = System.Data.DbType.Int32;
                p_ORG_ID.Size = 4;
                var p_EnglishName = new SqlParameter("@EnglishName", EnglishName ?? (object)DBNull.Value);
                p_EnglishName.Direction = System.Data.ParameterDirection.Input;
                p_EnglishName.DbType = System.Data.DbType.String;
                p_EnglishName.Size = 256;
                var p_FrenchName = new SqlParameter("@FrenchName", FrenchName ?? (object)DBNull.Value);
                p_FrenchName.Direction = System.Data.ParameterDirection.Input;
                p_FrenchName.DbType = System.Data.DbType.String;
                p_FrenchName.Size = 256;
                var sqlQuery = "EXEC [dbo].[deprecate_NPRI_BulkUpdate_Facility] @NPRIID, @ORG_ID, @EnglishName, @FrenchName";
                lst = await deprecate_NPRI_BulkUpdate_Facility.FromSqlRaw(sqlQuery
                    , p_NPRIID
                    , p_ORG_ID
                    , p_EnglishName
                    , p_FrenchName
                    ).ToListAsync();


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;

        }

        private DbSet<deprecate_NPRI_bulkupdate_Mailing_AddressResult> deprecate_NPRI_bulkupdate_Mailing_Address { get; set; }

        /// <summary>
        /// Passes fifteen address fields to deprecate_NPRI_bulkupdate_Mailing_Address and returns
        /// its rows. DeliveryMode, StreetType, StreetDirection, ProvterrState and Country are typed
        /// as int?, so callers supply integer values for them rather than text. Each null argument
        /// is sent as SQL NULL independently of the others.
        /// </summary>
        public async Task<List<deprecate_NPRI_bulkupdate_Mailing_AddressResult>> deprecate_NPRI_bulkupdate_Mailing_AddressAsync(int? prty_Id, int? fac_id, string user_id, int? DeliveryMode, int? poboxnumberRuralrouteNumber, int? unitnumber, int? StreetNumber, string StreetName, int? StreetType, int? StreetDirection, string Municipality, int? ProvterrState, string PostalCodeZipCode, int? Country, string AdditionalInformation)
        {
            var lst = new List<deprecate_NPRI_bulkupdate_Mailing_AddressResult>();

            try
            {
                var p_prty_Id = new SqlParameter("@prty_Id", prty_Id ?? (object)DBNull.Value);
                p_prty_Id.Direction = System.Data.ParameterDirection.Input;
                p_prty_Id.DbType = System.Data.DbType.Int32;
                p_prty_Id.Size = 4;
                var p_fac_id = new SqlParameter("@fac_id", fac_id ?? (object)DBNull.Value);
                p_fac_id.Direction = System.Data.ParameterDirection.Input;
                p_fac_id.DbType = System.Data.DbType.Int32;
                p_fac_id.Size = 4;
                var p_user_id = new SqlParameter("@user_id", user_id ?? (object)DBNull.Value);
                p_user_id.Direction = System.Data.ParameterDirection.Input;
                p_user_id.DbType = System.Data.DbType.String;
                // user_id has the tightest cap of these string fields: a 25-character id reaches
                // the procedure as its first 20 characters.
                p_user_id.Size = 20;
                var p_DeliveryMode = new SqlParameter("@DeliveryMode", DeliveryMode ?? (object)DBNull.Value);
                p_DeliveryMode.Direction = System.Data.ParameterDirection.Input;
                p_DeliveryMode.DbType = System.Data.DbType.Int32;
                p_DeliveryMode.Size = 4;
                var p_poboxnumberRuralrouteNumber = new SqlParameter("@poboxnumberRuralrouteNumber", poboxnumberRuralrouteNumber ?? (object)DBNull.Value);
                p_poboxnumberRuralrouteNumber.Direction = System.Data.ParameterDirection.Input;
                p_poboxnumberRuralrouteNumber.DbType = System.Data.DbType.Int32;
                p_poboxnumberRuralrouteNumber.Size = 4;
                var p_unitnumber = new SqlParameter("@unitnumber", unitnumber ?? (object)DBNull.Value);
                p_unitnumber.Direction = System.Data.ParameterDirection.Input;
                p_unitnumber.DbType = System.Data.DbType.Int32;
                p_unitnumber.Size = 4;
                var p_StreetNumber = new SqlParameter("@StreetNumber", StreetNumber ?? (object)DBNull.Value);
                p_StreetNumber.Direction = System.Data.ParameterDirection.Input;
                p_StreetNumber.DbType = System.Data.DbType.Int32;
                p_StreetNumber.Size = 4;
                var p_StreetName = new SqlParameter("@StreetName", StreetName ?? (object)DBNull.Value);
                p_StreetName.Direction = System.Data.ParameterDirection.Input;
                p_StreetName.DbType = System.Data.DbType.String;
                // StreetName shares the 256-character cap used for Municipality below.
                p_StreetName.Size = 256;
                var p_StreetType = new SqlParameter("@StreetType", StreetType ?? (object)DBNull.Value);
                p_StreetType.Direction = System.Data.ParameterDirection.Input;
                p_StreetType.DbType = System.Data.DbType.Int32;
                p_StreetType.Size = 4;
                var p_StreetDirection = new SqlParameter("@StreetDirection", StreetDirection ?? (object)DBNull.Value);
                p_StreetDirection.Direction = System.Data.ParameterDirection.Input;
                p_StreetDirection.DbType = System.Data.DbType.Int32;
                p_StreetDirection.Size = 4;
                var p_Municipality = new SqlParameter("@Municipality", Municipality ?? (object)DBNull.Value);
                p_Municipality.Direction = System.Data.ParameterDirection.Input;
                p_Municipality.DbType = System.Data.DbType.String;
                p_Municipality.Size = 256;
                var p_ProvterrState = new SqlParameter("@ProvterrState", ProvterrState ?? (object)DBNull.Value);
                p_ProvterrState.Direction = System.Data.ParameterDirection.Input;
                p_ProvterrState.DbType = System.Data.DbType.Int32;
                p_ProvterrState.Size = 4;
                var p_PostalCodeZipCode = new SqlParameter("@PostalCodeZipCode", PostalCodeZipCode ?? (object)DBNull.Value);
                p_PostalCodeZipCode.Direction = System.Data.ParameterDirection.Input;
                p_PostalCodeZipCode.DbType = System.Data.DbType.String;
                // PostalCodeZipCode is capped at 15 characters, so a longer value is cut to its
                // first 15.
                p_PostalCodeZipCode.Size = 15;
                var p_Country = new SqlParameter("@Country", Country ?? (object)DBNull.Value);
                p_Country.Direction = System.Data.ParameterDirection.Input;
                p_Country.DbType = System.Data.DbType.Int32;
                p_Country.Size = 4;
                var p_AdditionalInformation = new SqlParameter("@AdditionalInformation", AdditionalInformation ?? (object)DBNull.Value);
                p_AdditionalInformation.Direction = System.Data.ParameterDirection.Input;
                p_AdditionalInformation.DbType = System.Data.DbType.String;
                // AdditionalInformation allows up to 4096 characters, the largest fixed cap in
                // this file. Only VersionId further down, set to -1, has no cap.
                p_AdditionalInformation.Size = 4096;
                // The fifteen names here must equal the ParameterName values above. Their order
                // must match the procedure's declaration, because EXEC binds them by position.
                var sqlQuery = "EXEC [dbo].[deprecate_NPRI_bulkupdate_Mailing_Address] @prty_Id, @fac_id, @user_id, @DeliveryMode, @poboxnumberRuralrouteNumber, @unitnumber, @StreetNumber, @StreetName, @StreetType, @StreetDirection, @Municipality, @ProvterrState, @PostalCodeZipCode, @Country, @AdditionalInformation";
                lst = await deprecate_NPRI_bulkupdate_Mailing_Address.FromSqlRaw(sqlQuery
                    , p_prty_Id
                    , p_fac_id
                    , p_user_id
                    , p_DeliveryMode
                    , p_poboxnumberRuralrouteNumber
                    , p_unitnumber
                    , p_StreetNumber
                    , p_StreetName
                    , p_StreetType
                    , p_StreetDirection
                    , p_Municipality
                    , p_ProvterrState
                    , p_PostalCodeZipCode
                    , p_Country
                    , p_AdditionalInformation
                    ).ToListAsync();


            }
            catch (Exception ex)
            {
                throw ex;
            }

            return lst;

        }

        /// <summary>
        /// Runs deprecate_GetStackIdForName synchronously, blocking the calling thread until SQL
        /// Server finishes. The row count from ExecuteSqlRaw is discarded and no result rows are
        /// read, so the caller gets nothing back.
        /// </summary>
        public void deprecate_GetStackIdForName(string nm)
        {
            try
            {
                var p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value);
                p_nm.Direction = System.Data.ParameterDirection.Input;
                p_nm.DbType = System.Data.DbType.String;
                p_nm.Size = 256;
                // No DbSet is involved here: Database.ExecuteSqlRaw sends the command straight
                // through the context's connection.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetStackIdForName] @nm", p_nm);


            }
            catch (Exception ex)
            {
                // The caught exception is thrown again, so a SqlException from the procedure
                // reaches the caller with its original type.
                throw (ex);
            }
        }

        /// <summary>
        /// Same as deprecate_GetStackIdForName, with a nullable facility id added. A null for
        /// either argument sends SQL NULL for that parameter alone.
        /// </summary>
        public void deprecate_GetStackIdForNameandFacilityID(string nm, int? Fac_id)
        {
            try
            {
                var p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value);
                p_nm.Direction = System.Data.ParameterDirection.Input;
                p_nm.DbType = System.Data.DbType.String;
                p_nm.Size = 256;
                var p_Fac_id = new SqlParameter("@Fac_id", Fac_id ?? (object)DBNull.Value);
                p_Fac_id.Direction = System.Data.ParameterDirection.Input;
                p_Fac_id.DbType = System.Data.DbType.Int32;
                p_Fac_id.Size = 4;
                // Both parameters are passed in the order the EXEC text names them.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetStackIdForNameandFacilityID] @nm, @Fac_id", p_nm, p_Fac_id);


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Runs deprecate_GetSubstancesByInstrumentId for one instrument id, or with SQL NULL when
        /// InstrumentId is null, and returns nothing.
        /// </summary>
        public void deprecate_GetSubstancesByInstrumentId(int? InstrumentId)
        {
            try
            {
                var p_InstrumentId = new SqlParameter("@InstrumentId", InstrumentId ?? (object)DBNull.Value);
                p_InstrumentId.Direction = System.Data.ParameterDirection.Input;
                p_InstrumentId.DbType = System.Data.DbType.Int32;
                p_InstrumentId.Size = 4;
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetSubstancesByInstrumentId] @InstrumentId", p_InstrumentId);


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Adds an AsAtDate to the instrument lookup. Both values are sent as given, with null
        /// becoming SQL NULL, and nothing is returned.
        /// </summary>
        public void deprecate_GetSubstancesByInstrumentId_PIT(int? InstrumentId, DateTime? AsAtDate)
        {
            try
            {
                var p_InstrumentId = new SqlParameter("@InstrumentId", InstrumentId ?? (object)DBNull.Value);
                p_InstrumentId.Direction = System.Data.ParameterDirection.Input;
                p_InstrumentId.DbType = System.Data.DbType.Int32;
                p_InstrumentId.Size = 4;
                var p_AsAtDate = new SqlParameter("@AsAtDate", AsAtDate ?? (object)DBNull.Value);
                p_AsAtDate.Direction = System.Data.ParameterDirection.Input;
                // As in the stack query above, AsAtDate goes to the server as datetime.
                p_AsAtDate.DbType = System.Data.DbType.DateTime;
                p_AsAtDate.Size = 8;
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetSubstancesByInstrumentId_PIT] @InstrumentId, @AsAtDate", p_InstrumentId, p_AsAtDate);


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Runs deprecate_GetWaterBodiesByIdByDate_Pit with an integer id and a datetime. Like the
        /// other void methods, it blocks until the procedure completes and discards its output.
        /// </summary>
        public void deprecate_GetWaterBodiesByIdByDate_Pit(int? Id, DateTime? asatdate)
        {
            try
            {
                var p_Id = new SqlParameter("@Id", Id ?? (object)DBNull.Value);
                p_Id.Direction = System.Data.ParameterDirection.Input;
                p_Id.DbType = System.Data.DbType.Int32;
                p_Id.Size = 4;
                var p_asatdate = new SqlParameter("@asatdate", asatdate ?? (object)DBNull.Value);
                p_asatdate.Direction = System.Data.ParameterDirection.Input;
                p_asatdate.DbType = System.Data.DbType.DateTime;
                p_asatdate.Size = 8;
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetWaterBodiesByIdByDate_Pit] @Id, @asatdate", p_Id, p_asatdate);


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Runs deprecate_GetWaterBodiesByIdByVersionId with an integer id and a version string.
        /// </summary>
        public void deprecate_GetWaterBodiesByIdByVersionId(int? Id, string VersionId)
        {
            try
            {
                var p_Id = new SqlParameter("@Id", Id ?? (object)DBNull.Value);
                p_Id.Direction = System.Data.ParameterDirection.Input;
                p_Id.DbType = System.Data.DbType.Int32;
                p_Id.Size = 4;
                var p_VersionId = new SqlParameter("@VersionId", VersionId ?? (object)DBNull.Value);
                p_VersionId.Direction = System.Data.ParameterDirection.Input;
                p_VersionId.DbType = System.Data.DbType.String;
                // A Size of -1 sends the string as nvarchar(max). VersionId therefore has no
                // length cap, unlike the 256-character names elsewhere.
                p_VersionId.Size = -1;
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetWaterBodiesByIdByVersionId] @Id, @VersionId", p_Id, p_VersionId);


            }
            catch (Exception ex)
            {
                throw (ex);
            }
        }

        /// <summary>
        /// Passes two strings, nm and nmf, each capped at 256 characters, to
        /// deprecate_GetWaterBodyIdForName.
        /// </summary>
        public void deprecate_GetWaterBodyIdForName(string nm, string nmf)
        {
            try
            {
                var p_nm = new SqlParameter("@nm", nm ?? (object)DBNull.Value);
                p_nm.Direction = System.Data.ParameterDirection.Input;
                p_nm.DbType = System.Data.DbType.String;
                p_nm.Size = 256;
                var p_nmf = new SqlParameter("@nmf", nmf ?? (object)DBNull.Value);
                p_nmf.Direction = System.Data.ParameterDirection.Input;
                p_nmf.DbType = System.Data.DbType.String;
                p_nmf.Size = 256;
                // Placeholder order follows the procedure's declaration: nm first, then nmf.
                Database.ExecuteSqlRaw("EXEC [dbo].[deprecate_GetWaterBodyIdForName] @nm, @nmf", p_nm, p_nmf);


            }
            catch (Exception ex)
            {
                // Errors propagate unchanged in type, as in every other method of this class.
                throw (ex);
            }
        }
    }
}
