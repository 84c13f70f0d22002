/*
 * Tests 003's RaacContext and GaltetroContext: entities and navigations round-tripped through
 * in-memory SQLite, and procedure wrappers run on a StandInConnection. RaacOut and GaltetroOut
 * name two separate OutputParameter<int> types from the two context namespaces; each procedure
 * takes the type from its own namespace. The Responder answers by command text, OutputValues fills
 * output parameters by name, and Calls records each command in call order.
 */
using Microsoft.EntityFrameworkCore;
using MileTra.Model.EfCore.EfCore.Raac;
using MileTra.Model.EfCore.Galtetro;
using SqlServerStandIn;
using RaacOut = MileTra.Model.EfCore.EfCore.Raac.OutputParameter<int>;
using GaltetroOut = MileTra.Model.EfCore.Galtetro.OutputParameter<int>;

public class RaacGaltetroTests
{
    // a role saved with its attributes comes back through the DbSets and navigations.
    [Fact]
    public async Task RaacRoleWithAttributesRoundTrips()
    {
        var options = Db.Sqlite<RaacContext>();
        using (var db = new RaacContext(options))
        {
            db.Database.EnsureCreated();
            var role = new RbacRole { RbacRoleKeyCode = "ADMIN", EnglishName = "Administrator", FrenchName = "Administrateur" };
            // The attributes are reached through the role's collection, so saving the role inserts
            // them too.
            role.RbacRoleAttribute.Add(new RbacRoleAttribute { RbacRoleAttributeName = "OrgId", IsRequiredIndicator = "Y", SortOrderNumber = 1 });
            role.RbacRoleAttribute.Add(new RbacRoleAttribute { RbacRoleAttributeName = "FacId", IsRequiredIndicator = "N", SortOrderNumber = 2 });
            db.RbacRole.Add(role);
            await db.SaveChangesAsync();
        }
        using (var db = new RaacContext(options))
        {
            var role = await db.RbacRole.Include(r => r.RbacRoleAttribute).SingleAsync();
            Assert.Equal(("ADMIN", "Administrateur"), (role.RbacRoleKeyCode, role.FrenchName));
            // EffectiveDate is never set, so only a database default can fill it; it runs through
            // the getdate function registered in Db.Sqlite.
            Assert.NotEqual(default, role.EffectiveDate); // (getdate()) default
            // Read order is not fixed, so SortOrderNumber puts OrgId (1) before FacId (2).
            Assert.Equal(new[] { "OrgId", "FacId" }, role.RbacRoleAttribute.OrderBy(a => a.SortOrderNumber).Select(a => a.RbacRoleAttributeName));
            // This reads the link the other way, from an attribute to its role through
            // RbacRoleKeyCodeNavigation.
            var attribute = await db.RbacRoleAttribute.Include(a => a.RbacRoleKeyCodeNavigation).FirstAsync(a => a.IsRequiredIndicator == "Y");
            Assert.Equal("Administrator", attribute.RbacRoleKeyCodeNavigation.EnglishName);
        }
    }

    // RAAC procedures through the stand-in: result rows, a result type without columns, a Task<int> procedure.
    [Fact]
    public async Task RaacProceduresSendTheirCallsAndReadTheAnswers()
    {
        var conn = new StandInConnection();
        // AM_GetPermissions gets two rows with one UserDetails column; the other two calls get 1.
        conn.Responder = call => call.CommandText.Contains("AM_GetPermissions")
            ? Db.Rows(("UserDetails", typeof(string)), "<p role='ADMIN'/>", "<p role='USER'/>")
            : 1;
        conn.OutputValues["returnValue"] = 3;
        var procedures = new RaacContextProcedures(new RaacContext(Db.StandIn<RaacContext>(conn)));
        var processId = Guid.NewGuid();
        // Each call gets its own OutputParameter, and all three must read 3 afterwards.
        var returnValues = new[] { new RaacOut(), new RaacOut(), new RaacOut() };

        var permissions = await procedures.AM_GetPermissionsAsync("jdoe", "APPKEY", returnValues[0]);
        // MM_SetQueueStatus's result type has no columns, so the test expects null here.
        var queued = await procedures.MM_SetQueueStatusAsync(processId, 7, "SENT", "none", returnValues[1]);
        // InsertLogAsync returns a plain int, which is the 1 from the Responder.
        var logged = await procedures.InsertLogAsync("started", 2, processId, returnValues[2]);

        Assert.Equal(new[] { "<p role='ADMIN'/>", "<p role='USER'/>" }, permissions.Select(p => p.UserDetails));
        Assert.Null(queued);
        Assert.Equal(1, logged);
        Assert.All(returnValues, r => Assert.Equal(3, r.Value));
        // Calls keeps the awaited calls in order, so each expected text lines up with one call
        // above.
        Assert.Equal(new[]
        {
            "EXEC @returnValue = [dbo].[AM_GetPermissions] @Account_Name, @Access_Authorization_Key",
            "EXEC @returnValue = [dbo].[MM_SetQueueStatus] @ProcessID, @MessageQueueId, @StatusKey, @ErrorMessage",
            "EXEC @returnValue = [dbo].[InsertLog] @log, @severity, @processid",
        }, conn.Calls.Select(c => c.CommandText));
        Assert.Equal(new object[] { "jdoe", "APPKEY" }, new[] { conn.Calls[0]["Account_Name"], conn.Calls[0]["Access_Authorization_Key"] });
        Assert.Equal(new object[] { processId, 7, "SENT", "none" }, new[] { "ProcessID", "MessageQueueId", "StatusKey", "ErrorMessage" }.Select(n => conn.Calls[1][n]));
        Assert.Equal(new object[] { "started", 2, processId }, new[] { "log", "severity", "processid" }.Select(n => conn.Calls[2][n]));
    }

