/*
 * Carries one user's permissions as a PermissionsDTO in UserPerm. The constructor starts it with
 * an empty instance, so UserPerm is set after plain construction.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace SEAS.Interfaces.DataContracts
{
    [DataContract(Namespace = "")]
    public class AMPermissionsDTO
    {
        [DataMember(EmitDefaultValue = false)]
        public PermissionsDTO UserPerm { get; set; }

        #region
        public AMPermissionsDTO() 
        {
            UserPerm = new PermissionsDTO();
        }
        #endregion
    }
}
