using System.Runtime.Serialization;

namespace SEAS.Interfaces.DataContracts
{
    /// <summary>
    /// Access key tracking data of ISEASAuthorization.Authorize; the first commit shows none of its members.
    /// </summary>
    [DataContract(Namespace = "")]
    public class AccessKeyTrackingDTO
    {
    }
}
