/*
 * Contract for searching water bodies by English and French names; marked Obsolete as an error, so
 * referencing it fails to compile.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
      [Obsolete("This is not currently used", true)]
    public interface ISEASFacilityWaterbodies
    {
        [OperationContract()]
        List<WaterBodiesDTO> SearchByName(Credentials SEASCredentials,string nameEn, string nameFr);
    }
}
