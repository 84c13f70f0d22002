/*
 * Row shape with a nullable record id, a string CodeEN and nullable int columns; SqlQueryAsync
 * fills one instance per returned row.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AL_StatusResult
    {
        public int? RecordId { get; set; }
        public string CodeEN { get; set; }

        public int? CodeFR { get; set; }

        public int? NameEN { get; set; }

        public int? NameFR { get; set; }

        public int? DescriptionEN { get; set; }

        public int? DescriptionFR { get; set; }
    }
}
