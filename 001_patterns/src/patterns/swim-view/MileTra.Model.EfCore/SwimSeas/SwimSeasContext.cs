/*
 * EF Core context for the SwimSeas model. Party, Telephone, TelephoneType and TelephoneVersion map
 * as keyed tables, and TelephoneAddress is a keyless projection of a database view. Only Telephone
 * has a DbSet; other types are reached through navigations or Set<T>().
 */
using Microsoft.EntityFrameworkCore;

namespace MileTra.Model.EfCore.SwimSeas
{
    public partial class SwimSeasContext : DbContext
    {
        public SwimSeasContext(DbContextOptions<SwimSeasContext> options)
            : base(options)
        {
        }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Keys are declared explicitly because names such as PrtyId and TlphnVrsnId match
            // neither the Id nor the <Type>Id convention, so EF Core would not discover them.
            modelBuilder.Entity<Party>(entity => entity.HasKey(e => e.PrtyId));
            modelBuilder.Entity<Telephone>(entity => entity.HasKey(e => e.TlphnId));
            modelBuilder.Entity<TelephoneType>(entity => entity.HasKey(e => e.TlphnTypId));
            modelBuilder.Entity<TelephoneVersion>(entity => entity.HasKey(e => e.TlphnVrsnId));

            modelBuilder.Entity<TelephoneAddress>(entity =>
            {
                // Keyless entities are not change-tracked, so view rows can be queried but not
                // saved back through SaveChanges.
                entity.HasNoKey();

                entity.ToView("SwPrtyTlphnAddress");

                // Map properties to the view's column names; Telephone has no mapping and reads a
                // column of that same name.
                entity.Property(e => e.PartyId).HasColumnName("PrtyID");

                entity.Property(e => e.TelephoneId).HasColumnName("TlphnID");

                entity.Property(e => e.TlphnTypId).HasColumnName("TlphnTypID");
            });
        }

        public virtual DbSet<Telephone> Telephone { get; set; }
    }
}
