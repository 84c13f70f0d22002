/*
 * Catalogue entry for an application: bilingual names, codes, descriptions and URLs, an access key
 * the database fills with a new GUID string when none is sent, and an optional authorization
 * method key. Its program mappings and service-access rows hang off the two collections, both
 * created empty in the constructor.
 */
using System.Collections.Generic;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class RbacApplicationList
    {
        public RbacApplicationList()
        {
            RbacProgramApplicationMapping = new HashSet<RbacProgramApplicationMapping>();
            RbacServiceAccess = new HashSet<RbacServiceAccess>();
        }

        public int RbacApplicationListId { get; set; }
        public string AccessAuthorizationKey { get; set; }
        public string ApplicationEmailAddress { get; set; }
        public string ApplicationEnglishCode { get; set; }
        public string ApplicationFrenchCode { get; set; }
        /// <summary>
        /// Foreign key into the authorization-method lookup, limited to 20 characters; null leaves
        /// the application without a method.
        /// </summary>
        public string AuthorizationMethodKey { get; set; }
        public string EnglishImageUrlShortDescription { get; set; }
        public string EnglishName { get; set; }
        public string EnglishShortDescription { get; set; }
        public string EnglishUrlShortDescription { get; set; }
        public string FrenchImageUrlShortDescription { get; set; }
        public string FrenchName { get; set; }
        public string FrenchShortDescription { get; set; }
        public string FrenchUrlShortDescription { get; set; }

        public virtual AmAuthorizationMethods AuthorizationMethodKeyNavigation { get; set; }
        public virtual ICollection<RbacProgramApplicationMapping> RbacProgramApplicationMapping { get; set; }
        public virtual ICollection<RbacServiceAccess> RbacServiceAccess { get; set; }
    }
}
