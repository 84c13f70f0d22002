/*
 * Maps an SQL Server schema of role, permission, request, message-queue and lookup tables, plus a
 * set of keyless views, onto EF Core entity classes. A caller gets a working instance through the
 * options constructor. On first use EF calls OnConfiguring, which refuses to go on without a
 * provider. EF then runs OnModelCreating once for the model, setting table and view names, column
 * names, SQL types, lengths, database defaults, keys, indexes and relationships. Entities without
 * an explicit ToTable or HasKey fall back to EF conventions, so some set and property names also
 * shape the generated SQL.
 */
using System;
using System.Configuration;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata;

namespace MileTra.Model.Raac
{
    /// <summary>
    /// Each instance owns its own change tracker and connection state and is not thread-safe, so
    /// one instance should serve one unit of work and then be disposed.
    /// </summary>
    public class RaacContext : DbContext
    {
        /// <summary>
        /// Leaves the options empty, so OnConfiguring later sees an unconfigured builder and
        /// throws. The failure comes the first time the instance is used (a query, SaveChanges or
        /// reading Model), not at construction.
        /// </summary>
        public RaacContext()
        {
        }

        /// <summary>
        /// This is the constructor dependency injection uses. The typed options already carry the
        /// provider and connection, so OnConfiguring finds IsConfigured true and adds nothing. The
        /// options must be typed for RaacContext; options built for another context type do not
        /// match this parameter.
        /// </summary>
        public RaacContext(DbContextOptions<RaacContext> options)
            : base(options)
        {
        }

        /// <summary>
        /// The sets are virtual so a derived or mocked context can override them. For entities
        /// given ToTable or ToView below, the set name does not reach SQL. Logging and Request get
        /// no ToTable, so EF takes their table names from these set names, and renaming either
        /// property renames the table it queries.
        /// </summary>
        public virtual DbSet<AmAuthorizationMethods> AmAuthorizationMethods { get; set; }
        public virtual DbSet<AmCredentials> AmCredentials { get; set; }
        public virtual DbSet<AmPermissions> AmPermissions { get; set; }
        public virtual DbSet<DeprecateApplicationList> DeprecateApplicationList { get; set; }
        public virtual DbSet<DeprecateAudit> DeprecateAudit { get; set; }
        public virtual DbSet<DeprecateLoggErrors> DeprecateLoggErrors { get; set; }
        public virtual DbSet<DeprecateRequestAccess> DeprecateRequestAccess { get; set; }
        public virtual DbSet<DeprecateRequestXmlfacDetail> DeprecateRequestXmlfacDetail { get; set; }
        public virtual DbSet<DeprecateSeeInfoLogging> DeprecateSeeInfoLogging { get; set; }
        public virtual DbSet<DeprecateTrace> DeprecateTrace { get; set; }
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
        public virtual DbSet<RoleType> RoleType { get; set; }
        public virtual DbSet<SeasroleSchema> SeasroleSchema { get; set; }
        public virtual DbSet<StatusType> StatusType { get; set; }
        public virtual DbSet<UserEmails> UserEmails { get; set; }

        /// <summary>
        /// EF calls this once per instance, during first use and after constructor options are
        /// applied. Neither branch adds settings to the builder, so the provider and connection
        /// string must come from the options constructor. The context cannot configure itself from
        /// a connection string of its own.
        /// </summary>
        protected override void OnConfiguring(DbContextOptionsBuilder optionsBuilder)
        {
            if (!optionsBuilder.IsConfigured)
            {
                // The thrown type is the base Exception, so code that wants to handle this case
                // has to catch broadly.
                throw new Exception("Please configure using ConfigureServices DI");
            }
        }

        /// <summary>
        /// EF caches the built model per context type, so this runs once per process, not once per
        /// instance. Anything read here is frozen for every later instance. The Entity blocks do
        /// not depend on each other's order, because EF resolves keys and relationships after all
        /// configuration has been applied.
        /// </summary>
        protected override void OnModelCreating(ModelBuilder modelBuilder)
        {
            // This lookup is keyed by a short string code rather than a number. Its varchar(20)
            // key matches RbacApplicationList.AuthorizationMethodKey's varchar(20), so the foreign
            // key further down joins columns of the same type.
            modelBuilder.Entity<AmAuthorizationMethods>(entity =>
            {
                // HasName sets only the constraint or index name EF would use when generating
                // schema. It has no effect on queries, so the names here just have to match the
                // database objects.
                entity.HasKey(e => e.AuthorizationMethodKey)
                    .HasName("PK_AM_Authorization");

                entity.ToTable("AM_AuthorizationMethods");

                // HasComment annotates the table only in generated schema. It does not change
                // queries or any check EF makes.
                entity.HasComment("Lookup; identifies which ruleset to apply when deciding whether a user is allowed into a specific application.");

                // IsUnicode(false) with a length gives varchar(20) instead of nvarchar(20). EF
                // then also types string parameters compared with this column as varchar, which
                // avoids a conversion that can stop index seeks. Characters outside the column's
                // code page may not be stored as written.
                entity.Property(e => e.AuthorizationMethodKey)
                    .HasMaxLength(20)
                    .IsUnicode(false);

                // IsUnicode(false) without HasMaxLength maps to varchar(max).
                entity.Property(e => e.Description).IsUnicode(false);
            });

            // HasNoKey plus ToView makes this a query-only type. EF does not track its rows, and
            // SaveChanges cannot insert, update or delete them.
            modelBuilder.Entity<AmCredentials>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("AM_Credentials");

                entity.HasComment("Cross-DB view of GALTETRO..AM_Credentials");

                // For a required property EF reads the column without a null check. If the view
                // ever returns NULL here, materializing the row throws instead of yielding null.
                // The same holds for every IsRequired column on the keyless views below.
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

                // datetime instead of EF's default datetime2 for DateTime. It keeps time only to
                // about 1/300 of a second, so 10:00:00.001 comes back as 10:00:00.000. Values
                // below its lower bound, such as DateTime.MinValue, cannot be stored.
                entity.Property(e => e.EffectiveDate).HasColumnType("datetime");

                entity.Property(e => e.Namespace)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RoleDetails).IsUnicode(false);

