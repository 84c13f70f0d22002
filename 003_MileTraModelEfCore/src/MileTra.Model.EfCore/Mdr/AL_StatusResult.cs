/*
 * Holds one row returned by the AL_Status procedure call: a code name paired with its definition.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public class AL_StatusResult
    {
        public string CodeName { get; set; }
        public string Definition { get; set; }
    }
}
