/*
 * Gives this partial Entity Framework Core context lazily created access to a procedures object
 * bound to it; the property and GetProcedures return the same cached instance until a caller
 * replaces it.
 */
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.SwimSeas
{
    /// <summary>
    /// SwimSeasContext class
    /// </summary>
    public partial class SwimSeasContext : DbContext
    {
        private SwimSeasContextProcedures _procedures;
        /// <summary>
        /// Procedures
        /// </summary>
        public SwimSeasContextProcedures Procedures
        {
            get
            {
                if (_procedures == null)
                    _procedures = new SwimSeasContextProcedures(this);

                return _procedures;
            }

            // Assigning null makes the next read build a fresh instance for this context.
            set { _procedures = value; }
        }

        /// <summary>
        /// Procedures
        /// </summary>
        public SwimSeasContextProcedures GetProcedures()
        {
            return Procedures;
        }
    }
}
