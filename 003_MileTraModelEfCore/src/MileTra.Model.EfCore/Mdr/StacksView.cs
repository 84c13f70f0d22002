#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the database view "StacksView"
    /// </summary>
    public partial class StacksView
    {
        /// <summary>
        /// Ids are nullable but the four decimals are not, so a NULL in those view columns would
        /// fail when EF Core reads the row.
        /// </summary>
        public int? Facilityid { get; set; }
        public int? Stackid { get; set; }
        public int? Equipmenttypeid { get; set; }
        public string Englishstackname { get; set; }
        public string Frenchstackname { get; set; }
        public decimal Stackheight { get; set; }
        public decimal Stackdiameter { get; set; }
        public decimal Stackexitvelocity { get; set; }
        public decimal Stackexittemperature { get; set; }
    }
}
