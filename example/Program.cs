// One short path through each part of the back end.
Console.WriteLine("SEAS / SWIM back end example");

// MileTra.Model.EfCore (001+003): a RAAC stored procedure called through the SQL Server stand-in.
{
    var server = new SqlServerStandIn.StandInConnection();
    server.Responder = call =>
    {
        var rows = new System.Data.DataTable();
        rows.Columns.Add("UserDetails", typeof(string));
        rows.Rows.Add($"<permissions account='{call["Account_Name"]}' application='{call["Access_Authorization_Key"]}'/>");
        return rows;
    };
    server.OutputValues["returnValue"] = 0;
    var options = Microsoft.EntityFrameworkCore.SqlServerDbContextOptionsExtensions.UseSqlServer(
        new Microsoft.EntityFrameworkCore.DbContextOptionsBuilder<MileTra.Model.EfCore.EfCore.Raac.RaacContext>(), server).Options;
    var returnValue = new MileTra.Model.EfCore.EfCore.Raac.OutputParameter<int>();
    var permissions = await new MileTra.Model.EfCore.EfCore.Raac.RaacContextProcedures(new MileTra.Model.EfCore.EfCore.Raac.RaacContext(options))
        .AM_GetPermissionsAsync("jdoe", "SEAS", returnValue);
    Console.WriteLine($"RAAC {server.Calls[0].CommandText}");
    Console.WriteLine($"  -> {permissions.Single().UserDetails}, returnValue {returnValue.Value}");
}
