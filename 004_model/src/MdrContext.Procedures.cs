/*
 * Wraps four database stored procedures as async methods that each return the rows the procedure
 * produces: one for organization name fields, one for parent relationships, one for party
 * relationships and one for physical addresses. Every method follows the same path. It builds one
 * typed SqlParameter per argument, turning C# nulls into database NULLs, and adds an Output
 * integer parameter that receives the procedure's return status. It then runs a single EXEC
 * statement through _context.SqlQueryAsync. After the awaited call, it copies the status into the
 * caller's OutputParameter when one was passed and returns the result array unchanged. The methods
 * keep no state of their own beyond _context and can be called in any order.
 */
namespace MileTra.Model.Mdr
{
    using Microsoft.Data.SqlClient;
    using System;
    using System.Data;
    using System.Data.SqlTypes;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.EntityFrameworkCore;
    using MileTra.Model.Mdr;
    using MileTra.Model.EfCore.Mdr;

    public partial class MdrContextProcedures
    {
        /// <summary>
        /// Runs dbo.SetOrganizationNameFields with seven input arguments in the order the EXEC text
        /// lists them, and returns its rows as SetOrganizationNameFieldsResult. Every argument may
        /// be null, and a null reaches the procedure as SQL NULL rather than being left out.
        /// returnValue and cancellationToken are optional, so a caller that does not need the
        /// status can omit it.
        /// </summary>
        public async System.Threading.Tasks.Task<SetOrganizationNameFieldsResult[]> SetOrganizationNameFieldsAsync(System.Guid? ProcessID, string User_Id, int? Prty_Id, int? Lngg_typ_id, string Nm, int? Orgnstn_Nm_Typ_Id, int? Orgnstn_Typ_Id,OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output int parameter that receives the procedure's return status through the "EXEC
            // @returnValue = ..." form. Its ParameterName must match @returnValue in the command
            // text, or SqlClient cannot bind it. It carries no input value.
            var parameterreturnValue =
                new SqlParameter{ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int};

            // Each entry binds by name to a placeholder in the EXEC text, so the order of this
            // array does not matter for binding, but every placeholder needs a matching entry. The
            // ?? Convert.DBNull pattern matters because SqlClient treats a parameter whose Value
            // is null as not supplied, which makes the procedure use its default or raise an
            // error. DBNull sends an explicit NULL instead.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID goes as UniqueIdentifier, and User_Id and Nm go as VarChar with
                    // Size 256. A longer string is cut to its first 256 characters when sent, so
                    // no length error comes back from the client side.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_typ_id",
                    Value = Lngg_typ_id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value = Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnstn_Nm_Typ_Id",
                    Value = Orgnstn_Nm_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Orgnstn_Typ_Id",
                    Value = Orgnstn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // The placeholders are passed by position, so their order in this string must match
            // the parameter order the procedure declares. A new procedure parameter needs both a
            // SqlParameter entry above and a placeholder here in the right spot.
            var _ = await _context.SqlQueryAsync<SetOrganizationNameFieldsResult>("EXEC @returnValue = [dbo].[SetOrganizationNameFields] @ProcessID, @User_Id, @Prty_Id, @Lngg_typ_id, @Nm, @Orgnstn_Nm_Typ_Id, @Orgnstn_Typ_Id", sqlParameters, cancellationToken);

            // Read only after the await, when the command has finished and the server has set the
            // output value. When no OutputParameter was passed, the null-conditional call is
            // skipped and the status is dropped.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The array from SqlQueryAsync is returned as is, and the status code is not checked
            // here. A caller that needs the status must pass returnValue and read it.
            return _;
        }

        /// <summary>
        /// Runs dbo.SetParentRelationship for an object party, a relationship type and a subject
        /// party plus a PercentOwnership decimal, and returns SetParentRelationshipResult rows. It
        /// uses the same build, execute and copy-status sequence as SetOrganizationNameFieldsAsync.
        /// </summary>
        public async System.Threading.Tasks.Task<SetParentRelationshipResult[]> SetParentRelationshipAsync(System.Guid? ProcessID, string User_Id, int? Objct_Prty_Id, int? Prty_Rltnshp_Typ_Id, int? Sbjct_Prty_Id, decimal? PercentOwnership,OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Same Output status parameter as in the other methods. Each call creates its own
            // instance, so concurrent calls never share one.
            var parameterreturnValue =
                new SqlParameter{ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int};

            // PercentOwnership is the only decimal parameter in these methods. Precision 5 with
            // Scale 2 allows three digits before the point and two after, so 45.5 travels as 45.50
            // and 999.99 is the largest value that fits, while 1000.00 is outside the range.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID and User_Id are built identically in all four methods, so a change
                    // to their types or sizes has to be repeated in each.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Objct_Prty_Id",
                    Value = Objct_Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Rltnshp_Typ_Id",
                    Value = Prty_Rltnshp_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Sbjct_Prty_Id",
                    Value = Sbjct_Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "PercentOwnership",
                    Precision = (byte)5,
                    Scale =  (byte)2,
                    Value = PercentOwnership ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Decimal,
                },
                parameterreturnValue,
            };
            // Six input placeholders, one for each SqlParameter entry besides the status.
            // Objct_Prty_Id, Prty_Rltnshp_Typ_Id and Sbjct_Prty_Id must stay in the procedure's
            // declared order, because EXEC passes them by position and all three are ints that
            // would silently swap.
            var _ = await _context.SqlQueryAsync<SetParentRelationshipResult>("EXEC @returnValue = [dbo].[SetParentRelationship] @ProcessID, @User_Id, @Objct_Prty_Id, @Prty_Rltnshp_Typ_Id, @Sbjct_Prty_Id, @PercentOwnership", sqlParameters, cancellationToken);

