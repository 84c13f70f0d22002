#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SetOrganization"
    /// </summary>
    public partial class SetOrganizationResult
    {
    }
}
