/*
 * Holds one authorization method's key and description, plus the RbacApplicationList entries
 * linked to it.
 */
using System.Collections.Generic;

namespace MileTra.Model.Raac
{
    public class AmAuthorizationMethods
    {
        public AmAuthorizationMethods()
        {
            // Starts as an empty HashSet, so a new instance can take entries without a null check.
            this.RbacApplicationList = new HashSet<RbacApplicationList>();
        }

        public string AuthorizationMethodKey { get; set; }
        public string Description { get; set; }

        public virtual ICollection<RbacApplicationList> RbacApplicationList { get; set; }
    }
}
