#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class DeleteIndividualResult
    {
    }
}
