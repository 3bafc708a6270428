/*
 * Row shapes for the program's grids and reports: each class is a flat set of properties bound as
 * one row, and the DisplayName attributes from System.ComponentModel give the column captions the
 * user sees. Properties without DisplayName, such as most of the numeric keys, fall back to their
 * property name as caption. Two small classes sit in nested Vendor and Customer namespaces.
 */
using System;
using System.ComponentModel;

namespace Advanced_JALDELIX.Model
{
    /// <summary>
    /// Vendor and customer lists share this exact shape; only the Balance caption differs, and ID
    /// is a string rather than a number, so it sorts as text.
    /// </summary>
    class dgvVendorList
    {
        [DisplayName("م")]
        public string ID { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
        [DisplayName("الموبايل")]
        public string Mobile { get; set; }
        [DisplayName("كمية التعامل")]
        public double Activity { get; set; }
        [DisplayName("قيمة الدين ( له )")]
        public double Balance { get; set; }
    }
    class dgvCustomerList
    {
        [DisplayName("م")]
        public string ID { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
        [DisplayName("الموبايل")]
        public string Mobile { get; set; }
        [DisplayName("كمية التعامل")]
        public double Activity { get; set; }
        [DisplayName("قيمة الدين ( عليه )")]
        public double Balance { get; set; }
    }
    /// <summary>
    /// Receivables and the payables below also share one shape; Type is free text while Balance is
    /// a double, so it sorts and sums by value.
    /// </summary>
    class dgvReceivables
    {
        [DisplayName("م")]
        public string ID { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
        [DisplayName("الطبيعة")]
        public string Type { get; set; }
        [DisplayName("قيمة الدين ( عليه )")]
        public double Balance { get; set; }
    }

    class dgvPayables
    {
        [DisplayName("م")]
        public string ID { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
        [DisplayName("الطبيعة")]
        public string Type { get; set; }
        [DisplayName("قيمة الدين ( له )")]
        public double Balance { get; set; }
    }
    /// <summary>
    /// Receipt, transformation and owner deposit rows each pair a numeric key without a caption
    /// with a DateTime, a string Number and a double amount.
    /// </summary>
    class dgvReceiptInList
    {
        public long ReceiptInID { get; set; }
        [DisplayName("تاريخ السند")]
        public DateTime Date { get; set; }
        [DisplayName("رقم السند")]
        public string Number { get; set; }
        /// <summary>
        /// CustomerId is typed string, unlike the long key above, so it holds and shows text as
        /// given.
        /// </summary>
        [DisplayName("اسم العميل")]
        public string CustomerId { get; set; }
        [DisplayName("الميلغ")]
        public double Money { get; set; }
        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
    class dgvReceiptOutList
    {
        public long ReceiptOutID { get; set; }
        [DisplayName("تاريخ السند")]
        public DateTime Date { get; set; }
        [DisplayName("رقم السند")]
        public string Number { get; set; }
        [DisplayName("اسم المورد")]
        public string VendorId { get; set; }
        [DisplayName("الميلغ")]
        public double Money { get; set; }
        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }
    /// <summary>
    /// TransformationID is an int where the receipt keys are long.
    /// </summary>
    class dgvTransformationList
    {
        public int TransformationID { get; set; }
        [DisplayName("تاريخ التحويل")]
        public DateTime Date { get; set; }
        [DisplayName("رقم التحويل")]
        public string Number { get; set; }
        [DisplayName("مسار التحويل")]
        public string TransformationTypeId { get; set; }
        [DisplayName("الميلغ")]
        public double Money { get; set; }
        [DisplayName("ملاحظات")]
        public string Note { get; set; }
    }

    class dgvDepositswithdrawalsOwnerList
    {
        public int DepositswithdrawalsOwnerID { get; set; }
        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }
        [DisplayName("رقم العملية")]
        public string Number { get; set; }
        [DisplayName("نوع العملية")]
        public string DepositswithdrawalsOwnerTypeId { get; set; }
        [DisplayName("الميلغ")]
        public double Amount { get; set; }
        [DisplayName("ملاحظات")]
        public string Description { get; set; }
    }
    /// <summary>
    /// Every column here, Depit, Credit and Balance included, is a string, so the grid sorts and
    /// filters them as text: for example "10" sorts before "9".
    /// </summary>
    class dgvCash
    {
        [DisplayName("التاريخ")]
        public string Date { get; set; }
        /// <summary>
        /// TransactionId has no caption and is kept as a string beside the visible columns.
        /// </summary>
        public string TransactionId { get; set; }
        [DisplayName("الوصف")]
        public string Description { get; set; }
        [DisplayName("مدين")]
        public string Depit { get; set; }
        [DisplayName("دائن")]
        public string Credit { get; set; }
        [DisplayName("الرصيد")]
        public string Balance { get; set; }
    }

