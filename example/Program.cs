// One short path through each part of the back end.
using System.Runtime.Serialization;
using System.Xml;
using SEAS.Interfaces.DataContracts;
using SEAS.Interfaces.Model;

Console.WriteLine("SEAS / SWIM back end example");

// 002 SEAS.Interfaces: a FacilityDTO as WCF writes it (DataContractSerializer)
{
    var facility = new FacilityDTO { FacilityId = 42, Name = new SEASType<string>("North Mill"), IsPortable = new SEASType<bool>(true) };
    facility.Physical.P_StreetName.Value = "Main Street";
    facility.Mailing.M_PoBox.Value = 1200;
    using var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true });
    new DataContractSerializer(typeof(FacilityDTO)).WriteObject(writer, facility);
    writer.Flush();
    Console.WriteLine();
}
