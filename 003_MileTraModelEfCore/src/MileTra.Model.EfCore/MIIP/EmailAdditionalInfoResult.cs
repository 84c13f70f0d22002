/*
 * Carries one settable string, EmailInfo, with nullable annotations off.
 */
#nullable disable

namespace MileTra.Model.EfCore.Mdr
{
    public partial class EmailAdditionalInfoResult
    {
        public string EmailInfo { get; set; }
    }
}
