// One short path through each part of the back end.
using System.Data;
using System.Runtime.Serialization;
using System.Xml;
using SEAS.Interfaces.DataContracts;
using SEAS.Interfaces.Model;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Mdr;
using SqlServerStandIn;

Console.WriteLine("SEAS / SWIM back end example");

// 002 SEAS.Interfaces: a FacilityDTO as WCF writes it (DataContractSerializer)
{
    var facility = new FacilityDTO { FacilityId = 42, Name = new SEASType<string>("North Mill"), IsPortable = new SEASType<bool>(true) };
    facility.Physical.P_StreetName.Value = "Main Street";
    // MailingAddressDTO's constructor has already created every SEASType wrapper, so setting
    // M_PoBox.Value needs no new instance.
    facility.Mailing.M_PoBox.Value = 1200;
    using var writer = XmlWriter.Create(Console.Out, new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true });
    // Every Mailing member appears in the XML, since Init left none of them null; only the Value
    // inside each wrapper differs.
    new DataContractSerializer(typeof(FacilityDTO)).WriteObject(writer, facility);
    writer.Flush();
    Console.WriteLine();
}

// MileTra.Model.EfCore (001+003): a RAAC stored procedure called through the SQL Server stand-in.
{
    var server = new StandInConnection();
    server.Responder = call =>
    {
        var rows = new DataTable();
        rows.Columns.Add("UserDetails", typeof(string));
        // call[...] finds the parameter by its name without the leading @, and throws unless
        // exactly one parameter matches.
        rows.Rows.Add($"<permissions account='{call["Account_Name"]}' application='{call["Access_Authorization_Key"]}'/>");
        return rows;
    };
    // After the call, this value is copied onto every non-input parameter named returnValue, which
    // is how returnValue.Value below becomes 0.
    server.OutputValues["returnValue"] = 0;
    using var raac = new RaacContext(new DbContextOptionsBuilder<RaacContext>().UseSqlServer(server).Options);
    var returnValue = new MileTra.Model.EfCore.EfCore.Raac.OutputParameter<int>();
    var permissions = await new RaacContextProcedures(raac).AM_GetPermissionsAsync("jdoe", "SEAS", returnValue);
    Console.WriteLine($"RAAC {server.Calls[0].CommandText}");
    Console.WriteLine($"  -> {permissions.Single().UserDetails}, returnValue {returnValue.Value}");
}

// 003 MDR: a party with its telephone saved through MdrContext and read back (SQLite in memory standing in for SQL Server)
{
    var connection = new SqliteConnection("Data Source=:memory:");
    // The in-memory database exists only while this connection stays open. Because this code
    // opened it, not EF, EF leaves it open across EnsureCreated, SaveChanges and the query.
    connection.Open();
    using var mdr = new MdrContext(new DbContextOptionsBuilder<MdrContext>().UseSqlite(connection).Options);
    mdr.Database.EnsureCreated();
    var party = new Party { PrtyTyp = new PartyType { EnNm = "Organisation" } };
    party.Telephone.Add(new Telephone { LclNmbr = "555-0100", TlphnTyp = new TelephoneType { EnNm = "Business" } });
    // Adding the party also adds the new Telephone and both type objects reachable from it.
    mdr.Party.Add(party);
    mdr.SaveChanges();
    // Clearing the tracker makes the query below build fresh objects from the stored rows, rather
    // than hand back the instances already tracked.
    mdr.ChangeTracker.Clear();
    var telephone = mdr.Telephone.Include(t => t.Prty).Include(t => t.TlphnTyp).Single();
    Console.WriteLine($"MDR party {telephone.Prty.PrtyId}: {telephone.TlphnTyp.EnNm} telephone {telephone.LclNmbr}");
}

// MileTra.Model (004): an organisation search through MdrSpContext (SearchOrganization procedure), on the stand-in.
{
    var server = new StandInConnection();
    server.Responder = call =>
    {
        var rows = new DataTable();
        rows.Columns.Add("orgid", typeof(int));
        foreach (var name in new[] { "businesslegalnameboth", "businesslegalnameen", "businesslegalnamefr", "Name", "Postalzip", "City", "BusinessNumber", "ProvEn", "ProvFr" })
            rows.Columns.Add(name, typeof(string));
        rows.Rows.Add(12, "Mill Co / Moulin Cie", "Mill Co", "Moulin Cie", "Mill Co", "K1A 0B1", "Ottawa", "123456789", "Ontario", "Ontario");
        return rows;
    };
    using var mdr = new MileTra.Model.Mdr.MdrSpContext(new DbContextOptionsBuilder<MdrContext>().UseSqlServer(server).Options);
    var org = (await mdr.SearchOrganizationAsync("Mill", null, null, "Ottawa", null)).Single();
    Console.WriteLine($"MDR (004) {server.Calls[0].CommandText}");
    Console.WriteLine($"  -> {org.orgid} {org.businesslegalnameen}, {org.City}");
}
