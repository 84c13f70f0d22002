/*
 * Configures Entity Framework Core to map the Raac entity classes onto a SQL Server database; the
 * getdate() and newid() defaults, xml columns, fill factor and collation are SQL Server features.
 * The constructor takes ready-made options, each DbSet is the query root for one entity, and
 * OnModelCreating maps every entity to a table or view with its columns, keys, defaults and
 * foreign-key constraints. Tables are read and written through change tracking, while the nine
 * keyless view types are query-only. Messages and service messages join to programs by English
 * code; roles join to programs by integer id.
 */
using System.Linq;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace MileTra.Model.EfCore.EfCore.Raac
{
    /// <summary>
    /// EF does not support running two operations at once on one DbContext instance, so each unit
    /// of work needs its own.
    /// </summary>
    public class RaacContext : DbContext
    {
        /// <summary>
        /// Provider and connection arrive only through these options; with no OnConfiguring
        /// override here, a context built from unconfigured options cannot reach a database.
        /// </summary>
        public RaacContext(DbContextOptions<RaacContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// Sets typed to keyless entities (AmCredentials, AmPermissions, Mdremail,
        /// OrganizationContacts, OrganizationUsers, RoleAttribute, RoleImplication, SeasroleSchema,
        /// UserEmails) can be queried but never added to, updated or removed through SaveChanges,
        /// and their results are not tracked.
        /// </summary>
        public virtual DbSet<AmAuthorizationMethods> AmAuthorizationMethods { get; set; }
        public virtual DbSet<AmCredentials> AmCredentials { get; set; }
        public virtual DbSet<AmPermissions> AmPermissions { get; set; }
        public virtual DbSet<Logging> Logging { get; set; }
        public virtual DbSet<Mdremail> Mdremail { get; set; }
        public virtual DbSet<MmMessageQueue> MmMessageQueue { get; set; }
        public virtual DbSet<MmMessages> MmMessages { get; set; }
        public virtual DbSet<MmQueueStatus> MmQueueStatus { get; set; }
        public virtual DbSet<MmServiceMessages> MmServiceMessages { get; set; }
        public virtual DbSet<OrganizationContacts> OrganizationContacts { get; set; }
        public virtual DbSet<OrganizationUsers> OrganizationUsers { get; set; }
        public virtual DbSet<OutOfBandKey> OutOfBandKey { get; set; }
        public virtual DbSet<RbacApplicationList> RbacApplicationList { get; set; }
        public virtual DbSet<RbacPermission> RbacPermission { get; set; }
        public virtual DbSet<RbacProgramApplicationMapping> RbacProgramApplicationMapping { get; set; }
        public virtual DbSet<RbacRole> RbacRole { get; set; }
        public virtual DbSet<RbacRoleAttribute> RbacRoleAttribute { get; set; }
        public virtual DbSet<RbacRoleGranting> RbacRoleGranting { get; set; }
        public virtual DbSet<RbacRoleImplication> RbacRoleImplication { get; set; }
        public virtual DbSet<RbacServiceAccess> RbacServiceAccess { get; set; }
        public virtual DbSet<Request> Request { get; set; }
        public virtual DbSet<RequestType> RequestType { get; set; }
        public virtual DbSet<RoleAttribute> RoleAttribute { get; set; }
        public virtual DbSet<RoleImplication> RoleImplication { get; set; }
        public virtual DbSet<SeasroleSchema> SeasroleSchema { get; set; }
        public virtual DbSet<StatusType> StatusType { get; set; }
        public virtual DbSet<UserEmails> UserEmails { get; set; }

        /// <summary>
        /// EF runs this once per context type while building the model and caches the result, so
        /// edits take effect only when the application restarts. A relationship may name an entity
        /// configured further down; EF resolves them all after every block has run.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // Default collation is case- and accent-insensitive, so a translated query comparing a
            // column to "role" also matches "ROLE" or "rôle"; comparisons evaluated in memory
            // after loading still use .NET's case-sensitive ordinal equality.
            modelBuilder.HasAnnotation("Relational:Collation", "SQL_Latin1_General_CP1_CI_AI");

            modelBuilder.Entity<AmAuthorizationMethods>(entity =>
            {
                // String primary key supplied by the caller; EF generates none, and HasName keeps
                // the key constraint under the database's existing name.
                entity.HasKey(e => e.AuthorizationMethodKey)
                    .HasName("PK_AM_Authorization");

                entity.ToTable("AM_AuthorizationMethods");

                entity.HasComment("Lookup; identifies which ruleset to apply when deciding whether a user is allowed into a specific application.");

                // varchar(20), the same length as RbacApplicationList.AuthorizationMethodKey,
                // which references it.
                entity.Property(e => e.AuthorizationMethodKey)
                    .HasMaxLength(20)
                    .IsUnicode(false);

                // No length is set, so Description maps to varchar(max).
                entity.Property(e => e.Description).IsUnicode(false);
            });

            modelBuilder.Entity<AmCredentials>(entity =>
            {
                // Keyless: each view row is materialised as a separate untracked object, so
                // identical rows come back as distinct instances and RowIdentifier is only an
                // ordinary column.
                entity.HasNoKey();

                // Mapped as a view, so migrations never create, alter or drop it; it must already
                // exist in the database.
                entity.ToView("AM_Credentials");

                entity.HasComment("Cross-DB view of GALTETRO..AM_Credentials");

                entity.Property(e => e.Credential)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.Issuer)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<AmPermissions>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("AM_Permissions");

                // datetime keeps times only to increments of about 3 ms, so comparisons against
                // EffectiveDate should not rely on finer precision.
                entity.Property(e => e.EffectiveDate).HasColumnType("datetime");

                entity.Property(e => e.Namespace)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RoleDetails).IsUnicode(false);

                entity.Property(e => e.RoleName)
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<Logging>(entity =>
            {
                // No ToTable or HasKey: the table takes the name of the Logging DbSet, and Id
                // becomes the key by convention, treated by EF as generated by the database on
                // insert.
                entity.HasComment("System data; a log used for debugging and tracking SQL errors.");

                // With a SQL default on a non-nullable DateTime, EF leaves the column out of the
                // insert while it still holds default(DateTime), and the server stamps getdate();
                // a value set explicitly is inserted as given.
                entity.Property(e => e.CreationTime)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // Required varchar(max); saving a log row with null Info fails at the database.
                entity.Property(e => e.Info)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.ProcessId).HasColumnName("ProcessID");
            });

            modelBuilder.Entity<Mdremail>(entity =>
            {
                // Keyless view row; PrtyId has no HasColumnName, so it reads a column literally
                // named PrtyId, whereas UserEmails maps the same property to Prty_Id.
                entity.HasNoKey();

                entity.ToView("MDREmail");

                entity.HasComment("Cross-DB view of basic individual fields");

                entity.Property(e => e.Email)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // Only FamilyName is declared non-null here; UserEmails also requires GivenName.
                entity.Property(e => e.FamilyName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.GivenName)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MiddleName)
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<MmMessageQueue>(entity =>
            {
                // HasName reproduces the database's existing primary-key constraint name so the
                // model matches it.
                entity.HasKey(e => e.MessageQueueId)
                    .HasName("PK__MM_MessageQueue__59E54FE7");

                entity.ToTable("MM_MessageQueue");

                entity.HasComment("System data; tracks requests to process (typically via email) messages from the MM_Messages table.");

                entity.Property(e => e.Closed).HasColumnType("datetime");

                // Created and ProcessAfter both default to getdate(), so a ProcessAfter left unset
                // equals the insert time; a later time must be set explicitly.
                entity.Property(e => e.Created)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ErrorMessage).IsUnicode(false);

                entity.Property(e => e.ProcessAfter)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // varchar(50) with a server default of 'NEW', used when StatusKey is null on
                // insert. Because StatusKey is also the foreign key to MM_QueueStatus below, a
                // status row keyed 'NEW' must exist or the insert breaks the constraint.
                entity.Property(e => e.StatusKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasDefaultValueSql("('NEW')");

                // Required relationship, since MessageId is a non-nullable int. With ClientSetNull
                // EF does not cascade the delete, and as MessageId cannot hold null, a message's
                // queue rows must be removed before the message itself.
                entity.HasOne(d => d.Message)
                    .WithMany(p => p.MmMessageQueue)
                    .HasForeignKey(d => d.MessageId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MM_MessageQueue_MM_Messages");

                // Status is joined on its string key; setting StatusKeyNavigation makes EF copy
                // that row's key into StatusKey on save.
                entity.HasOne(d => d.StatusKeyNavigation)
                    .WithMany(p => p.MmMessageQueue)
                    .HasForeignKey(d => d.StatusKey)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MM_MessageQueue_MM_QueueStatus");
            });

            modelBuilder.Entity<MmMessages>(entity =>
            {
                entity.HasKey(e => e.MessageId)
                    .HasName("PK__MM_Messages__515009E6");

                entity.ToTable("MM_Messages");

                entity.HasComment("User data; stores all transitory messages intended for end-users.");

                // Each of Bcc and Cc is one varchar(1500) column, so all addresses in a field
                // together must fit in 1500 characters. ToAddresses has no configuration and maps
                // by convention to nvarchar(max).
                entity.Property(e => e.BccAddresses)
                    .HasMaxLength(1500)
                    .IsUnicode(false);

                entity.Property(e => e.CcAddresses)
                    .HasMaxLength(1500)
                    .IsUnicode(false);

                // Non-Unicode varchar(max): characters outside the collation's Latin-1 code page
                // are not kept, though French accented letters fall within it.
                entity.Property(e => e.ContentEn)
                    .IsUnicode(false)
                    .HasColumnName("ContentEN");

                entity.Property(e => e.ContentFr)
                    .IsUnicode(false)
                    .HasColumnName("ContentFR");

                entity.Property(e => e.Created)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // IsRead is a nullable datetime, not a flag: it holds either null or a point in
                // time.
                entity.Property(e => e.IsRead).HasColumnType("datetime");

                // varchar(50), the same size as Program_English_Code, which it references.
                entity.Property(e => e.ProgramKey)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // Both summaries are non-null varchar(max) columns; a message without either is
                // rejected on insert.
                entity.Property(e => e.SummaryEn)
                    .IsRequired()
                    .IsUnicode(false)
                    .HasColumnName("SummaryEN");

                entity.Property(e => e.SummaryFr)
                    .IsRequired()
                    .IsUnicode(false)
                    .HasColumnName("SummaryFR");

                // ValidFrom defaults to the insert time when left unset; ValidUntil is nullable
                // with no default.
                entity.Property(e => e.ValidFrom)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ValidUntil).HasColumnType("datetime");

                // Joined on ProgramEnglishCode rather than the integer key, so EF treats that code
                // as an alternate key and will not let it change on a tracked program. ProgramKey
                // is nullable, so the link is optional; setting ProgramKeyNavigation copies the
                // program's code into ProgramKey.
                entity.HasOne(d => d.ProgramKeyNavigation)
                    .WithMany(p => p.MmMessages)
                    .HasPrincipalKey(p => p.ProgramEnglishCode)
                    .HasForeignKey(d => d.ProgramKey)
                    .HasConstraintName("FK_MM_Messages_RBAC_PAM");
            });

            modelBuilder.Entity<MmQueueStatus>(entity =>
            {
                // String key chosen by the caller; queue rows and the 'NEW' default on
                // MM_MessageQueue refer to it.
                entity.HasKey(e => e.StatusKey)
                    .HasName("PK__MM_QueueStatus__5708E33C");

                entity.ToTable("MM_QueueStatus");

                entity.HasComment("Lookup; message status transition information");

                entity.Property(e => e.StatusKey)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.Description)
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<MmServiceMessages>(entity =>
            {
                // GUID primary key under the database's existing constraint name.
                entity.HasKey(e => e.ServiceMessageId)
                    .HasName("PK__MM_ServiceMessag__5887175A");

                entity.ToTable("MM_ServiceMessages");

                entity.HasComment("System data; stores short-term system-level messages from one SEAS application to another");

                // newid() lets the database supply the key when the insert sends none.
                entity.Property(e => e.ServiceMessageId).HasDefaultValueSql("(newid())");

                // Mapped to a SQL xml column, so the server parses the text; malformed content
                // such as an unclosed element makes the insert fail.
                entity.Property(e => e.Details)
                    .HasColumnType("xml");

                // EffectiveDate defaults to the insert time; ExpiryDate stays null unless set.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate).HasColumnType("datetime");

                // The URL properties only get new column names; with no length or Unicode setting
                // they remain nvarchar(max).
                entity.Property(e => e.OperationUrl).HasColumnName("OperationURL");

                entity.Property(e => e.ReturnUrl).HasColumnName("ReturnURL");

                // Source and target codes are each required varchar(50), matching the program code
                // they point at.
                entity.Property(e => e.SourceProgramKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.TargetProgramKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // Two relationships to the same program table need separate navigations and
                // inverse collections on both ends, or EF could not tell them apart. Both are
                // required and do not cascade, so service messages naming a program as source or
                // target must be removed before that program is deleted.
                entity.HasOne(d => d.SourceProgramKeyNavigation)
                    .WithMany(p => p.MmServiceMessagesSourceProgramKeyNavigation)
                    .HasPrincipalKey(p => p.ProgramEnglishCode)
                    .HasForeignKey(d => d.SourceProgramKey)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MM_ServiceMessages_Source_RBAC_Program_Application_Mapping");

                entity.HasOne(d => d.TargetProgramKeyNavigation)
                    .WithMany(p => p.MmServiceMessagesTargetProgramKeyNavigation)
                    .HasPrincipalKey(p => p.ProgramEnglishCode)
                    .HasForeignKey(d => d.TargetProgramKey)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MM_ServiceMessages_Target_RBAC_Program_Application_Mapping");
            });

            modelBuilder.Entity<OrganizationContacts>(entity =>
            {
                // Keyless view with no column configuration: every property reads the column of
                // the same name with EF's default type.
                entity.HasNoKey();

                entity.ToView("OrganizationContacts");
            });

            modelBuilder.Entity<OrganizationUsers>(entity =>
            {
                // Configured the same way as OrganizationContacts: keyless and mapped by
                // convention.
                entity.HasNoKey();

                entity.ToView("OrganizationUsers");
            });

            modelBuilder.Entity<OutOfBandKey>(entity =>
            {
                // OutOfBandKeyId is found as the key by the class-name-plus-Id convention, mapped
                // below to Out_Of_Band_Key_Id, and treated as generated by the database on insert.
                entity.ToTable("Out_Of_Band_Key");

                entity.HasComment("User data; storage for single-use OOB keys to grant permissions or attach a new credential to an existing account.");

                entity.HasIndex(e => e.DetailXmlpackage, "XML_Index_Out_Of_Band_Key");

                entity.Property(e => e.OutOfBandKeyId).HasColumnName("Out_Of_Band_Key_Id");

                // AuthorizationKey and BenefactorIdName are required, BeneficiaryIdName is
                // optional; all three are varchar(256).
                entity.Property(e => e.AuthorizationKey)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Authorization_Key");

                entity.Property(e => e.BenefactorIdName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Benefactor_Id_Name");

                entity.Property(e => e.BeneficiaryIdName)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Beneficiary_Id_Name");

                // xml-typed column, so the database rejects malformed XML in DetailXmlpackage.
                entity.Property(e => e.DetailXmlpackage)
                    .HasColumnType("xml")
                    .HasColumnName("Detail_XMLPackage");

                // EffectiveDate defaults to the insert time; ExpiryDate is optional with no
                // default.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Effective_Date")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Expiry_Date");

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("RBAC_Role_Key_Code");

                // Optional link to a role by its code. With no OnDelete, EF applies ClientSetNull
                // to this optional relationship: deleting a role nulls RbacRoleKeyCode on keys
                // loaded in the same context, and leaves unloaded ones untouched.
                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.OutOfBandKey)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_Out_Of_Band_Key_fk");
            });

            modelBuilder.Entity<RbacApplicationList>(entity =>
            {
                entity.ToTable("RBAC_Application_List");

                entity.HasComment("Configuration data; catalogue of applications known to (and authorized to use) SEAS.");

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                // When the key is null on insert, newid() produces a GUID that the server stores
                // as its 36-character text form in this varchar(256) column.
                entity.Property(e => e.AccessAuthorizationKey)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Access_Authorization_Key")
                    .HasDefaultValueSql("(newid())");

                entity.Property(e => e.ApplicationEmailAddress)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Application_Email_Address");

                // English and French application codes are optional varchar(50) columns; nothing
                // in this mapping makes them unique.
                entity.Property(e => e.ApplicationEnglishCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Application_English_Code");

                entity.Property(e => e.ApplicationFrenchCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Application_French_Code");

                // Foreign key to AM_AuthorizationMethods, sized to that table's 20-character key.
                entity.Property(e => e.AuthorizationMethodKey)
                    .HasMaxLength(20)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishImageUrlShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("English_Image_URL_Short_Description");

                // Both names are required varchar(256); the short descriptions are required
                // varchar(4000), and the URL and image fields optional varchar(256).
                entity.Property(e => e.EnglishName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("English_Name");

                entity.Property(e => e.EnglishShortDescription)
                    .IsRequired()
                    .HasMaxLength(4000)
                    .IsUnicode(false)
                    .HasColumnName("English_Short_Description");

                entity.Property(e => e.EnglishUrlShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("English_URL_Short_Description");

                entity.Property(e => e.FrenchImageUrlShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("French_Image_URL_Short_Description");

                entity.Property(e => e.FrenchName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("French_Name");

                entity.Property(e => e.FrenchShortDescription)
                    .IsRequired()
                    .HasMaxLength(4000)
                    .IsUnicode(false)
                    .HasColumnName("French_Short_Description");

                entity.Property(e => e.FrenchUrlShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("French_URL_Short_Description");

                // Optional link, as AuthorizationMethodKey may be null. Deleting a method in the
                // same context nulls the key on loaded applications under ClientSetNull;
                // applications not loaded keep their value.
                entity.HasOne(d => d.AuthorizationMethodKeyNavigation)
                    .WithMany(p => p.RbacApplicationList)
                    .HasForeignKey(d => d.AuthorizationMethodKey)
                    .HasConstraintName("AM_AuthorizationMethods_RBAC_Application_List_fk");
            });

            modelBuilder.Entity<RbacPermission>(entity =>
            {
                entity.ToTable("RBAC_Permission");

                entity.HasComment("User data; stores all user permissions");

                // Composite index ordered AccountName, RbacRoleKeyCode, RbacPermissionId: it
                // serves filters on the account, or account plus role, but a filter on the role
                // alone cannot seek on it.
                entity.HasIndex(e => new { e.AccountName, e.RbacRoleKeyCode, e.RbacPermissionId }, "IX_RBAC_Permission");

                entity.HasIndex(e => e.DetailXmlpackage, "SecondaryXmlIndex-20170705-180813");

                entity.HasIndex(e => e.DetailXmlpackage, "SecondaryXmlIndex-20170705-180917");

                entity.HasIndex(e => e.DetailXmlpackage, "SecondaryXmlIndex-20170705-181342");

                entity.HasIndex(e => e.DetailXmlpackage, "XML_Index_RBAC_Permission");

                entity.Property(e => e.RbacPermissionId).HasColumnName("RBAC_Permission_Id");

                // AccountName and ModifiedByName are required varchar(256); a permission row
                // cannot be saved without both.
                entity.Property(e => e.AccountName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Account_Name");

                entity.Property(e => e.DetailXmlpackage)
                    .HasColumnType("xml")
                    .HasColumnName("Detail_XMLPackage");

                // EffectiveDate defaults to the insert time; a null ExpiryDate stores no end to
                // the permission.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Effective_Date")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Expiry_Date");

                // FacId and OrgId are plain nullable ints; no relationship is configured for
                // either.
                entity.Property(e => e.FacId).HasColumnName("Fac_Id");

                entity.Property(e => e.ModifiedByName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Modified_By_Name");

                entity.Property(e => e.OrgId).HasColumnName("Org_Id");

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("RBAC_Role_Key_Code");

                // Optional link to the role by code, with the same default ClientSetNull behaviour
                // as the other optional role links.
                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacPermission)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_RBAC_Permission_fk");
            });

            modelBuilder.Entity<RbacProgramApplicationMapping>(entity =>
            {
                entity.ToTable("RBAC_Program_Application_Mapping");

                entity.HasComment("Configuration data; maps applications to program/role namespaces");

                // Unique index on the English code; this uniqueness lets messages and service
                // messages use the code as their principal key, and a second program with the same
                // code is rejected on insert.
                entity.HasIndex(e => e.ProgramEnglishCode, "UX_RBAC_Program_Application_Mapping")
                    .IsUnique();

                entity.Property(e => e.RbacProgramApplicationMappingId).HasColumnName("RBAC_Program_Application_Mapping_Id");

                entity.Property(e => e.ProgramEnglishCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Program_English_Code");

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                // Optional link to the application list by integer id; a mapping can exist with no
                // application.
                entity.HasOne(d => d.RbacApplicationList)
                    .WithMany(p => p.RbacProgramApplicationMapping)
                    .HasForeignKey(d => d.RbacApplicationListId)
                    .HasConstraintName("RBAC_Application_List_RBAC_Program_Application_Mapping_fk");
            });

            modelBuilder.Entity<RbacRole>(entity =>
            {
                // String primary key supplied by the caller; EF generates none, so adding a role
                // with a null code fails.
                entity.HasKey(e => e.RbacRoleKeyCode)
                    .HasName("PK_Role_Type");

                entity.ToTable("RBAC_Role");

                entity.HasComment("Configuration data; defines all known roles");

                // varchar(50); every foreign key to this role in the model, from permission,
                // out-of-band key, attribute, granting and implication, is also varchar(50).
                entity.Property(e => e.RbacRoleKeyCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("RBAC_Role_Key_Code");

                // EffectiveDate defaults to the insert time; ExpiryDate and RankNumber are
                // nullable with no default.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Effective_Date")
                    .HasDefaultValueSql("(getdate())");

                // Both names are required, while both short descriptions are optional.
                entity.Property(e => e.EnglishName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("English_Name");

                entity.Property(e => e.EnglishShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("English_Short_Description");

                entity.Property(e => e.ExpiryDate)
                    .HasColumnType("datetime")
                    .HasColumnName("Expiry_Date");

                entity.Property(e => e.FrenchName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("French_Name");

                entity.Property(e => e.FrenchShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("French_Short_Description");

                entity.Property(e => e.RankNumber).HasColumnName("Rank_Number");

                entity.Property(e => e.RbacProgramApplicationMappingId).HasColumnName("RBAC_Program_Application_Mapping_Id");

                // Roles join to programs through the integer RBAC_Program_Application_Mapping_Id,
                // unlike messages, which use the program's English code.
                entity.HasOne(d => d.RbacProgramApplicationMapping)
                    .WithMany(p => p.RbacRole)
                    .HasForeignKey(d => d.RbacProgramApplicationMappingId)
                    .HasConstraintName("RBAC_Program_Application_Mapping_RBAC_Role_fk");
            });

            modelBuilder.Entity<RbacRoleAttribute>(entity =>
            {
                entity.ToTable("RBAC_Role_Attribute");

                entity.HasComment("Configuration data; defines attributes applicable to each role");

                entity.Property(e => e.RbacRoleAttributeId).HasColumnName("RBAC_Role_Attribute_Id");

                // Non-null fixed-length char(1), filled with 'N' by the server when the inserted
                // value is null; the model itself accepts any single character.
                entity.Property(e => e.IsRequiredIndicator)
                    .IsRequired()
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasColumnName("Is_Required_Indicator")
                    .HasDefaultValueSql("('N')");

                entity.Property(e => e.RbacRoleAttributeName)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("RBAC_Role_Attribute_Name");

                // RbacRoleKeyCode is not required, so an attribute row may carry no role.
                entity.Property(e => e.RbacRoleKeyCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("RBAC_Role_Key_Code");

                // Non-nullable int, so a SortOrderNumber left unset is stored as 0.
                entity.Property(e => e.SortOrderNumber).HasColumnName("Sort_Order_Number");

                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleAttribute)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Attribute_fk");
            });

            modelBuilder.Entity<RbacRoleGranting>(entity =>
            {
                entity.ToTable("RBAC_Role_Granting");

                entity.HasComment("Configuration data; defines which roles can grant which other roles");

                entity.Property(e => e.RbacRoleGrantingId).HasColumnName("RBAC_Role_Granting_Id");

                entity.Property(e => e.CanGrantRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Can_Grant_RBAC_Role_Key_Code");

                entity.Property(e => e.HasRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Has_RBAC_Role_Key_Code");

                // Two required relationships from one row to RbacRole, each paired with its own
                // inverse collection on RbacRole. Neither cascades, so granting rows naming a role
                // on either side must be removed before the role is deleted; nothing in this
                // mapping rejects a duplicate pair.
                entity.HasOne(d => d.CanGrantRbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleGrantingCanGrantRbacRoleKeyCodeNavigation)
                    .HasForeignKey(d => d.CanGrantRbacRoleKeyCode)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Granting_fk2");

                entity.HasOne(d => d.HasRbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleGrantingHasRbacRoleKeyCodeNavigation)
                    .HasForeignKey(d => d.HasRbacRoleKeyCode)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Granting_fk1");
            });

            modelBuilder.Entity<RbacRoleImplication>(entity =>
            {
                entity.ToTable("RBAC_Role_Implication");

                entity.HasComment("Configuration data; defines which implied role to grant when a given role is granted");

                entity.Property(e => e.RbacRoleImplicationId).HasColumnName("RBAC_Role_Implication_Id");

                entity.Property(e => e.GrantedRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Granted_RBAC_Role_Key_Code");

                entity.Property(e => e.ImpliedRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Implied_RBAC_Role_Key_Code");

                // Same pattern as granting: two required, non-cascading links to RbacRole with
                // separate inverse collections, so implication rows must go before either role can
                // be deleted.
                entity.HasOne(d => d.GrantedRbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleImplicationGrantedRbacRoleKeyCodeNavigation)
                    .HasForeignKey(d => d.GrantedRbacRoleKeyCode)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Implication_fk_1");

                entity.HasOne(d => d.ImpliedRbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleImplicationImpliedRbacRoleKeyCodeNavigation)
                    .HasForeignKey(d => d.ImpliedRbacRoleKeyCode)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Implication_fk_2");
            });

            modelBuilder.Entity<RbacServiceAccess>(entity =>
            {
                entity.ToTable("RBAC_Service_Access");

                entity.HasComment("Configuration data; defines which applications have permission to access which SEAS services");

                entity.Property(e => e.RbacServiceAccessId).HasColumnName("RBAC_Service_Access_Id");

                // ServiceName is required; OperationCode and PermissionShortDescription are
                // optional.
                entity.Property(e => e.OperationCode)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Operation_Code");

                entity.Property(e => e.PermissionShortDescription)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Permission_Short_Description");

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                entity.Property(e => e.ServiceName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Service_Name");

                // Optional link to the application list by integer id.
                entity.HasOne(d => d.RbacApplicationList)
                    .WithMany(p => p.RbacServiceAccess)
                    .HasForeignKey(d => d.RbacApplicationListId)
                    .HasConstraintName("RBAC_Application_List_RBAC_Service_Access_fk");
            });

            modelBuilder.Entity<Request>(entity =>
            {
                // An explicit key is needed because RqstId matches neither the Id nor the
                // RequestId naming convention. There is no ToTable, so the table is named Request
                // after its DbSet.
                entity.HasKey(e => e.RqstId);

                entity.HasComment("User data; stores user requests for EC action regarding SEAS data (permissions, record ownership, etc)");

                // Index over ExpryDt, RqstTypId, SttsTypId, RqstId with fill factor 90, which
                // leaves about 10% of each leaf page free when the index is built or rebuilt.
                entity.HasIndex(e => new { e.ExpryDt, e.RqstTypId, e.SttsTypId, e.RqstId }, "IX_Request")
                    .HasFillFactor(90);

                entity.Property(e => e.RqstId).HasColumnName("Rqst_Id");

                entity.Property(e => e.AdmnstrtrMdrPrtyId).HasColumnName("Admnstrtr_MDR_Prty_Id");

                entity.Property(e => e.AdmnstrtrMdrPrtyNm)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Admnstrtr_MDR_Prty_Nm");

                // CrtdDt, CrtnDttm and EffctvDt are non-nullable datetime columns with no default:
                // a DateTime left at its default lies outside datetime's range, so the insert
                // fails.
                entity.Property(e => e.CrtdDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Crtd_Dt");

                entity.Property(e => e.CrtnDttm)
                    .HasColumnType("datetime")
                    .HasColumnName("Crtn_Dttm");

                entity.Property(e => e.EffctvDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Effctv_Dt");

                // The email description, language, program names, party name, XML payload, the
                // 80-character number and the telephone number are all required; a request missing
                // any of them is rejected on insert.
                entity.Property(e => e.EmailShrtDscptn)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("EMAIL_Shrt_Dscptn");

                entity.Property(e => e.ExpryDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Expry_Dt");

                // FacilityId, MdrPrtyId, OrgnztnMdrPrtyId, AdmnstrtrMdrPrtyId and
                // RelationshipTypId are nullable ints with no relationship configured.
                entity.Property(e => e.FacilityId).HasColumnName("Facility_ID");

                entity.Property(e => e.FacilityName)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Facility_Name");

                entity.Property(e => e.LnggOfCrrspndncShrtDscrptn)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Lngg_Of_Crrspndnc_Shrt_Dscrptn");

                entity.Property(e => e.MdrPrgrmEnNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("MDR_Prgrm_EN_Nm");

                entity.Property(e => e.MdrPrgrmFrNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("MDR_Prgrm_FR_Nm");

                entity.Property(e => e.MdrPrgrmId).HasColumnName("MDR_Prgrm_Id");

                entity.Property(e => e.MdrPrtyId).HasColumnName("MDR_Prty_Id");

                entity.Property(e => e.MdrPrtyNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("MDR_Prty_Nm");

                entity.Property(e => e.OrgnztnMdrPrtyEnNm)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Orgnztn_MDR_Prty_EN_Nm");

                entity.Property(e => e.OrgnztnMdrPrtyFrNm)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Orgnztn_MDR_Prty_FR_Nm");

                entity.Property(e => e.OrgnztnMdrPrtyId).HasColumnName("Orgnztn_MDR_Prty_Id");

                entity.Property(e => e.OutOfBandKeyId).HasColumnName("Out_Of_Band_Key_Id");

                entity.Property(e => e.RelationshipTypId).HasColumnName("Relationship_Typ_Id");

                // RoleKey is a plain varchar(50) with no relationship to RbacRole.
                entity.Property(e => e.RoleKey)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Role_Key");

                entity.Property(e => e.RqstTypId).HasColumnName("Rqst_Typ_Id");

                // Required varchar(max) rather than the xml type used for other XML columns, so
                // the database stores it without checking that it is well-formed.
                entity.Property(e => e.RqstXml)
                    .IsRequired()
                    .IsUnicode(false)
                    .HasColumnName("Rqst_XML");

                entity.Property(e => e.ShrtDscrptn)
                    .HasMaxLength(4096)
                    .IsUnicode(false)
                    .HasColumnName("Shrt_Dscrptn");

                entity.Property(e => e.SttsTypId).HasColumnName("Stts_Typ_Id");

                entity.Property(e => e.TcktNmbr)
                    .IsRequired()
                    .HasMaxLength(80)
                    .IsUnicode(false)
                    .HasColumnName("Tckt_Nmbr");

                entity.Property(e => e.TlphnNmbr)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Tlphn_Nmbr");

                entity.Property(e => e.TrmntnDttm)
                    .HasColumnType("datetime")
                    .HasColumnName("Trmntn_Dttm");

                // Optional link to an out-of-band key; with no OnDelete it gets ClientSetNull,
                // nulling OutOfBandKeyId on loaded requests when the key is deleted.
                entity.HasOne(d => d.OutOfBandKey)
                    .WithMany(p => p.Request)
                    .HasForeignKey(d => d.OutOfBandKeyId)
                    .HasConstraintName("Out_Of_Band_Key_Request_fk");

                // Type and status are required non-nullable ints and do not cascade, so each
                // request needs existing lookup rows, and a type or status still in use must lose
                // its requests before it can be deleted.
                entity.HasOne(d => d.RqstTyp)
                    .WithMany(p => p.Request)
                    .HasForeignKey(d => d.RqstTypId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Request_Request_Type");

                entity.HasOne(d => d.SttsTyp)
                    .WithMany(p => p.Request)
                    .HasForeignKey(d => d.SttsTypId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_Request_Status_Type");
            });

            modelBuilder.Entity<RequestType>(entity =>
            {
                // Int key set by HasKey; EF treats it as generated by the database on insert when
                // left at 0.
                entity.HasKey(e => e.RqstTypId)
                    .HasName("XPKRequest_Type");

                entity.ToTable("Request_Type");

                entity.HasComment("Lookup; type of request");

                entity.Property(e => e.RqstTypId).HasColumnName("Rqst_Typ_Id");

                // EffctvDt has no default and must be set; ExpryDt is optional, codes are optional
                // and names required.
                entity.Property(e => e.EffctvDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Effctv_Dt");

                entity.Property(e => e.EnCd)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("EN_Cd");

                entity.Property(e => e.EnNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("EN_Nm");

                entity.Property(e => e.EnShrtDscrptn)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("EN_Shrt_Dscrptn");

                entity.Property(e => e.ExpryDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Expry_Dt");

                entity.Property(e => e.FrCd)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("FR_Cd");

                entity.Property(e => e.FrNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("FR_Nm");

                entity.Property(e => e.FrShrtDscrptn)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("FR_Shrt_Dscrptn");
            });

            modelBuilder.Entity<RoleAttribute>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("RoleAttribute");

                entity.Property(e => e.AttributeType)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.RoleCode)
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<RoleImplication>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("RoleImplication");

                // Uses the same column names as RBAC_Role_Implication but, being keyless, it is
                // read-only and has no navigations.
                entity.Property(e => e.GrantedRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Granted_RBAC_Role_Key_Code");

                entity.Property(e => e.ImpliedRbacRoleKeyCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("Implied_RBAC_Role_Key_Code");

                entity.Property(e => e.RbacRoleImplicationId)
                    .HasColumnName("RBAC_Role_Implication_Id")
                    .ValueGeneratedOnAdd();
            });

            modelBuilder.Entity<SeasroleSchema>(entity =>
            {
                entity.HasNoKey();

                // Only AccessAuthorizationKey gets an explicit column name; the other properties
                // read columns named after themselves.
                entity.ToView("SEASRoleSchema");

                entity.Property(e => e.AccessAuthorizationKey)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("Access_Authorization_Key");

                entity.Property(e => e.DescriptionEn)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.DescriptionFr)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ImpliedRole)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.NameEn)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.NameFr)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.PrgCode)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RoleCode)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            modelBuilder.Entity<StatusType>(entity =>
            {
                // Configured like Request_Type: an int key generated on insert when 0, required
                // names, optional codes and descriptions, and an effective date with no default.
                entity.HasKey(e => e.SttsTypId)
                    .HasName("XPKStatus_Type");

                entity.ToTable("Status_Type");

                entity.HasComment("Lookup; possible Request statuses");

                entity.Property(e => e.SttsTypId).HasColumnName("Stts_Typ_Id");

                entity.Property(e => e.EffctvDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Effctv_Dt");

                entity.Property(e => e.EnCd)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("EN_Cd");

                entity.Property(e => e.EnNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("EN_Nm");

                entity.Property(e => e.EnShrtDscrptn)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("EN_Shrt_Dscrptn");

                entity.Property(e => e.ExpryDt)
                    .HasColumnType("datetime")
                    .HasColumnName("Expry_Dt");

                entity.Property(e => e.FrCd)
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasColumnName("FR_Cd");

                entity.Property(e => e.FrNm)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("FR_Nm");

                entity.Property(e => e.FrShrtDscrptn)
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasColumnName("FR_Shrt_Dscrptn");
            });

            modelBuilder.Entity<UserEmails>(entity =>
            {
                // Keyless view row; unlike Mdremail it requires GivenName and maps PrtyId to
                // Prty_Id.
                entity.HasNoKey();

                entity.ToView("UserEmails");

                entity.HasComment("Cross-DB view of basic user fields");

                entity.Property(e => e.Email)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FamilyName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.GivenName)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MiddleName)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.PrtyId).HasColumnName("Prty_Id");
            });
        }
    }
}
