/*
 * Entity Framework 6 context for the application database, with one DbSet per mapped entity and
 * model rules applied when the model is first built. Both instance constructors turn on lazy
 * loading, so virtual navigations such as AccountChart.JournalEntryDetails load on first access
 * while the context is alive. The static constructor turns off database initialization, so the
 * schema is neither created nor checked from here. OnModelCreating drops the cascade-delete
 * conventions, adds two entity types that have no set, and maps Stock's self-referencing Stocks
 * collection through the optional StockParentId key.
 */
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace Z.Data.Model
{
    public class AdvancedJALDELIX_WinFormsEntities : DbContext
    {
        static AdvancedJALDELIX_WinFormsEntities()
        {
            // Runs once, before the context type is first used; with a null initializer, a model
            // change the database lacks shows up only as a SQL error when a query runs.
            Database.SetInitializer<AdvancedJALDELIX_WinFormsEntities>(null);
        }

        /// <summary>
        /// The name= form makes EF look up this connection string in the application config and
        /// throw if it is missing, instead of reading the text as a database name.
        /// </summary>
        public AdvancedJALDELIX_WinFormsEntities()
            : base("name=AdvancedJALDELIX_WinFormsEntities")
        {
            // This is already the EF6 default, set here explicitly; each lazy load issues its own
            // query, and it fails once the context has been disposed.
            Configuration.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// When contextOwnsConnection is true, disposing the context also disposes the connection;
        /// when it is false, the caller must dispose the connection, and several contexts can share
        /// it.
        /// </summary>
        public AdvancedJALDELIX_WinFormsEntities(DbConnection existingConnection, bool contextOwnsConnection)
            : base(existingConnection, contextOwnsConnection)
        {
            // This gives the same lazy-loading behaviour as the config-based constructor.
            Configuration.LazyLoadingEnabled = true;
        }

        /// <summary>
        /// EF assigns every DbSet property when the context is constructed; table names come from
        /// the entity types and their Table attributes, not from these property names.
        /// </summary>
        public virtual DbSet<AccountChart> AccountCharts { get; set; }
        public virtual DbSet<AccountIntegration> AccountIntegrations { get; set; }
        public virtual DbSet<AccountsPayableDetail> AccountsPayableDetails { get; set; }
        public virtual DbSet<AccountsReceivableDetail> AccountsReceivableDetails { get; set; }
        public virtual DbSet<Attribute> Attributes { get; set; }
        public virtual DbSet<AttributeValue> AttributeValues { get; set; }
        public virtual DbSet<AttributeProductCategory> AttributeProductCategories { get; set; }
        public virtual DbSet<AttributeProductOption> AttributeProductOptions { get; set; }
        public virtual DbSet<Branch> Branches { get; set; }
        public virtual DbSet<Company> Companies { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<Cycle> Cycles { get; set; }
        public virtual DbSet<Deduction> Deductions { get; set; }
        public virtual DbSet<Department> Departments { get; set; }
        public virtual DbSet<Employee> Employees { get; set; }
        public virtual DbSet<EmployeeCapability> EmployeeCapabilities { get; set; }
        public virtual DbSet<EmployeeExperience> EmployeeExperiences { get; set; }
        public virtual DbSet<Event> Events { get; set; }
        public virtual DbSet<Expense> Expenses { get; set; }
        public virtual DbSet<Explaination> Explainations { get; set; }
        public virtual DbSet<Gender> Genders { get; set; }
        public virtual DbSet<Job> Jobs { get; set; }
        public virtual DbSet<JournalEntryHeader> JournalEntryHeaders { get; set; }
        public virtual DbSet<JournalEntryDetail> JournalEntryDetails { get; set; }
        public virtual DbSet<OpeningBalanceCustomer> OpeningBalanceCustomers { get; set; }
        public virtual DbSet<OpeningBalanceProduct> OpeningBalanceProductDetails { get; set; }
        public virtual DbSet<OpeningBalanceVendor> OpeningBalanceVendors { get; set; }
        public virtual DbSet<Product> Products { get; set; }
        public virtual DbSet<ProductCategory> ProductCategories { get; set; }
        public virtual DbSet<ProductDefault> ProductDefaults { get; set; }
        public virtual DbSet<ProductPhoto> ProductPhotoes { get; set; }
        public virtual DbSet<ProductSerial> ProductSerials { get; set; }
        public virtual DbSet<ProductUnit> ProductUnits { get; set; }
        public virtual DbSet<PurchaseHeader> PurchaseHeaders { get; set; }
        public virtual DbSet<PurchaseDetail> PurchaseDetails { get; set; }
        public virtual DbSet<PurchaseOrderHeader> PurchaseOrderHeaders { get; set; }
        public virtual DbSet<PurchaseOrderDetail> PurchaseOrderDetails { get; set; }
        public virtual DbSet<PurchaseReturnHeader> PurchaseReturnHeaders { get; set; }
        public virtual DbSet<PurchaseReturnDetail> PurchaseReturnDetails { get; set; }
        public virtual DbSet<ReceiptInHeader> ReceiptInHeaders { get; set; }
        public virtual DbSet<ReceiptInDetail> ReceiptInDetails { get; set; }
        public virtual DbSet<ReceiptOutHeader> ReceiptOutHeaders { get; set; }
        public virtual DbSet<ReceiptOutDetail> ReceiptOutDetails { get; set; }
        public virtual DbSet<Role> Roles { get; set; }
        public virtual DbSet<RoleGroup> RoleGroups { get; set; }
        public virtual DbSet<SalesInvoiceHeader> SalesInvoiceHeaders { get; set; }
        public virtual DbSet<SalesInvoiceDetail> SalesInvoiceDetails { get; set; }
        public virtual DbSet<SalesInvoiceReturnHeader> SalesInvoiceReturnHeaders { get; set; }
        public virtual DbSet<SalesInvoiceReturnDetail> SalesInvoiceReturnDetails { get; set; }
        public virtual DbSet<SocialState> SocialStates { get; set; }
        public virtual DbSet<Stock> Stocks { get; set; }
        public virtual DbSet<StockTotal> StockTotals { get; set; }
        public virtual DbSet<Store> Stores { get; set; }
        public virtual DbSet<Transaction> Transactions { get; set; }
        public virtual DbSet<Unit> Units { get; set; }
        public virtual DbSet<User> Users { get; set; }
        public virtual DbSet<UserRole> UserRoles { get; set; }
        public virtual DbSet<Vendor> Vendors { get; set; }
        public virtual DbSet<VendorProduct> VendorProducts { get; set; }
        public virtual DbSet<View_Product> View_Products { get; set; }
        public virtual DbSet<Warrenty> Warrenties { get; set; }
        public virtual DbSet<Work> Works { get; set; }

        /// <summary>
        /// EF calls this once per context type in the process and caches the resulting model, so
        /// changes here never vary between instances.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // SQL Server's foreign keys were NO ACTION; the services delete dependents themselves.
            modelBuilder.Conventions.Remove<OneToManyCascadeDeleteConvention>();
            modelBuilder.Conventions.Remove<ManyToManyCascadeDeleteConvention>();

            // Read by repositories only (no DbSet, no navigation), but part of the schema.
            modelBuilder.Entity<FinancialYear>();
            // Without these registrations, Set<FinancialYear>() and Set<JournalEntryCategory>()
            // would throw, because neither type would be part of the model.
            modelBuilder.Entity<JournalEntryCategory>();

            // A sale's stock rows point to the purchase rows they consume.
            modelBuilder.Entity<Stock>()
                .HasMany(x => x.Stocks)
                .WithOptional()
                .HasForeignKey(x => x.StockParentId);
        }
    }
}