    /// <summary>
    /// Same string-only shape as dgvCash, with the same text sorting.
    /// </summary>
    class dgvBank
    {
        [DisplayName("التاريخ")]
        public string Date { get; set; }
        public string TransactionId { get; set; }
        [DisplayName("الوصف")]
        public string Description { get; set; }
        [DisplayName("مدين")]
        public string Depit { get; set; }
        [DisplayName("دائن")]
        public string Credit { get; set; }
        [DisplayName("الرصيد")]
        public string Balance { get; set; }
    }
    /// <summary>
    /// Bank-out rows carry vendor, bank name, account and check number columns; dgvBankInList below
    /// mirrors it with a customer column in place of the vendor.
    /// </summary>
    class dgvBankOutList
    {
        public int ID { get; set; }
        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }
        [DisplayName("الرقم")]
        public string Number { get; set; }
        [DisplayName("المورد")]
        public string VendorId { get; set; }
        [DisplayName("الوصف")]
        public string Note { get; set; }
        [DisplayName("القيمة")]
        public double Money { get; set; }
        [DisplayName("اسم البنك")]
        public string BankName { get; set; }
        [DisplayName("رقم الحساب")]
        public string BankAccountNumber { get; set; }
        [DisplayName("رقم الشيك")]
        public string CheckNumber { get; set; }
    }
    class dgvBankInList
    {
        public int ID { get; set; }
        [DisplayName("التاريخ")]
        public DateTime Date { get; set; }
        [DisplayName("الرقم")]
        public string Number { get; set; }
        [DisplayName("العميل")]
        public string CustomerId { get; set; }
        [DisplayName("الوصف")]
        public string Note { get; set; }
        [DisplayName("القيمة")]
        public double Money { get; set; }
        [DisplayName("اسم البنك")]
        public string BankName { get; set; }
        [DisplayName("رقم الحساب")]
        public string BankAccountNumber { get; set; }
        [DisplayName("رقم الشيك")]
        public string CheckNumber { get; set; }
    }

    namespace Vendor
    {
        /// <summary>
        /// PurchaseData here and Customer.InvoiceData below have the same three members but are
        /// separate types in separate namespaces; neither carries captions.
        /// </summary>
        class PurchaseData
        {
            public DateTime Date { get; set; }
            public double Paid { get; set; }
            public double TotalAfter { get; set; }
        }
    }
    
    namespace Customer
    {
        class InvoiceData
        {
            public DateTime Date { get; set; }
            public double Paid { get; set; }
            public double TotalAfter { get; set; }
        }
    }
    /// <summary>
    /// Only the first four properties carry captions; ActionID and ActionType are uncaptioned
    /// strings.
    /// </summary>
    class dgvTransaction
    {
        [DisplayName("التاريخ")]
        public string Date { get; set; }
        public string TransactionID { get; set; }
        [DisplayName("الوصف")]
        public string Description { get; set; }
        /// <summary>
        /// OtherDescription reuses Description's caption, so two columns show the same heading.
        /// </summary>
        [DisplayName("الوصف")]
        public string OtherDescription { get; set; }
        [DisplayName("القيمة")]
        public string Amount { get; set; }
        public string ActionID { get; set; }
        public string ActionType { get; set; }
    }
    /// <summary>
    /// Number and CategoryNumber are strings, so they sort as text, not by numeric value.
    /// </summary>
    class dgvJournalEntry
    {
        public long JournalEntryHeaderID { get; set; }
        [DisplayName("التاريخ")]
        public string Date { get; set; }
        [DisplayName("الوصف")]
        public string Description { get; set; }
        [DisplayName("تسلسل عام")]
        public string Number { get; set; }
        [DisplayName("تسلسل مجموعات")]
        public string CategoryNumber { get; set; }
    }

    /// <summary>
    /// Keys by a long ID under the same caption the list classes use for their string IDs.
    /// </summary>
    class dgvUsers
    {
        [DisplayName("م")]
        public long ID { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
    }

    /// <summary>
    /// The five bool columns are shown by DevExpress grids as check boxes by default.
    /// </summary>
    class dgvAttribute
    {
        [DisplayName("م")]
        public int Id { get; set; }
        [DisplayName("الاسم")]
        public string Name { get; set; }
        [DisplayName("الحالة")]
        public bool IsActive { get; set; }
        [DisplayName("مطلوب ؟")]
        public bool IsRequired { get; set; }
        [DisplayName("يظهر فى قوائم البحث ؟")]
        public bool IsUseInSearch { get; set; }
        [DisplayName("يطبق على كل أنواع الأصناف ؟")]
        public bool IsApplyToAllProductTypes { get; set; }
        [DisplayName("يطبق على كل كجموعات الأصناف ؟")]
        public bool IsApplyToAllProductCategories { get; set; }
    }

    /// <summary>
    /// Each account row holds its own ID, two nullable parent ints, a level and IsParent and
    /// IsActive flags; nothing in the class makes ParentID, Parent and IsParent agree.
    /// </summary>
    class ModelChartOfAccounts
    {
        public int ID { get; set; }
        public int? ParentID { get; set; }
        public int? Parent { get; set; }
        [DisplayName("رقم الحساب")]
        public int Number { get; set; }
        [DisplayName("اسم الحساب")]
        public string Name { get; set; }
        [DisplayName("مستوى الحساب")]
        public int AccountLevel { get; set; }
        [DisplayName("أب")]
        public bool IsParent { get; set; }
        [DisplayName("نشط")]
        public bool IsActive { get; set; }
    }
}
