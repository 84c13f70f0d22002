/*
 * Sends individual, internet-address, mailing-address, organization and organization-name data to
 * SQL Server stored procedures through the context's Database facade. Each public method follows
 * the same path: wrap every argument in an input SqlParameter, turning null into DBNull.Value,
 * build an EXEC statement that names those parameters, run it with ExecuteSqlRaw and return
 * nothing. No state is kept between calls; each method reads only its arguments and the context's
 * connection. The code enforces no order between the methods, and any exception from the database
 * reaches the caller.
 */
using System;
using System.Data;
using Microsoft.EntityFrameworkCore;
using Microsoft.Data.SqlClient;
using MileTra.Model.EfCore.Mdr;

namespace MileTra.Model.Mdr
{
    public partial class MdrSpContext : MdrContext
    {
        /// <summary>
        /// Runs dbo.SetIndividual with nine values. Unlike the other four methods, ProcessID here
        /// is a string and is sent as DbType.String, not as a Guid.
        /// </summary>
        public void SetIndividual(string ProcessID, string User_Id, int? Prty_Id, string Fmly_Nm, string Othr_Prt_Nm, string Gvn_Nm, int? Lngg_Typ_Id, int? IndividualType, string Position)
        {
            try
            {
                // The cast to object lets ?? choose between the argument and DBNull.Value. A null
                // reference becomes SQL NULL, while an empty string is still sent as an empty
                // string.
                var processIDParam = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var userIdParam = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // For a nullable int, a null value boxes to null and becomes DBNull.Value, so
                // Prty_Id = null reaches the procedure as NULL. Prty_Id = 42 is boxed and sent as
                // the Int32 42.
                var prtyIdParam = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var fmlyNmParam = new SqlParameter("@Fmly_Nm", (object)Fmly_Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var othrPrtNmParam = new SqlParameter("@Othr_Prt_Nm", (object)Othr_Prt_Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var gvnNmParam = new SqlParameter("@Gvn_Nm", (object)Gvn_Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var lnggTypIdParam = new SqlParameter("@Lngg_Typ_Id", (object)Lngg_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var individualTypeParam = new SqlParameter("@IndividualType", (object)IndividualType ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var positionParam = new SqlParameter("@Position", (object)Position ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // The procedure receives these values by position in this EXEC text. Each @name
                // only picks the SqlParameter with that ParameterName, so reordering this list
                // changes which procedure parameter gets which value, even if the argument list
                // below stays the same.
                var sql = "EXEC [dbo].[SetIndividual] @ProcessID, @User_Id, @Prty_Id, @Fmly_Nm, @Othr_Prt_Nm, @Gvn_Nm, @Lngg_Typ_Id, @IndividualType, @Position";
                // ExecuteSqlRaw sends the command with the parameters bound, so argument text is
                // never spliced into the SQL. It runs inside any transaction already begun on this
                // context's Database. The affected-row count it returns is discarded, so callers
                // cannot tell from this method whether anything changed.
                Database.ExecuteSqlRaw(sql, processIDParam, userIdParam, prtyIdParam, fmlyNmParam, othrPrtNmParam, gvnNmParam, lnggTypIdParam, individualTypeParam, positionParam);
            }
            catch (Exception ex)
            {
                // Whatever ExecuteSqlRaw throws, such as a SqlException raised by the procedure,
                // is passed on to the caller. This method does not translate or log it.
                throw ex;
            }
        }

        /// <summary>
        /// Runs dbo.SetInternetAddress for one party. Elctrnc_Addrss_Id and Prty_Id are passed
        /// through as given, and either may be null.
        /// </summary>
        public void SetInternetAddress(Guid? ProcessID, string User_Id, int? Elctrnc_Addrss_Id, int? Prty_Id, string Elctrnc_Addrss_Shrt_Dscrptn, int? Elctrnc_Addrss_Typ_Id)
        {
            try
            {
                // A null Guid? becomes SQL NULL. Any other value, including Guid.Empty, is sent as
                // that Guid.
                var processIDParam = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var userIdParam = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var elctrncAddrssIdParam = new SqlParameter("@Elctrnc_Addrss_Id", (object)Elctrnc_Addrss_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var prtyIdParam = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var elctrncAddrssShrtDscrptnParam = new SqlParameter("@Elctrnc_Addrss_Shrt_Dscrptn", (object)Elctrnc_Addrss_Shrt_Dscrptn ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var elctrncAddrssTypIdParam = new SqlParameter("@Elctrnc_Addrss_Typ_Id", (object)Elctrnc_Addrss_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var sql = "EXEC [dbo].[SetInternetAddress] @ProcessID, @User_Id, @Elctrnc_Addrss_Id, @Prty_Id, @Elctrnc_Addrss_Shrt_Dscrptn, @Elctrnc_Addrss_Typ_Id";
                // The six placeholders in the EXEC text and the six SqlParameter names must match
                // exactly. A placeholder with no parameter of that name makes the command fail at
                // run time, and the exception reaches the caller.
                Database.ExecuteSqlRaw(sql, processIDParam, userIdParam, elctrncAddrssIdParam, prtyIdParam, elctrncAddrssShrtDscrptnParam, elctrncAddrssTypIdParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs dbo.SetMailingAddress with nineteen values. These cover the party, the asset and
        /// location ids, postal code, municipality, country subdivision and country, street parts,
        /// route and PO box numbers, delivery mode and building unit. Each value may be null.
        /// </summary>
        public void SetMailingAddress(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, int? Lctn_Addrss_Id, string Pstl_Zp_Cd, string Mncplty_Nm, int? Cntry_Sbdvsn_Typ_Id, int? Cntry_Typ_Id, string Addtnl_Lng_Dscrptn, int? Drctn_Typ_Id, int? Strt_Nmbr, string Strt_Nm, string Strt_Sffx, int? Strt_Typ_Id, int? Rt_Dlvry_Addrss_Nmbr, int? PO_Bx_Addrss_Nmbr, int? Dlvry_Md_Typ_Id, string Bldng_Unt_Nmbr)
        {
            try
            {
                var processIDParam = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var userIdParam = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var prtyIdParam = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var physclAsstIdParam = new SqlParameter("@Physcl_Asst_Id", (object)Physcl_Asst_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var lctnAddrssIdParam = new SqlParameter("@Lctn_Addrss_Id", (object)Lctn_Addrss_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Size caps how much of an input string SqlClient sends. A 20-character Pstl_Zp_Cd
                // would reach the procedure as its first 15 characters, and Strt_Sffx below has
                // the same 15-character cap.
                var pstlZpCdParam = new SqlParameter("@Pstl_Zp_Cd", (object)Pstl_Zp_Cd ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var mncpltyNmParam = new SqlParameter("@Mncplty_Nm", (object)Mncplty_Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var cntrySbdvsnTypIdParam = new SqlParameter("@Cntry_Sbdvsn_Typ_Id", (object)Cntry_Sbdvsn_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var cntryTypIdParam = new SqlParameter("@Cntry_Typ_Id", (object)Cntry_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Addtnl_Lng_Dscrptn is the only parameter here allowed up to 4096 characters. The
                // other free-text fields stop at 256 or 15.
                var addtnlLngDscrptnParam = new SqlParameter("@Addtnl_Lng_Dscrptn", (object)Addtnl_Lng_Dscrptn ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 4096 };
                var drctnTypIdParam = new SqlParameter("@Drctn_Typ_Id", (object)Drctn_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Strt_Nmbr is an Int32, so a street number with letters has to be carried in
                // another field, such as Strt_Sffx or Bldng_Unt_Nmbr.
                var strtNmbrParam = new SqlParameter("@Strt_Nmbr", (object)Strt_Nmbr ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var strtNmParam = new SqlParameter("@Strt_Nm", (object)Strt_Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var strtSffxParam = new SqlParameter("@Strt_Sffx", (object)Strt_Sffx ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var strtTypIdParam = new SqlParameter("@Strt_Typ_Id", (object)Strt_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var rtDlvryAddrssNmbrParam = new SqlParameter("@Rt_Dlvry_Addrss_Nmbr", (object)Rt_Dlvry_Addrss_Nmbr ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var pOBxAddrssNmbrParam = new SqlParameter("@PO_Bx_Addrss_Nmbr", (object)PO_Bx_Addrss_Nmbr ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var dlvryMdTypIdParam = new SqlParameter("@Dlvry_Md_Typ_Id", (object)Dlvry_Md_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var bldngUntNmbrParam = new SqlParameter("@Bldng_Unt_Nmbr", (object)Bldng_Unt_Nmbr ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // There are nineteen placeholders, in the same order as the method's parameters.
                // Adding a field means changing the signature, creating a SqlParameter, adding it
                // to this text and passing it to ExecuteSqlRaw.
                var sql = "EXEC [dbo].[SetMailingAddress] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Lctn_Addrss_Id, @Pstl_Zp_Cd, @Mncplty_Nm, @Cntry_Sbdvsn_Typ_Id, @Cntry_Typ_Id, @Addtnl_Lng_Dscrptn, @Drctn_Typ_Id, @Strt_Nmbr, @Strt_Nm, @Strt_Sffx, @Strt_Typ_Id, @Rt_Dlvry_Addrss_Nmbr, @PO_Bx_Addrss_Nmbr, @Dlvry_Md_Typ_Id, @Bldng_Unt_Nmbr";
                Database.ExecuteSqlRaw(sql, processIDParam, userIdParam, prtyIdParam, physclAsstIdParam, lctnAddrssIdParam, pstlZpCdParam, mncpltyNmParam, cntrySbdvsnTypIdParam, cntryTypIdParam, addtnlLngDscrptnParam, drctnTypIdParam, strtNmbrParam, strtNmParam, strtSffxParam, strtTypIdParam, rtDlvryAddrssNmbrParam, pOBxAddrssNmbrParam, dlvryMdTypIdParam, bldngUntNmbrParam);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs dbo.SetOrganization with a party id, three name strings, BNm, NmFr and NmEn, and an
        /// optional OrganizationTypeId. Each is sent as given, or as NULL when missing.
        /// </summary>
        public void SetOrganization(Guid? ProcessID, string User_Id, int? Prty_Id, string BNm, string NmFr, string NmEn, int? OrganizationTypeId)
        {
            try
            {
                var processIDParam = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var userIdParam = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var prtyIdParam = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var bNmParam = new SqlParameter("@BNm", (object)BNm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var nmFrParam = new SqlParameter("@NmFr", (object)NmFr ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var nmEnParam = new SqlParameter("@NmEn", (object)NmEn ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var organizationTypeIdParam = new SqlParameter("@OrganizationTypeId", (object)OrganizationTypeId ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // NmFr and NmEn are separate positional values. Swapping them here would silently
                // store each name in the other's slot, because both are strings of the same size.
                var sql = "EXEC [dbo].[SetOrganization] @ProcessID, @User_Id, @Prty_Id, @BNm, @NmFr, @NmEn, @OrganizationTypeId";
                Database.ExecuteSqlRaw(sql, processIDParam, userIdParam, prtyIdParam, bNmParam, nmFrParam, nmEnParam, organizationTypeIdParam);
            }
            catch (Exception ex)
            {
                // Exceptions propagate unchanged, as in the other methods.
                throw ex;
            }
        }

        /// <summary>
        /// Runs dbo.SetOrganizationNameFields, which takes one name, Nm, plus its language, name
        /// type and organization type ids for a party. SetOrganization instead takes several names
        /// in one call.
        /// </summary>
        public void SetOrganizationNameFields(Guid? ProcessID, string User_Id, int? Prty_Id, int? Lngg_typ_id, string Nm, int? Orgnstn_Nm_Typ_Id, int? Orgnstn_Typ_Id)
        {
            try
            {
                var processIDParam = new SqlParameter("@ProcessID", (object)ProcessID ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var userIdParam = new SqlParameter("@User_Id", (object)User_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var prtyIdParam = new SqlParameter("@Prty_Id", (object)Prty_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // This parameter is spelled @Lngg_typ_id, with lower-case letters, and the EXEC
                // text below uses the same spelling. Any rename has to change both places
                // together.
                var lnggTypIdParam = new SqlParameter("@Lngg_typ_id", (object)Lngg_typ_id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var nmParam = new SqlParameter("@Nm", (object)Nm ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var orgnstnNmTypIdParam = new SqlParameter("@Orgnstn_Nm_Typ_Id", (object)Orgnstn_Nm_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var orgnstnTypIdParam = new SqlParameter("@Orgnstn_Typ_Id", (object)Orgnstn_Typ_Id ?? DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // There are seven placeholders in the same order as the method's parameters.
                var sql = "EXEC [dbo].[SetOrganizationNameFields] @ProcessID, @User_Id, @Prty_Id, @Lngg_typ_id, @Nm, @Orgnstn_Nm_Typ_Id, @Orgnstn_Typ_Id";
                Database.ExecuteSqlRaw(sql, processIDParam, userIdParam, prtyIdParam, lnggTypIdParam, nmParam, orgnstnNmTypIdParam, orgnstnTypIdParam);
            }
            catch (Exception ex)
            {
                // Any database error leaves this method through this rethrow. Nothing earlier in
                // the method has changed state that would need undoing.
                throw ex;
            }
        }
    }
}
