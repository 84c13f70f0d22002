/*
 * Flat role row combining names, descriptions, Rank, PrgCode, an ImpliedRole code, IsPrivate and
 * an AccessAuthorizationKey; it has no navigation properties, so each value is a plain column.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class SeasroleSchema
    {
        public string RoleCode { get; set; }
        public string DescriptionFr { get; set; }
        public string DescriptionEn { get; set; }
        public string NameFr { get; set; }
        public string NameEn { get; set; }
        public int? Rank { get; set; }
        public string PrgCode { get; set; }
        public string ImpliedRole { get; set; }
        public bool IsPrivate { get; set; }
        public string AccessAuthorizationKey { get; set; }
    }
}
