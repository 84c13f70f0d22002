/*
 * WCF contract for writing addresses: each operation takes credentials, one address value and an
 * AddressEntityType context, and returns an int.
 */
using System;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
	public interface ISEASAddresses
	{
		[OperationContract()]
		int SetMailingAddress(Credentials SEASCredentials, MailingAddressDTO single, AddressEntityType contextType);

		[OperationContract()]
		int SetPhysicalAddress(Credentials SEASCredentials, PhysicalAddressDTO single, AddressEntityType contextType);

		[OperationContract()]
		int SetGeographicalAddress(Credentials SEASCredentials, GeographicAddressDTO single, AddressEntityType contextType);

		/// <summary>
		/// Unlike the other three, the internet address is a bare URL string plus an
		/// ElectronicAddressType instead of a DTO.
		/// </summary>
		[OperationContract()]
        int SetInternetAddress(Credentials SEASCredentials, String URL, AddressEntityType contextType, ElectronicAddressType addressType);
	}
}
