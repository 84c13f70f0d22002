/*
 * Row joining one party id with role, organisation and personal contact columns.
 */
#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class GetUserByIdResult
    {
        /// <summary>
        /// The only required value; a null here makes materialization throw.
        /// </summary>
        public int PrtyId { get; set; }
        public string RoleId { get; set; }
        public string RoleEn { get; set; }
        public string RoleFr { get; set; }
        /// <summary>
        /// Nullable, so a user without an organisation still maps, with the organisation text
        /// columns free to be null as well.
        /// </summary>
        public int? OrgId { get; set; }
        public string OrgNameEn { get; set; }
        public string OrgNameFr { get; set; }
        public string BusinessNumber { get; set; }
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string FamilyName { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
    }
}
