/*
 * Holds a flat record that joins a user's account, username, email and language with one
 * application, role, organization and optional facility, with names in English and French where
 * both exist.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// This class keeps the default data contract namespace, and its members lack EmitDefaultValue
    /// false, so zeros, nulls and the default date are all written.
    /// </summary>
    [DataContract]
    public class ManageUser : IManageUser
    {
        [DataMember]
        public int PermId { get; set; }
        [DataMember]
        public string AccountName { get; set; }
        [DataMember]
        public string Username { get; set; }
        [DataMember]
        public string AppEn { get; set; }
        [DataMember]
        public string AppFr { get; set; }
        [DataMember]
        public string RoleEn { get; set; }
        [DataMember]
        public string RoleFr { get; set; }
        [DataMember]
        public string OrgName { get; set; }
        [DataMember]
        public string FacName { get; set; }
        [DataMember]
        public string AppKey { get; set; }
        [DataMember]
        public string RoleKey { get; set; }
        [DataMember]
        public string UserEmail { get; set; }
        [DataMember]
        public string UserLanguage { get; set; }
        [DataMember]
        public int OrgId { get; set; }
        /// <summary>
        /// A null FacId is written as an explicit nil element because this member emits default
        /// values.
        /// </summary>
        [DataMember]
        public int? FacId { get; set; }
        [DataMember]
        public DateTime EffectiveDate { get; set; }
    }
}
