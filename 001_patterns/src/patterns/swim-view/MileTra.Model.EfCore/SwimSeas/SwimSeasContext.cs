using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContext : DbContext
    {
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            modelBuilder.Entity<TelephoneAddress>(entity =>
            {
                entity.ToView("SwPrtyTlphnAddress");

                entity.Property(e => e.PartyId).HasColumnName("PrtyID");

                entity.Property(e => e.TelephoneId).HasColumnName("TlphnID");

                entity.Property(e => e.TlphnTypId).HasColumnName("TlphnTypID");
            });
        }

        public virtual DbSet<Telephone> Telephone { get; set; }
    }
}
