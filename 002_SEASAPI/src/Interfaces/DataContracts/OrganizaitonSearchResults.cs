/*
 * Holds a search-result row for an organization: name, postal code, city, province in English and
 * French, and a business number. The number is stored in a private string but exposed to
 * serialization only as the int BNumber, which converts in both directions.
 */
using System;
using System.Runtime.Serialization;
using SEAS.Interfaces.Interfaces;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class OrganizaitonSearchResults : IOrganizaitonSearchResults
    {
        #region IOrganizaitonSearchResults Members
        [DataMember(EmitDefaultValue = false)]
        public int OrgId { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(EmitDefaultValue = false)]
        public string Postalzip { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string City { get; set; }

        /// <summary>
        /// Only the BNumber setter assigns this field, so it is null until BNumber is set.
        /// </summary>
        private string BusinessNumber;

        [DataMember(EmitDefaultValue = false)]
        public int BNumber
        {
            get
            {
                // Convert.ToInt32 turns a null string into 0, so an unset number reads as 0 and
                // EmitDefaultValue false leaves it out; setting 123456789 stores "123456789" and
                // reads back 123456789.
                return Convert.ToInt32(BusinessNumber);
            }
            set
            {
                BusinessNumber = Convert.ToString(value);
            }
        }
        [DataMember(EmitDefaultValue = false)]
        public string ProvEn { get; set; }
        [DataMember(EmitDefaultValue = false)]
        public string ProvFr { get; set; }
        #endregion
    }
}
