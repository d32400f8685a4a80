/*
 * Builds a starting database schema as an Entity Framework 6 code-first migration. Up creates
 * twenty-four tables and Down drops the same twenty-four. Every table gets an int identity column
 * ID as its primary key. Up declares no foreign keys, indexes or default values, so columns ending
 * in _ID or Id are plain integers whose targets the database never checks. The migrations runner
 * calls Up when the database is updated to this migration and Down when it is rolled back past it,
 * and Down removes tables in the reverse of Up's creation order.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    using System.Data.Entity.Migrations.Infrastructure;
    
    public sealed partial class Initial : DbMigration, IMigrationMetadata
    {
        /// <summary>
        /// Up only records create-table operations; the runner turns them into SQL and executes it
        /// afterwards. Tables are created in alphabetical order by name, and with no foreign keys
        /// the order does not affect success. Column builders are nullable unless given nullable:
        /// false. On SQL Server, a String with no maxLength becomes nvarchar(max), a Binary with no
        /// length becomes varbinary(max), Single becomes real and Short becomes smallint. Because
        /// no column has a default value, every insert must supply each non-null column itself.
        /// </summary>
        public override void Up()
        {
            // CreatedOn is required while ModifiedOn stays NULL until something sets it, a pattern
            // most timestamped tables here repeat. ItemId is non-null but backed by no key, so a
            // row must carry some item number and any integer is accepted. ReplyTo and Thread_ID
            // are nullable, so a row may link to neither. ReplyCount is required with no default,
            // so an insert that omits it fails.
            CreateTable(
                "dbo.Comment",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        ItemId = c.Int(nullable: false),
                        AntiForgeryToken = c.String(),
                        UserId = c.Int(),
                        AuthorName = c.String(),
                        AuthorEmail = c.String(),
                        Body = c.String(),
                        Disabled = c.Boolean(nullable: false),
                        ReplyTo = c.Int(),
                        AuthorStaff = c.Boolean(nullable: false),
                        ReplyCount = c.Int(nullable: false),
                        Thread_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // The first sixteen columns, Priority through ModifiedOn, match Grant, Project,
            // ProjectTask and UserFolder in names, types and order. Priority is a Single (real),
            // so it can hold values such as 1.5, which the int Priority columns of Letter and the
            // event tables cannot. ParentId is nullable, so a row may have no parent. The seven
            // required int counters from Size onward, like Children, Descendants and TotalSize,
            // top out at 2,147,483,647.
            CreateTable(
                "dbo.Document",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Single(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Phase = c.String(),
                        MimeType = c.String(),
                        Url = c.String(),
                        InnerHtml = c.String(),
                        Text = c.String(),
                        PageBreaks = c.String(),
                        Hash = c.String(),
                        Header = c.String(),
                        Footer = c.String(),
                        Size = c.Int(nullable: false),
                        Gifs = c.Int(nullable: false),
                        Jpegs = c.Int(nullable: false),
                        Pdfs = c.Int(nullable: false),
                        Pngs = c.Int(nullable: false),
                        Videos = c.Int(nullable: false),
                        Wordpress = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Each of the eleven columns starting with Common repeats the base name of an earlier
            // column, for example CommonCity and City. Nothing in the schema ties a pair together
            // or makes either depend on IsCommon. Phone and PhoneNumber are separate nullable
            // strings. Six booleans are required: ShowName, IsCommon, IsDonor, IsTeam, TypeKnown
            // and DefaultEmail. Unlike the link tables, Donor has no Deleted flag, so the schema
            // only supports removing a donor row outright.
            CreateTable(
                "dbo.Donor",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        FirstName = c.String(),
                        LastName = c.String(),
                        ShowName = c.Boolean(nullable: false),
                        Salutation = c.String(),
                        Address1 = c.String(),
                        Address2 = c.String(),
                        Address3 = c.String(),
                        City = c.String(),
                        State = c.String(),
                        Zip = c.String(),
                        Country = c.String(),
                        Phone = c.String(),
                        Email = c.String(),
                        PhoneNumber = c.String(),
                        Company = c.String(),
                        IsCommon = c.Boolean(nullable: false),
                        CommonFirstName = c.String(),
                        CommonLastName = c.String(),
                        CommonSalutation = c.String(),
                        CommonAddress1 = c.String(),
                        CommonAddress2 = c.String(),
                        CommonCity = c.String(),
                        CommonState = c.String(),
                        CommonZip = c.String(),
                        CommonPhone = c.String(),
                        CommonEmail = c.String(),
                        CommonCompany = c.String(),
                        TaxID = c.String(),
                        Blackbaud = c.String(),
                        IsDonor = c.Boolean(nullable: false),
                        IsTeam = c.Boolean(nullable: false),
                        SortName = c.String(),
                        SearchKeyword = c.String(),
                        NextAction = c.String(),
                        NextActionComment = c.String(),
                        NextActionDate = c.DateTime(),
                        NextActionAssigned = c.String(),
                        Flags = c.String(),
                        TypeKnown = c.Boolean(nullable: false),
                        DefaultEmail = c.Boolean(nullable: false),
                        Notes = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // DonorItem, FundDonor and LetterDonor share one shape: CreatedOn, UserId, ModifiedOn,
            // DonorsComment, a nullable int Priority, a required Deleted flag, and two nullable
            // link columns. Here the links are Donor_ID and Item_ID. Since both may be NULL and no
            // unique constraint covers the pair, the same donor and item can be paired in several
            // rows, or a row can point at neither.
            CreateTable(
                "dbo.DonorItem",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        UserId = c.Int(),
                        ModifiedOn = c.DateTime(),
                        DonorsComment = c.String(),
                        Priority = c.Int(),
                        Deleted = c.Boolean(nullable: false),
                        Donor_ID = c.Int(),
                        Item_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // ProjectId is the only required link; FocusAreaId, LocationId, MilestoneId, WhoId and
            // StatusId are nullable. Agreement stores raw bytes as varbinary(max), and its MIME
            // type and size sit in AgreementMimeType and AgreementSize. The database does not
            // check that AgreementSize matches the byte length of Agreement. Priority is a
            // nullable int here, not the required Single used by Document.
            CreateTable(
                "dbo.Fund",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Priority = c.Int(),
                        Deleted = c.Boolean(nullable: false),
                        ProjectId = c.Int(nullable: false),
                        FocusAreaId = c.Int(),
                        LocationId = c.Int(),
                        MilestoneId = c.Int(),
                        WhoId = c.Int(),
                        StatusId = c.Int(),
                        Agreement = c.Binary(),
                        AgreementDate = c.DateTime(),
                        AgreementMimeType = c.String(),
                        AgreementSize = c.Int(),
                        ApplicationStatus = c.String(),
                        Mission = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Same shape as DonorItem, with Fund_ID as the second link. Both links are nullable
            // and unconstrained.
            CreateTable(
                "dbo.FundDonor",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        UserId = c.Int(),
                        ModifiedOn = c.DateTime(),
                        DonorsComment = c.String(),
                        Priority = c.Int(),
                        Deleted = c.Boolean(nullable: false),
                        Donor_ID = c.Int(),
                        Fund_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // Grant consists only of the sixteen-column block that opens Document, Project,
            // ProjectTask and UserFolder, with the same types. Any change to one copy of that
            // block has to be repeated in the others to keep the tables aligned.
            CreateTable(
                "dbo.Grant",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Single(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);

            // Amount is a nullable decimal(18,2): sixteen digits before the point and two after. A
            // value with more fractional digits, such as 10.005, cannot be stored exactly and
            // loses its third decimal. ActionEffort is a nullable Single, unlike the required
            // Effort in ProjectTask. The three Action date and text columns are all optional.
            CreateTable(
                "dbo.Item",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        UserId = c.Int(),
                        Status = c.String(),
                        Description = c.String(),
                        Amount = c.Decimal(precision: 18, scale: 2),
                        Action = c.String(),
                        Comment = c.String(),
                        ActionDate = c.DateTime(),
                        ActionDue = c.DateTime(),
                        ActionAssigned = c.String(),
                        ActionEffort = c.Single(),
                    })
                .PrimaryKey(t => t.ID);

            // Letter repeats the sixteen shared columns, but Priority is a required int here and
            // ForAllUsers comes after ParentId, which changes only column position. Kind is a
            // string, while SubmissionEvent and TribalEvent declare Kind as a nullable int, so the
            // three tables don't share a type for it. IsTemplate, DefaultTemplate and ParentChild
            // are required booleans. Nothing limits DefaultTemplate to one row.
            CreateTable(
                "dbo.Letter",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Int(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        ForAllUsers = c.Boolean(nullable: false),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Kind = c.String(),
                        DonorLink = c.String(),
                        DonorName = c.String(),
                        DateRequested = c.DateTime(),
                        DueDate = c.DateTime(),
                        DateCompleted = c.DateTime(),
                        IsTemplate = c.Boolean(nullable: false),
                        TemplateName = c.String(),
                        DefaultTemplate = c.Boolean(nullable: false),
                        ParentChild = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Same shape as DonorItem, with Letter_ID as the second link.
            CreateTable(
                "dbo.LetterDonor",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        UserId = c.Int(),
                        ModifiedOn = c.DateTime(),
                        DonorsComment = c.String(),
                        Priority = c.Int(),
                        Deleted = c.Boolean(nullable: false),
                        Donor_ID = c.Int(),
                        Letter_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // The smallest table: no timestamps, only Title and a varbinary(max) Data column. Both
            // are nullable, so a row can exist with no bytes at all.
            CreateTable(
                "dbo.Photo",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Title = c.String(),
                        Data = c.Binary(),
                    })
                .PrimaryKey(t => t.ID);

            // After the shared block, Project adds two required int columns, L and Default, which
            // every insert must fill. Default is a SQL keyword, so hand-written SQL must quote it
            // as [Default]. Stats, Colors, Information, Tags and PrivateNote are free
            // nvarchar(max) text, and the schema enforces no format inside them.
            CreateTable(
                "dbo.Project",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Single(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        StartDate = c.DateTime(),
                        EndDate = c.DateTime(),
                        L = c.Int(nullable: false),
                        Stats = c.String(),
                        PrivateNote = c.String(),
                        Colors = c.String(),
                        Information = c.String(),
                        Tags = c.String(),
                        Default = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // Same six columns as Share plus a nullable Project_ID, with no timestamps. UserID and
            // UserName are stored side by side, and nothing keeps them consistent.
            CreateTable(
                "dbo.ProjectPerson",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Type = c.String(),
                        Path = c.String(),
                        Rel = c.String(),
                        UserID = c.Int(),
                        UserName = c.String(),
                        Project_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // The shared block comes first, with Priority as a Single. Effort is a required
            // Single, so each task row must give a value, unlike the optional ActionEffort in
            // Item. Assigned and Assigned2 are independent nullable strings. Project_ID is
            // nullable, so a task can exist with no project link.
            CreateTable(
                "dbo.ProjectTask",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Single(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Status = c.String(),
                        Folder = c.String(),
                        Phase = c.String(),
                        Date = c.DateTime(),
                        Role = c.String(),
                        Assigned = c.String(),
                        Assigned2 = c.String(),
                        Effort = c.Single(nullable: false),
                        Comment = c.String(),
                        Project_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // Data is nvarchar(max) text here, unlike the binary Data column of Photo. The
            // required CreatedOn is the only required field besides ID.
            CreateTable(
                "dbo.Revision",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Title = c.String(),
                        Data = c.String(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                    })
                .PrimaryKey(t => t.ID);

            // Type, Path, Rel, UserID and UserName, all nullable. The columns match ProjectPerson
            // exactly except for ProjectPerson's Project_ID.
            CreateTable(
                "dbo.Share",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Type = c.String(),
                        Path = c.String(),
                        Rel = c.String(),
                        UserID = c.Int(),
                        UserName = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            // SubmissionEvent and TribalEvent have identical columns except the final link:
            // Fund_ID here, Project_ID there. Both use an int Priority and a nullable int Kind.
            // The date columns are nullable, so DueDate or DateCompleted can be absent
            // independently.
            CreateTable(
                "dbo.SubmissionEvent",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Int(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Kind = c.Int(),
                        DonorLink = c.String(),
                        DonorName = c.String(),
                        DateRequested = c.DateTime(),
                        DueDate = c.DateTime(),
                        DateCompleted = c.DateTime(),
                        IsTemplate = c.Boolean(nullable: false),
                        TemplateName = c.String(),
                        DefaultTemplate = c.Boolean(nullable: false),
                        ParentChild = c.Boolean(nullable: false),
                        Fund_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // Same columns as SubmissionEvent, with Project_ID as the final link. Project_ID is
            // nullable, and no key checks that it matches an existing Project row.
            CreateTable(
                "dbo.TribalEvent",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Int(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Kind = c.Int(),
                        DonorLink = c.String(),
                        DonorName = c.String(),
                        DateRequested = c.DateTime(),
                        DueDate = c.DateTime(),
                        DateCompleted = c.DateTime(),
                        IsTemplate = c.Boolean(nullable: false),
                        TemplateName = c.String(),
                        DefaultTemplate = c.Boolean(nullable: false),
                        ParentChild = c.Boolean(nullable: false),
                        Project_ID = c.Int(),
                    })
                .PrimaryKey(t => t.ID);

            // Holds the same seven columns as UserSetting. GroupID is a smallint (-32,768 to
            // 32,767), while PageType and GroupType are full ints. No unique constraint covers
            // UserID and Name, so one user can hold several rows with the same Name, and a reader
            // must choose among them.
            CreateTable(
                "dbo.UserClientSystemSetting",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.Int(),
                        GroupID = c.Short(),
                        PageType = c.Int(),
                        GroupType = c.Int(),
                        Name = c.String(),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            // The shared block plus a required IsDefault flag. Nothing in the schema stops several
            // folders for one user from all having IsDefault set.
            CreateTable(
                "dbo.UserFolder",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Priority = c.Single(nullable: false),
                        Deleted = c.Boolean(nullable: false),
                        Shared = c.Boolean(nullable: false),
                        Locked = c.Boolean(nullable: false),
                        Children = c.Int(nullable: false),
                        Descendants = c.Int(nullable: false),
                        TotalSize = c.Int(nullable: false),
                        ForAllUsers = c.Boolean(nullable: false),
                        Title = c.String(),
                        Description = c.String(),
                        Icon = c.String(),
                        UserName = c.String(),
                        UserID = c.Int(),
                        ParentId = c.Int(),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        IsDefault = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);
            
            // The widest table. ID2 is a required int separate from the identity ID and has no
            // unique constraint. Logins and IsRealUser are required, so an insert must give both,
            // while LoginID is optional. Three varbinary(max) columns hold separate thumbnail,
            // medium and large images. Contact, company and mailing columns are all nullable
            // strings.
            CreateTable(
                "dbo.UserPerson",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        CreatedOn = c.DateTime(nullable: false),
                        ModifiedOn = c.DateTime(),
                        Email = c.String(),
                        Salutation = c.String(),
                        FirstName = c.String(),
                        MiddleName = c.String(),
                        LastName = c.String(),
                        ID2 = c.Int(nullable: false),
                        n = c.Int(),
                        LoginID = c.Int(),
                        Name = c.String(),
                        Logins = c.Int(nullable: false),
                        SecurityQuestion = c.String(),
                        SecurityResponse = c.String(),
                        Quicks = c.String(),
                        Status = c.String(),
                        Address1 = c.String(),
                        Address2 = c.String(),
                        Address3 = c.String(),
                        City = c.String(),
                        State = c.String(),
                        Zip = c.String(),
                        Country = c.String(),
                        Phone = c.String(),
                        Cell = c.String(),
                        Fax = c.String(),
                        SkypeID = c.String(),
                        Twitter = c.String(),
                        Facebook = c.String(),
                        LinkedIn = c.String(),
                        Pintrest = c.String(),
                        Instagram = c.String(),
                        Company = c.String(),
                        MailingAddress1 = c.String(),
                        MailingAddress2 = c.String(),
                        MailingAddress3 = c.String(),
                        MailingCity = c.String(),
                        MailingState = c.String(),
                        MailingZip = c.String(),
                        MailingCountry = c.String(),
                        CompanyPhone = c.String(),
                        CompanyFax = c.String(),
                        CompanyMail = c.String(),
                        CompanyWeb = c.String(),
                        MugshotThumb = c.Binary(),
                        MugshotMedium = c.Binary(),
                        MugshotLarge = c.Binary(),
                        IsRealUser = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.ID);

            // One name and value pair per row for a nullable UserID. As in UserSetting, repeated
            // names for the same user are allowed.
            CreateTable(
                "dbo.UserPreference",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        UserID = c.Int(),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.ID);
            
            // Same columns and types as UserClientSystemSetting, and the same lack of uniqueness
            // on UserID and Name.
            CreateTable(
                "dbo.UserSetting",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        UserID = c.Int(),
                        GroupID = c.Short(),
                        PageType = c.Int(),
                        GroupType = c.Int(),
                        Name = c.String(),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.ID);

            // Value and Unit are both required decimal(18,2), so each can range up to
            // 9,999,999,999,999,999.99 and hold fractions such as 0.25. PayCurrencyName and
            // PayUnitName are optional labels that nothing links to another table.
            CreateTable(
                "dbo.ValueUnit",
                c => new
                    {
                        ID = c.Int(nullable: false, identity: true),
                        Value = c.Decimal(nullable: false, precision: 18, scale: 2),
                        Unit = c.Decimal(nullable: false, precision: 18, scale: 2),
                        PayCurrencyName = c.String(),
                        PayUnitName = c.String(),
                    })
                .PrimaryKey(t => t.ID);

        }
        
        /// <summary>
        /// Drops every table that Up creates, in reverse creation order. Dropping a table also
        /// discards its rows, so running Up again gives empty tables whose identity values start
        /// over. Because Up declares no foreign keys, no drop here is blocked by a reference from
        /// another table.
        /// </summary>
        public override void Down()
        {
            // ValueUnit, the last table Up creates, is the first one removed.
            DropTable("dbo.ValueUnit");
            DropTable("dbo.UserSetting");
            DropTable("dbo.UserPreference");
            DropTable("dbo.UserPerson");
            DropTable("dbo.UserFolder");
            DropTable("dbo.UserClientSystemSetting");
            // TribalEvent and SubmissionEvent are removed in the opposite order to their creation,
            // keeping the list a mirror of Up.
            DropTable("dbo.TribalEvent");
            DropTable("dbo.SubmissionEvent");
            DropTable("dbo.Share");
            DropTable("dbo.Revision");
            DropTable("dbo.ProjectTask");
            DropTable("dbo.ProjectPerson");
            DropTable("dbo.Project");
            DropTable("dbo.Photo");
            // LetterDonor goes before Letter and, later, Donor. The link tables are dropped ahead
            // of the tables their columns name, though the database has no constraint between
            // them.
            DropTable("dbo.LetterDonor");
            DropTable("dbo.Letter");
            DropTable("dbo.Item");
            DropTable("dbo.Grant");
            DropTable("dbo.FundDonor");
            DropTable("dbo.Fund");
            DropTable("dbo.DonorItem");
            DropTable("dbo.Donor");
            DropTable("dbo.Document");
            // Comment was created first, so it is dropped last. After this call, none of the
            // twenty-four tables from Up remain.
            DropTable("dbo.Comment");
        }
    }
}
