/*
 * Entity keyed by a string AuthorizationMethodKey, with a description and the RbacApplicationList
 * records linked to it.
 */
using System.Collections.Generic;

#nullable disable

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public class AmAuthorizationMethods
    {
        public AmAuthorizationMethods()
        {
            // Starts as an empty set, so items can be added to a new instance without a null
            // check.
            RbacApplicationList = new HashSet<RbacApplicationList>();
        }

        public string AuthorizationMethodKey { get; set; }
        public string Description { get; set; }

        public virtual ICollection<RbacApplicationList> RbacApplicationList { get; set; }
    }
}
