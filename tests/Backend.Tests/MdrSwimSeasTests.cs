/*
 * Tests the MDR and SwimSeas EF Core contexts in two ways. Entity graphs are saved to an in-memory
 * SQLite database and read back. Stored procedures are called through GetProcedures on a
 * StandInConnection, whose Responder answers each command and whose Calls record what was sent, in
 * order. Each SQLite test writes with one context and reads with a second context built from the
 * same options. The reads therefore come from the database and not from entities the first context
 * tracks. RowOf shapes procedure answers after a result type.
 */
using System.Data;
using Microsoft.EntityFrameworkCore;
using MileTra.Model.EfCore.Mdr;
using SqlServerStandIn;
using Swim = MileTra.Model.EfCore.SwimSeas;
using GetUserByIdResult = MileTra.Model.EfCore.EfCore.Raac.GetUserByIdResult;

namespace Backend.Tests;

public class MdrSwimSeasTests
{
    // One result row of T's columns (each typed as T's property), with the values named.
    static DataTable RowOf<T>(params (string Name, object Value)[] values)
    {
        // Each column takes the property's underlying type because a DataColumn cannot be
        // Nullable<T>; an int? property gives an int column.
        var table = new DataTable();
        foreach (var p in typeof(T).GetProperties())
            table.Columns.Add(p.Name, Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType);
        // Columns not named in values keep DBNull in the new row, so a test only has to name the
        // columns it checks.
        var row = table.NewRow();
        foreach (var (name, value) in values)
            row[name] = value;
        table.Rows.Add(row);
        return table;
    }

    [Fact]
    public void MdrEntitiesAreSavedAndReadBackWithTheirNavigations()
    {
        // The options hold one open in-memory connection, and both contexts below are built on it,
        // so the saved data is still there for the second context to read.
        var options = Db.Sqlite<MdrContext>();
        using (var db = new MdrContext(options))
        {
            // The schema is built from the model; there is no migration step.
            db.Database.EnsureCreated();
            var party = new Party { PrtyTyp = new PartyType { EnNm = "Organisation" } };
            party.Telephone.Add(new Telephone { LclNmbr = "555-0100", TlphnTyp = new TelephoneType { EnNm = "Business" } });
            var facility = new PhysicalAsset { PhysclAsstTyp = new PhysicalAssetType { EnNm = "Facility" }, Facility = new Facility() };
            facility.PhysicalAssetName.Add(new PhysicalAssetName { Nm = "North Mill", LnggTyp = new LanguageType { EnNm = "English" } });
            // The stack reuses the facility's PhysicalAssetType object, so both assets point at a
            // single type row.
            var stack = new PhysicalAsset { PhysclAsstTyp = facility.PhysclAsstTyp, Equipment = new Equipment { Stack = new Stack { HghtAbvGrnd = 42.5m } } };
            facility.PhysicalAssetRelationshipPhysclAsstSbjct.Add(new PhysicalAssetRelationship { PhysclAsstObjct = stack, PhysclAsstRltnshpTyp = new PhysicalAssetRelationshipType { EnNm = "Contains" } });
            // Only the party and the facility are added; the telephone, names, stack, relationship
            // and types reach the database through their navigations.
            db.AddRange(party, facility);
            db.SaveChanges();
        }
        using (var db = new MdrContext(options))
        {
            // The second context tracks nothing, so only Include and ThenInclude fill the
            // navigations read here.
            var telephone = db.Party.Include(p => p.Telephone).ThenInclude(t => t.TlphnTyp).Single().Telephone.Single();
            Assert.Equal(("555-0100", "Business"), (telephone.LclNmbr, telephone.TlphnTyp.EnNm));
            var facility = db.Facility.Include(f => f.PhysclAsst.PhysicalAssetName)
                .Include(f => f.PhysclAsst.PhysicalAssetRelationshipPhysclAsstSbjct).ThenInclude(r => r.PhysclAsstObjct.Equipment.Stack).Single();
            Assert.Equal("North Mill", facility.PhysclAsst.PhysicalAssetName.Single().Nm);
            Assert.Equal(42.5m, facility.PhysclAsst.PhysicalAssetRelationshipPhysclAsstSbjct.Single().PhysclAsstObjct.Equipment.Stack.HghtAbvGrnd);
        }
    }

