/*
 * Maps two parameterless dbo scalar functions onto static methods so EF Core can translate their
 * calls inside LINQ queries into SQL; called directly outside a query, each throws
 * NotSupportedException.
 */
using System;
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.Mdr
{
    public partial class MdrContext : DbContext
    {
        [DbFunction("Physical_Address_Usage_Number", "dbo")]
        public static int? Physical_Address_Usage_Number() => throw new NotSupportedException("This method can only be called from Entity Framework Core queries");

        [DbFunction("Mailing_Address_Usage_Number", "dbo")]
        public static int? Mailing_Address_Usage_Number() => throw new NotSupportedException("This method can only be called from Entity Framework Core queries");

    }
}
