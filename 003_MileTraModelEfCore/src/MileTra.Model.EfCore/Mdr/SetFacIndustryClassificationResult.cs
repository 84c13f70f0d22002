#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    /// <summary>
    ///  Model object used to support the mapping of the stored procedure "SetFacIndustryClassification"
    /// </summary>
    public partial class SetFacIndustryClassificationResult
    {
    }
}
