/*
 * Tests the model layer's procedure wrappers and contexts against a StandInConnection. The
 * connection's Responder chooses a result for each command from its text, and the connection
 * records every call, so each test can check the exact EXEC text and the bound parameter values.
 * The tests also check how rows, output values and return values come back. One test uses SQLite
 * options from Db.Sqlite instead, saving RAAC entities and rereading them through a second
 * context. The last test checks that a RaacContext built without options throws on first use of
 * its model.
 */
using Microsoft.EntityFrameworkCore;
using MileTra.Model.Galtetro;
using SqlServerStandIn;
using EfMdr = MileTra.Model.EfCore.Mdr;
using EfGaltetro = MileTra.Model.EfCore.Galtetro;
using EfRaac = MileTra.Model.EfCore.EfCore.Raac;
using Mdr = MileTra.Model.Mdr;
using Raac = MileTra.Model.Raac;

namespace Backend.Tests;

// 004 MileTra.Model: the MDR procedures on 003's MdrContext, its own RAAC context, the RAAC and Galtetro procedures.
public class MileTraModelTests
{
    [Fact] // MdrSpContext (FromSqlRaw, ExecuteSqlRaw) and MdrContextProcedures (SqlQueryAsync, returnValue)
    public async Task MdrProceduresSendTheirExecAndReturnTheirRows()
    {
        // Responder picks a result set by a substring of the command text. Any other command, such
        // as SetFacility, gets the integer 1 instead of rows.
        var conn = new StandInConnection
        {
            Responder = call => call.CommandText.Contains("SearchOrganization")
                ? Db.Rows(("orgid", typeof(int)), ("businesslegalnameboth", typeof(string)), ("businesslegalnameen", typeof(string)), ("businesslegalnamefr", typeof(string)),
                    ("Name", typeof(string)), ("Postalzip", typeof(string)), ("City", typeof(string)), ("BusinessNumber", typeof(string)), ("ProvEn", typeof(string)), ("ProvFr", typeof(string)),
                    12, "Mill Co / Moulin Cie", "Mill Co", "Moulin Cie", "Mill Co", "K1A 0B1", "Ottawa", "123456789", "Ontario", "Ontario")
                : call.CommandText.Contains("DeleteFacility") ? Db.Rows(("Code", typeof(int)), ("Message", typeof(string)), 0, "deleted")
                : call.CommandText.Contains("GetExternalIdentifierByEntity") ? Db.Rows(("EnumCalendarDate", typeof(DateTime)), ("Code", typeof(string)), ("CodeName", typeof(string)),
                    ("Definition", typeof(string)), new DateTime(2024, 1, 2), "NPRI", "NPRI ID", "National Pollutant Release Inventory") : 1,
        };
        // This value is handed back for the @returnValue output parameter of any command that
        // declares one.
        conn.OutputValues["returnValue"] = 4;
        var processId = Guid.NewGuid();
        using var db = new Mdr.MdrSpContext(Db.StandIn<EfMdr.MdrContext>(conn));

        // The calls run in this order, so conn.Calls[0] to [3] are SearchOrganization,
        // SetFacility, DeleteFacility and GetExternalIdentifierByEntity.
        var org = (await db.SearchOrganizationAsync("Mill", null, "K1A 0B1", "Ottawa", "Ontario")).Single();
        db.SetFacility(processId, "clerk", 12, 34, "North Mill", 1, "N", 0);
        var returnValue = new EfMdr.OutputParameter<int>();
        var deleted = (await new Mdr.MdrContextProcedures(db).DeleteFacilityAsync(processId, "clerk", 12, 34, returnValue)).Single();
        var identifier = db.GetExternalIdentifierByEntity(34, "Facility", "NPRI").Single();

        Assert.Equal((12, "Mill Co", "K1A 0B1"), (org.orgid, org.businesslegalnameen, org.Postalzip));
        // The null business number argument must arrive as DBNull.Value, which checks the
        // wrappers' null-to-DBNull conversion.
        Assert.Equal(("EXEC [dbo].[SearchOrganization] @legalname, @businessnumber, @pa_postalzip, @pa_city, @pa_provName", "Mill", DBNull.Value),
            (conn.Calls[0].CommandText, conn.Calls[0]["legalname"], conn.Calls[0]["businessnumber"]));
        Assert.Equal("EXEC [dbo].[SetFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id, @Nm, @Ownrshp_Rltnshp_Typ_Id, @Portable, @SkipFacPermission", conn.Calls[1].CommandText);
        Assert.Equal((processId, "North Mill", "N"), (conn.Calls[1]["ProcessID"], conn.Calls[1]["Nm"], conn.Calls[1]["Portable"]));
        // The return value of 4 comes from conn.OutputValues, so the output parameter is filled
        // even though the call also returned rows.
        Assert.Equal((0, "deleted", 4), (deleted.Code, deleted.Message, returnValue.Value));
        Assert.Equal(("EXEC @returnValue = [dbo].[DeleteFacility] @ProcessID, @User_Id, @Prty_Id, @Physcl_Asst_Id", 34), (conn.Calls[2].CommandText, conn.Calls[2]["Physcl_Asst_Id"]));
        Assert.Equal(("NPRI", "NPRI ID"), (identifier.Code, identifier.CodeName));
    }

