/*
 * Calls nine SQL Server stored procedures in the dbo schema and returns the rows each one selects
 * as a typed list. Every method follows one pattern. It builds an output SqlParameter to catch the
 * procedure's integer return code and builds typed input parameters from its arguments, turning
 * null into database NULL. It then runs an EXEC statement through _context.SqlQueryAsync, copies
 * the return code into the caller's optional OutputParameter<int>, and returns the rows. The
 * methods share only _context and build fresh parameters on each call, so they need no calling
 * order.
 */
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
namespace MileTra.Model.EfCore.SwimSeas
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Data.SqlClient;

    public partial class SwimSeasContextProcedures
    {
        /// <summary>
        /// Searches facilities by up to six criteria; any argument left null reaches the procedure
        /// as NULL, and how NULL criteria narrow or widen the search is decided by the procedure.
        /// The list holds one SearchFacilitiesFullResult per row returned, and returnValue, when
        /// given, receives the procedure's return code after the rows have been read.
        /// </summary>
        public virtual async Task<List<SearchFacilitiesFullResult>> SearchFacilitiesFullAsync(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname, int? orgid, string facCSVIds, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output-direction parameter bound to @returnValue in the EXEC text, where "EXEC
            // @returnValue = proc" stores the procedure's RETURN status. It is created anew on
            // every call because a SqlParameter can belong to only one parameter collection at a
            // time, so a shared instance would throw on its second use.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Entries bind to the EXEC text by name, so their order here does not matter. The
            // positional order of the @ names inside the EXEC string decides which procedure
            // argument receives each value. orgid goes as Int, and facCSVIds uses Size -1, which
            // SqlClient maps to varchar(max), so that string is sent whole with no length cap.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Each string goes as VarChar with a fixed Size, and SqlClient sends at most
                    // Size characters for variable-length types: a 300-character name here reaches
                    // the procedure as its first 256. The ?? Convert.DBNull is needed because a
                    // parameter whose Value is plain null counts as not supplied, and the EXEC
                    // would then fail instead of passing NULL.
                    ParameterName = "PhysicalAssetName",
                    Size = 256,
                    Value =  PhysicalAssetName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    Size = 256,
                    Value =  externalidentifier ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    Size = 16,
                    Value =  postalzipcode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    Size = 256,
                    Value =  municipalityname ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "orgid",
                    Value =  orgid
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "facCSVIds",
                    Size = -1,
                    Value =  facCSVIds ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The EXEC text passes arguments positionally, so adding or reordering a procedure
            // parameter means editing this string and the array together. Values travel as
            // parameters rather than being spliced into the SQL text.
            var _ = await _context.SqlQueryAsync<SearchFacilitiesFullResult>("EXEC @returnValue = [dbo].[SearchFacilitiesFull] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname, @orgid, @facCSVIds", sqlParameters, cancellationToken);
            
            // Read only after the await, because SQL Server sends the return status after the
            // result rows, so the output parameter is filled only once reading has finished. When
            // the caller passes no OutputParameter, the code is dropped.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // The list from SqlQueryAsync is returned as is, with no filtering or mapping here.
            return _;
        }

        /// <summary>
        /// Same criteria as SearchFacilitiesFullAsync minus orgid and facCSVIds, sent to a separate
        /// procedure with its own result type. The four shared arguments keep identical names,
        /// types and sizes, so a caller can pass the same values to either method.
        /// </summary>
        public virtual async Task<List<SearchFacilitiesLimitedResult>> SearchFacilitiesLimitedAsync(string PhysicalAssetName, string externalidentifier, string postalzipcode, string municipalityname, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-status slot for this call only, for the same one-collection reason as in the
            // other methods.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Four VarChar inputs plus the return slot; postalzipcode is capped at 16 characters
            // and the other three at 256, with longer values truncated before sending.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // A null criterion becomes DBNull.Value and reaches the procedure as NULL; an
                    // empty string is not converted and arrives as a zero-length value, which the
                    // procedure may treat differently from NULL.
                    ParameterName = "PhysicalAssetName",
                    Size = 256,
                    Value =  PhysicalAssetName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "externalidentifier",
                    Size = 256,
                    Value =  externalidentifier ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "postalzipcode",
                    Size = 16,
                    Value =  postalzipcode ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "municipalityname",
                    Size = 256,
                    Value =  municipalityname ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Four positional arguments that must line up with the procedure's declared parameter
            // order, since the names in the array only bind values to the @ variables in this
            // text.
            var _ = await _context.SqlQueryAsync<SearchFacilitiesLimitedResult>("EXEC @returnValue = [dbo].[SearchFacilitiesLimited] @PhysicalAssetName, @externalidentifier, @postalzipcode, @municipalityname", sqlParameters, cancellationToken);
            
            // Copied after the rows are read; with returnValue null the status is discarded.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // The row list goes back exactly as the query helper produced it.
            return _;
        }

        /// <summary>
        /// Searches organizations by name, number and address parts; each string is optional in
        /// that null is sent as NULL, and the rows come back as SearchOrganizationResult items.
        /// </summary>
        public virtual async Task<List<SearchOrganizationResult>> SearchOrganizationAsync(string legalname, string businessnumber, string pa_postalzip, string pa_city, string pa_provName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Int matches the integer that a procedure's RETURN statement yields.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Five VarChar inputs: pa_postalzip is limited to 16 characters and the other four to
            // 256. For example, a 20-character pa_postalzip arrives as its first 16 characters.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // VarChar is a non-Unicode type, so characters outside the code page of the
                    // server's collation may not arrive unchanged in legalname or the other string
                    // fields.
                    ParameterName = "legalname",
                    Size = 256,
                    Value =  legalname ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "businessnumber",
                    Size = 256,
                    Value =  businessnumber ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "pa_postalzip",
                    Size = 16,
                    Value =  pa_postalzip ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "pa_city",
                    Size = 256,
                    Value =  pa_city ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "pa_provName",
                    Size = 256,
                    Value =  pa_provName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Five positional arguments. A procedure parameter added on the server but not listed
            // here takes its declared default, or the call fails if it has none.
            var _ = await _context.SqlQueryAsync<SearchOrganizationResult>("EXEC @returnValue = [dbo].[SearchOrganization] @legalname, @businessnumber, @pa_postalzip, @pa_city, @pa_provName", sqlParameters, cancellationToken);
            
            // Filled only after the rows are consumed; ignored when returnValue is null.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the rows unchanged.
            return _;
        }

        /// <summary>
        /// Searches requests by keyword plus optional type, status and program filters. The three
        /// int? arguments map null to NULL just as the strings do, so 0 and null reach the
        /// procedure as different values.
        /// </summary>
        public virtual async Task<List<SearchRequestsResult>> SearchRequestsAsync(string KeyWord, int? Rqst_Typ_Id, int? Stts_Typ_Id, int? ReturnXMLObject, string MDR_Prgrm_Nm, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Captures the integer RETURN status of SearchRequests.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // KeyWord and MDR_Prgrm_Nm go as VarChar capped at 256, while Rqst_Typ_Id, Stts_Typ_Id
            // and ReturnXMLObject go as Int. The rows are always read as SearchRequestsResult,
            // whatever ReturnXMLObject holds.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // For the Int entries below, "x ?? Convert.DBNull" yields the boxed number
                    // when x has a value, for example 7, and DBNull.Value when it is null.
                    ParameterName = "KeyWord",
                    Size = 256,
                    Value =  KeyWord ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Rqst_Typ_Id",
                    Value =  Rqst_Typ_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Stts_Typ_Id",
                    Value =  Stts_Typ_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "ReturnXMLObject",
                    Value =  ReturnXMLObject
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "MDR_Prgrm_Nm",
                    Size = 256,
                    Value =  MDR_Prgrm_Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Argument order in this string must follow the procedure's parameter list: KeyWord,
            // the two ids, ReturnXMLObject, then MDR_Prgrm_Nm.
            var _ = await _context.SqlQueryAsync<SearchRequestsResult>("EXEC @returnValue = [dbo].[SearchRequests] @KeyWord, @Rqst_Typ_Id, @Stts_Typ_Id, @ReturnXMLObject, @MDR_Prgrm_Nm", sqlParameters, cancellationToken);
            
            // Status copied after reading completes; dropped when no OutputParameter is supplied.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the materialized rows.
            return _;
        }

        /// <summary>
        /// Fetches rows for the code table named by CodeTableName, sending the name as its single
        /// argument and returning SEASLookupResult rows.
        /// </summary>
        public virtual async Task<List<SEASLookupResult>> SEASLookupAsync(string CodeTableName, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-status slot for SEASLookup, read once the call completes.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // One input parameter plus the return slot.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Size -1 requests varchar(max), so the name has no client-side length cap; a
                    // null CodeTableName becomes NULL rather than being left out.
                    ParameterName = "CodeTableName",
                    Size = -1,
                    Value =  CodeTableName ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // The single argument is passed positionally after the return-status assignment.
            var _ = await _context.SqlQueryAsync<SEASLookupResult>("EXEC @returnValue = [dbo].[SEASLookup] @CodeTableName", sqlParameters, cancellationToken);
            
            // Set only after the rows have been read.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the rows as produced.
            return _;
        }

        /// <summary>
        /// Runs SetExternalAssetIdentifier with a ProcessID, a User_Id, two ids and a value string.
        /// Whatever rows the procedure selects come back as SetExternalAssetIdentifierResult, and
        /// the integer return code goes to returnValue when provided.
        /// </summary>
        public virtual async Task<List<SetExternalAssetIdentifierResult>> SetExternalAssetIdentifierAsync(Guid? ProcessID, string User_Id, int? Physcl_Asst_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Phscl_Asst_Idntfr_Vl, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output slot for the procedure's RETURN status.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // One UniqueIdentifier, two VarChar capped at 256, and two Int inputs, then the return
            // slot.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // ProcessID is sent as UniqueIdentifier, so the Guid travels in SQL Server's
                    // native GUID type; a null Guid? becomes NULL.
                    ParameterName = "ProcessID",
                    Value =  ProcessID
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value =  User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value =  Physcl_Asst_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    Value =  Extrnl_Idntfr_Typ_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Phscl_Asst_Idntfr_Vl",
                    Size = 256,
                    Value =  Extrnl_Phscl_Asst_Idntfr_Vl ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Positional order here must match the procedure: ProcessID, User_Id, Physcl_Asst_Id,
            // Extrnl_Idntfr_Typ_Id, Extrnl_Phscl_Asst_Idntfr_Vl.
            var _ = await _context.SqlQueryAsync<SetExternalAssetIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalAssetIdentifier] @ProcessID, @User_Id, @Physcl_Asst_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Phscl_Asst_Idntfr_Vl", sqlParameters, cancellationToken);
            
            // Copied after reading; dropped when returnValue is null.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the selected rows.
            return _;
        }

        /// <summary>
        /// Counterpart of SetExternalAssetIdentifierAsync keyed by Prty_Id instead of
        /// Physcl_Asst_Id, with the value in Extrnl_Prty_Idntfr_Vl. The other parameter types and
        /// sizes match one for one.
        /// </summary>
        public virtual async Task<List<SetExternalPartyIdentifierResult>> SetExternalPartyIdentifierAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Extrnl_Idntfr_Typ_Id, string Extrnl_Prty_Idntfr_Vl, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Return-status slot, created fresh per call.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Same layout as the asset variant: Guid, VarChar, two Int, VarChar, then the return
            // slot.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // A null ProcessID reaches the procedure as NULL; any other Guid is sent as
                    // given.
                    ParameterName = "ProcessID",
                    Value =  ProcessID
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value =  User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value =  Prty_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Idntfr_Typ_Id",
                    Value =  Extrnl_Idntfr_Typ_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Extrnl_Prty_Idntfr_Vl",
                    Size = 256,
                    Value =  Extrnl_Prty_Idntfr_Vl ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                parameterreturnValue,
            };
            // Arguments follow the procedure's positional order, with Prty_Id third.
            var _ = await _context.SqlQueryAsync<SetExternalPartyIdentifierResult>("EXEC @returnValue = [dbo].[SetExternalPartyIdentifier] @ProcessID, @User_Id, @Prty_Id, @Extrnl_Idntfr_Typ_Id, @Extrnl_Prty_Idntfr_Vl", sqlParameters, cancellationToken);
            
            // Status available only once the rows have been read.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the rows.
            return _;
        }

        /// <summary>
        /// Runs SetFacility with eight inputs, including a one-character Portable and an int
        /// SkipFacPermission passed through as given. The procedure's selected rows come back as
        /// SetFacilityResult.
        /// </summary>
        public virtual async Task<List<SetFacilityResult>> SetFacilityAsync(Guid? ProcessID, string User_Id, int? Prty_Id, int? Physcl_Asst_Id, string Nm, int? Ownrshp_Rltnshp_Typ_Id, string Portable, int? SkipFacPermission, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Captures SetFacility's integer RETURN status.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // Portable uses SqlDbType.Char with Size 1, a fixed-length type: a string such as "Y"
            // goes as one character, and a longer string is cut to its first character. Nm is
            // capped at 256, and the four ids go as Int.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // null ProcessID maps to NULL, like every other nullable argument in this
                    // array.
                    ParameterName = "ProcessID",
                    Value =  ProcessID
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value =  User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Prty_Id",
                    Value =  Prty_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Physcl_Asst_Id",
                    Value =  Physcl_Asst_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Nm",
                    Size = 256,
                    Value =  Nm ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "Ownrshp_Rltnshp_Typ_Id",
                    Value =  Ownrshp_Rltnshp_Typ_Id
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "Portable",
                    Size = 1,
                    Value =  Portable ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Char,
                },
                new SqlParameter
                {
                    ParameterName = "SkipFacPermission",
                    Value =  SkipFacPermission
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Eight positional arguments; their order must match SetFacility's parameter list
            // exactly, since a swapped pair of Int ids would bind without any error.
            var _ = await _context.SqlQueryAsync<SetFacilityResult>("EXEC @returnValue = [dbo].[SetFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Nm, @Ownrshp_Rltnshp_Typ_Id, @Portable, @SkipFacPermission", sqlParameters, cancellationToken);
            
            // Copied after the rows are consumed.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the selected rows.
            return _;
        }

        /// <summary>
        /// Runs SetFacilityEventStatus for a facility and event type with an effective date and a
        /// comment, and returns the rows as SetFacilityEventStatusResult.
        /// </summary>
        public virtual async Task<List<SetFacilityEventStatusResult>> SetFacilityEventStatusAsync(Guid? ProcessID, string User_Id, DateTime? EventEffectiveDate, string Comments, int? FacilityId, int? EventTypeId, OutputParameter<int> returnValue = null, CancellationToken cancellationToken = default)
        {
            // Output slot for the procedure's RETURN status.
            var parameterreturnValue = new SqlParameter
            {
                ParameterName = "returnValue",
                Direction = System.Data.ParameterDirection.Output,
                SqlDbType = System.Data.SqlDbType.Int,
            };
    
            // EventEffectiveDate is sent as SqlDbType.DateTime, whose range starts far later than
            // DateTime.MinValue and whose time part is rounded to steps of about 3 ms. Passing
            // DateTime.MinValue therefore throws an overflow error, while null sends NULL.
            // Comments is capped at 256 characters, and longer text is truncated.
            var sqlParameters = new[]
            {
                new SqlParameter
                {
                    // Each nullable argument, including the date, turns into NULL when it has no
                    // value.
                    ParameterName = "ProcessID",
                    Value =  ProcessID
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.UniqueIdentifier,
                },
                new SqlParameter
                {
                    ParameterName = "User_Id",
                    Size = 256,
                    Value =  User_Id ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "EventEffectiveDate",
                    Value =  EventEffectiveDate
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.DateTime,
                },
                new SqlParameter
                {
                    ParameterName = "Comments",
                    Size = 256,
                    Value =  Comments ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.VarChar,
                },
                new SqlParameter
                {
                    ParameterName = "FacilityId",
                    Value =  FacilityId
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                new SqlParameter
                {
                    ParameterName = "EventTypeId",
                    Value =  EventTypeId
                        ?? Convert.DBNull,
                    SqlDbType = System.Data.SqlDbType.Int,
                },
                parameterreturnValue,
            };
            // Six positional arguments, with FacilityId and EventTypeId last, matching the
            // procedure's declared order.
            var _ = await _context.SqlQueryAsync<SetFacilityEventStatusResult>("EXEC @returnValue = [dbo].[SetFacilityEventStatus] @ProcessID, @User_Id, @EventEffectiveDate, @Comments, @FacilityId, @EventTypeId", sqlParameters, cancellationToken);
            
            // Set only after reading finishes; ignored without an OutputParameter.
            returnValue?.SetValue(parameterreturnValue.Value);
    
            // Returns the rows exactly as read.
            return _;
        }
    }
}
