/*
 * Row joining a permission with user, application, role, organisation and facility columns in
 * English and French.
 */
using System;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class ManageUserResult
    {
        /// <summary>
        /// Every integer id here is nullable, so partly joined rows still map.
        /// </summary>
        public int? PermId { get; set; }
        public int? Prty_Id { get; set; }
        public string Username { get; set; }
        public string AppEn { get; set; }
        public string AppFr { get; set; }
        public string RoleEn { get; set; }
        public string RoleFr { get; set; }
        public string OrgName { get; set; }
        public string FacName { get; set; }
        public string AppKey { get; set; }
        public string RoleKey { get; set; }
        public string UserEmail { get; set; }
        public string UserLanguage { get; set; }
        public int? OrgId { get; set; }
        public int? FacId { get; set; }
        /// <summary>
        /// Nullable, so a permission without an effective date maps to null.
        /// </summary>
        public DateTime? EffectiveDate { get; set; }
    }
}
