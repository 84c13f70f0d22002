namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class SEASLookUpResult
    {
    }
}
