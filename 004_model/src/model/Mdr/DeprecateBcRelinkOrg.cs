/*
 * Maps a loaded id to a link id, both held as nullable doubles.
 */
namespace MileTra.Model.Mdr
{
    public partial class DeprecateBcRelinkOrg
    {
        public double? LoadedId { get; set; }
        public double? LinkId { get; set; }
    }
}
