// One short path through each part of the back end.
using System.Runtime.Serialization;
using System.Xml;
using Microsoft.EntityFrameworkCore;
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

// 004 MileTra.Model: an out-of-band key from the RAAC GenerateOOBKey procedure through RaacSpContext,
// on the SQL Server stand-in (no server here), which answers with one key
{
    var conn = new SqlServerStandIn.StandInConnection();
    conn.Responder = call => { var t = new System.Data.DataTable(); t.Columns.Add("OutOfBandKey", typeof(Guid)); t.Rows.Add(Guid.NewGuid()); return t; };
    using var raac = new MileTra.Model.Raac.RaacSpContext(new DbContextOptionsBuilder<MileTra.Model.Raac.RaacContext>().UseSqlServer(conn).Options);
    var keys = await raac.GenerateOOBKey("Mill Co", "example", 1, "ROLE_A");
    Console.WriteLine($"{conn.Calls[0].CommandText} -> OutOfBandKey {keys.Single().OutOfBandKey}");
}
