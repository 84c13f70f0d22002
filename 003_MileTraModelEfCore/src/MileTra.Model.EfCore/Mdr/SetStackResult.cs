#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SetStack"
    /// </summary>
    public partial class SetStackResult
    {
    }
}
