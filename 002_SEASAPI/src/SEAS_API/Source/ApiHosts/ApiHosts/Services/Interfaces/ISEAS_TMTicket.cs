/*
 * WCF contract for tickets: acknowledge access from a SetRequestDTO, list tickets with a filter,
 * read one ticket by Guid, and record a resolution or assignment; the writes return strings.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface ISEASTMTicket
    {
        [OperationContract()]
        String AccessAcknowledgement(Credentials SEASCredentials, SetRequestDTO data   );       
       
        /// <summary>
        /// requestTypeId defaults to null; the filtered variant below lets the filter itself
        /// default to null.
        /// </summary>
        [OperationContract()]
        List<TicketListDTO> GetTicketList(Credentials SEASCredentials, RequestFilterDTO Filter, int? requestTypeId = null);

        [OperationContract()]
        List<TicketListDTO> GetFilteredTicketList(Credentials SEASCredentials, RequestFilterDTO Filter = null);

        [OperationContract()]
        RequestDetailsDTO GetTicket(Credentials SEASCredentials, Guid TicketId);

        [OperationContract()]
        String TicketResolution(Credentials SEASCredentials, TicketResolutionDTO data);

        /// <summary>
        /// Takes the same TicketResolutionDTO as TicketResolution.
        /// </summary>
        [OperationContract()]
        String TicketAssignments(Credentials SEASCredentials, TicketResolutionDTO data);
    }
}
