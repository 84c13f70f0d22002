/*
 * Wraps three SQL Server stored procedures (dbo.SetParentRelationship, dbo.SetPartyRelationship
 * and dbo.SetPhysicalAddress) as synchronous void methods on the context. Each method builds one
 * input SqlParameter per argument, turning null into DBNull.Value so the procedure receives SQL
 * NULL. It then runs a single EXEC statement through EF Core's ExecuteSqlRaw on the context's
 * Database facade. The methods share no state besides that facade and need no particular call
 * order; the affected-row count that ExecuteSqlRaw returns is discarded, so callers learn of a
 * problem only through an exception.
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
        /// Use this method to Create/Update a Party relationship of Parent. Set the ProcessID to track the detail of the transaction
        /// </summary>
        /// <param name="ProcessID">Marks the Process and Activity for the transaction</param>
        /// <param name="User_Id">Identifies the Party submitting the request</param>
        /// <param name="Objct_Prty_Id">Party ID of the Party to become the parent</param>
        /// <param name="Prty_Rltnshp_Typ_Id">The Relationship Type ID</param>
        /// <param name="Sbjct_Prty_Id">The Subject ID -> the child</param>
        /// <param name="PercentOwnership">
        /// The percent of ownership held by the parent, or null if 
        /// this is being used for a non-ownership parent relationship.
        ///</param>
        public void SetParentRelationship(Guid? ProcessID, string User_Id, int? Objct_Prty_Id, int? Prty_Rltnshp_Typ_Id, int? Sbjct_Prty_Id, decimal? PercentOwnership)
        {
            // Everything that can fail, from building the parameters to running the procedure,
            // sits inside this block, so any error ends in the rethrow below.
            try
            {
                // The (object) cast lets ?? combine a Guid? with DBNull: a value such as a Guid is
                // boxed, and null becomes DBNull.Value. Without that mapping a null parameter
                // value counts as not supplied, and SQL Server uses the procedure's default or
                // reports a missing parameter instead of receiving NULL.
                var ProcessIDParam = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                // DbType.String maps to nvarchar, and for input strings SqlClient sends at most
                // Size characters. A 300-character User_Id would therefore reach the procedure as
                // its first 256 characters.
                var User_IdParam = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Objct_Prty_IdParam = new SqlParameter("@Objct_Prty_Id", Objct_Prty_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Prty_Rltnshp_Typ_IdParam = new SqlParameter("@Prty_Rltnshp_Typ_Id", Prty_Rltnshp_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Sbjct_Prty_IdParam = new SqlParameter("@Sbjct_Prty_Id", Sbjct_Prty_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // PercentOwnership stays null for a parent link that carries no ownership, and
                // that null reaches the procedure as SQL NULL. Precision and scale come from the
                // decimal value itself, since only DbType and Size are set here.
                var PercentOwnershipParam = new SqlParameter("@PercentOwnership", PercentOwnership ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Decimal, Size = 5 };

                // The interpolated string has no holes, so the statement text is fixed. Arguments
                // are positional, so their order here must match the procedure's declared
                // parameter order; each @name only tells SqlClient which SqlParameter fills that
                // slot.
                var rawSqlString = $"EXEC [dbo].[SetParentRelationship] @ProcessID, @User_Id, @Objct_Prty_Id, @Prty_Rltnshp_Typ_Id, @Sbjct_Prty_Id, @PercentOwnership";

                // The parameters are bound by name, so the array order does not affect binding. If
                // a transaction was begun on this Database facade, the EXEC runs inside it.
                Database.ExecuteSqlRaw(rawSqlString, new object[] { ProcessIDParam, User_IdParam, Objct_Prty_IdParam, Prty_Rltnshp_Typ_IdParam, Sbjct_Prty_IdParam, PercentOwnershipParam });
            }
            catch (Exception ex)
            {
                // Rethrows whatever was caught, so the caller sees the failure and nothing is
                // logged, retried or rolled back here.
                throw ex;
            }
        }

        /// <summary>
        /// Creates or updates a Party Relationship. If the Type_of_Subject is not null, it will also create a Party of that type. If the IndividualType is not null, it will create a person. If the Position is not null, it will also create or update the Position.
        /// </summary>
        /// <param name="ProcessID">Marks the Process and Activity for the transaction</param>
        /// <param name="User_Id">Identifies the Party submitting the request</param>
        /// <param name="Objct_Prty_Id">Party of the object - a relationship is created TO the Object Party</param>       
        /// <param name="Prty_Rltnshp_Typ_Id">The Relationship Type</param>        
        /// <param name="Sbjct_Prty_Id">Party of the Subject - the relationship is created FROM the Subject Party</param>
        /// <param name="Type_of_Subject">The ID (Aspnetroles.Id) that defines the type of an object of a relationship</param>
        /// <param name="IndividualType">Used in the case where the Type of Subject is an Individual, can be null otherwise</param>
        /// <param name="Position">Sub-type of Individual - can be null for every other type</param>
        public void SetPartyRelationship(Guid? ProcessID, string User_Id, int? Objct_Prty_Id, int? Prty_Rltnshp_Typ_Id, int? Sbjct_Prty_Id, int? Type_of_Subject, int? IndividualType, string Position)
        {
            // Same pattern as SetParentRelationship, with eight arguments. Type_of_Subject,
            // IndividualType and Position are optional extras that go to the procedure as NULL
            // when not given.
            try
            {
                // A null ProcessID is sent as SQL NULL rather than left out, so the procedure
                // always receives all eight arguments.
                var ProcessIDParam = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var User_IdParam = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Objct_Prty_IdParam = new SqlParameter("@Objct_Prty_Id", Objct_Prty_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Prty_Rltnshp_Typ_IdParam = new SqlParameter("@Prty_Rltnshp_Typ_Id", Prty_Rltnshp_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Sbjct_Prty_IdParam = new SqlParameter("@Sbjct_Prty_Id", Sbjct_Prty_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Type_of_Subject and IndividualType are plain integer ids here, checked only for
                // null on the way through. Their meaning, including the Aspnetroles.Id link named
                // in the summary, is applied inside the procedure.
                var Type_of_SubjectParam = new SqlParameter("@Type_of_Subject", Type_of_Subject ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var IndividualTypeParam = new SqlParameter("@IndividualType", IndividualType ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Position is sent as nvarchar with at most 256 characters. A null Position
                // reaches the procedure as SQL NULL, which per the summary means no Position is
                // created or updated.
                var PositionParam = new SqlParameter("@Position", Position ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };

                // Eight positional arguments in the procedure's declared order. Inserting a
                // parameter anywhere but the end of the procedure would shift every later value
                // into the wrong slot.
                var rawSqlString = $"EXEC [dbo].[SetPartyRelationship] @ProcessID, @User_Id, @Objct_Prty_Id, @Prty_Rltnshp_Typ_Id, @Sbjct_Prty_Id, @Type_of_Subject, @IndividualType, @Position";

                // Runs synchronously and blocks until the procedure finishes. The returned row
                // count is dropped.
                Database.ExecuteSqlRaw(rawSqlString, new object[] { ProcessIDParam, User_IdParam, Objct_Prty_IdParam, Prty_Rltnshp_Typ_IdParam, Sbjct_Prty_IdParam, Type_of_SubjectParam, IndividualTypeParam, PositionParam });
            }
            catch (Exception ex)
            {
                // Rethrows, so the failure reaches the caller unchanged apart from where it was
                // thrown.
                throw ex;
            }
        }
        
        /// <summary>
        /// Sends 30 values, every one optional, to dbo.SetPhysicalAddress in one EXEC, using the
        /// same null-to-DBNull mapping and fixed statement text as the relationship methods.
        /// Whether a null id means insert or leave alone is decided by the procedure, since this
        /// method checks nothing and passes each value through as given. String lengths are capped
        /// per parameter by the Size values below: 15 for the short codes, 256 for names, and 4096
        /// for Addtnl_Lng_Dscrptn.
        /// </summary>
        public void SetPhysicalAddress(
            Guid? ProcessID,
            string User_Id,
            int? Prty_Id,
            int? Physcl_Asst_Id,
            int? Lctn_Addrss_Id,
            string Pstl_Zp_Cd,
            string Mncplty_Nm,
            int? Cntry_Sbdvsn_Typ_Id,
            int? Cntry_Typ_Id,
            string Bldng_Unt_Nmbr,
            string Addtnl_Lng_Dscrptn,
            int? Drctn_Typ_Id,
            int? Strt_Nmbr,
            string Strt_Nm,
            string Strt_Sffx,
            int? Strt_Typ_Id,
            int? Rt_Dlvry_Addrss_Nmbr,
            int? PO_Bx_Addrss_Nmbr,
            int? Dlvry_Md_Typ_Id,
            string Cncssn_Nmbr,
            string Lt_Nbr,
            string Dmnn_Lnd_Srvy_Shrt_Dscrptn,
            string Ontr_Nn_Cvc_Addrss_Sctn_Nmbr,
            string Twnshp_Nm,
            string Prt_Lt_Shrt_Dscrptn,
            int? Qrtr_Sctn_Typ_Id,
            int? Cncssn_Typ_Id,
            string Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr,
            string Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr,
            string Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn
            )
        {
            // A failure in any of the 30 parameter constructions or in the EXEC lands in the catch
            // below.
            try
            {
                // Parameters are built in the same order as the method's arguments and the EXEC
                // text, which makes a mismatch between the three lists easier to spot.
                var ProcessIDParam = new SqlParameter("@ProcessID", ProcessID ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Guid, Size = 16 };
                var User_IdParam = new SqlParameter("@User_Id", User_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Prty_IdParam = new SqlParameter("@Prty_Id", Prty_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Physcl_Asst_IdParam = new SqlParameter("@Physcl_Asst_Id", Physcl_Asst_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Lctn_Addrss_IdParam = new SqlParameter("@Lctn_Addrss_Id", Lctn_Addrss_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Pstl_Zp_Cd is capped at 15 characters, so a 20-character value would arrive as
                // its first 15. An empty string differs from null here: it is sent as an empty
                // nvarchar, not NULL.
                var Pstl_Zp_CdParam = new SqlParameter("@Pstl_Zp_Cd", Pstl_Zp_Cd ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var Mncplty_NmParam = new SqlParameter("@Mncplty_Nm", Mncplty_Nm ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Cntry_Sbdvsn_Typ_IdParam = new SqlParameter("@Cntry_Sbdvsn_Typ_Id", Cntry_Sbdvsn_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Cntry_Typ_IdParam = new SqlParameter("@Cntry_Typ_Id", Cntry_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Bldng_Unt_NmbrParam = new SqlParameter("@Bldng_Unt_Nmbr", Bldng_Unt_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // Addtnl_Lng_Dscrptn is the only parameter allowed 4096 characters; the other
                // free-text fields stop at 256 or 15.
                var Addtnl_Lng_DscrptnParam = new SqlParameter("@Addtnl_Lng_Dscrptn", Addtnl_Lng_Dscrptn ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 4096 };
                var Drctn_Typ_IdParam = new SqlParameter("@Drctn_Typ_Id", Drctn_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                // Strt_Nmbr is an integer, not a string, so a street number must fit Int32 and
                // cannot carry letters.
                var Strt_NmbrParam = new SqlParameter("@Strt_Nmbr", Strt_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Strt_NmParam = new SqlParameter("@Strt_Nm", Strt_Nm ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Strt_SffxParam = new SqlParameter("@Strt_Sffx", Strt_Sffx ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var Strt_Typ_IdParam = new SqlParameter("@Strt_Typ_Id", Strt_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Rt_Dlvry_Addrss_NmbrParam = new SqlParameter("@Rt_Dlvry_Addrss_Nmbr", Rt_Dlvry_Addrss_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var PO_Bx_Addrss_NmbrParam = new SqlParameter("@PO_Bx_Addrss_Nmbr", PO_Bx_Addrss_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Dlvry_Md_Typ_IdParam = new SqlParameter("@Dlvry_Md_Typ_Id", Dlvry_Md_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Cncssn_NmbrParam = new SqlParameter("@Cncssn_Nmbr", Cncssn_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Lt_NbrParam = new SqlParameter("@Lt_Nbr", Lt_Nbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Dmnn_Lnd_Srvy_Shrt_DscrptnParam = new SqlParameter("@Dmnn_Lnd_Srvy_Shrt_Dscrptn", Dmnn_Lnd_Srvy_Shrt_Dscrptn ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                // This field and the two Ontr_Rgstrd_Pln_Addrss values below share the
                // 15-character cap with Pstl_Zp_Cd and Strt_Sffx.
                var Ontr_Nn_Cvc_Addrss_Sctn_NmbrParam = new SqlParameter("@Ontr_Nn_Cvc_Addrss_Sctn_Nmbr", Ontr_Nn_Cvc_Addrss_Sctn_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var Twnshp_NmParam = new SqlParameter("@Twnshp_Nm", Twnshp_Nm ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Prt_Lt_Shrt_DscrptnParam = new SqlParameter("@Prt_Lt_Shrt_Dscrptn", Prt_Lt_Shrt_Dscrptn ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };
                var Qrtr_Sctn_Typ_IdParam = new SqlParameter("@Qrtr_Sctn_Typ_Id", Qrtr_Sctn_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Cncssn_Typ_IdParam = new SqlParameter("@Cncssn_Typ_Id", Cncssn_Typ_Id ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.Int32, Size = 4 };
                var Ontr_Rgstrd_Pln_Addrss_Pln_NmbrParam = new SqlParameter("@Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr", Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var Ontr_Rgstrd_Pln_Addrss_Pln_Lt_NmbrParam = new SqlParameter("@Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr", Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 15 };
                var Ntnl_Tpgrphc_Sstm_Shrt_DscrptnParam = new SqlParameter("@Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn", Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn ?? (object)DBNull.Value) { Direction = ParameterDirection.Input, DbType = DbType.String, Size = 256 };

                // The EXEC text lists 30 positional placeholders, matching the 30 SqlParameters
                // built above. Each placeholder must name one of them exactly, and their order
                // must follow the procedure's declared parameter order.
                var rawSqlString = $"EXEC [dbo].[SetPhysicalAddress] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Lctn_Addrss_Id, @Pstl_Zp_Cd, @Mncplty_Nm, @Cntry_Sbdvsn_Typ_Id, @Cntry_Typ_Id, @Bldng_Unt_Nmbr, @Addtnl_Lng_Dscrptn, @Drctn_Typ_Id, @Strt_Nmbr, @Strt_Nm, @Strt_Sffx, @Strt_Typ_Id, @Rt_Dlvry_Addrss_Nmbr, @PO_Bx_Addrss_Nmbr, @Dlvry_Md_Typ_Id, @Cncssn_Nmbr, @Lt_Nbr, @Dmnn_Lnd_Srvy_Shrt_Dscrptn, @Ontr_Nn_Cvc_Addrss_Sctn_Nmbr, @Twnshp_Nm, @Prt_Lt_Shrt_Dscrptn, @Qrtr_Sctn_Typ_Id, @Cncssn_Typ_Id, @Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr, @Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr, @Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn";

                // All 30 parameters are handed over in one array. Binding is by name, so this
                // order mirrors the EXEC text only for readability, and the call blocks until the
                // procedure finishes.
                Database.ExecuteSqlRaw(rawSqlString, new object[] { 
                    ProcessIDParam, 
                    User_IdParam, 
                    Prty_IdParam, 
                    Physcl_Asst_IdParam, 
                    Lctn_Addrss_IdParam, 
                    Pstl_Zp_CdParam, 
                    Mncplty_NmParam, 
                    Cntry_Sbdvsn_Typ_IdParam, 
                    Cntry_Typ_IdParam, 
                    Bldng_Unt_NmbrParam, 
                    Addtnl_Lng_DscrptnParam, 
                    Drctn_Typ_IdParam, 
                    Strt_NmbrParam, 
                    Strt_NmParam, 
                    Strt_SffxParam, 
                    Strt_Typ_IdParam, 
                    Rt_Dlvry_Addrss_NmbrParam, 
                    PO_Bx_Addrss_NmbrParam, 
                    Dlvry_Md_Typ_IdParam, 
                    Cncssn_NmbrParam, 
                    Lt_NbrParam, 
                    Dmnn_Lnd_Srvy_Shrt_DscrptnParam, 
                    Ontr_Nn_Cvc_Addrss_Sctn_NmbrParam, 
                    Twnshp_NmParam, 
                    Prt_Lt_Shrt_DscrptnParam, 
                    Qrtr_Sctn_Typ_IdParam, 
                    Cncssn_Typ_IdParam, 
                    Ontr_Rgstrd_Pln_Addrss_Pln_NmbrParam, 
                    Ontr_Rgstrd_Pln_Addrss_Pln_Lt_NmbrParam, 
                    Ntnl_Tpgrphc_Sstm_Shrt_DscrptnParam
                });
            }
            catch (Exception ex)
            {
                // Rethrows, so nothing from a failed address write is hidden from the caller.
                throw ex;
            }
        }
        
    }
}