                entity.Property(e => e.RoleName)
                    .HasMaxLength(50)
                    .IsUnicode(false);
            });

            // This read-only view has RbacApplicationList's columns with the same names and
            // varchar lengths, with one difference: the two short descriptions are 256 here
            // against 4000 on the table. Changing a length on one entity does not change the
            // other.
            modelBuilder.Entity<DeprecateApplicationList>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("deprecate_ApplicationList");

                // HasColumnName maps a Pascal-case property to an underscored column, for example
                // ApplicationEnglishCode to Application_English_Code. A property with no
                // HasColumnName uses its own name as the column name.
                entity.Property(e => e.ApplicationEnglishCode)
                    .HasColumnName("Application_English_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.ApplicationFrenchCode)
                    .HasColumnName("Application_French_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishImageUrlShortDescription)
                    .HasColumnName("English_Image_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishName)
                    .IsRequired()
                    .HasColumnName("English_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishShortDescription)
                    .IsRequired()
                    .HasColumnName("English_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishUrlShortDescription)
                    .HasColumnName("English_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchImageUrlShortDescription)
                    .HasColumnName("French_Image_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchName)
                    .IsRequired()
                    .HasColumnName("French_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchShortDescription)
                    .IsRequired()
                    .HasColumnName("French_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchUrlShortDescription)
                    .HasColumnName("French_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // ValueGeneratedOnAdd marks the column as filled by the database. EF never inserts
                // into a keyless view, so here it only changes model metadata, not any SQL EF
                // sends.
                entity.Property(e => e.RbacApplicationListId)
                    .HasColumnName("RBAC_Application_List_Id")
                    .ValueGeneratedOnAdd();
            });

            // Unlike the keyless deprecate_ views, this is a table with primary key Adt_Id, so EF
            // tracks its rows and can save them.
            modelBuilder.Entity<DeprecateAudit>(entity =>
            {
                entity.HasKey(e => e.AdtId)
                    .HasName("PKAudit");

                entity.ToTable("deprecate_Audit");

                entity.HasComment("Unused; intended to track service call activity by application");

                entity.Property(e => e.AdtId).HasColumnName("Adt_Id");

                entity.Property(e => e.ApplctnNm)
                    .IsRequired()
                    .HasColumnName("Applctn_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ApplctnShrtDscrptn)
                    .HasColumnName("Applctn_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.LggdDt)
                    .HasColumnName("Lggd_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.OprtnLngDscrptn)
                    .HasColumnName("Oprtn_Lng_Dscrptn")
                    .HasMaxLength(4096)
                    .IsUnicode(false);

                entity.Property(e => e.RcrdId).HasColumnName("Rcrd_Id");

                // HasMaxLength(1) with IsFixedLength and no IsUnicode(false) gives nchar(1).
                // Shorter values are padded with spaces, so an empty string written here reads
                // back as a single space.
                entity.Property(e => e.RqstdPckgObjct)
                    .IsRequired()
                    .HasColumnName("Rqstd_Pckg_Objct")
                    .HasMaxLength(1)
                    .IsFixedLength();

                entity.Property(e => e.SrvcNm)
                    .IsRequired()
                    .HasColumnName("Srvc_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.UsrAccntId).HasColumnName("Usr_Accnt_Id");
            });

            modelBuilder.Entity<DeprecateLoggErrors>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("deprecate_LoggErrors");

                entity.Property(e => e.CreationTime).HasColumnType("datetime");

                entity.Property(e => e.Id)
                    .HasColumnName("id")
                    .ValueGeneratedOnAdd();

                entity.Property(e => e.Info)
                    .IsRequired()
                    .IsUnicode(false);
            });

            // This read-only view repeats most of Request's columns under the same names and adds
            // StatusEn, StatusFr and RequestCreatedDate. Its RequestData and Tckt_Cd stand where
            // the table has Rqst_XML and Tckt_Nmbr. Its TlphnNmbr has no length or Unicode
            // setting, unlike the table's varchar(256).
            modelBuilder.Entity<DeprecateRequestAccess>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("deprecate_RequestAccess");

                entity.Property(e => e.AdmnstrtrMdrPrtyId).HasColumnName("Admnstrtr_MDR_Prty_Id");

                entity.Property(e => e.AdmnstrtrMdrPrtyNm)
                    .HasColumnName("Admnstrtr_MDR_Prty_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EmailShrtDscptn)
                    .IsRequired()
                    .HasColumnName("EMAIL_Shrt_Dscptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.LnggOfCrrspndncShrtDscrptn)
                    .IsRequired()
                    .HasColumnName("Lngg_Of_Crrspndnc_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmEnNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prgrm_EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmFrNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prgrm_FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmId).HasColumnName("MDR_Prgrm_Id");

                entity.Property(e => e.MdrPrtyId).HasColumnName("MDR_Prty_Id");

                entity.Property(e => e.MdrPrtyNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prty_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyEnNm)
                    .HasColumnName("Orgnztn_MDR_Prty_EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyFrNm)
                    .HasColumnName("Orgnztn_MDR_Prty_FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyId).HasColumnName("Orgnztn_MDR_Prty_Id");

                entity.Property(e => e.RequestCreatedDate).HasColumnType("datetime");

                entity.Property(e => e.RequestData)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.RqstId).HasColumnName("Rqst_Id");

                entity.Property(e => e.RqstTypId).HasColumnName("Rqst_Typ_Id");

                entity.Property(e => e.ShrtDscrptn)
                    .HasColumnName("Shrt_Dscrptn")
                    .HasMaxLength(4096)
                    .IsUnicode(false);

                entity.Property(e => e.StatusEn)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.StatusFr)
                    .IsRequired()
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.SttsTypId).HasColumnName("Stts_Typ_Id");

                entity.Property(e => e.TcktCd)
                    .IsRequired()
                    .HasColumnName("Tckt_Cd")
                    .HasMaxLength(80)
                    .IsUnicode(false);

                entity.Property(e => e.TlphnNmbr).HasColumnName("Tlphn_Nmbr");
            });

            // The FacID, OrgID, RequestID and TicketID columns are mapped to their exact
            // upper-case spellings, which differ from the property names. TicketID keeps the same
            // varchar(80) as the ticket columns in Request and deprecate_RequestAccess.
            modelBuilder.Entity<DeprecateRequestXmlfacDetail>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("deprecate_RequestXMLFacDetail");

                entity.Property(e => e.FacId).HasColumnName("FacID");

                entity.Property(e => e.FacilityName)
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgId).HasColumnName("OrgID");

                entity.Property(e => e.RequestId).HasColumnName("RequestID");

                entity.Property(e => e.TicketId)
                    .HasColumnName("TicketID")
                    .HasMaxLength(80)
                    .IsUnicode(false);
            });

            // The Info and ProcessID settings match the Logging table's, but this is a keyless
            // view, so its rows are read-only.
            modelBuilder.Entity<DeprecateSeeInfoLogging>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("deprecate_SeeInfoLogging");

                entity.Property(e => e.Info)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.ProcessId).HasColumnName("ProcessID");
            });

            // This table has primary key trc_Id, so unlike the views above its rows are tracked
            // and writable.
            modelBuilder.Entity<DeprecateTrace>(entity =>
            {
                entity.HasKey(e => e.TrcId)
                    .HasName("PKTrace");

                entity.ToTable("deprecate_Trace");

                entity.HasComment("Unused");

                entity.Property(e => e.TrcId).HasColumnName("trc_Id");

                // When an entity is added with ActnCrtnDttm still at its CLR default, EF leaves
                // the column out of the INSERT. The database then fills it with getdate(), the
                // server's local time, and EF reads the stored value back into the entity. Any
                // other value is sent as is, so the default fills only unset values.
                entity.Property(e => e.ActnCrtnDttm)
                    .HasColumnName("Actn_Crtn_Dttm")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ApplctnBldKy)
                    .HasColumnName("Applctn_Bld_Ky")
                    .HasMaxLength(15)
                    .IsUnicode(false);

                entity.Property(e => e.ApplctnNm)
                    .IsRequired()
                    .HasColumnName("Applctn_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ArNm)
                    .IsRequired()
                    .HasColumnName("Ar_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.BgShrtDscrptn)
                    .HasColumnName("Bg_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // This is the same nchar(1) shape as Rqst_Pckg_Objct in deprecate_Audit, with the
                // same padding of empty values.
                entity.Property(e => e.TckgObjct)
                    .IsRequired()
                    .HasColumnName("Tckg_Objct")
                    .HasMaxLength(1)
                    .IsFixedLength();

                entity.Property(e => e.UsrIpAddrssDscrptn)
                    .HasColumnName("Usr_IP_Addrss_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            // Logging is configured with neither ToTable nor HasKey. Its table name comes from the
            // Logging set name. Its key comes from EF's convention, which looks for a property
            // named Id or LoggingId, and model building throws if the class has neither.
            modelBuilder.Entity<Logging>(entity =>
            {
                entity.HasComment("System data; a log used for debugging and tracking SQL errors.");

                // This follows the same insert rule as ActnCrtnDttm above: an unset CreationTime
                // is omitted from the INSERT and filled by getdate().
                entity.Property(e => e.CreationTime)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.Info)
                    .IsRequired()
                    .IsUnicode(false);

                entity.Property(e => e.ProcessId).HasColumnName("ProcessID");
            });

            // GivenName is optional here but required in UserEmails, which maps the same name and
            // email columns plus Prty_Id. Code that reads both views must expect null given names
            // only from this one.
            modelBuilder.Entity<Mdremail>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("MDREmail");

                entity.HasComment("Cross-DB view of basic individual fields");

                entity.Property(e => e.Email)
                    .HasMaxLength(256)
                    .IsUnicode(false);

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

            // Each queue row points at one MM_Messages row and one MM_QueueStatus row. The inverse
            // navigations are collections, so several queue rows can share one message or one
            // status.
            modelBuilder.Entity<MmMessageQueue>(entity =>
            {
                entity.HasKey(e => e.MessageQueueId)
                    .HasName("PK__MM_MessageQueue__59E54FE7");

                entity.ToTable("MM_MessageQueue");

                entity.HasComment("System data; tracks requests to process (typically via email) messages from the MM_Messages table.");

                entity.Property(e => e.Closed).HasColumnType("datetime");

                entity.Property(e => e.Created)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ErrorMessage).IsUnicode(false);

                // Left unset, ProcessAfter is also filled by getdate() on insert, so it and
                // Created get the same statement time unless ProcessAfter is written explicitly.
                entity.Property(e => e.ProcessAfter)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // A null StatusKey is left out of the INSERT and the database writes 'NEW'.
                // StatusKey is also the foreign key to MM_QueueStatus, so that insert succeeds
                // only if a status row keyed NEW exists. After SaveChanges the entity holds the
                // stored value.
                entity.Property(e => e.StatusKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false)
                    .HasDefaultValueSql("('NEW')");

                // With ClientSetNull, EF never deletes queue rows when their message is deleted.
                // For queue rows it is tracking, it sets MessageId to null instead. Remove or
                // re-point those rows first whenever MessageId cannot be null.
                entity.HasOne(d => d.Message)
                    .WithMany(p => p.MmMessageQueue)
                    .HasForeignKey(d => d.MessageId)
                    .OnDelete(DeleteBehavior.ClientSetNull)
                    .HasConstraintName("FK_MM_MessageQueue_MM_Messages");

                // StatusKey is required, so ClientSetNull has nothing valid to set it to. Deleting
                // a status that tracked queue rows still use makes SaveChanges fail rather than
                // orphan them, so move those rows to another status first.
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

                // Each address list is kept as one varchar(1500) string, not as related rows. A
                // combined list longer than 1500 characters is rejected when saved, not cut short.
                entity.Property(e => e.BccAddresses)
                    .HasMaxLength(1500)
                    .IsUnicode(false);

                entity.Property(e => e.CcAddresses)
                    .HasMaxLength(1500)
                    .IsUnicode(false);

                entity.Property(e => e.ContentEn)
                    .HasColumnName("ContentEN")
                    .IsUnicode(false);

                entity.Property(e => e.ContentFr)
                    .HasColumnName("ContentFR")
                    .IsUnicode(false);

                entity.Property(e => e.Created)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                // IsRead is mapped as a datetime column, not as a bit.
                entity.Property(e => e.IsRead).HasColumnType("datetime");

                entity.Property(e => e.ProgramKey)
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // Both summaries are required while ContentEN and ContentFR are optional
                // varchar(max), so a message can be saved with its summaries alone.
                entity.Property(e => e.SummaryEn)
                    .IsRequired()
                    .HasColumnName("SummaryEN")
                    .IsUnicode(false);

                entity.Property(e => e.SummaryFr)
                    .IsRequired()
                    .HasColumnName("SummaryFR")
                    .IsUnicode(false);

                // ValidFrom defaults to the insert time when left unset. ValidUntil has no
                // default, so any value it holds comes from the entity.
                entity.Property(e => e.ValidFrom)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ValidUntil).HasColumnType("datetime");

                // The foreign key targets RBAC_Program_Application_Mapping.Program_English_Code,
                // not that table's primary key. A message with ProgramKey "ABC" links to the
                // mapping row whose ProgramEnglishCode is "ABC". EF therefore treats
                // ProgramEnglishCode as an alternate key and refuses to change it on a tracked
                // mapping entity.
                entity.HasOne(d => d.ProgramKeyNavigation)
                    .WithMany(p => p.MmMessages)
                    .HasPrincipalKey(p => p.ProgramEnglishCode)
                    .HasForeignKey(d => d.ProgramKey)
                    .HasConstraintName("FK_MM_Messages_RBAC_PAM");
            });

            // Keyed by the same varchar(50) code that MmMessageQueue.StatusKey holds, so the two
            // columns compare without conversion.
            modelBuilder.Entity<MmQueueStatus>(entity =>
            {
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
                entity.HasKey(e => e.ServiceMessageId)
                    .HasName("PK__MM_ServiceMessag__5887175A");

                entity.ToTable("MM_ServiceMessages");

                entity.HasComment("System data; stores short-term system-level messages from one SEAS application to another");

                // When ServiceMessageId is left at its CLR default, the database generates it with
                // newid() and EF reads the new value back after the insert.
                entity.Property(e => e.ServiceMessageId).HasDefaultValueSql("(newid())");

                // With the xml column type, SQL Server parses the value on write, so text that is
                // not well-formed XML makes the insert or update fail.
                entity.Property(e => e.Details).HasColumnType("xml");

                entity.Property(e => e.EffectiveDate)
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate).HasColumnType("datetime");

                entity.Property(e => e.OperationUrl).HasColumnName("OperationURL");

                entity.Property(e => e.ReturnUrl).HasColumnName("ReturnURL");

                entity.Property(e => e.SourceProgramKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.TargetProgramKey)
                    .IsRequired()
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // Source and target both reference mapping rows through ProgramEnglishCode. Two
                // relationships join the same pair of types, so each gets its own inverse
                // collection, which EF needs to tell them apart. Both keys are required, so EF
                // will neither null nor delete these messages when a referenced mapping row is
                // removed.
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

            // These two views have no column settings. Every property maps by its own name with
            // EF's default type, so each property name must equal a view column.
            modelBuilder.Entity<OrganizationContacts>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("OrganizationContacts");
            });

            modelBuilder.Entity<OrganizationUsers>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("OrganizationUsers");
            });

            // There is no HasKey here. EF's convention takes OutOfBandKeyId as the key because it
            // is the class name plus Id, and the mapping below points it at Out_Of_Band_Key_Id.
            modelBuilder.Entity<OutOfBandKey>(entity =>
            {
                entity.ToTable("Out_Of_Band_Key");

                entity.HasComment("User data; storage for single-use OOB keys to grant permissions or attach a new credential to an existing account.");

                // This index exists only as model metadata under the name given. It does not
                // change the SQL EF generates for queries.
                entity.HasIndex(e => e.DetailXmlpackage)
                    .HasName("XML_Index_Out_Of_Band_Key");

                entity.Property(e => e.OutOfBandKeyId).HasColumnName("Out_Of_Band_Key_Id");

                entity.Property(e => e.AuthorizationKey)
                    .IsRequired()
                    .HasColumnName("Authorization_Key")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.BenefactorIdName)
                    .IsRequired()
                    .HasColumnName("Benefactor_Id_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.BeneficiaryIdName)
                    .HasColumnName("Beneficiary_Id_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.DetailXmlpackage)
                    .HasColumnName("Detail_XMLPackage")
                    .HasColumnType("xml");

                // EffectiveDate is filled by getdate() when left unset. ExpiryDate has no default,
                // so it is stored exactly as the entity holds it.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnName("Effective_Date")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate)
                    .HasColumnName("Expiry_Date")
                    .HasColumnType("datetime");

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasColumnName("RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // RBAC_Role_Key_Code is varchar(50), the same type as RBAC_Role's key, so the join
                // compares like with like.
                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.OutOfBandKey)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_Out_Of_Band_Key_fk");
            });

            // The key comes from convention, RbacApplicationListId being the class name plus Id.
            // Applications sit at the top of a chain: each has mapping rows, each mapping has
            // roles, and service-access rows hang directly off the application.
            modelBuilder.Entity<RbacApplicationList>(entity =>
            {
                entity.ToTable("RBAC_Application_List");

                entity.HasComment("Configuration data; catalogue of applications known to (and authorized to use) SEAS.");

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                // A null key on insert lets the database fill it from newid(), converted to its
                // 36-character text form. EF then reads that text back into the entity.
                entity.Property(e => e.AccessAuthorizationKey)
                    .HasColumnName("Access_Authorization_Key")
                    .HasMaxLength(256)
                    .IsUnicode(false)
                    .HasDefaultValueSql("(newid())");

                entity.Property(e => e.ApplicationEmailAddress)
                    .HasColumnName("Application_Email_Address")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ApplicationEnglishCode)
                    .HasColumnName("Application_English_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.ApplicationFrenchCode)
                    .HasColumnName("Application_French_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.AuthorizationMethodKey)
                    .HasMaxLength(20)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishImageUrlShortDescription)
                    .HasColumnName("English_Image_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishName)
                    .IsRequired()
                    .HasColumnName("English_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // Both short descriptions allow 4000 characters here, against 256 in the
                // deprecate_ApplicationList view.
                entity.Property(e => e.EnglishShortDescription)
                    .IsRequired()
                    .HasColumnName("English_Short_Description")
                    .HasMaxLength(4000)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishUrlShortDescription)
                    .HasColumnName("English_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchImageUrlShortDescription)
                    .HasColumnName("French_Image_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchName)
                    .IsRequired()
                    .HasColumnName("French_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchShortDescription)
                    .IsRequired()
                    .HasColumnName("French_Short_Description")
                    .HasMaxLength(4000)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchUrlShortDescription)
                    .HasColumnName("French_URL_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // When AuthorizationMethodKey is set, it must equal an AM_AuthorizationMethods
                // key, matched as varchar(20) on both sides.
                entity.HasOne(d => d.AuthorizationMethodKeyNavigation)
                    .WithMany(p => p.RbacApplicationList)
                    .HasForeignKey(d => d.AuthorizationMethodKey)
                    .HasConstraintName("AM_AuthorizationMethods_RBAC_Application_List_fk");
            });

            modelBuilder.Entity<RbacPermission>(entity =>
            {
                entity.ToTable("RBAC_Permission");

                entity.HasComment("User data; stores all user permissions");

                entity.HasIndex(e => e.DetailXmlpackage)
                    .HasName("XML_Index_RBAC_Permission");

                // Column order matters for this index. It supports seeks on AccountName alone, or
                // on AccountName with RbacRoleKeyCode, and it carries RbacPermissionId so matching
                // ids can come from the index alone. A filter on RbacRoleKeyCode by itself cannot
                // seek on it.
                entity.HasIndex(e => new { e.AccountName, e.RbacRoleKeyCode, e.RbacPermissionId })
                    .HasName("IX_RBAC_Permission");

                entity.Property(e => e.RbacPermissionId).HasColumnName("RBAC_Permission_Id");

                entity.Property(e => e.AccountName)
                    .IsRequired()
                    .HasColumnName("Account_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.DetailXmlpackage)
                    .HasColumnName("Detail_XMLPackage")
                    .HasColumnType("xml");

                // Same insert rule as the other getdate() columns: an unset EffectiveDate is
                // filled with the insert time.
                entity.Property(e => e.EffectiveDate)
                    .HasColumnName("Effective_Date")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.ExpiryDate)
                    .HasColumnName("Expiry_Date")
                    .HasColumnType("datetime");

                entity.Property(e => e.FacId).HasColumnName("Fac_Id");

                entity.Property(e => e.ModifiedByName)
                    .IsRequired()
                    .HasColumnName("Modified_By_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgId).HasColumnName("Org_Id");

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasColumnName("RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacPermission)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_RBAC_Permission_fk");
            });

            modelBuilder.Entity<RbacProgramApplicationMapping>(entity =>
            {
                entity.ToTable("RBAC_Program_Application_Mapping");

                entity.HasComment("Configuration data; maps applications to program/role namespaces");

                // IsUnique makes the database reject two mapping rows with the same
                // ProgramEnglishCode. MmMessages and MmServiceMessages reference this column
                // through HasPrincipalKey, which relies on it being unique.
                entity.HasIndex(e => e.ProgramEnglishCode)
                    .HasName("UX_RBAC_Program_Application_Mapping")
                    .IsUnique();

                entity.Property(e => e.RbacProgramApplicationMappingId).HasColumnName("RBAC_Program_Application_Mapping_Id");

                entity.Property(e => e.ProgramEnglishCode)
                    .IsRequired()
                    .HasColumnName("Program_English_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                // Each mapping belongs to one application, and the application's
                // RbacProgramApplicationMapping collection lists all of its mappings.
                entity.HasOne(d => d.RbacApplicationList)
                    .WithMany(p => p.RbacProgramApplicationMapping)
                    .HasForeignKey(d => d.RbacApplicationListId)
                    .HasConstraintName("RBAC_Application_List_RBAC_Program_Application_Mapping_fk");
            });

            // Keyed by the varchar(50) RbacRoleKeyCode, which the role columns of permissions,
            // out-of-band keys, role attributes, granting and implication rows all match. Because
            // it is the primary key, EF will not let a tracked role change its code; a new code
            // needs a new row.
            modelBuilder.Entity<RbacRole>(entity =>
            {
                entity.HasKey(e => e.RbacRoleKeyCode)
                    .HasName("PK_Role_Type");

                entity.ToTable("RBAC_Role");

                entity.HasComment("Configuration data; defines all known roles");

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasColumnName("RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.EffectiveDate)
                    .HasColumnName("Effective_Date")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.EnglishName)
                    .IsRequired()
                    .HasColumnName("English_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnglishShortDescription)
                    .HasColumnName("English_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ExpiryDate)
                    .HasColumnName("Expiry_Date")
                    .HasColumnType("datetime");

                entity.Property(e => e.FrenchName)
                    .IsRequired()
                    .HasColumnName("French_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrenchShortDescription)
                    .HasColumnName("French_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.RankNumber).HasColumnName("Rank_Number");

                entity.Property(e => e.RbacProgramApplicationMappingId).HasColumnName("RBAC_Program_Application_Mapping_Id");

                // Each role belongs to at most one mapping through
                // RbacProgramApplicationMappingId, and the mapping's RbacRole collection lists its
                // roles.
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

                // This is a one-character char(1) code, not a bit. A null value on insert lets the
                // database write 'N', and EF reads that back.
                entity.Property(e => e.IsRequiredIndicator)
                    .IsRequired()
                    .HasColumnName("Is_Required_Indicator")
                    .HasMaxLength(1)
                    .IsUnicode(false)
                    .IsFixedLength()
                    .HasDefaultValueSql("('N')");

                entity.Property(e => e.RbacRoleAttributeName)
                    .HasColumnName("RBAC_Role_Attribute_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.RbacRoleKeyCode)
                    .HasColumnName("RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.SortOrderNumber).HasColumnName("Sort_Order_Number");

                entity.HasOne(d => d.RbacRoleKeyCodeNavigation)
                    .WithMany(p => p.RbacRoleAttribute)
                    .HasForeignKey(d => d.RbacRoleKeyCode)
                    .HasConstraintName("RBAC_Role_RBAC_Role_Attribute_fk");
            });

            // Both ends of each row point at RBAC_Role, so each relationship is given its own
            // inverse collection. A row with HasRbacRoleKeyCode "A" and CanGrantRbacRoleKeyCode
            // "B" appears in role A's RbacRoleGrantingHasRbacRoleKeyCodeNavigation and in role B's
            // RbacRoleGrantingCanGrantRbacRoleKeyCodeNavigation.
            modelBuilder.Entity<RbacRoleGranting>(entity =>
            {
                entity.ToTable("RBAC_Role_Granting");

                entity.HasComment("Configuration data; defines which roles can grant which other roles");

                entity.Property(e => e.RbacRoleGrantingId).HasColumnName("RBAC_Role_Granting_Id");

                entity.Property(e => e.CanGrantRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Can_Grant_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.HasRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Has_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                // Both codes are required, so ClientSetNull cannot null them. Remove the granting
                // rows that name a role before deleting that role.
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

            // This has the same two-ended shape as the granting table. A row with Granted "A" and
            // Implied "B" shows up in A's RbacRoleImplicationGrantedRbacRoleKeyCodeNavigation and
            // in B's Implied collection. Each Include loads one step, so a chain A to B to C needs
            // repeated loading.
            modelBuilder.Entity<RbacRoleImplication>(entity =>
            {
                entity.ToTable("RBAC_Role_Implication");

                entity.HasComment("Configuration data; defines which implied role to grant when a given role is granted");

                entity.Property(e => e.RbacRoleImplicationId).HasColumnName("RBAC_Role_Implication_Id");

                entity.Property(e => e.GrantedRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Granted_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.ImpliedRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Implied_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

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

            // Links an application to a named service; ServiceName is required and OperationCode
            // is optional.
            modelBuilder.Entity<RbacServiceAccess>(entity =>
            {
                entity.ToTable("RBAC_Service_Access");

                entity.HasComment("Configuration data; defines which applications have permission to access which SEAS services");

                entity.Property(e => e.RbacServiceAccessId).HasColumnName("RBAC_Service_Access_Id");

                entity.Property(e => e.OperationCode)
                    .HasColumnName("Operation_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.PermissionShortDescription)
                    .HasColumnName("Permission_Short_Description")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.RbacApplicationListId).HasColumnName("RBAC_Application_List_Id");

                entity.Property(e => e.ServiceName)
                    .IsRequired()
                    .HasColumnName("Service_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.HasOne(d => d.RbacApplicationList)
                    .WithMany(p => p.RbacServiceAccess)
                    .HasForeignKey(d => d.RbacApplicationListId)
                    .HasConstraintName("RBAC_Application_List_RBAC_Service_Access_fk");
            });

            // Request has no ToTable, so its table name comes from the Request set name. HasKey
            // without HasName leaves the primary-key constraint name to convention.
            modelBuilder.Entity<Request>(entity =>
            {
                entity.HasKey(e => e.RqstId);

                entity.HasComment("User data; stores user requests for EC action regarding SEAS data (permissions, record ownership, etc)");

                // The index leads with ExpryDt. A range filter on expiry can seek on it, while
                // RqstTypId and SttsTypId are then checked inside that range rather than sought
                // directly.
                entity.HasIndex(e => new { e.ExpryDt, e.RqstTypId, e.SttsTypId, e.RqstId })
                    .HasName("IX_Request");

                entity.Property(e => e.RqstId).HasColumnName("Rqst_Id");

                entity.Property(e => e.AdmnstrtrMdrPrtyId).HasColumnName("Admnstrtr_MDR_Prty_Id");

                entity.Property(e => e.AdmnstrtrMdrPrtyNm)
                    .HasColumnName("Admnstrtr_MDR_Prty_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                // Unlike the getdate() columns elsewhere, no datetime column of Request has a
                // database default, so every stored date comes from the entity.
                entity.Property(e => e.CrtdDt)
                    .HasColumnName("Crtd_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.CrtnDttm)
                    .HasColumnName("Crtn_Dttm")
                    .HasColumnType("datetime");

                entity.Property(e => e.EffctvDt)
                    .HasColumnName("Effctv_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.EmailShrtDscptn)
                    .IsRequired()
                    .HasColumnName("EMAIL_Shrt_Dscptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ExpryDt)
                    .HasColumnName("Expry_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.FacilityId).HasColumnName("Facility_ID");

                entity.Property(e => e.FacilityName)
                    .HasColumnName("Facility_Name")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.LnggOfCrrspndncShrtDscrptn)
                    .IsRequired()
                    .HasColumnName("Lngg_Of_Crrspndnc_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmEnNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prgrm_EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmFrNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prgrm_FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.MdrPrgrmId).HasColumnName("MDR_Prgrm_Id");

                entity.Property(e => e.MdrPrtyId).HasColumnName("MDR_Prty_Id");

                entity.Property(e => e.MdrPrtyNm)
                    .IsRequired()
                    .HasColumnName("MDR_Prty_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyEnNm)
                    .HasColumnName("Orgnztn_MDR_Prty_EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyFrNm)
                    .HasColumnName("Orgnztn_MDR_Prty_FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.OrgnztnMdrPrtyId).HasColumnName("Orgnztn_MDR_Prty_Id");

                entity.Property(e => e.OutOfBandKeyId).HasColumnName("Out_Of_Band_Key_Id");

                entity.Property(e => e.RelationshipTypId).HasColumnName("Relationship_Typ_Id");

                entity.Property(e => e.RoleKey)
                    .HasColumnName("Role_Key")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RqstTypId).HasColumnName("Rqst_Typ_Id");

                // Rqst_XML is plain varchar(max), not xml, so the database does not check that the
                // text is well-formed.
                entity.Property(e => e.RqstXml)
                    .IsRequired()
                    .HasColumnName("Rqst_XML")
                    .IsUnicode(false);

                entity.Property(e => e.ShrtDscrptn)
                    .HasColumnName("Shrt_Dscrptn")
                    .HasMaxLength(4096)
                    .IsUnicode(false);

                entity.Property(e => e.SttsTypId).HasColumnName("Stts_Typ_Id");

                entity.Property(e => e.TcktNmbr)
                    .IsRequired()
                    .HasColumnName("Tckt_Nmbr")
                    .HasMaxLength(80)
                    .IsUnicode(false);

                entity.Property(e => e.TlphnNmbr)
                    .IsRequired()
                    .HasColumnName("Tlphn_Nmbr")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.TrmntnDttm)
                    .HasColumnName("Trmntn_Dttm")
                    .HasColumnType("datetime");

                // The key's Request navigation is a collection, so several requests can reference
                // the same out-of-band key row.
                entity.HasOne(d => d.OutOfBandKey)
                    .WithMany(p => p.Request)
                    .HasForeignKey(d => d.OutOfBandKeyId)
                    .HasConstraintName("Out_Of_Band_Key_Request_fk");

                // Both lookups use ClientSetNull. Deleting a request type or status never deletes
                // requests through EF, so requests using it have to be re-pointed first.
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

            // Both codes are varchar(50), the same as in Status_Type but wider than Role_Type's
            // varchar(15).
            modelBuilder.Entity<RequestType>(entity =>
            {
                entity.HasKey(e => e.RqstTypId)
                    .HasName("XPKRequest_Type");

                entity.ToTable("Request_Type");

                entity.HasComment("Lookup; type of request");

                entity.Property(e => e.RqstTypId).HasColumnName("Rqst_Typ_Id");

                entity.Property(e => e.EffctvDt)
                    .HasColumnName("Effctv_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.EnCd)
                    .HasColumnName("EN_Cd")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.EnNm)
                    .IsRequired()
                    .HasColumnName("EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnShrtDscrptn)
                    .HasColumnName("EN_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ExpryDt)
                    .HasColumnName("Expry_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.FrCd)
                    .HasColumnName("FR_Cd")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.FrNm)
                    .IsRequired()
                    .HasColumnName("FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrShrtDscrptn)
                    .HasColumnName("FR_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);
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

            // This view has the same columns as RBAC_Role_Implication but no key, so its rows are
            // untracked. Any change has to go through RbacRoleImplication.
            modelBuilder.Entity<RoleImplication>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("RoleImplication");

                entity.Property(e => e.GrantedRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Granted_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.ImpliedRbacRoleKeyCode)
                    .IsRequired()
                    .HasColumnName("Implied_RBAC_Role_Key_Code")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.RbacRoleImplicationId)
                    .HasColumnName("RBAC_Role_Implication_Id")
                    .ValueGeneratedOnAdd();
            });

            // Here EN_Cd and FR_Cd are varchar(15). Effctv_Dt is filled with getdate() when left
            // unset.
            modelBuilder.Entity<RoleType>(entity =>
            {
                entity.HasKey(e => e.RlTypId)
                    .HasName("PKRole_Type");

                entity.ToTable("Role_Type");

                entity.HasComment("Unused; obsolete");

                entity.Property(e => e.RlTypId).HasColumnName("Rl_Typ_Id");

                entity.Property(e => e.EffctvDt)
                    .HasColumnName("Effctv_Dt")
                    .HasColumnType("datetime")
                    .HasDefaultValueSql("(getdate())");

                entity.Property(e => e.EnCd)
                    .HasColumnName("EN_Cd")
                    .HasMaxLength(15)
                    .IsUnicode(false);

                entity.Property(e => e.EnNm)
                    .IsRequired()
                    .HasColumnName("EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnShrtDscrptn)
                    .HasColumnName("EN_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ExpryDt)
                    .HasColumnName("Expry_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.FrCd)
                    .HasColumnName("FR_Cd")
                    .HasMaxLength(15)
                    .IsUnicode(false);

                entity.Property(e => e.FrNm)
                    .IsRequired()
                    .HasColumnName("FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrShrtDscrptn)
                    .HasColumnName("FR_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            // This keyless view has role, program, implied-role and authorization-key columns in
            // one row. RoleCode, NameEn and NameFr are required, so a NULL in any of them makes
            // materialization throw.
            modelBuilder.Entity<SeasroleSchema>(entity =>
            {
                entity.HasNoKey();

                entity.ToView("SEASRoleSchema");

                entity.Property(e => e.AccessAuthorizationKey)
                    .HasColumnName("Access_Authorization_Key")
                    .HasMaxLength(256)
                    .IsUnicode(false);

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

            // Request rows reference this lookup through Stts_Typ_Id with ClientSetNull, so
            // deleting a status used by requests needs those requests re-pointed first.
            modelBuilder.Entity<StatusType>(entity =>
            {
                entity.HasKey(e => e.SttsTypId)
                    .HasName("XPKStatus_Type");

                entity.ToTable("Status_Type");

                entity.HasComment("Lookup; possible Request statuses");

                entity.Property(e => e.SttsTypId).HasColumnName("Stts_Typ_Id");

                entity.Property(e => e.EffctvDt)
                    .HasColumnName("Effctv_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.EnCd)
                    .HasColumnName("EN_Cd")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.EnNm)
                    .IsRequired()
                    .HasColumnName("EN_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.EnShrtDscrptn)
                    .HasColumnName("EN_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.ExpryDt)
                    .HasColumnName("Expry_Dt")
                    .HasColumnType("datetime");

                entity.Property(e => e.FrCd)
                    .HasColumnName("FR_Cd")
                    .HasMaxLength(50)
                    .IsUnicode(false);

                entity.Property(e => e.FrNm)
                    .IsRequired()
                    .HasColumnName("FR_Nm")
                    .HasMaxLength(256)
                    .IsUnicode(false);

                entity.Property(e => e.FrShrtDscrptn)
                    .HasColumnName("FR_Shrt_Dscrptn")
                    .HasMaxLength(256)
                    .IsUnicode(false);
            });

            // GivenName is required here, unlike in MDREmail, so a NULL given name from this view
            // makes materialization throw.
            modelBuilder.Entity<UserEmails>(entity =>
            {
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

            // Entity<Ticket>() adds Ticket to the model even though no set property here exposes
            // it. With no ToTable, its table name is derived by convention. The one-member
            // anonymous type gives a single-column key on ID, the same as HasKey(t => t.ID).
            modelBuilder.Entity<Ticket>().HasKey(t => new { t.ID });

        }
    }
}
