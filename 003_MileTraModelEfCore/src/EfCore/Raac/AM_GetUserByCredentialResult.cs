/*
 * Row describing one individual: a required IndividualId, name parts, email, telephone and a
 * LangTypeId that may be null.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AM_GetUserByCredentialResult
    {
        public int IndividualId { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string EmailAddress { get; set; }
        public int? LangTypeId { get; set; }
        public string Telephone { get; set; }
    }
}
