/*
 * Builds the whole initial database schema for PostgreSQL through Entity Framework's DbMigration.
 * Up creates every table in the schemas acc, ven, cus, prod, com and dbo, each with its columns,
 * primary key, foreign keys and indexes, and then hands over to CreateViewsAndInitialRows in the
 * other half of this partial class. Down runs the same ground backwards: views and routines first,
 * then every foreign key, every index and every table. Both halves share the Views list and the
 * Sql helper. The views and seed statements name tables and columns in quoted raw SQL, so renaming
 * a table or column here means editing that SQL as well.
 */
namespace Z.Data.Migrations
{
    using System;
    using System.Data.Entity.Migrations;
    
    public partial class Initial : DbMigration
    {
        /// <summary>
        /// Every table's Id is declared identity: true, so PostgreSQL gives it a sequence. The seed
        /// step depends on that when ResetIdentity calls pg_get_serial_sequence on a table's "Id"
        /// after inserting rows with explicit ids. Every DateTime column uses precision: 6, which
        /// keeps fractional seconds to the microsecond, PostgreSQL's maximum. The seed fills the
        /// required CreatedOn and EnterDate columns with LOCALTIMESTAMP.
        /// </summary>
        public override void Up()
        {
            // Chart of accounts. AccountChartId holds the parent account's Id; the seed leaves it
            // NULL at level 1. It has no foreign key, so the database never checks that the parent
            // exists. Number carries the tree as digits: seed account 1101 sits under 11, which
            // sits under 1. The seed derives the three Show* flags from Number's first digit.
            // Account 1101 (digit 1, level 3) gets only ShowInBalanceSheet, 11 (level 2) also gets
            // ShowInShortFinancialPosition, and 41 gets only ShowInIncomeStatement. ModifiedOn is
            // the only nullable date, and the seed leaves it NULL.
            CreateTable(
                "acc.AccountChart",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.Int(nullable: false),
                        Name = c.String(),
                        Level = c.Int(nullable: false),
                        AccountChartId = c.Int(),
                        IsParent = c.Boolean(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        IsDebit = c.Boolean(nullable: false),
                        ShowInIncomeStatement = c.Boolean(nullable: false),
                        ShowInShortFinancialPosition = c.Boolean(nullable: false),
                        ShowInBalanceSheet = c.Boolean(nullable: false),
                        AllowCostCenter = c.Boolean(nullable: false),
                        CreatedOn = c.DateTime(nullable: false, precision: 6),
                        ModifiedOn = c.DateTime(precision: 6),
                        Description = c.String(),
                        BranchId = c.Int(),
                        CanDelete = c.Boolean(nullable: false),
                        IsHidden = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // One line of a journal entry, tied to its header through a required
            // JournalEntryHeaderId. Debit, Credit, AccountedDebit and AccountedCredit are non-null
            // doubles, so a side with no amount must hold a number and cannot be NULL. CurrencyId
            // must name a dbo.Currency row; in a new database the seed's Id 1 is the only one.
            // CostCenterId is the only optional reference. Each of the four references gets both a
            // foreign key and an index, and Down removes all eight before it drops any table.
            CreateTable(
                "acc.JournalEntryDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        JournalEntryHeaderId = c.Long(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                        CurrencyId = c.Int(nullable: false),
                        CurrencyValue = c.Double(nullable: false),
                        CostCenterId = c.Int(),
                        Description = c.String(),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        AccountedDebit = c.Double(nullable: false),
                        AccountedCredit = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .ForeignKey("acc.CostCenter", t => t.CostCenterId)
                .ForeignKey("dbo.Currency", t => t.CurrencyId)
                .ForeignKey("acc.JournalEntryHeader", t => t.JournalEntryHeaderId)
                .Index(t => t.JournalEntryHeaderId)
                .Index(t => t.AccountChartId)
                .Index(t => t.CurrencyId)
                .Index(t => t.CostCenterId);
            
            // Holds nothing but its key. JournalEntryDetail.CostCenterId references it. The only
            // other cost-center column in the schema is AccountChart.AllowCostCenter, which the
            // seed sets to false on every account it writes.
            CreateTable(
                "acc.CostCenter",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                    })
                .PrimaryKey(t => t.Id);
            
            // The seed inserts Id 1 explicitly and then calls ResetIdentity, which moves the
            // sequence to 1. The first currency added later therefore gets Id 2 instead of
            // colliding with the seeded key. Both com.Company.CurrencyId and
            // acc.JournalEntryDetail.CurrencyId are required and have foreign keys here, so no
            // company or journal line can be saved before a currency row exists.
            CreateTable(
                "dbo.Currency",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Symbol = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Header of a journal entry. TransactionId is nullable and is the link
            // View_PurchaseHeader follows: it joins on it from acc.Transaction and keeps only
            // headers whose JournalEntryCategoryId is 3, taking BranchId and CompanyId from them.
            // JournalEntryCategoryId, FinancialYearId, CompanyId, BranchId, WorkFieldId and the
            // optional UserId have no foreign keys, so the database accepts any integer in them.
            // The seed fills acc.JournalEntryCategory with Ids 1 to 15.
            CreateTable(
                "acc.JournalEntryHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Number = c.Long(nullable: false),
                        CategoryNumber = c.Long(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Description = c.String(),
                        TransactionId = c.Long(),
                        FinancialYearId = c.Int(nullable: false),
                        JournalEntryCategoryId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        UserId = c.Int(),
                        WorkFieldId = c.Int(nullable: false),
                        IsAutomatic = c.Boolean(nullable: false),
                        IsPosted = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .Index(t => t.TransactionId);
            
            // Rows here are referenced by foreign keys from acc.JournalEntryHeader.TransactionId
            // and prod.Stock.TransactionId. ActionType and ActionId point back to a document
            // without any foreign key. View_PurchaseHeader matches ActionType 'Pu' and ActionId
            // equal to a ven.PurchaseHeader Id, so a purchase's transaction must carry exactly
            // that text for the view to find its branch and company. If none matches, both come
            // out NULL. If two match, the LEFT JOIN repeats the invoice once per match. CompanyId
            // and BranchId here are Long.
            CreateTable(
                "acc.Transaction",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ActionId = c.Long(nullable: false),
                        ActionType = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Amount = c.Double(nullable: false),
                        Description = c.String(),
                        OtherDescription = c.String(),
                        CompanyId = c.Long(nullable: false),
                        BranchId = c.Long(nullable: false),
                        UserId = c.Int(nullable: false),
                        WorkFieldId = c.Int(nullable: false),
                        IsDeleted = c.Boolean(nullable: false),
                        ComputerId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Stock movements per product and store. View_Product reads only the smallest-unit
            // pair: it sums Debit_SmallestUnit − Credit_SmallestUnit per ProductId and StoreId. A
            // product with 24 in and 5 out in one store therefore shows 19 there, and a product
            // with no rows shows 0 through the view's COALESCE. StockParentId points at another
            // row of this same table and may be NULL. TransactionId is required and has a foreign
            // key, so a movement can only be saved after its acc.Transaction exists. StoreId and
            // UnitId are not constrained.
            CreateTable(
                "prod.Stock",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        StockParentId = c.Long(),
                        TransactionId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Description = c.String(),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Debit_SmallestUnit = c.Double(nullable: false),
                        Credit_SmallestUnit = c.Double(nullable: false),
                        Price_SmallestUnit = c.Double(nullable: false),
                        ExpireDate = c.DateTime(precision: 6),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Stock", t => t.StockParentId)
                .ForeignKey("acc.Transaction", t => t.TransactionId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.StockParentId)
                .Index(t => t.TransactionId)
                .Index(t => t.ProductId);
            
            // Maps each AccountName to an acc.AccountChart row. AccountChartId has no foreign key,
            // so nothing in the database ties the two tables. The seed writes one row per name,
            // from Assets → 1 to OtherIncome → 22, matching the explicit Ids it gives the chart
            // accounts. Deleting or renumbering a chart account leaves the mapping pointing at the
            // old Id.
            CreateTable(
                "acc.AccountIntegration",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AccountName = c.String(),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // VendorId has a foreign key and an index. TransactionId has neither, so the database
            // does not check that the transaction exists, and rows are not indexed by it.
            CreateTable(
                "ven.AccountsPayableDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        TransactionId = c.Long(nullable: false),
                        VendorId = c.Int(nullable: false),
                        Debit = c.Double(nullable: false),
                        Credit = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Has only TransactionId and CustomerId, with no Debit or Credit columns, unlike its
            // vendor counterpart. Neither column has a foreign key or an index here.
            CreateTable(
                "cus.AccountsReceivableDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        TransactionId = c.Long(nullable: false),
                        CustomerId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Join rows tying a prod.Attribute to a product category. Only AttributeId has a
            // foreign key, so ProductCategoryId is not checked against prod.ProductCategory.
            // Nothing stops the same pair from being stored twice.
            CreateTable(
                "prod.AttributeProductCategory",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AttributeId = c.Int(nullable: false),
                        ProductCategoryId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Attribute", t => t.AttributeId)
                .Index(t => t.AttributeId);
            
            // Same shape for product options. No product-option table is created in this schema;
            // ProductOptionId appears only as a plain int here, on prod.Product and on
            // prod.ProductDefault, and View_Product passes it through unchanged.
            CreateTable(
                "prod.AttributeProductOption",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AttributeId = c.Int(nullable: false),
                        ProductOptionId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Attribute", t => t.AttributeId)
                .Index(t => t.AttributeId);
            
            // AttributeValue, AttributeProductCategory and AttributeProductOption all reference
            // this table by foreign key, so an attribute still in use by any of them cannot be
            // deleted. ControlType and DataType are plain ints with no lookup table. Order is a
            // reserved word in PostgreSQL, so any raw SQL that reads the column must write it
            // quoted, as "Order".
            CreateTable(
                "prod.Attribute",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Note = c.String(),
                        ControlType = c.Int(nullable: false),
                        DataType = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        IsRequired = c.Boolean(nullable: false),
                        IsUseInSearch = c.Boolean(nullable: false),
                        IsApplyToAllProductCategories = c.Boolean(nullable: false),
                        IsApplyToAllProductTypes = c.Boolean(nullable: false),
                        Order = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Allowed values of one attribute, stored as text in Value whatever DataType the
            // attribute declares. The database does no conversion or type check on them.
            CreateTable(
                "prod.AttributeValue",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        AttributeId = c.Int(nullable: false),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Attribute", t => t.AttributeId)
                .Index(t => t.AttributeId);
            
            // Branch of a com.Company, required through CompanyId. Many tables carry a BranchId:
            // AccountChart, JournalEntryHeader, Transaction, SalesInvoiceHeader, ReceiptInHeader,
            // ReceiptOutHeader, PurchaseOrderHeader and ProductDefault. None of them has a foreign
            // key to this table, so removing a branch leaves their values unchecked.
            CreateTable(
                "com.Branch",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Number = c.String(),
                        Address = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Telephone3 = c.String(),
                        CompanyId = c.Int(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                        DateEntered = c.DateTime(nullable: false, precision: 6),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Company", t => t.CompanyId)
                .Index(t => t.CompanyId);
            
            // CurrencyId is required and has a foreign key to dbo.Currency, so a company can only
            // be inserted after a currency exists. The seed's currency Id 1 is available for that.
            // Logo is binary data kept in the row itself, and BeginDate is required.
            CreateTable(
                "com.Company",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Address = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Fax = c.String(),
                        Mail = c.String(),
                        Website = c.String(),
                        FaceBook = c.String(),
                        Twitter = c.String(),
                        Field = c.String(),
                        Licence = c.String(),
                        CurrencyId = c.Int(nullable: false),
                        Logo = c.Binary(),
                        Country = c.String(),
                        BeginDate = c.DateTime(nullable: false, precision: 6),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Currency", t => t.CurrencyId)
                .Index(t => t.CurrencyId);
            
            // Customer master row. SalesInvoiceHeader, SalesInvoiceReturnHeader, ReceiptInHeader,
            // acc.Income and dbo.Warrenty reference it by foreign key, and View_SalesInvoiceHeader
            // joins its Name. AccountChartId, PaymentTypeID and SalePriceLevel are non-null ints
            // with no foreign key. The column is spelled PaymentTypeID here but PaymentTypeId on
            // ven.Vendor. PostgreSQL treats quoted names as case-sensitive, so raw SQL must use
            // each table's own spelling.
            CreateTable(
                "cus.Customer",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Address = c.String(),
                        Mobile1 = c.String(),
                        Mobile2 = c.String(),
                        Mail = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Area = c.String(),
                        City = c.String(),
                        Country = c.String(),
                        ZipCode1 = c.String(),
                        ZipCode2 = c.String(),
                        CorrespondenceArea1 = c.String(),
                        CorrespondenceArea2 = c.String(),
                        CorrespondenceCity1 = c.String(),
                        CorrespondenceCity2 = c.String(),
                        CorrespondenceCountry1 = c.String(),
                        CorrespondenceCountry2 = c.String(),
                        CorrespondenceStreet1 = c.String(),
                        CorrespondenceStreet2 = c.String(),
                        ShippingZipCode = c.String(),
                        ShippingZipCode1 = c.String(),
                        ShippingArea = c.String(),
                        ShippingArea1 = c.String(),
                        ShippingCity = c.String(),
                        ShippingCity1 = c.String(),
                        ShippingCountry = c.String(),
                        ShippingCountry1 = c.String(),
                        ShippingStreet = c.String(),
                        ShippingStreet1 = c.String(),
                        ShippingMobile = c.String(),
                        ShippingMobile1 = c.String(),
                        ShippingTelephone = c.String(),
                        ShippingTelephone1 = c.String(),
                        ShippingMail = c.String(),
                        ShippingMail1 = c.String(),
                        BankName = c.String(),
                        BankAccountNumber = c.String(),
                        CompanyName = c.String(),
                        AdditionalDiscountPercent = c.Double(nullable: false),
                        OpeningBalance = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        IsActive = c.Boolean(nullable: false),
                        PaymentTypeID = c.Int(nullable: false),
                        SalePriceLevel = c.Int(nullable: false),
                        DueLimitInDays = c.Int(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Only a key and an optional CustomerId. A NULL CustomerId is allowed; the foreign key
            // checks only rows that carry a value.
            CreateTable(
                "acc.Income",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Sales invoice header. Unlike ven.PurchaseHeader, it stores BranchId and CompanyId
            // itself, and View_SalesInvoiceHeader passes them straight through. The totals
            // (TotalBefore, DiscountFixed, DiscountPercent, TotalDiscount, TotalAfter, Paid) are
            // stored values that the database never recomputes from the detail lines. Number is
            // text. The required CustomerId with a foreign key means the view's inner join to
            // cus.Customer never drops an invoice.
            CreateTable(
                "cus.SalesInvoiceHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        Number = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Note = c.String(),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Sales invoice line for one product, store and unit. The header and product
            // references have foreign keys and indexes; StoreId and UnitId have neither. Serial
            // and ExpireDate may be NULL, while Count, Price, Discount, DiscountPercent, Bonus and
            // Total are non-null doubles stored as written.
            CreateTable(
                "cus.SalesInvoiceDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                        Serial = c.String(),
                        ExpireDate = c.DateTime(precision: 6),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("cus.SalesInvoiceHeader", t => t.SalesInvoiceHeaderId)
                .Index(t => t.SalesInvoiceHeaderId)
                .Index(t => t.ProductId);
            
            // Product master row, read by View_Product. For PricingMethod 1 the view uses
            // LastInPrice as the cost, falling back to ProductAverageCost_SmallestUnit while
            // LastInPrice is NULL; any other value uses the average cost. LevelNCalculationTypeId
            // and LevelNValue feed LevelPrice. For example, type 3 with value 20 on a cost of 10
            // gives 12 per smallest unit, or 144 for a unit whose ValueOfSmallest is 12. A type
            // outside 1 to 3, such as the int default 0, gives a price of 0. ReOrderLimit is an
            // int that the view casts to double precision.
            CreateTable(
                "prod.Product",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Name = c.String(),
                        Code = c.String(),
                        AttributesIds = c.String(),
                        AttributesName = c.String(),
                        ProductOptionId = c.Int(nullable: false),
                        ProductCategoryId = c.Int(nullable: false),
                        PricingMethod = c.Int(nullable: false),
                        SerialCount = c.Int(nullable: false),
                        EnterDate = c.DateTime(nullable: false, precision: 6),
                        ModifiedDate = c.DateTime(precision: 6),
                        Description = c.String(),
                        DetaiForPurchase = c.String(),
                        DetailForSale = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        ReOrderLimitAlarm = c.Boolean(nullable: false),
                        ReOrderLimit = c.Int(nullable: false),
                        ReOrderQuantity = c.Int(nullable: false),
                        IsWarrenty = c.Boolean(nullable: false),
                        WarrentyperiodInDays = c.Int(nullable: false),
                        ExpirationDaysAlert = c.Int(nullable: false),
                        NoSalesAlert = c.Boolean(nullable: false),
                        NoSalesDaysAlert = c.Int(nullable: false),
                        IsDiscountable = c.Boolean(nullable: false),
                        IsDiscountPercent = c.Boolean(nullable: false),
                        DiscountSale = c.Double(nullable: false),
                        IsTaxable = c.Boolean(nullable: false),
                        IsTaxPercent = c.Boolean(nullable: false),
                        TaxSale = c.Double(nullable: false),
                        ExtraMoney = c.Double(nullable: false),
                        Weight = c.Double(nullable: false),
                        Length = c.Double(nullable: false),
                        LastInDate = c.DateTime(precision: 6),
                        LastInPrice = c.Double(),
                        LastInQuantity = c.Double(),
                        LastInUnitId = c.Int(),
                        LastOutDate = c.DateTime(precision: 6),
                        LastOutPrice = c.Double(),
                        LastOutQuantity = c.Double(),
                        Level1CalculationTypeId = c.Int(nullable: false),
                        Level2CalculationTypeId = c.Int(nullable: false),
                        Level3CalculationTypeId = c.Int(nullable: false),
                        Level4CalculationTypeId = c.Int(nullable: false),
                        Level5CalculationTypeId = c.Int(nullable: false),
                        Level1Value = c.Double(nullable: false),
                        Level2Value = c.Double(nullable: false),
                        Level3Value = c.Double(nullable: false),
                        Level4Value = c.Double(nullable: false),
                        Level5Value = c.Double(nullable: false),
                        ProductAvailableQuantity_SmallestUnit = c.Double(nullable: false),
                        ProductAverageCost_SmallestUnit = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.ProductCategory", t => t.ProductCategoryId)
                .Index(t => t.ProductCategoryId);
            
            // Opening stock per product, store and unit. Unlike the invoice and stock lines,
            // StoreId and UnitId here have foreign keys to com.Store and prod.Unit, so both must
            // exist first. Price, Quantity, Total and UnitValue are non-null doubles, and the
            // database does not check that Total equals Quantity × Price.
            CreateTable(
                "prod.OpeningBalanceProduct",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Price = c.Double(nullable: false),
                        Quantity = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                        UnitValue = c.Double(nullable: false),
                        Serial = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Store", t => t.StoreId)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.ProductId)
                .Index(t => t.StoreId)
                .Index(t => t.UnitId);
            
            // View_Product cross-joins every store with every product unit, so its row count is
            // product units × stores. For example, 100 product units and 3 stores give 300 rows.
            // IsInActive is not filtered there, so inactive stores appear in the view too.
            // AccountChartId has no foreign key. ProductSerial and OpeningBalanceProduct are the
            // only tables whose StoreId is constrained to this one.
            CreateTable(
                "com.Store",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Number = c.String(),
                        Address = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Telephone3 = c.String(),
                        IsInActive = c.Boolean(nullable: false),
                        DateStart = c.DateTime(nullable: false, precision: 6),
                        Area = c.Double(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // The seed inserts Ids 1 to 7 and then moves the sequence to 7, so the next unit added
            // gets Id 8. ProductUnit and OpeningBalanceProduct reference this table by foreign
            // key, so a unit in use by either cannot be deleted. View_ProductUnit joins it to give
            // UnitName.
            CreateTable(
                "prod.Unit",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Product.ProductCategoryId is required and has a foreign key to this table, so at
            // least one category must exist before any product can be saved. View_Product still
            // uses a LEFT JOIN here, which returns the same rows as an inner join while that key
            // holds.
            CreateTable(
                "prod.ProductCategory",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // One row per unit a product is counted in. View_Product builds every level price per
            // smallest unit and then multiplies it by ValueOfSmallest, so a unit with
            // ValueOfSmallest 12 is priced at twelve times the smallest unit. IsSmallest,
            // IsMasterBuy and IsMasterSale are independent booleans, and nothing in the schema
            // limits a product to one row with each flag set. Each row here yields one
            // View_Product row per store.
            CreateTable(
                "prod.ProductUnit",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        UnitId = c.Int(nullable: false),
                        IsSmallest = c.Boolean(nullable: false),
                        IsMasterBuy = c.Boolean(nullable: false),
                        IsMasterSale = c.Boolean(nullable: false),
                        ValueOfSmallest = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Unit", t => t.UnitId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.ProductId)
                .Index(t => t.UnitId);
            
            // Purchase invoice line. View_Purchase exposes PurchaseHeaderId under the alias
            // "PurchaseHeaderID", with a capital D, together with its header's Date. Code reading
            // the view must use that spelling. StoreId and UnitId are unconstrained, and Discount,
            // DiscountPercent, Bonus and Total are stored as written.
            CreateTable(
                "ven.PurchaseDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        PurchaseHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        Bonus = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                        Serial = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseHeader", t => t.PurchaseHeaderId)
                .Index(t => t.PurchaseHeaderId)
                .Index(t => t.ProductId);
            
            // Purchase invoice header with no BranchId or CompanyId column. View_PurchaseHeader
            // reaches both through acc.Transaction and the category 3 journal entry, and both come
            // out NULL when no such entry exists because those joins are LEFT JOINs. VendorId is
            // required and has a foreign key, so the view's inner join to ven.Vendor keeps every
            // invoice. Its key is referenced by ven.PurchaseDetail and acc.ReceiptOutDetail.
            CreateTable(
                "ven.PurchaseHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Note = c.String(),
                        TotalBefore = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        Paid = c.Double(nullable: false),
                        IsFullPaid = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Unlike cus.Customer, AccountChartId here has a foreign key and an index to
            // acc.AccountChart. A vendor therefore needs its chart account to exist first, and
            // that account cannot be deleted while a vendor points at it. PurchaseHeader,
            // PurchaseReturnHeader, PurchaseOrderHeader, ReceiptOutHeader, OpeningBalanceVendor
            // and AccountsPayableDetail all reference this table, so a vendor with any of those
            // rows cannot be deleted either.
            CreateTable(
                "ven.Vendor",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Address = c.String(),
                        Mobile1 = c.String(),
                        Mobile2 = c.String(),
                        Mail = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Area = c.String(),
                        City = c.String(),
                        Country = c.String(),
                        ZipCode1 = c.String(),
                        ZipCode2 = c.String(),
                        CorrespondenceArea1 = c.String(),
                        CorrespondenceArea2 = c.String(),
                        CorrespondenceCity1 = c.String(),
                        CorrespondenceCity2 = c.String(),
                        CorrespondenceCountry1 = c.String(),
                        CorrespondenceCountry2 = c.String(),
                        CorrespondenceStreet1 = c.String(),
                        CorrespondenceStreet2 = c.String(),
                        ShippingZipCode = c.String(),
                        ShippingZipCode1 = c.String(),
                        ShippingArea = c.String(),
                        ShippingArea1 = c.String(),
                        ShippingCity = c.String(),
                        ShippingCity1 = c.String(),
                        ShippingCountry = c.String(),
                        ShippingCountry1 = c.String(),
                        ShippingStreet = c.String(),
                        ShippingStreet1 = c.String(),
                        ShippingMobile = c.String(),
                        ShippingMobile1 = c.String(),
                        ShippingTelephone = c.String(),
                        ShippingTelephone1 = c.String(),
                        ShippingMail = c.String(),
                        ShippingMail1 = c.String(),
                        BankName = c.String(),
                        BankAccountNumber = c.String(),
                        CompanyName = c.String(),
                        OpeningBalance = c.Double(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        IsActive = c.Boolean(nullable: false),
                        PaymentTypeId = c.Int(nullable: false),
                        AccountChartId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Only a key and a required VendorId with a foreign key. cus.OpeningBalanceCustomer
            // has the same shape but no foreign key on its CustomerId.
            CreateTable(
                "ven.OpeningBalanceVendor",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // PurchaseOrderHeaderId is an Int to match the order header's Int key, while ProductId
            // is a Long like prod.Product's key. Only those two references have foreign keys;
            // UnitId and StoreId have none.
            CreateTable(
                "ven.PurchaseOrderDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PurchaseOrderHeaderId = c.Int(nullable: false),
                        ProductId = c.Long(nullable: false),
                        UnitId = c.Int(nullable: false),
                        StoreId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Discount = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseOrderHeader", t => t.PurchaseOrderHeaderId)
                .Index(t => t.PurchaseOrderHeaderId)
                .Index(t => t.ProductId);
            
            // Running figures per product, store and unit, stored apart from prod.Stock. Nothing
            // in the database keeps AvailableQuantity or AvailableQuantity_SmallestUnit in step
            // with the Stock rows. View_Product takes its quantity from Stock, not from this
            // table. The LastIn* and LastOut* columns are all nullable.
            CreateTable(
                "prod.StockTotal",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        AvailableQuantity = c.Double(nullable: false),
                        AvailableQuantity_SmallestUnit = c.Double(nullable: false),
                        LastInQuantity = c.Double(),
                        LastInPrice = c.Double(),
                        LastInDate = c.DateTime(precision: 6),
                        LastOutQuantity = c.Double(),
                        LastOutPrice = c.Double(),
                        LastOutDate = c.DateTime(precision: 6),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.ProductId);
            
            // A lookup with only a name. dbo.Employee.CycleId holds one of these Ids, but without
            // a foreign key.
            CreateTable(
                "dbo.Cycle",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Each Deduction has an Amount, and each dbo.EmployeeDeduction row stores its own
            // Amount as well. No trigger or view here copies one into the other.
            CreateTable(
                "dbo.Deduction",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Amount = c.Double(nullable: false),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Links employees to deduction types, with foreign keys and indexes on both ends. No
            // unique index is declared, so the same employee and deduction pair may appear more
            // than once.
            CreateTable(
                "dbo.EmployeeDeduction",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        DeductionId = c.Int(nullable: false),
                        Amount = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Deduction", t => t.DeductionId)
                .ForeignKey("dbo.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId)
                .Index(t => t.DeductionId);
            
            // Referenced by dbo.Employee.DepartmentId through a foreign key, so a department still
            // assigned to any employee cannot be deleted.
            CreateTable(
                "dbo.Department",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Number = c.String(),
                        IsActive = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Only DepartmentId and JobId have foreign keys. SocialStateId, GenderId, CycleId,
            // CountryId, CityId, ManagerId and SalaryPercentWorkId are nullable ints the database
            // does not check, even where a matching table such as dbo.Gender, dbo.SocialState or
            // dbo.Cycle exists. WorkStartTime and WorkEndTime are required full timestamps, not
            // times of day. PersonalPicture is binary data in the row.
            CreateTable(
                "dbo.Employee",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        BirthDate = c.DateTime(precision: 6),
                        HiringDate = c.DateTime(precision: 6),
                        NationalNumber = c.String(),
                        EducationalQualification = c.String(),
                        SocialStateId = c.Int(),
                        Dependants = c.Int(),
                        GenderId = c.Int(),
                        JobId = c.Int(),
                        DepartmentId = c.Int(),
                        ManagerId = c.Int(),
                        CountryId = c.Int(),
                        CityId = c.Int(),
                        Region = c.String(),
                        Address = c.String(),
                        Mail1 = c.String(),
                        Mail2 = c.String(),
                        Mobile1 = c.String(),
                        Mobile2 = c.String(),
                        Telephone1 = c.String(),
                        Telephone2 = c.String(),
                        Twitter = c.String(),
                        Facebook = c.String(),
                        DismissDate = c.DateTime(precision: 6),
                        DismissCause = c.String(),
                        PersonalPicture = c.Binary(),
                        CycleId = c.Int(),
                        WorkStartTime = c.DateTime(nullable: false, precision: 6),
                        WorkEndTime = c.DateTime(nullable: false, precision: 6),
                        NoWorkDaysPerWeek = c.Int(nullable: false),
                        NoWorkHoursPerDays = c.Double(nullable: false),
                        IsPartner = c.Boolean(nullable: false),
                        FixedSalary = c.Double(nullable: false),
                        BasicSalary = c.Double(nullable: false),
                        IsHasPercentSalary = c.Boolean(nullable: false),
                        SalaryPercentWorkId = c.Int(),
                        PercentSalary = c.Double(nullable: false),
                        MaxSolfa = c.Double(nullable: false),
                        IsHasInsurance = c.Boolean(nullable: false),
                        InsuranceAmount = c.Double(nullable: false),
                        IsInsuranceCompanyClaimPercent = c.Boolean(nullable: false),
                        InsuranceCompanyClaim = c.Double(nullable: false),
                        IsHasSickDays = c.Boolean(nullable: false),
                        SickDaysCountInHours = c.Int(nullable: false),
                        SickDaysMonths = c.Int(nullable: false),
                        SickDaysMaxInHours = c.Int(nullable: false),
                        IsHasHolidays = c.Boolean(nullable: false),
                        HolidaysCountInHours = c.Int(nullable: false),
                        HolidaysMonths = c.Int(nullable: false),
                        HolidaysMaxInHours = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Department", t => t.DepartmentId)
                .ForeignKey("dbo.Job", t => t.JobId)
                .Index(t => t.JobId)
                .Index(t => t.DepartmentId);
            
            // DegreeId is required and has a foreign key, so a dbo.Degree row must exist before
            // any capability can be recorded. The employee reference is enforced the same way.
            CreateTable(
                "dbo.EmployeeCapability",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        Name = c.String(),
                        DegreeId = c.Int(nullable: false),
                        Date = c.DateTime(precision: 6),
                        Place = c.String(),
                        Note = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Degree", t => t.DegreeId)
                .ForeignKey("dbo.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId)
                .Index(t => t.DegreeId);
            
            CreateTable(
                "dbo.Degree",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Its foreign key to dbo.Employee is declared without cascade delete. Deleting an
            // employee who still has experience rows therefore fails until those rows are removed;
            // the same holds for capabilities and deductions.
            CreateTable(
                "dbo.EmployeeExperience",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        EmployeeId = c.Int(nullable: false),
                        CompanyName = c.String(),
                        Position = c.String(),
                        StartDate = c.DateTime(precision: 6),
                        EndDate = c.DateTime(precision: 6),
                        Note = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Employee", t => t.EmployeeId)
                .Index(t => t.EmployeeId);
            
            // Stands alone. PersonTypeId and PersonId are plain ints with no foreign key, and
            // PersonTypeName and PersonName are text stored in the row, so later changes to a
            // person do not change events already written.
            CreateTable(
                "dbo.Event",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        PersonTypeId = c.Int(nullable: false),
                        PersonTypeName = c.String(),
                        PersonId = c.Int(nullable: false),
                        PersonName = c.String(),
                        EventType = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        EventText = c.String(),
                        IsRead = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Required AccountChartId with a foreign key, so an account used by any expense cannot
            // be deleted from acc.AccountChart. Number is text and Amount is a non-null double.
            CreateTable(
                "acc.Expense",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Number = c.String(),
                        AccountChartId = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Amount = c.Double(nullable: false),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("acc.AccountChart", t => t.AccountChartId)
                .Index(t => t.AccountChartId);
            
            // Rows are identified in practice by the text pair FRM_Name and ConrtolId, spelled as
            // they stand. No unique index is declared, so duplicate pairs are allowed.
            CreateTable(
                "dbo.Explaination",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        FRM_Name = c.String(),
                        ConrtolId = c.String(),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.Gender",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Referenced by both dbo.Employee.JobId and dbo.JobRole.JobId through foreign keys, so
            // a job still in use by either cannot be deleted.
            CreateTable(
                "dbo.Job",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Description = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            CreateTable(
                "dbo.JobRole",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        JobId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("dbo.Job", t => t.JobId)
                .Index(t => t.JobId);
            
            // Only a key and a required CustomerId. Unlike ven.OpeningBalanceVendor, there is no
            // foreign key or index on it.
            CreateTable(
                "cus.OpeningBalanceCustomer",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Product defaults stored per BranchId. BranchId has no foreign key or unique index,
            // so the database allows several rows per branch. MainUnitName is stored next to
            // MainUnitId rather than joined from prod.Unit, so the two can disagree after a unit
            // is renamed. AccountIDSales, AccountIDSalesCost and AccountIDStock are chart account
            // ids the database does not check.
            CreateTable(
                "prod.ProductDefault",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        BranchId = c.Int(nullable: false),
                        ProductOptionId = c.Int(nullable: false),
                        SerialCount = c.Int(nullable: false),
                        MainUnitId = c.Int(nullable: false),
                        MainUnitName = c.String(),
                        IsInActive = c.Boolean(nullable: false),
                        ReOrderLimitAlarm = c.Boolean(nullable: false),
                        IsWarrenty = c.Boolean(nullable: false),
                        NoSalesAlert = c.Boolean(nullable: false),
                        IsDiscountable = c.Boolean(nullable: false),
                        IsTaxable = c.Boolean(nullable: false),
                        AccountIDSales = c.Int(nullable: false),
                        AccountIDSalesCost = c.Int(nullable: false),
                        AccountIDStock = c.Int(nullable: false),
                        ExtraMoney = c.Double(nullable: false),
                        Weight = c.Double(nullable: false),
                        Length = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Only a key and ProductId, with no foreign key to prod.Product, so deleting a product
            // does not touch these rows.
            CreateTable(
                "prod.ProductPhoto",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // One row per serial. ProductStateId must be a prod.ProductState Id (1 or 2 in a new
            // database) and StoreId a com.Store Id; both are enforced by foreign keys. ProductId
            // and the nullable UnitId are not enforced. No unique index is declared on Serial.
            CreateTable(
                "prod.ProductSerial",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(),
                        ProductStateId = c.Int(nullable: false),
                        Serial = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.ProductState", t => t.ProductStateId)
                .ForeignKey("com.Store", t => t.StoreId)
                .Index(t => t.StoreId)
                .Index(t => t.ProductStateId);
            
            // The seed inserts Ids 1 and 2 and moves the sequence to 2, so ProductSerial rows can
            // use only those two states until more are added. The next state inserted gets Id 3.
            CreateTable(
                "prod.ProductState",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Unlike the invoice headers, it has a required UserId with a foreign key to com.User;
            // the seeded user Id 2 satisfies it from the start. Its key is an Int, while
            // SalesInvoiceHeader, PurchaseHeader, both return headers and both receipt headers use
            // Long keys. BranchId and CompanyId are unconstrained.
            CreateTable(
                "ven.PurchaseOrderHeader",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Note = c.String(),
                        TotalBefore = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        UserId = c.Int(nullable: false),
                        BranchId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                        IsFinished = c.Boolean(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.User", t => t.UserId)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId)
                .Index(t => t.UserId);
            
            // The seed inserts user Id 2 explicitly and then calls ResetIdentity, which moves the
            // sequence to 2. The next user created gets Id 3, and the sequence will not produce Id
            // 1 after that. UserRole and PurchaseOrderHeader reference this table by foreign key.
            CreateTable(
                "com.User",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UserName = c.String(),
                        Password = c.String(),
                        IsActive = c.Boolean(nullable: false),
                        UserType = c.String(),
                        EnterDate = c.DateTime(nullable: false, precision: 6),
                    })
                .PrimaryKey(t => t.Id);
            
            // Grants a role to a user, with Value stored as text. The seed writes 'true' for user
            // 2 on every com.Role row, matching the roles' Datatype 'System.Boolean'. Both ends
            // have foreign keys, so the user and the roles must be inserted before these rows,
            // which is the order AddInitialRows uses.
            CreateTable(
                "com.UserRole",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        UserId = c.Int(nullable: false),
                        RoleId = c.Int(nullable: false),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Role", t => t.RoleId)
                .ForeignKey("com.User", t => t.UserId)
                .Index(t => t.UserId)
                .Index(t => t.RoleId);
            
            // The seed inserts roles without explicit Ids, so the sequence numbers them and no
            // ResetIdentity follows. UserRole and RoleGroupDetail reference this table by foreign
            // key. Name has no unique index, so a repeated name would become a second role.
            CreateTable(
                "com.Role",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                        Datatype = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Purchase return lines with Count, Price and Total per product, store and unit. The
            // header and product references have foreign keys and indexes; StoreId and UnitId do
            // not.
            CreateTable(
                "ven.PurchaseReturnDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        PurchaseReturnHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Price = c.Double(nullable: false),
                        Total = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("ven.PurchaseReturnHeader", t => t.PurchaseReturnHeaderId)
                .Index(t => t.PurchaseReturnHeaderId)
                .Index(t => t.ProductId);
            
            // PurchaseHeaderId is a required Long with no foreign key, so the database does not
            // check that the returned invoice exists. Only VendorId is constrained. The totals are
            // stored values and are not recomputed from the return lines.
            CreateTable(
                "ven.PurchaseReturnHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        PurchaseHeaderId = c.Long(nullable: false),
                        VendorId = c.Int(nullable: false),
                        Number = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Note = c.String(),
                        TotalBefore = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        Paid = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Each row ties a ReceiptInHeader to one sales invoice, with an amount in Paid. Both
            // references are required and have foreign keys and indexes. No trigger or view here
            // adds these amounts into SalesInvoiceHeader.Paid or ReceiptInHeader.TotalPaid.
            CreateTable(
                "acc.ReceiptInDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ReceiptInHeaderId = c.Long(nullable: false),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        Paid = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.SalesInvoiceHeader", t => t.SalesInvoiceHeaderId)
                .ForeignKey("acc.ReceiptInHeader", t => t.ReceiptInHeaderId)
                .Index(t => t.ReceiptInHeaderId)
                .Index(t => t.SalesInvoiceHeaderId);
            
            // Stores its own BranchId and CompanyId, like the sales invoice header, and neither
            // has a foreign key. CustomerId is required and enforced. Picture is binary data in
            // the row, and Number is text.
            CreateTable(
                "acc.ReceiptInHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Number = c.String(),
                        CustomerId = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        TotalPaid = c.Double(nullable: false),
                        Note = c.String(),
                        Picture = c.Binary(),
                        IsWithoutInvoice = c.Boolean(nullable: false),
                        BranchId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // Vendor-side counterpart of acc.ReceiptInDetail. Each row ties a ReceiptOutHeader to
            // one ven.PurchaseHeader with an amount in Paid, and both references are enforced and
            // indexed.
            CreateTable(
                "acc.ReceiptOutDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        ReceiptOutHeaderId = c.Long(nullable: false),
                        PurchaseHeaderId = c.Long(nullable: false),
                        Paid = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.PurchaseHeader", t => t.PurchaseHeaderId)
                .ForeignKey("acc.ReceiptOutHeader", t => t.ReceiptOutHeaderId)
                .Index(t => t.ReceiptOutHeaderId)
                .Index(t => t.PurchaseHeaderId);
            
            // Same shape as acc.ReceiptInHeader, but with a required VendorId enforced against
            // ven.Vendor. BranchId and CompanyId are again unconstrained ints.
            CreateTable(
                "acc.ReceiptOutHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        Number = c.String(),
                        VendorId = c.Int(nullable: false),
                        Date = c.DateTime(nullable: false, precision: 6),
                        TotalPaid = c.Double(nullable: false),
                        Note = c.String(),
                        Picture = c.Binary(),
                        IsWithoutInvoice = c.Boolean(nullable: false),
                        BranchId = c.Int(nullable: false),
                        CompanyId = c.Int(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("ven.Vendor", t => t.VendorId)
                .Index(t => t.VendorId);
            
            // Referenced by com.RoleGroupDetail.RoleGroupId through a foreign key, so a group that
            // still has detail rows cannot be deleted.
            CreateTable(
                "com.RoleGroup",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Same Value-as-text shape as com.UserRole, with a role and a group instead of a user.
            // Both ends have foreign keys and indexes, and no unique index stops a role from
            // appearing twice in one group.
            CreateTable(
                "com.RoleGroupDetail",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        RoleGroupId = c.Int(nullable: false),
                        RoleId = c.Int(nullable: false),
                        Value = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("com.Role", t => t.RoleId)
                .ForeignKey("com.RoleGroup", t => t.RoleGroupId)
                .Index(t => t.RoleGroupId)
                .Index(t => t.RoleId);
            
            // Sales return lines carry only Count and Serial per product, store and unit, with no
            // Price or Total columns. The header and product references are enforced.
            CreateTable(
                "cus.SalesInvoiceReturnDetail",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        SalesInvoiceReturnHeaderId = c.Long(nullable: false),
                        ProductId = c.Long(nullable: false),
                        StoreId = c.Int(nullable: false),
                        UnitId = c.Int(nullable: false),
                        Count = c.Double(nullable: false),
                        Serial = c.String(),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("prod.Product", t => t.ProductId)
                .ForeignKey("cus.SalesInvoiceReturnHeader", t => t.SalesInvoiceReturnHeaderId)
                .Index(t => t.SalesInvoiceReturnHeaderId)
                .Index(t => t.ProductId);
            
            // SalesInvoiceHeaderId is a required Long with no foreign key, so the database does
            // not check that the original invoice exists. CustomerId is enforced against
            // cus.Customer.
            CreateTable(
                "cus.SalesInvoiceReturnHeader",
                c => new
                    {
                        Id = c.Long(nullable: false, identity: true),
                        SalesInvoiceHeaderId = c.Long(nullable: false),
                        CustomerId = c.Int(nullable: false),
                        Number = c.String(),
                        Date = c.DateTime(nullable: false, precision: 6),
                        Note = c.String(),
                        TotalBefore = c.Double(nullable: false),
                        TotalAfter = c.Double(nullable: false),
                        TotalDiscount = c.Double(nullable: false),
                        DiscountFixed = c.Double(nullable: false),
                        DiscountPercent = c.Double(nullable: false),
                        Paid = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .Index(t => t.CustomerId);
            
            // A lookup with only a name. dbo.Employee.SocialStateId holds one of these Ids, but
            // without a foreign key.
            CreateTable(
                "dbo.SocialState",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // No foreign keys or indexes at all. VendorId and ProductId are unchecked, and the
            // same pair may be stored more than once.
            CreateTable(
                "ven.VendorProduct",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        VendorId = c.Int(nullable: false),
                        ProductId = c.Long(nullable: false),
                    })
                .PrimaryKey(t => t.Id);
            
            // Almost every date here is required, including WarrentySendDateToVendor,
            // WarrentyReciptDateFromVendor and WarrentyReciptDateToCustomer, so every row must
            // carry a value in each of them. Only ExpectedReciptDateFromVendor may be NULL.
            // EmployeeId is optional, but when it is set its foreign key requires a dbo.Employee
            // row. CustomerId and ProductId are required and enforced.
            CreateTable(
                "dbo.Warrenty",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        CustomerId = c.Int(nullable: false),
                        ProductId = c.Long(nullable: false),
                        EmployeeId = c.Int(),
                        Serial = c.String(),
                        WarrentyReciptDateFromCustomer = c.DateTime(nullable: false, precision: 6),
                        AvaliableDurationInWarrentyForCustomer = c.String(),
                        ExpectedDeliveryDateForCustomer = c.DateTime(nullable: false, precision: 6),
                        WarrentyExpireDateForCustomer = c.DateTime(nullable: false, precision: 6),
                        ShippingCostForCustomer = c.Double(nullable: false),
                        IsSendToVendor = c.Boolean(nullable: false),
                        WarrentySendDateToVendor = c.DateTime(nullable: false, precision: 6),
                        WarrentySendCostToVendor = c.Double(),
                        ExpectedReciptDateFromVendor = c.DateTime(precision: 6),
                        IsReciptFromVendor = c.Boolean(nullable: false),
                        WarrentyReciptDateFromVendor = c.DateTime(nullable: false, precision: 6),
                        WarrentySendCostsFromVendorToCompany = c.Double(),
                        AdditinalMaintenanceCostsToVendor = c.Double(),
                        WarrentyDetailsToVendor = c.String(),
                        IsReciptToCustomer = c.Boolean(nullable: false),
                        WarrentyReciptDateToCustomer = c.DateTime(nullable: false, precision: 6),
                        AdditionalMaintenanceCostFromCustomer = c.Double(nullable: false),
                    })
                .PrimaryKey(t => t.Id)
                .ForeignKey("cus.Customer", t => t.CustomerId)
                .ForeignKey("dbo.Employee", t => t.EmployeeId)
                .ForeignKey("prod.Product", t => t.ProductId)
                .Index(t => t.CustomerId)
                .Index(t => t.ProductId)
                .Index(t => t.EmployeeId);
            
            CreateTable(
                "dbo.Work",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        Name = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // JournalEntryHeader.FinancialYearId is required but has no foreign key to this table.
            // Nothing here keeps StartDate before EndDate or stops two years from overlapping.
            CreateTable(
                "acc.FinancialYear",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        StartDate = c.DateTime(nullable: false, precision: 6),
                        EndDate = c.DateTime(nullable: false, precision: 6),
                    })
                .PrimaryKey(t => t.Id);
            
            // The seed inserts Ids 1 to 15 and moves the sequence to 15. Category 3 is the one
            // View_PurchaseHeader filters on, so changing that row's meaning changes which journal
            // entry supplies a purchase invoice's branch and company.
            CreateTable(
                "acc.JournalEntryCategory",
                c => new
                    {
                        Id = c.Int(nullable: false, identity: true),
                        NameAr = c.String(),
                    })
                .PrimaryKey(t => t.Id);
            
            // Must run only once every table above exists. The views select these tables by quoted
            // names and the seed inserts into them, so a column renamed in a CreateTable breaks
            // this call at CREATE VIEW or INSERT time. Inside it the order is views, sales
            // routines, seed rows and then report functions. A failing statement stops the
            // migration.
            CreateViewsAndInitialRows();
        }
        
        /// <summary>
        /// Down deletes every table together with the seeded rows and all data. After the views, it
        /// works in three passes: every foreign key that Up declared, then every index, then every
        /// table. Because all constraints are gone before the first DropTable, the tables can be
        /// dropped in any order, so the DropTable list does not have to follow the references.
        /// </summary>
        public override void Down()
        {
            // Comes before everything else because PostgreSQL will not drop a table that a view
            // still depends on unless the drop cascades. The same call also drops the report
            // functions and sales routines before the views listed in Views.
            DropViews();
            // Each call names the dependent table, the column and the principal table, the same
            // triple its .ForeignKey in Up was declared with. The constraint is found by the name
            // built from them, so a foreign key changed in Up must be changed here in the same
            // way.
            DropForeignKey("dbo.Warrenty", "ProductId", "prod.Product");
            DropForeignKey("dbo.Warrenty", "EmployeeId", "dbo.Employee");
            DropForeignKey("dbo.Warrenty", "CustomerId", "cus.Customer");
            DropForeignKey("cus.SalesInvoiceReturnDetail", "SalesInvoiceReturnHeaderId", "cus.SalesInvoiceReturnHeader");
            DropForeignKey("cus.SalesInvoiceReturnHeader", "CustomerId", "cus.Customer");
            DropForeignKey("cus.SalesInvoiceReturnDetail", "ProductId", "prod.Product");
            DropForeignKey("com.RoleGroupDetail", "RoleGroupId", "com.RoleGroup");
            DropForeignKey("com.RoleGroupDetail", "RoleId", "com.Role");
            DropForeignKey("acc.ReceiptOutHeader", "VendorId", "ven.Vendor");
            DropForeignKey("acc.ReceiptOutDetail", "ReceiptOutHeaderId", "acc.ReceiptOutHeader");
            DropForeignKey("acc.ReceiptOutDetail", "PurchaseHeaderId", "ven.PurchaseHeader");
            DropForeignKey("acc.ReceiptInDetail", "ReceiptInHeaderId", "acc.ReceiptInHeader");
            DropForeignKey("acc.ReceiptInHeader", "CustomerId", "cus.Customer");
            DropForeignKey("acc.ReceiptInDetail", "SalesInvoiceHeaderId", "cus.SalesInvoiceHeader");
            DropForeignKey("ven.PurchaseReturnHeader", "VendorId", "ven.Vendor");
            DropForeignKey("ven.PurchaseReturnDetail", "PurchaseReturnHeaderId", "ven.PurchaseReturnHeader");
            DropForeignKey("ven.PurchaseReturnDetail", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseOrderHeader", "VendorId", "ven.Vendor");
            DropForeignKey("ven.PurchaseOrderHeader", "UserId", "com.User");
            DropForeignKey("com.UserRole", "UserId", "com.User");
            DropForeignKey("com.UserRole", "RoleId", "com.Role");
            DropForeignKey("ven.PurchaseOrderDetail", "PurchaseOrderHeaderId", "ven.PurchaseOrderHeader");
            DropForeignKey("prod.ProductSerial", "StoreId", "com.Store");
            DropForeignKey("prod.ProductSerial", "ProductStateId", "prod.ProductState");
            DropForeignKey("dbo.JobRole", "JobId", "dbo.Job");
            DropForeignKey("dbo.Employee", "JobId", "dbo.Job");
            DropForeignKey("acc.Expense", "AccountChartId", "acc.AccountChart");
            DropForeignKey("dbo.Employee", "DepartmentId", "dbo.Department");
            DropForeignKey("dbo.EmployeeExperience", "EmployeeId", "dbo.Employee");
            DropForeignKey("dbo.EmployeeDeduction", "EmployeeId", "dbo.Employee");
            DropForeignKey("dbo.EmployeeCapability", "EmployeeId", "dbo.Employee");
            DropForeignKey("dbo.EmployeeCapability", "DegreeId", "dbo.Degree");
            DropForeignKey("dbo.EmployeeDeduction", "DeductionId", "dbo.Deduction");
            DropForeignKey("cus.SalesInvoiceDetail", "SalesInvoiceHeaderId", "cus.SalesInvoiceHeader");
            DropForeignKey("prod.StockTotal", "ProductId", "prod.Product");
            DropForeignKey("prod.Stock", "ProductId", "prod.Product");
            DropForeignKey("cus.SalesInvoiceDetail", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseOrderDetail", "ProductId", "prod.Product");
            DropForeignKey("ven.PurchaseHeader", "VendorId", "ven.Vendor");
            DropForeignKey("ven.OpeningBalanceVendor", "VendorId", "ven.Vendor");
            DropForeignKey("ven.AccountsPayableDetail", "VendorId", "ven.Vendor");
            DropForeignKey("ven.Vendor", "AccountChartId", "acc.AccountChart");
            DropForeignKey("ven.PurchaseDetail", "PurchaseHeaderId", "ven.PurchaseHeader");
            DropForeignKey("ven.PurchaseDetail", "ProductId", "prod.Product");
            DropForeignKey("prod.ProductUnit", "ProductId", "prod.Product");
            DropForeignKey("prod.ProductUnit", "UnitId", "prod.Unit");
            DropForeignKey("prod.Product", "ProductCategoryId", "prod.ProductCategory");
            DropForeignKey("prod.OpeningBalanceProduct", "ProductId", "prod.Product");
            DropForeignKey("prod.OpeningBalanceProduct", "UnitId", "prod.Unit");
            DropForeignKey("prod.OpeningBalanceProduct", "StoreId", "com.Store");
            DropForeignKey("cus.SalesInvoiceHeader", "CustomerId", "cus.Customer");
            DropForeignKey("acc.Income", "CustomerId", "cus.Customer");
            DropForeignKey("com.Branch", "CompanyId", "com.Company");
            DropForeignKey("com.Company", "CurrencyId", "dbo.Currency");
            DropForeignKey("prod.AttributeValue", "AttributeId", "prod.Attribute");
            DropForeignKey("prod.AttributeProductOption", "AttributeId", "prod.Attribute");
            DropForeignKey("prod.AttributeProductCategory", "AttributeId", "prod.Attribute");
            // acc.Transaction is referenced from two tables, JournalEntryHeader and Stock, and
            // both keys are dropped here. prod.Stock's key to its own StockParentId goes in the
            // same pass.
            DropForeignKey("acc.JournalEntryHeader", "TransactionId", "acc.Transaction");
            DropForeignKey("prod.Stock", "TransactionId", "acc.Transaction");
            DropForeignKey("prod.Stock", "StockParentId", "prod.Stock");
            DropForeignKey("acc.JournalEntryDetail", "JournalEntryHeaderId", "acc.JournalEntryHeader");
            DropForeignKey("acc.JournalEntryDetail", "CurrencyId", "dbo.Currency");
            DropForeignKey("acc.JournalEntryDetail", "CostCenterId", "acc.CostCenter");
            DropForeignKey("acc.JournalEntryDetail", "AccountChartId", "acc.AccountChart");
            // Indexes come off next, one DropIndex for each .Index call in Up, matched by table
            // and column list. Adding or removing an index in Up needs the matching line here.
            DropIndex("dbo.Warrenty", new[] { "EmployeeId" });
            DropIndex("dbo.Warrenty", new[] { "ProductId" });
            DropIndex("dbo.Warrenty", new[] { "CustomerId" });
            DropIndex("cus.SalesInvoiceReturnHeader", new[] { "CustomerId" });
            DropIndex("cus.SalesInvoiceReturnDetail", new[] { "ProductId" });
            DropIndex("cus.SalesInvoiceReturnDetail", new[] { "SalesInvoiceReturnHeaderId" });
            DropIndex("com.RoleGroupDetail", new[] { "RoleId" });
            DropIndex("com.RoleGroupDetail", new[] { "RoleGroupId" });
            DropIndex("acc.ReceiptOutHeader", new[] { "VendorId" });
            DropIndex("acc.ReceiptOutDetail", new[] { "PurchaseHeaderId" });
            DropIndex("acc.ReceiptOutDetail", new[] { "ReceiptOutHeaderId" });
            DropIndex("acc.ReceiptInHeader", new[] { "CustomerId" });
            DropIndex("acc.ReceiptInDetail", new[] { "SalesInvoiceHeaderId" });
            DropIndex("acc.ReceiptInDetail", new[] { "ReceiptInHeaderId" });
            DropIndex("ven.PurchaseReturnHeader", new[] { "VendorId" });
            DropIndex("ven.PurchaseReturnDetail", new[] { "ProductId" });
            DropIndex("ven.PurchaseReturnDetail", new[] { "PurchaseReturnHeaderId" });
            DropIndex("com.UserRole", new[] { "RoleId" });
            DropIndex("com.UserRole", new[] { "UserId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "UserId" });
            DropIndex("ven.PurchaseOrderHeader", new[] { "VendorId" });
            DropIndex("prod.ProductSerial", new[] { "ProductStateId" });
            DropIndex("prod.ProductSerial", new[] { "StoreId" });
            DropIndex("dbo.JobRole", new[] { "JobId" });
            DropIndex("acc.Expense", new[] { "AccountChartId" });
            DropIndex("dbo.EmployeeExperience", new[] { "EmployeeId" });
            DropIndex("dbo.EmployeeCapability", new[] { "DegreeId" });
            DropIndex("dbo.EmployeeCapability", new[] { "EmployeeId" });
            DropIndex("dbo.Employee", new[] { "DepartmentId" });
            DropIndex("dbo.Employee", new[] { "JobId" });
            DropIndex("dbo.EmployeeDeduction", new[] { "DeductionId" });
            DropIndex("dbo.EmployeeDeduction", new[] { "EmployeeId" });
            DropIndex("prod.StockTotal", new[] { "ProductId" });
            DropIndex("ven.PurchaseOrderDetail", new[] { "ProductId" });
            DropIndex("ven.PurchaseOrderDetail", new[] { "PurchaseOrderHeaderId" });
            DropIndex("ven.OpeningBalanceVendor", new[] { "VendorId" });
            DropIndex("ven.Vendor", new[] { "AccountChartId" });
            DropIndex("ven.PurchaseHeader", new[] { "VendorId" });
            DropIndex("ven.PurchaseDetail", new[] { "ProductId" });
            DropIndex("ven.PurchaseDetail", new[] { "PurchaseHeaderId" });
            DropIndex("prod.ProductUnit", new[] { "UnitId" });
            DropIndex("prod.ProductUnit", new[] { "ProductId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "UnitId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "StoreId" });
            DropIndex("prod.OpeningBalanceProduct", new[] { "ProductId" });
            DropIndex("prod.Product", new[] { "ProductCategoryId" });
            DropIndex("cus.SalesInvoiceDetail", new[] { "ProductId" });
            DropIndex("cus.SalesInvoiceDetail", new[] { "SalesInvoiceHeaderId" });
            DropIndex("cus.SalesInvoiceHeader", new[] { "CustomerId" });
            DropIndex("acc.Income", new[] { "CustomerId" });
            DropIndex("com.Company", new[] { "CurrencyId" });
            DropIndex("com.Branch", new[] { "CompanyId" });
            DropIndex("prod.AttributeValue", new[] { "AttributeId" });
            DropIndex("prod.AttributeProductOption", new[] { "AttributeId" });
            DropIndex("prod.AttributeProductCategory", new[] { "AttributeId" });
            DropIndex("ven.AccountsPayableDetail", new[] { "VendorId" });
            DropIndex("prod.Stock", new[] { "ProductId" });
            DropIndex("prod.Stock", new[] { "TransactionId" });
            DropIndex("prod.Stock", new[] { "StockParentId" });
            DropIndex("acc.JournalEntryHeader", new[] { "TransactionId" });
            DropIndex("acc.JournalEntryDetail", new[] { "CostCenterId" });
            DropIndex("acc.JournalEntryDetail", new[] { "CurrencyId" });
            DropIndex("acc.JournalEntryDetail", new[] { "AccountChartId" });
            DropIndex("acc.JournalEntryDetail", new[] { "JournalEntryHeaderId" });
            // Tables last. No foreign key remains at this point, so none of these drops can be
            // blocked by a reference. The order follows neither Up nor the references between
            // tables.
            DropTable("acc.JournalEntryCategory");
            DropTable("acc.FinancialYear");
            DropTable("dbo.Work");
            DropTable("dbo.Warrenty");
            DropTable("ven.VendorProduct");
            DropTable("dbo.SocialState");
            DropTable("cus.SalesInvoiceReturnHeader");
            DropTable("cus.SalesInvoiceReturnDetail");
            DropTable("com.RoleGroupDetail");
            DropTable("com.RoleGroup");
            DropTable("acc.ReceiptOutHeader");
            DropTable("acc.ReceiptOutDetail");
            DropTable("acc.ReceiptInHeader");
            DropTable("acc.ReceiptInDetail");
            DropTable("ven.PurchaseReturnHeader");
            DropTable("ven.PurchaseReturnDetail");
            DropTable("com.Role");
            DropTable("com.UserRole");
            DropTable("com.User");
            DropTable("ven.PurchaseOrderHeader");
            DropTable("prod.ProductState");
            DropTable("prod.ProductSerial");
            DropTable("prod.ProductPhoto");
            DropTable("prod.ProductDefault");
            DropTable("cus.OpeningBalanceCustomer");
            DropTable("dbo.JobRole");
            DropTable("dbo.Job");
            DropTable("dbo.Gender");
            DropTable("dbo.Explaination");
            DropTable("acc.Expense");
            DropTable("dbo.Event");
            DropTable("dbo.EmployeeExperience");
            DropTable("dbo.Degree");
            DropTable("dbo.EmployeeCapability");
            DropTable("dbo.Employee");
            DropTable("dbo.Department");
            DropTable("dbo.EmployeeDeduction");
            DropTable("dbo.Deduction");
            DropTable("dbo.Cycle");
            DropTable("prod.StockTotal");
            DropTable("ven.PurchaseOrderDetail");
            DropTable("ven.OpeningBalanceVendor");
            DropTable("ven.Vendor");
            DropTable("ven.PurchaseHeader");
            DropTable("ven.PurchaseDetail");
            DropTable("prod.ProductUnit");
            DropTable("prod.ProductCategory");
            DropTable("prod.Unit");
            DropTable("com.Store");
            DropTable("prod.OpeningBalanceProduct");
            DropTable("prod.Product");
            DropTable("cus.SalesInvoiceDetail");
            DropTable("cus.SalesInvoiceHeader");
            DropTable("acc.Income");
            DropTable("cus.Customer");
            DropTable("com.Company");
            DropTable("com.Branch");
            DropTable("prod.AttributeValue");
            DropTable("prod.Attribute");
            DropTable("prod.AttributeProductOption");
            DropTable("prod.AttributeProductCategory");
            DropTable("cus.AccountsReceivableDetail");
            DropTable("ven.AccountsPayableDetail");
            DropTable("acc.AccountIntegration");
            // prod.Stock is dropped before acc.Transaction only by list order. Either order would
            // work here because the keys between them were removed in the first pass.
            DropTable("prod.Stock");
            DropTable("acc.Transaction");
            DropTable("acc.JournalEntryHeader");
            DropTable("dbo.Currency");
            DropTable("acc.CostCenter");
            DropTable("acc.JournalEntryDetail");
            // acc.AccountChart goes last. The foreign keys from Vendor, Expense and
            // JournalEntryDetail that pointed at it were dropped in the first pass, and its own
            // AccountChartId never had one.
            DropTable("acc.AccountChart");
        }
    }
}
