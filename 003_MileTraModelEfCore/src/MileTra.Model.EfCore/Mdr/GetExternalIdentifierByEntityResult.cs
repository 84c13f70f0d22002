namespace MileTra.Model.EfCore.Mdr
{
    public partial class GetExternalIdentifierByEntityResult
    {
    }
}
