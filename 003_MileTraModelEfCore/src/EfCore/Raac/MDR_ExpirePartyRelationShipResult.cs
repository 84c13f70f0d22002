/*
 * No properties, so SqlQueryAsync given this type runs the SQL and returns null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class MDR_ExpirePartyRelationShipResult
    {
        public MDR_ExpirePartyRelationShipResult()
        {

        }
    }
}
