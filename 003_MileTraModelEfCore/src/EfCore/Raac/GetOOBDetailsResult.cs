/*
 * Single-column row holding a detail XML package as text.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class GetOOBDetailsResult
    {
        public string Detail_XMLPackage { get; set; }
    }
}
