/*
 * Int-backed enum numbered from 1, so 0 matches no named member.
 */
namespace SEAS.Interfaces.ServiceContracts
{
    public enum OOBType : int
    {
        RecoverAccount = 1,
        RedeemAccess = 2,
    }
}