            // Status is copied only after the awaited query completes, because reading the
            // parameter earlier would give no value.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the result rows unchanged.
            return _;
        }

        /// <summary>
        /// Runs dbo.SetPartyRelationship with the same party and relationship arguments as
        /// SetParentRelationshipAsync. It replaces PercentOwnership with Type_of_Subject,
        /// IndividualType and a Position string, and returns SetPartyRelationshipResult rows.
        /// </summary>
        public async System.Threading.Tasks.Task<SetPartyRelationshipResult[]> SetPartyRelationshipAsync(System.Guid? ProcessID, string User_Id, int? Objct_Prty_Id, int? Prty_Rltnshp_Typ_Id, int? Sbjct_Prty_Id, int? Type_of_Subject, int? IndividualType, string Position,OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Fresh Output status parameter per call, read back after execution.
            var parameterreturnValue =
                new SqlParameter{ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int};

            // All arguments are nullable. Position is a VarChar capped at 256 characters like
            // User_Id, and the five integer arguments go as Int.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Same ProcessID and User_Id setup as the other methods.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Objct_Prty_Id",
                    Value = Objct_Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Rltnshp_Typ_Id",
                    Value = Prty_Rltnshp_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Sbjct_Prty_Id",
                    Value = Sbjct_Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Type_of_Subject",
                    Value = Type_of_Subject ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "IndividualType",
                    Value = IndividualType ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Position",
                    Size = 256,
                    Value = Position ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Eight input placeholders matching the eight SqlParameter entries besides the status,
            // listed in the procedure's positional order.
            var _ = await _context.SqlQueryAsync<SetPartyRelationshipResult>("EXEC @returnValue = [dbo].[SetPartyRelationship] @ProcessID, @User_Id, @Objct_Prty_Id, @Prty_Rltnshp_Typ_Id, @Sbjct_Prty_Id, @Type_of_Subject, @IndividualType, @Position", sqlParameters, cancellationToken);

            // Skipped when the caller passes no OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);

            // The rows come back as an array, unchanged.
            return _;
        }

        /// <summary>
        /// Runs dbo.SetPhysicalAddress with thirty input arguments of address fields for a party,
        /// and returns SetPhysicalAddressResult rows. Many adjacent C# parameters share a type, so
        /// swapping two string or int arguments at a call site still compiles. Named arguments at
        /// call sites make such a mix-up visible.
        /// </summary>
        public async System.Threading.Tasks.Task<SetPhysicalAddressResult[]> SetPhysicalAddressAsync(System.Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, int? Lctn_Addrss_Id, string Pstl_Zp_Cd, string Mncplty_Nm, int? Cntry_Sbdvsn_Typ_Id, int? Cntry_Typ_Id, string Bldng_Unt_Nmbr, string Addtnl_Lng_Dscrptn, int? Drctn_Typ_Id, int? Strt_Nmbr, string Strt_Nm, string Strt_Sffx, int? Strt_Typ_Id, int? Rt_Dlvry_Addrss_Nmbr, int? PO_Bx_Addrss_Nmbr, int? Dlvry_Md_Typ_Id, string Cncssn_Nmbr, string Lt_Nbr, string Dmnn_Lnd_Srvy_Shrt_Dscrptn, string Ontr_Nn_Cvc_Addrss_Sctn_Nmbr, string Twnshp_Nm, string Prt_Lt_Shrt_Dscrptn, int? Qrtr_Sctn_Typ_Id, int? Cncssn_Typ_Id, string Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr, string Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr, string Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn,OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output status parameter, as in the other wrappers.
            var parameterreturnValue =
                new SqlParameter{ParameterName = "returnValue", Direction = System.Data.ParameterDirection.Output, SqlDbType = System.Data.SqlDbType.Int};

            // String caps differ by field. Pstl_Zp_Cd, Strt_Sffx, Ontr_Nn_Cvc_Addrss_Sctn_Nmbr and
            // the two Ontr_Rgstrd_Pln_Addrss fields are capped at 15, Addtnl_Lng_Dscrptn at 4096,
            // and every other string at 256. A 20-character Pstl_Zp_Cd, for example, is sent as
            // its first 15 characters.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Same ProcessID and User_Id setup as the other methods. Strt_Nmbr,
                    // Rt_Dlvry_Addrss_Nmbr and PO_Bx_Addrss_Nmbr are Int parameters, so those
                    // numbers cannot carry letters or leading zeros.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lctn_Addrss_Id",
                    Value = Lctn_Addrss_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Pstl_Zp_Cd",
                    Size = 15,
                    Value = Pstl_Zp_Cd ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Mncplty_Nm",
                    Size = 256,
                    Value = Mncplty_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Cntry_Sbdvsn_Typ_Id",
                    Value = Cntry_Sbdvsn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Cntry_Typ_Id",
                    Value = Cntry_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Bldng_Unt_Nmbr",
                    Size = 256,
                    Value = Bldng_Unt_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Addtnl_Lng_Dscrptn",
                    Size = 4096,
                    Value = Addtnl_Lng_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Drctn_Typ_Id",
                    Value = Drctn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Nmbr",
                    Value = Strt_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Nm",
                    Size = 256,
                    Value = Strt_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Sffx",
                    Size = 15,
                    Value = Strt_Sffx ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Typ_Id",
                    Value = Strt_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Rt_Dlvry_Addrss_Nmbr",
                    Value = Rt_Dlvry_Addrss_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "PO_Bx_Addrss_Nmbr",
                    Value = PO_Bx_Addrss_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Dlvry_Md_Typ_Id",
                    Value = Dlvry_Md_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Cncssn_Nmbr",
                    Size = 256,
                    Value = Cncssn_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lt_Nbr",
                    Size = 256,
                    Value = Lt_Nbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Dmnn_Lnd_Srvy_Shrt_Dscrptn",
                    Size = 256,
                    Value = Dmnn_Lnd_Srvy_Shrt_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Ontr_Nn_Cvc_Addrss_Sctn_Nmbr",
                    Size = 15,
                    Value = Ontr_Nn_Cvc_Addrss_Sctn_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Twnshp_Nm",
                    Size = 256,
                    Value = Twnshp_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prt_Lt_Shrt_Dscrptn",
                    Size = 256,
                    Value = Prt_Lt_Shrt_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Qrtr_Sctn_Typ_Id",
                    Value = Qrtr_Sctn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Cncssn_Typ_Id",
                    Value = Cncssn_Typ_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr",
                    Size = 15,
                    Value = Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr",
                    Size = 15,
                    Value = Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn",
                    Size = 256,
                    Value = Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Thirty placeholders in procedure order. With this many, a dropped or misplaced name
            // shifts every later value into the wrong procedure parameter, so edits to this string
            // and to the array above must be made together.
            var _ = await _context.SqlQueryAsync<SetPhysicalAddressResult>("EXEC @returnValue = [dbo].[SetPhysicalAddress] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Lctn_Addrss_Id, @Pstl_Zp_Cd, @Mncplty_Nm, @Cntry_Sbdvsn_Typ_Id, @Cntry_Typ_Id, @Bldng_Unt_Nmbr, @Addtnl_Lng_Dscrptn, @Drctn_Typ_Id, @Strt_Nmbr, @Strt_Nm, @Strt_Sffx, @Strt_Typ_Id, @Rt_Dlvry_Addrss_Nmbr, @PO_Bx_Addrss_Nmbr, @Dlvry_Md_Typ_Id, @Cncssn_Nmbr, @Lt_Nbr, @Dmnn_Lnd_Srvy_Shrt_Dscrptn, @Ontr_Nn_Cvc_Addrss_Sctn_Nmbr, @Twnshp_Nm, @Prt_Lt_Shrt_Dscrptn, @Qrtr_Sctn_Typ_Id, @Cncssn_Typ_Id, @Ontr_Rgstrd_Pln_Addrss_Pln_Nmbr, @Ontr_Rgstrd_Pln_Addrss_Pln_Lt_Nmbr, @Ntnl_Tpgrphc_Sstm_Shrt_Dscrptn", sqlParameters, cancellationToken);

            // Status copied after completion, or dropped if no OutputParameter was passed.
            returnValue?.SetValue(parameterreturnValue.Value);

            // Returns the procedure's rows unchanged.
            return _;
        }
    }
}