    [Fact]
    public async Task MdrProceduresRunThroughGetProcedures()
    {
        var conn = new StandInConnection();
        conn.OutputValues["returnValue"] = 3;
        // Every call gets 3 as returnValue. GetFacilityDetails gets one row that echoes the
        // FacilityId sent, DeleteFacility gets a Code/Message row, and any other command gets 1.
        conn.Responder = call => call.CommandText switch
        {
            var t when t.Contains("[GetFacilityDetails]") => RowOf<GetFacilityDetailsResult>(("FacilityId", call["FacilityId"]), ("Name", "North Mill")),
            var t when t.Contains("[DeleteFacility]") => Db.Rows(("Code", typeof(int)), ("Message", typeof(string)), 0, "Facility deleted"),
            _ => 1,
        };
        using var db = new MdrContext(Db.StandIn<MdrContext>(conn));
        var returnValue = new OutputParameter<int>();

        // The null second argument has to go out as DBNull, which is checked below.
        var details = (await db.GetProcedures().GetFacilityDetailsAsync(7, null, returnValue)).Single();
        Assert.Equal((7, "North Mill", 3), (details.FacilityId, details.Name, returnValue.Value));
        // The result is captured by EXEC @returnValue =, and the parameters follow in the
        // procedure's order.
        Assert.Equal("EXEC @returnValue = [dbo].[GetFacilityDetails] @FacilityId, @OrgId", conn.Calls[0].CommandText);
        Assert.Equal(DBNull.Value, conn.Calls[0]["OrgId"]);

        var process = Guid.NewGuid();
        var deleted = (await db.GetProcedures().DeleteFacilityAsync(process, "jdoe", 11, 7)).Single();
        Assert.Equal((0, "Facility deleted"), (deleted.Code, deleted.Message));
        // Parameter values are read back by name and compared in the order the procedure declares
        // them.
        Assert.Equal(new object[] { process, "jdoe", 11, 7 }, new[] { "ProcessID", "User_Id", "Prty_Id", "Physcl_Asst_Id" }.Select(n => conn.Calls[1][n]));

        // InsertLogAsync returns no rows; the test expects the 1 from the Responder's last branch
        // as its result.
        Assert.Equal(1, await db.GetProcedures().InsertLogAsync("facility 7 deleted", 2, process));
        Assert.Equal(("facility 7 deleted", 2), ((string)conn.Calls[2]["Info"], (int)conn.Calls[2]["log"]));
    }

    [Fact]
    public async Task SwimSeasTelephonesAreReadThroughTheViewAndTheProceduresRun()
    {
        using (var db = new Swim.SwimSeasContext(Db.Sqlite<Swim.SwimSeasContext>()))
        {
            db.Database.EnsureCreated();
            // EnsureCreated builds tables only, so the view is made here over Telephone, with
            // columns aliased to the names the TelephoneAddress query reads.
            db.Database.ExecuteSqlRaw("CREATE VIEW SwPrtyTlphnAddress AS SELECT PrtyId AS PrtyID, TlphnId AS TlphnID, LclNmbr AS Telephone, TlphnTypId AS TlphnTypID FROM Telephone");
            var business = new Swim.TelephoneType { EnNm = "Business" };
            var party = new Swim.Party { Telephone = new List<Swim.Telephone> { new() { LclNmbr = "555-0100", TlphnTyp = business }, new() { LclNmbr = "555-0199", TlphnTyp = business } } };
            db.Add(party);
            db.SaveChanges();
            // After the tracker is cleared, Include does the loading below; navigations already
            // fixed up on saved instances cannot pass the test for it.
            db.ChangeTracker.Clear();

            // The order of rows from the view is not fixed, so the numbers are sorted before they
            // are compared.
            Assert.Equal(new[] { "555-0100", "555-0199" }, db.Set<Swim.TelephoneAddress>().Where(a => a.PartyId == party.PrtyId).Select(a => a.Telephone).OrderBy(n => n));
            Assert.Equal(new[] { ("555-0100", "Business"), ("555-0199", "Business") },
                db.Telephone.Include(t => t.TlphnTyp).Where(t => t.Prty.PrtyId == party.PrtyId).OrderBy(t => t.LclNmbr).AsEnumerable().Select(t => (t.LclNmbr, t.TlphnTyp.EnNm)));
        }

        // GetUserById gets one row echoing partyId as PrtyId; any other call gets 0.
        var conn = new StandInConnection { Responder = call => call.CommandText.Contains("[GetUserById]") ? RowOf<GetUserByIdResult>(("PrtyId", call["partyId"]), ("GivenName", "Ann")) : 0 };
        conn.OutputValues["ImpliedRole"] = "FAC_VIEW";
        conn.OutputValues["returnValue"] = 0;
        using var standInDb = new Swim.SwimSeasContext(Db.StandIn<Swim.SwimSeasContext>(conn));

        // Calls[0] is this GetUserById command, so the next procedure is recorded as Calls[1].
        var user = (await standInDb.GetProcedures().GetUserByIdAsync(5)).Single();
        Assert.Equal((5, "Ann"), (user.PrtyId, user.GivenName));

        var implied = new Swim.OutputParameter<string>();
        // The ImpliedRole output value set above is written into implied once the call returns.
        await standInDb.GetProcedures().GetImpliedRoleCodeAsync("FAC_ADMIN", implied);
        Assert.Equal("FAC_VIEW", implied.Value);
        Assert.Equal(("EXEC @returnValue = [dbo].[GetImpliedRoleCode] @GrantedRole, @ImpliedRole OUTPUT", "FAC_ADMIN"), (conn.Calls[1].CommandText, conn.Calls[1]["GrantedRole"]));
    }

