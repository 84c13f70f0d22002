#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SetPhysicalAddress"
    /// </summary>
    public partial class SetPhysicalAddressResult
    {
    }
}