    [Fact] // RaacContext entities, a Ticket among them, on SQLite
    public void RaacContextSavesAndReadsEntitiesAndTickets()
    {
        // Both contexts share these SQLite options, so the second context reads what the first one
        // saved rather than anything still tracked in memory.
        var options = Db.Sqlite<Raac.RaacContext>();
        using (var db = new Raac.RaacContext(options))
        {
            // EnsureCreated builds the schema from the model, and the tables must exist before
            // anything can be saved.
            db.Database.EnsureCreated();
            db.MmMessageQueue.Add(new Raac.MmMessageQueue
            {
                Message = new Raac.MmMessages { SummaryEn = "Access granted", SummaryFr = "Accès accordé" },
                StatusKeyNavigation = new Raac.MmQueueStatus { StatusKey = "NEW", Description = "queued" },
            });
            db.Add(new Raac.Ticket { Reference = "T-1", Type = (Raac.TicketTypeEnum)2, UserEmail = "a@b.ca", Created = new DateTime(2024, 5, 6) });
            db.SaveChanges();
        }

        using (var db = new Raac.RaacContext(options))
        {
            // Include loads the related message and status rows in the same query, so their
            // properties can be read below.
            var queued = db.MmMessageQueue.Include(q => q.Message).Include(q => q.StatusKeyNavigation).Single();
            var ticket = db.Set<Raac.Ticket>().Single();
            Assert.Equal(("Access granted", "queued"), (queued.Message.SummaryEn, queued.StatusKeyNavigation.Description));
            // Created is not set when the entity is added, so a non-default value shows it was
            // filled during the save.
            Assert.NotEqual(default, queued.Created);
            Assert.Equal(("T-1", (Raac.TicketTypeEnum)2, "a@b.ca"), (ticket.Reference, ticket.Type, ticket.UserEmail));
        }
    }

