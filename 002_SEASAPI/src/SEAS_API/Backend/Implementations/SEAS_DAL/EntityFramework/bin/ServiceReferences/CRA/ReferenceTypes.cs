namespace SEAS.Interfaces.cra {
    
    
    /// <summary>The request of IBusinessNumberAddressQuery.retrieveGCBusInfo (Reference.cs); its generated members are not in the tree.</summary>
    public partial class BnQueryRequest {
    }
    
    /// <summary>A row of the answer of IBusinessNumberAddressQuery.retrieveGCBusInfo (Reference.cs); its generated members are not in the tree.</summary>
    public partial class businessInformationResultRow {
    }
}