    [Fact] // the subject/object navigation pairs keep subject and object under their own foreign keys
    public void RelationshipPairsKeepSubjectAndObjectApart()
    {
        var options = Db.Sqlite<MdrContext>();
        using (var db = new MdrContext(options))
        {
            db.Database.EnsureCreated();
            var type = new PartyType { EnNm = "Organisation" };
            var parent = new Party { PrtyTyp = type };
            var child = new Party { PrtyTyp = type };
            // The relationship sits in the parent's subject collection with only its object set,
            // so EF fills the subject from that collection.
            parent.PartyRelationshipSbjctPrty.Add(new PartyRelationship { ObjctPrty = child, PrtyRltnshpTyp = new PartyRelationshipType { EnNm = "Parent of" } });
            var assetType = new PhysicalAssetType { EnNm = "Facility" };
            var site = new PhysicalAsset { PhysclAsstTyp = assetType, LngDscrptn = "site" };
            var unit = new PhysicalAsset { PhysclAsstTyp = assetType, LngDscrptn = "unit" };
            // This is the reverse case: the relationship sits in the unit's object collection and
            // its subject is set directly.
            unit.PhysicalAssetRelationshipPhysclAsstObjct.Add(new PhysicalAssetRelationship { PhysclAsstSbjct = site, PhysclAsstRltnshpTyp = new PhysicalAssetRelationshipType { EnNm = "Contains" } });
            db.AddRange(parent, unit);
            db.SaveChanges();
        }
        using (var db = new MdrContext(options))
        {
            var relationship = db.PartyRelationship.Include(r => r.SbjctPrty.PartyRelationshipObjctPrty).Include(r => r.ObjctPrty.PartyRelationshipSbjctPrty).Single();
            Assert.Equal((relationship.SbjctPrtyId, relationship.ObjctPrtyId), (relationship.SbjctPrty.PrtyId, relationship.ObjctPrty.PrtyId));
            // Had the subject/object navigations been paired wrongly, the relationship would show
            // up in the subject's object-side or the object's subject-side collection; both must
            // be empty.
            Assert.Empty(relationship.SbjctPrty.PartyRelationshipObjctPrty.Concat(relationship.ObjctPrty.PartyRelationshipSbjctPrty));

            var contains = db.PhysicalAssetRelationship.Include(r => r.PhysclAsstSbjct).Include(r => r.PhysclAsstObjct).Single();
            Assert.Equal(("site", "unit"), (contains.PhysclAsstSbjct.LngDscrptn, contains.PhysclAsstObjct.LngDscrptn));
            // Each foreign key must equal the key of the entity its own navigation loads.
            Assert.Equal((contains.PhysclAsstSbjctId, contains.PhysclAsstObjctId), (contains.PhysclAsstSbjct.PhysclAsstId, contains.PhysclAsstObjct.PhysclAsstId));
        }
    }
}
