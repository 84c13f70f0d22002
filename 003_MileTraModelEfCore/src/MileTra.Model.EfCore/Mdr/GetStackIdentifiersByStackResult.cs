/*
 * Result row that pairs one identifier Value and its type text with the owning StackId.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetStackIdentifiersByStackResult
    {
        public int StackIdentifierId { get; set; }
        public int StackId { get; set; }
        public string Value { get; set; }
        public string IdentifierType { get; set; }
    }
}
