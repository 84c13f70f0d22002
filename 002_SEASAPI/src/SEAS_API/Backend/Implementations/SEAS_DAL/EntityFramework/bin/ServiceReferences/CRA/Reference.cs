namespace SEAS.Interfaces.cra {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://ccra.gc.ca/brom/wsdl", ConfigurationName="cra.IBusinessNumberAddressQuery")]
    public interface IBusinessNumberAddressQuery {
        
        // CODEGEN: Generating message contract since the operation retrieveGCBusInfo is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(Action="", ReplyAction="http://ccra.gc.ca/brom/wsdl/IBusinessNumberAddressQuery/retrieveGCBusInfoRespon" +
            "se")]
        [System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
        [return: System.ServiceModel.MessageParameterAttribute(Name="retrieveGCBusInfoResponseReturn")]
        businessInformationResultRow[] retrieveGCBusInfo(BnQueryRequest retrieveGCBusInfoRequest);
    }
}
