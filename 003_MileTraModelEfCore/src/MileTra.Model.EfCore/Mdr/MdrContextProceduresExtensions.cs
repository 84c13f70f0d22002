/*
 * Adds GetProcedures, an extension method that wraps the given context in a new
 * MdrContextProcedures on every call.
 */
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.Mdr
{
    public static class MdrContextProceduresExtensions
    {
        public static MdrContextProcedures GetProcedures(this MdrContext context)
        {
            return new MdrContextProcedures(context);
        }
    }
}
