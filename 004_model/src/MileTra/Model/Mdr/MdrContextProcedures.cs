/*
 * Wraps five stored procedures as async methods: SetGeoAddress, SetIndividual, SetInternetAddress,
 * SetMailingAddress and SetOrganization. Each method follows the same path. It builds one typed
 * SqlParameter per argument, turning a C# null into SQL NULL, and adds an output parameter for the
 * procedure's return status. It then runs an EXEC statement through _context.SqlQueryAsync and
 * afterwards copies that status into the caller's OutputParameter when one was given. Rows
 * selected by the procedure come back as an array of the matching result type. The methods keep no
 * state of their own between calls; the only thing they share is the _context field.
 */
using Microsoft.Data.SqlClient;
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
        /// Sends Physcl_Asst_id and Ggrphc_Lctn_Id as integers, Lttd and Lngtd as text, and Zone,
        /// East and North as integers. Any argument left null reaches the procedure as SQL NULL
        /// rather than being omitted. returnValue is optional, and cancellationToken is passed
        /// straight to the query call.
        /// </summary>
        public async Task<SetGeoAddressResult[]> SetGeoAddressAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_id, int? Ggrphc_Lctn_Id, string Lttd, string Lngtd, int? Zone, int? East, int? North, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Holds the procedure's return status. It is declared Output so the client can read
            // what "EXEC @returnValue = ..." assigns on the server. Int is fixed-width, so no Size
            // is set.
            var sqlParameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            
            // SqlClient binds these by ParameterName, so their order in this array does not
            // matter. Every name must match a @placeholder in the EXEC text, or the server reports
            // an undeclared variable.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // The "?? (object) DBNull.Value" pattern repeats for every argument because a
                    // parameter whose Value is a C# null is treated as not supplied, not as NULL.
                    // The cast to object lets a boxed Guid and DBNull share one type. For example,
                    // ProcessID = null sends NULL, while a set Guid goes as UniqueIdentifier.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_id",
                    Value = Physcl_Asst_id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Ggrphc_Lctn_Id",
                    Value = Ggrphc_Lctn_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lttd",
                    Size = 20,
                    Value = Lttd ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lngtd",
                    Size = 20,
                    Value = Lngtd ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.NVarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Zone",
                    Value = Zone ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "East",
                    Value = East ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "North",
                    Value = North ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                sqlParameterreturnValue,
            };
            // Arguments in the EXEC text are positional, so their order must follow the
            // procedure's declared parameter list, not the array above. Adding or reordering a
            // procedure parameter means editing this string in step.
            var _ = await _context.SqlQueryAsync<SetGeoAddressResult>("EXEC @returnValue = [dbo].[SetGeoAddress] @ProcessID, @User_Id, @Physcl_Asst_id, @Ggrphc_Lctn_Id, @Lttd, @Lngtd, @Zone, @East, @North", sqlParameters, cancellationToken);
            
            // Read only after the awaited call, because the output value is filled in by executing
            // the statement. When the caller passed no OutputParameter, the null-conditional skips
            // this and the status is dropped.
            returnValue?.SetValue(sqlParameterreturnValue.Value);
            
            // Returns the array produced by SqlQueryAsync unchanged; the return status travels
            // separately through returnValue.
            return _;
        }
        
        /// <summary>
        /// Unlike the other four methods, ProcessID here is a string sent as VarChar(256) instead
        /// of a Guid sent as UniqueIdentifier, so callers pass text. Fmly_Nm, Othr_Prt_Nm, Gvn_Nm
        /// and Position are strings capped at 256 characters. Prty_Id, Lngg_Typ_Id and
        /// IndividualType are nullable integers.
        /// </summary>
        public async Task<SetIndividualResult[]> SetIndividualAsync(string ProcessID, string User_Id, int? Prty_Id, string Fmly_Nm, string Othr_Prt_Nm, string Gvn_Nm, int? Lngg_Typ_Id, int? IndividualType, string Position, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // A new output parameter is built on each call because one SqlParameter instance
            // cannot sit in two parameter collections at once.
            var sqlParameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            
            // Nine input parameters plus the return status, matching the nine @placeholders in the
            // EXEC text below.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Size 256 on a VarChar parameter is the most SqlClient transmits, so a
                    // 300-character value reaches the procedure as its first 256 characters.
                    // VarChar also carries non-Unicode text, unlike the NVarChar used for Lttd and
                    // Lngtd.
                    ParameterName = "ProcessID",
                    Size = 256,
                    Value = ProcessID ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Fmly_Nm",
                    Size = 256,
                    Value = Fmly_Nm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Othr_Prt_Nm",
                    Size = 256,
                    Value = Othr_Prt_Nm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Gvn_Nm",
                    Size = 256,
                    Value = Gvn_Nm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Lngg_Typ_Id",
                    Value = Lngg_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "IndividualType",
                    Value = IndividualType ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Position",
                    Size = 256,
                    Value = Position ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                sqlParameterreturnValue,
            };
            // Same shape as the other calls. The nine @names must each have an entry in
            // sqlParameters, and their order must follow the procedure's declared parameters.
            var _ = await _context.SqlQueryAsync<SetIndividualResult>("EXEC @returnValue = [dbo].[SetIndividual] @ProcessID, @User_Id, @Prty_Id, @Fmly_Nm, @Othr_Prt_Nm, @Gvn_Nm, @Lngg_Typ_Id, @IndividualType, @Position", sqlParameters, cancellationToken);
            
            // Copies the status only when the caller supplied an OutputParameter; a null
            // returnValue silently skips it.
            returnValue?.SetValue(sqlParameterreturnValue.Value);
            
            // Result rows go back as the awaited array, separate from the return status.
            return _;
        }
        
        /// <summary>
        /// Sends Elctrnc_Addrss_Id, Prty_Id and Elctrnc_Addrss_Typ_Id as nullable integers and
        /// Elctrnc_Addrss_Shrt_Dscrptn as text of at most 256 characters. It returns rows and
        /// status the same way as the other methods.
        /// </summary>
        public async Task<SetInternetAddressResult[]> SetInternetAddressAsync(Guid? ProcessID, string User_Id, int? Elctrnc_Addrss_Id, int? Prty_Id, string Elctrnc_Addrss_Shrt_Dscrptn, int? Elctrnc_Addrss_Typ_Id, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // A fresh return-status parameter per call, read back after execution.
            var sqlParameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            
            // Six inputs plus the return status. A null Guid, int or string each becomes DBNull
            // before sending.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID goes as UniqueIdentifier here, as in every method except
                    // SetIndividualAsync, which sends it as VarChar text.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Elctrnc_Addrss_Id",
                    Value = Elctrnc_Addrss_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Elctrnc_Addrss_Shrt_Dscrptn",
                    Size = 256,
                    Value = Elctrnc_Addrss_Shrt_Dscrptn ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Elctrnc_Addrss_Typ_Id",
                    Value = Elctrnc_Addrss_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                sqlParameterreturnValue,
            };
            // The six positional arguments must stay in the procedure's declared order. The
            // @returnValue prefix captures the procedure's integer return status.
            var _ = await _context.SqlQueryAsync<SetInternetAddressResult>("EXEC @returnValue = [dbo].[SetInternetAddress] @ProcessID, @User_Id, @Elctrnc_Addrss_Id, @Prty_Id, @Elctrnc_Addrss_Shrt_Dscrptn, @Elctrnc_Addrss_Typ_Id", sqlParameters, cancellationToken);
            
            // Done after the await, so the output parameter already carries the executed
            // statement's value.
            returnValue?.SetValue(sqlParameterreturnValue.Value);
            
            // Hands back the rows; callers wanting the status must pass an OutputParameter.
            return _;
        }
        
        /// <summary>
        /// Carries nineteen inputs, the most of the five methods. String caps differ per field:
        /// Pstl_Zp_Cd and Strt_Sffx allow 15 characters, Addtnl_Lng_Dscrptn 4096, and the other
        /// strings 256. Strt_Nmbr, Rt_Dlvry_Addrss_Nmbr and PO_Bx_Addrss_Nmbr are integers, while
        /// Bldng_Unt_Nmbr is a string.
        /// </summary>
        public async Task<SetMailingAddressResult[]> SetMailingAddressAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, int? Lctn_Addrss_Id, string Pstl_Zp_Cd, string Mncplty_Nm, int? Cntry_Sbdvsn_Typ_Id, int? Cntry_Typ_Id, string Addtnl_Lng_Dscrptn, int? Drctn_Typ_Id, int? Strt_Nmbr, string Strt_Nm, string Strt_Sffx, int? Strt_Typ_Id, int? Rt_Dlvry_Addrss_Nmbr, int? PO_Bx_Addrss_Nmbr, int? Dlvry_Md_Typ_Id, string Bldng_Unt_Nmbr, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-status output parameter, built the same way as in the other methods.
            var sqlParameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            
            // With nineteen inputs, the signature, this array and the EXEC text must be kept in
            // step when editing. Names link the array to the text, and position links the text to
            // the procedure.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // Each nullable argument falls back to DBNull, so an argument left at null
                    // still appears in the call as NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value = Physcl_Asst_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Lctn_Addrss_Id",
                    Value = Lctn_Addrss_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Pstl_Zp_Cd",
                    Size = 15,
                    Value = Pstl_Zp_Cd ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Mncplty_Nm",
                    Size = 256,
                    Value = Mncplty_Nm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Cntry_Sbdvsn_Typ_Id",
                    Value = Cntry_Sbdvsn_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Cntry_Typ_Id",
                    Value = Cntry_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Addtnl_Lng_Dscrptn",
                    Size = 4096,
                    Value = Addtnl_Lng_Dscrptn ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Drctn_Typ_Id",
                    Value = Drctn_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Nmbr",
                    Value = Strt_Nmbr ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Nm",
                    Size = 256,
                    Value = Strt_Nm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Sffx",
                    Size = 15,
                    Value = Strt_Sffx ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Strt_Typ_Id",
                    Value = Strt_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Rt_Dlvry_Addrss_Nmbr",
                    Value = Rt_Dlvry_Addrss_Nmbr ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "PO_Bx_Addrss_Nmbr",
                    Value = PO_Bx_Addrss_Nmbr ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Dlvry_Md_Typ_Id",
                    Value = Dlvry_Md_Typ_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Bldng_Unt_Nmbr",
                    Size = 256,
                    Value = Bldng_Unt_Nmbr ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                sqlParameterreturnValue,
            };
            // Every placeholder is always listed. If a caller sets only Prty_Id = 7 and Strt_Nm =
            // "Main", all nineteen values are still sent, the other seventeen as NULL.
            var _ = await _context.SqlQueryAsync<SetMailingAddressResult>("EXEC @returnValue = [dbo].[SetMailingAddress] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Lctn_Addrss_Id, @Pstl_Zp_Cd, @Mncplty_Nm, @Cntry_Sbdvsn_Typ_Id, @Cntry_Typ_Id, @Addtnl_Lng_Dscrptn, @Drctn_Typ_Id, @Strt_Nmbr, @Strt_Nm, @Strt_Sffx, @Strt_Typ_Id, @Rt_Dlvry_Addrss_Nmbr, @PO_Bx_Addrss_Nmbr, @Dlvry_Md_Typ_Id, @Bldng_Unt_Nmbr", sqlParameters, cancellationToken);
            
            // Reads the status only after execution completes and only if the caller asked for it.
            returnValue?.SetValue(sqlParameterreturnValue.Value);
            
            // Returns the SetMailingAddressResult rows as SqlQueryAsync produced them.
            return _;
        }
        
        /// <summary>
        /// Sends Prty_Id and OrganizationTypeId as nullable integers and the strings BNm, NmFr and
        /// NmEn, each capped at 256 non-Unicode characters. Status and rows come back the same way
        /// as in the other methods.
        /// </summary>
        public async Task<SetOrganizationResult[]> SetOrganizationAsync(Guid? ProcessID, string User_Id, int? Prty_Id, string BNm, string NmFr, string NmEn, int? OrganizationTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output parameter for the value assigned by "EXEC @returnValue = ...".
            var sqlParameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
            
            // Seven inputs plus the return status; the three strings share the same VarChar(256)
            // setup.
            var sqlParameters = new []
            {
                new SqlParameter
                {
                    // ProcessID as UniqueIdentifier, with null sent as SQL NULL.
                    ParameterName = "ProcessID",
                    Value = ProcessID ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value = User_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value = Prty_Id ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "BNm",
                    Size = 256,
                    Value = BNm ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NmFr",
                    Size = 256,
                    Value = NmFr ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "NmEn",
                    Size = 256,
                    Value = NmEn ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "OrganizationTypeId",
                    Value = OrganizationTypeId ?? (object) DBNull.Value,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                sqlParameterreturnValue,
            };
            // The seven positional arguments must match the procedure's parameter order; the
            // parameter names must match this text.
            var _ = await _context.SqlQueryAsync<SetOrganizationResult>("EXEC @returnValue = [dbo].[SetOrganization] @ProcessID, @User_Id, @Prty_Id, @BNm, @NmFr, @NmEn, @OrganizationTypeId", sqlParameters, cancellationToken);
            
            // Skipped when returnValue is null; otherwise it receives the status after the await.
            returnValue?.SetValue(sqlParameterreturnValue.Value);
            
            // Returns the SetOrganizationResult array from the query.
            return _;
        }
    }
}
