namespace SEAS.Interfaces.ServiceContracts
{
    using System;
    using SEAS.Interfaces.DataContracts;
    using System.Collections.Generic;
    using System.ServiceModel;

    /// <summary>
    /// interface for out of band keys
    /// </summary>
    [ServiceContract]
    public interface IAMOutOfBandKey
    {
        /// <summary>
        /// Creating unique keys given the target data.
        /// </summary>
        /// <param name="KeyDefinition">The key definition.</param>
        /// <returns>
        /// returns keys.
        /// </returns>
        [OperationContract]
        List<Guid> Generate(Credentials SEASCredentials, OutOfBandDetailsDTO KeyDefinition);

        /// <summary>
        /// Consumes the specified key.
        /// </summary>
        /// <param name="RedeemableKey"></param>
        /// <returns></returns>
        [OperationContract]
        ProcessedOOB Consume(Credentials SEASCredentials, Guid RedeemableKey, string Beneficiary);

        /// <summary>
        /// Unlike Consume, the key arrives as a string, not a Guid. TicketReferenceNumber is
        /// nullable, so the query can be made with the key alone.
        /// </summary>
        [OperationContract]
        OutOfBandStatusDTO Query(Credentials SEASCredentials, string OOBKey, Guid? TicketReferenceNumber);
    }
}
