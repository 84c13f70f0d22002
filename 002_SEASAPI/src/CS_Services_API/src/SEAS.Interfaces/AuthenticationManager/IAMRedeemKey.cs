namespace SEAS.Interfaces.ServiceContracts
{
    using System.ServiceModel;
    using SEAS.Interfaces.DataContracts;

    /// <summary>
    /// interface for Redeem token for account
    /// </summary>
    [ServiceContract]
    public interface IAMRedeemKey
    {
        /// <summary>
        /// Starts the specified email.
        /// </summary>
        /// <param name="Email">The email.</param>
        /// <returns>
        /// Primary key based on the input string.
        /// </returns>
        [OperationContract]
        RedeemKey RecoverAccountRequest(Credentials SEASCredentials, string Email);

        /// <summary>
        /// Redeems the key.
        /// </summary>
        /// <param name="SWIMKey">The SWIM token.</param>
        /// <param name="assertion">The assertion.</param>
        /// <returns>found issues.</returns>
        [OperationContract]
        ProcessedOOB RedeemSWIMKey(Credentials SEASCredentials, RedeemKey SWIMKey, AuthenticationAssertion assertion);

        /// <summary>
        /// Takes the same RedeemKey as RedeemSWIMKey but returns the details as a plain string
        /// rather than a data contract, so its format is whatever the service writes.
        /// </summary>
        [OperationContract]
        string GetOOBDetails(Credentials SEASCredentials, RedeemKey SWIMKey);
    }
}
