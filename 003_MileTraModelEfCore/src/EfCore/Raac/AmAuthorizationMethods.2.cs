using System.Collections.Generic;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    public partial class AmAuthorizationMethods
    {
        public AmAuthorizationMethods()
        {
            RbacApplicationList = new HashSet<RbacApplicationList>();
        }

        public string AuthorizationMethodKey { get; set; }
        public string Description { get; set; }

        public virtual ICollection<RbacApplicationList> RbacApplicationList { get; set; }
    }
}
