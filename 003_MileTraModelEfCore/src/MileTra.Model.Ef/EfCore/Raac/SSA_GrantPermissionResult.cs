/*
 * Holds a single nullable int column, Col0, named only by its position.
 */
namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class SSA_GrantPermissionResult
    {
        public int? Col0 { get; set; }
    }
}