    [Fact] // RaacSpContext (FromSqlRaw) and RaacContextProcedures (SqlQueryAsync, returnValue)
    public async Task RaacProceduresSendTheirExecAndReturnTheirRows()
    {
        var key = Guid.NewGuid();
        // GenerateOOBKey gets a Guid column and every other command gets a string column with the
        // same name, so each result type is checked against its own column type.
        var conn = new StandInConnection
        {
            Responder = call => call.CommandText.Contains("GenerateOOBKey")
                ? Db.Rows(("OutOfBandKey", typeof(Guid)), key)
                : Db.Rows(("OutOfBandKey", typeof(string)), "K-42"),
        };
        conn.OutputValues["returnValue"] = 3;
        var options = Db.StandIn<Raac.RaacContext>(conn);

        using var sp = new Raac.RaacSpContext(options);
        var keys = await sp.GenerateOOBKey("Mill Co", "details", 1, "ROLE_A");

        using var db = new Raac.RaacContext(options);
        var returnValue = new EfRaac.OutputParameter<int>();
        var reference = Guid.NewGuid();
        var resolved = await new Raac.RaacContextProcedures(db).TM_ResolveTicketAsync(null, reference, "ok", 2, "clerk", 7, null, returnValue);
        // This is set only now, before the third call, so the GetImpliedRoleCode output comes back
        // as DBNull.
        conn.OutputValues["ImpliedRole"] = DBNull.Value;
        string impliedRole = "stale";
        // impliedRole starts as "stale", so the final Assert.Null proves the ref argument was
        // overwritten from the DBNull output rather than left alone.
        sp.GetImpliedRoleCode("ROLE_A", ref impliedRole);

        Assert.Equal(key, keys.Single().OutOfBandKey);
        Assert.Equal("EXEC [dbo].[GenerateOOBKey] @Benefactor_Id_Name, @Details, @NumberOfKey, @RoleCode", conn.Calls[0].CommandText);
        Assert.Equal(("Mill Co", 1, "ROLE_A"), (conn.Calls[0]["Benefactor_Id_Name"], conn.Calls[0]["NumberOfKey"], conn.Calls[0]["RoleCode"]));
        Assert.Equal("K-42", resolved.Single().OutOfBandKey);
        Assert.Equal(3, returnValue.Value);
        Assert.Equal("EXEC @returnValue = [dbo].[TM_ResolveTicket] @ProcessId, @Reference, @Comments, @Status, @DecisionBy, @DecisionById, @OOBKey", conn.Calls[1].CommandText);
        // The null OOBKey argument must reach the command as DBNull.Value.
        Assert.Equal((reference, 7, DBNull.Value), (conn.Calls[1]["Reference"], conn.Calls[1]["DecisionById"], conn.Calls[1]["OOBKey"]));
        Assert.Null(impliedRole);
    }

    [Fact] // a Galtetro procedure of 004 on 003's GaltetroContext
    public async Task GaltetroProcedureReturnsRowsAndReturnValue()
    {
        var conn = new StandInConnection
        {
            Responder = _ => Db.Rows(("RecordId", typeof(int)), ("CodeEN", typeof(string)), ("CodeFR", typeof(int)), ("NameEN", typeof(int)),
                ("NameFR", typeof(int)), ("DescriptionEN", typeof(int)), ("DescriptionFR", typeof(int)), 1, "ACTIVE", 2, null, null, null, null),
        };
        conn.OutputValues["returnValue"] = 5;
        using var db = new EfGaltetro.GaltetroContext(Db.StandIn<EfGaltetro.GaltetroContext>(conn));
        var returnValue = new OutputParameter<int>();

        var status = (await db.GetProcedures().AL_StatusAsync(returnValue)).Single();

        // Calls.Single checks that exactly one command was sent and that a procedure with no
        // arguments has no parameter list after its name.
        Assert.Equal("EXEC @returnValue = [dbo].[AL_Status]", conn.Calls.Single().CommandText);
        Assert.Equal((1, "ACTIVE", 2, (int?)null), (status.RecordId, status.CodeEN, status.CodeFR, status.NameEN));
        Assert.Equal(5, returnValue.Value);
    }

    [Fact] // a procedure whose result has no columns runs as a command: no rows, the return value still comes back
    public async Task GaltetroProcedureWithoutResultColumnsRunsAsACommand()
    {
        // Responder returns 1 instead of rows, so the procedure runs as a non-query.
        var conn = new StandInConnection { Responder = _ => 1 };
        conn.OutputValues["returnValue"] = -2;
        using var db = new EfGaltetro.GaltetroContext(Db.StandIn<EfGaltetro.GaltetroContext>(conn));
        var returnValue = new OutputParameter<int>();

        var rows = await db.GetProcedures().AM_BindCredentialAsync(null, 9, "idp", "cred-1", returnValue);

        // With no result columns no rows are read, so the method returns null rather than an empty
        // list, while the -2 return value still arrives.
        Assert.Null(rows);
        Assert.Equal(-2, returnValue.Value);
        Assert.Equal((DBNull.Value, 9, "cred-1"), (conn.Calls.Single()["ProcessId"], conn.Calls.Single()["UserId"], conn.Calls.Single()["Credential"]));
    }

    [Fact] // 004's RaacContext refuses to run unless options are given to it
    public void RaacContextWithoutOptionsRefusesToRun()
    {
        // Building the context does not throw. Reading Model forces configuration, and that is
        // where the exception with this message is raised.
        using var db = new Raac.RaacContext();
        Assert.Equal("Please configure using ConfigureServices DI", Assert.Throws<Exception>(() => db.Model).Message);
    }
}
