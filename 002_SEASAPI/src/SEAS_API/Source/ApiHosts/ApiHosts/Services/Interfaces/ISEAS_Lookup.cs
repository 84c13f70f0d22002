/*
 * WCF contract for code tables: plain and RAAC lookups by table name, and NAICS code lookups by
 * schema type id or schema year, all returning LookupValueDTO lists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASLookup
    {
        [OperationContract()]
        List<LookupValueDTO> GetTable(Credentials SEASCredentials, String CodeTableName);

        [OperationContract()]
        List<LookupValueDTO> GetTableRAAC(Credentials SEASCredentials, String CodeTableName);

        [OperationContract()]
        List<LookupValueDTO> GetNaicsCodesBySchemaTypeId(Credentials SEASCredentials, int schemaTypeId);

        [OperationContract()]
        List<LookupValueDTO> GetNaicsCodesBySchemaYear(Credentials SEASCredentials, int schemaYear);
    }
}
