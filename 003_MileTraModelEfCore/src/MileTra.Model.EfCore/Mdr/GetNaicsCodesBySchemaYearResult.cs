/*
 * Plain result row for one schema-year NAICS lookup: a non-null RecordId plus English and French
 * code and name text.
 */
namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetNaicsCodesBySchemaYearResult
    {
        public int RecordId { get; set; }
        public string CodeEn { get; set; }
        public string CodeFr { get; set; }
        public string NameEn { get; set; }
        public string NameFr { get; set; }
    }
}
