/*
 * Returns EntityNode lists for a tree view; the user and child filters are nullable ints, while
 * the org filter is a string.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;

using SEAS.Interfaces.DataContracts;

namespace SEAS.Interfaces.ServiceContracts
{
    [ServiceContract()]
    public interface IEntityTree
    {
        [OperationContract()]
        List<EntityNode> GetEntityTreeView(Credentials SEASCredentials, int? userIdFilter, String orgIdFilter, int? childEntityFilter);
    }

}
