/*
 * EF Core context for the Galtetro database, mapping AlActivityLog to AL_ActivityLog and
 * AmCredentials to AM_Credentials. OnModelCreating sets the table and column names, key columns,
 * varchar lengths, indexes and stored descriptions, so the entity classes themselves carry no
 * attributes. Options such as the provider and the connection come in through the constructor, and
 * SqlQueryAsync and GetProcedures work on an instance of this context.
 */
using System;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

#nullable disable

namespace MileTra.Model.EfCore.Galtetro
{
    public class GaltetroContext : DbContext
    {
        /// <summary>
        /// It takes typed options so that whoever builds the context sets the provider and
        /// connection; this class has no OnConfiguring override.
        /// </summary>
        public GaltetroContext(DbContextOptions<GaltetroContext> options) : base(options)
        {

        }

        public virtual DbSet<AlActivityLog> AlActivityLog { get; set; }
        public virtual DbSet<AmCredentials> AmCredentials { get; set; }

        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Records the case-insensitive, accent-insensitive SQL Server collation as the
            // database default, which applies when the schema is created from this model.
            modelBuilder.HasAnnotation("Relational:Collation", "SQL_Latin1_General_CP1_CI_AI");

            modelBuilder.Entity<AlActivityLog>(entity =>
            {
                // By EF Core convention, an int key mapped this way is generated by the database
                // on insert, so new log rows are added with ActivityLogId left at zero.
                entity.HasKey(e => e.ActivityLogId);

                entity.ToTable("AL_ActivityLog");

                // Table and column descriptions set with HasComment are schema metadata only and
                // do not affect queries or validation.
                entity.HasComment("History; tracks user activity in Single Window applications, used for auditing.  One record is appended whenever an application authorizes a user in SEAS (which is once per protected page).");

                // This index serves lookups filtered by host and server time; because s_datetime
                // is varchar, its order is text order, which matches time order only if the stored
                // format sorts that way.
                entity.HasIndex(e => new { e.CsHost, e.SDatetime }, "IX1_AL_ActivityLog");

                // A second index on the server time alone, for queries that filter or sort on it
                // without a host.
                entity.HasIndex(e => e.SDatetime, "IX2_AL_ActivityLog");

                // The property keeps its .NET name while the column is named ActivityLogID.
                entity.Property(e => e.ActivityLogId)
                    .HasColumnName("ActivityLogID");

                // IsUnicode(false) with HasMaxLength maps a string to varchar of that length on
                // SQL Server, here varchar(256); the same pattern repeats for every string column
                // below.
                entity.Property(e => e.CIp)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("c_ip")
                    .HasComment("Client (user) IP address for this request");

                entity.Property(e => e.Credential)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("Copy of AM_Credentials.Credential");

                entity.Property(e => e.CredentialEndDate)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("Unused; indicates when the user logged out.  Only useful for a logout call.");

                entity.Property(e => e.CredentialIssuer)
                    .HasMaxLength(1024)
                    .IsUnicode(false)
                    .HasComment("Copy of AM_Credentials.Issuer");

                entity.Property(e => e.CredentialStartDate)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("Indicates when the issuer authenticated this credential.  Used for session-tracking of GCCF credentials.");

                entity.Property(e => e.CsHost)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("cs_host")
                    .HasComment("Application web server's domain name as requested by client");

                entity.Property(e => e.CsMethod)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("cs_method")
                    .HasComment("HTTP method used by client");

                // Referrer, query, stem and user agent get 4096 characters, far more than the 256
                // used for most columns.
                entity.Property(e => e.CsReferer)
                    .HasMaxLength(4096)
                    .IsUnicode(false)
                    .HasColumnName("cs_referer")
                    .HasComment("Referrer string, if available");

                entity.Property(e => e.CsUriQuery)
                    .HasMaxLength(4096)
                    .IsUnicode(false)
                    .HasColumnName("cs_uri_query")
                    .HasComment("Query parameters supplied by client (only for GET requests)");

                entity.Property(e => e.CsUriStem)
                    .HasMaxLength(4096)
                    .IsUnicode(false)
                    .HasColumnName("cs_uri_stem")
                    .HasComment("Absolute path requested by client");

                entity.Property(e => e.CsUserAgent)
                    .HasMaxLength(4096)
                    .IsUnicode(false)
                    .HasColumnName("cs_user_agent")
                    .HasComment("User Agent string of client");

                entity.Property(e => e.CsVersion)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("cs_version")
                    .HasComment("Protocol used (expect HTTP/1.1)");

                // At 15 characters this is the shortest column, and EF Core does not check the
                // length before saving, so the database rejects a longer value.
                entity.Property(e => e.ProgramCode)
                    .HasMaxLength(15)
                    .IsUnicode(false)
                    .HasComment("XDB to RAAC..RBAC_Application_List.Access_Authorization_Key.  Contains the first 15 characters of the Service Access Code of the application the user is invoking.");

                entity.Property(e => e.Reason)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("A comment about this authentication, set by the application user is invoking.");

                entity.Property(e => e.SComputername)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("s_computername")
                    .HasComment("Application web server's local server name");

                entity.Property(e => e.SDatetime)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("s_datetime")
                    .HasComment("Server datetime of the authorization");

                entity.Property(e => e.SIp)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("s_ip")
                    .HasComment("Application web server's IP address");

                entity.Property(e => e.SPort)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("s_port")
                    .HasComment("Application web server port called by client");

                entity.Property(e => e.SSitename)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("s_sitename")
                    .HasComment("Application web server's domain name");
            });

            modelBuilder.Entity<AmCredentials>(entity =>
            {
                // A composite key in the order Issuer then Credential: Find and other key lookups
                // need both values in that order, and each pair must be unique.
                entity.HasKey(e => new { e.Issuer, e.Credential });

                entity.ToTable("AM_Credentials");

                entity.HasComment("Data; maps user credentials to Individual IDs in the MDR.  No two users will ever have the same (Issuer, Credential) pair.  The Issuer is obtained from the credential provider where possible, otherwise it''s set to \"ActiveDirectory\" for Windows-based authentications and, (in the development tier only) \"urn:cookie\" for cookie-based authentications.");

                // Supports finding credentials by individual, with the expiry date second so that
                // active rows, where it is null, can be filtered from the same index.
                entity.HasIndex(e => new { e.IndividualId, e.ExpiryDate }, "IX1_AM_Credentials");

                entity.Property(e => e.Issuer)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("A unique identifier for the party who authenticated the user.  Accepted values are \"urn:cookie\" in development systems, \"ActiveDirectory\" for network logins, or a URL for a GCCF Credential Provider.");

                entity.Property(e => e.Credential)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasComment("Issuer-unique key for this user, generated by Issuer.  In GCCF, it's the Persistent Anonymous Identifier (PAI); in ActiveDirectory it's the domain & username (e.g. \"DOMAIN\\Username\").");

                // datetime rather than datetime2 stores time in steps of about 3 milliseconds, so
                // a value read back may differ slightly from the one saved.
                entity.Property(e => e.ExpiryDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Expiry_Date")
                    .HasComment("If null, the record is active.  If not null, indicates the datetime when the record was deactivated.  Should be only (and always) used in the case of a compromised credential, as simply deleting a credential would allow the credential to be re-attached; an expired credential does not.");

                // No column name is given, so by convention the column takes the property name
                // IndividualId.
                entity.Property(e => e.IndividualId)
                    .HasComment("XDB FK to MDR..Individual.Prty_id column");
            });
        }
    }
}
