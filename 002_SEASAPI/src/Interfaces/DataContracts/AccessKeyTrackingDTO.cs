using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// Access key tracking data of ISEASAuthorization.Authorize; no code reads or sets any of its members.
    /// </summary>
    [DataContract(Namespace = "")]
    public class AccessKeyTrackingDTO
    {
    }
}