    // an activity log row saved through GaltetroContext comes back; a Galtetro procedure reached through GetProcedures().
    [Fact]
    public async Task GaltetroActivityLogAndProcedure()
    {
        var options = Db.Sqlite<GaltetroContext>();
        using (var db = new GaltetroContext(options))
        {
            db.Database.EnsureCreated();
            // ActivityLogId is left unset; the read below expects the database to generate it.
            db.AlActivityLog.Add(new AlActivityLog { CredentialIssuer = "ActiveDirectory", Credential = @"DOMAIN\jdoe", ProgramCode = "SEAS", CsHost = "seas.example" });
            await db.SaveChangesAsync();
        }
        using (var db = new GaltetroContext(options))
        {
            var log = await db.AlActivityLog.SingleAsync(l => l.CsHost == "seas.example");
            Assert.Equal((@"DOMAIN\jdoe", "SEAS"), (log.Credential, log.ProgramCode));
            Assert.NotEqual(0, log.ActivityLogId);
        }

        // Each column is boxed as an object tuple, so after the spread into Db.Rows's object[] it
        // still matches OfType<(string, Type)> and counts as a column.
        var columns = new[] { "CodeFR", "NameEN", "NameFR", "DescriptionEN", "DescriptionFR" }.Select(c => (object)(c, typeof(int)));
        // Seven columns are followed by fourteen values, so Db.Rows cuts them into two rows of
        // seven; DescriptionFR is null in both.
        var rows = Db.Rows([("RecordId", typeof(int)), ("CodeEN", typeof(string)), .. columns, 1, "ACTIVE", 10, 11, 12, 13, null, 2, "EXPIRED", 20, 21, 22, 23, null]);
        var conn = new StandInConnection { Responder = call => rows };
        conn.OutputValues["returnValue"] = 0;
        var returnValue = new GaltetroOut();
        var statuses = await new GaltetroContext(Db.StandIn<GaltetroContext>(conn)).GetProcedures().AL_StatusAsync(returnValue);

        Assert.Equal("EXEC @returnValue = [dbo].[AL_Status]", conn.Calls.Single().CommandText);
        // The result properties are nullable, so .Value unwraps the ones that are set, and
        // DescriptionFR stays int?.
        Assert.Equal(new[] { (1, "ACTIVE", 10, 13, (int?)null), (2, "EXPIRED", 20, 23, null) },
            statuses.Select(s => (s.RecordId.Value, s.CodeEN, s.CodeFR.Value, s.DescriptionEN.Value, s.DescriptionFR)));
        Assert.Equal(0, returnValue.Value);
    }

    // OutputParameter: Value before the call throws; a DBNull answer gives the type's default.
    // Arguments left null are sent as DBNull (both the Raac and the Galtetro form).
    [Fact]
    public async Task OutputParametersAndNullArguments()
    {
        // Reading Value before any call has filled it throws, for both OutputParameter types.
        Assert.Throws<InvalidOperationException>(() => new RaacOut().Value);
        Assert.Throws<InvalidOperationException>(() => new GaltetroOut().Value);

        var conn = new StandInConnection();
        // DBNull for both outputs should give null for the string and 0 for each int, as checked
        // below.
        conn.OutputValues["returnValue"] = DBNull.Value;
        conn.OutputValues["ImpliedRole"] = DBNull.Value;
        var impliedRole = new MileTra.Model.EfCore.EfCore.Raac.OutputParameter<string>();
        var raacReturn = new RaacOut();
        await new RaacContextProcedures(new RaacContext(Db.StandIn<RaacContext>(conn))).GetImpliedRoleCodeAsync(null, impliedRole, raacReturn);
        var galtetroReturn = new GaltetroOut();
        // The same connection is reused, so this call is Calls[1] and the implied-role call is
        // Calls[0].
        await new GaltetroContext(Db.StandIn<GaltetroContext>(conn)).GetProcedures().AM_BindCredentialAsync(null, null, null, null, galtetroReturn);

        Assert.Equal((null, 0, 0), (impliedRole.Value, raacReturn.Value, galtetroReturn.Value));
        Assert.Equal(DBNull.Value, conn.Calls[0]["GrantedRole"]);
        Assert.All(new[] { "ProcessId", "UserId", "Issuer", "Credential" }, n => Assert.Equal(DBNull.Value, conn.Calls[1][n]));
    }

    // SqlQueryAsync inside the caller's transaction: the query context joins that transaction instead of retrying on its own.
    [Fact]
    public async Task RaacProcedureRunsInsideTheCallersTransaction()
    {
        var conn = new StandInConnection { Responder = call => Db.Rows(("UserDetails", typeof(string)), "<p/>") };
        using var db = new RaacContext(Db.StandIn<RaacContext>(conn));
        // The transaction is open on this context's connection when the procedure runs.
        using var transaction = await db.Database.BeginTransactionAsync();

        var permissions = await new RaacContextProcedures(db).AM_GetPermissionsAsync("jdoe", "APPKEY");

        // The test passes only if the rows come back while the transaction is still open.
        Assert.Equal("<p/>", permissions.Single().UserDetails);
    }
}
