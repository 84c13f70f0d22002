/*
 * Three account recovery outcomes numbered from 1, so default 0 matches none.
 */
namespace SEAS.Interfaces.DataContracts
{
    public enum RecoverAccountResponse
    {
        RecoverOneUser = 1,
        CreateNewProfile = 2,
        RecoverMultiUser = 3
    }
}
