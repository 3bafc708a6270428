using System;
using System.Linq;
using Npgsql;
using Z.Data;
using Z.Data.Model;

namespace Advanced_JALDELIX.Controller
{
    public class FinancialService
    {
        public static void ResetDataBase(Npgsql.NpgsqlConnection con, Npgsql.NpgsqlTransaction trans)
        {
            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans,
            @"
                delete from acc.ReceiptInDetail
				DBCC CHECKIDENT ('acc.ReceiptInDetail', RESEED, 0)

                delete from acc.ReceiptInHeader
				DBCC CHECKIDENT ('acc.ReceiptInHeader', RESEED, 0)

                delete from cus.SalesInvoiceOrdersDetail
				DBCC CHECKIDENT ('cus.SalesInvoiceOrdersDetail', RESEED, 0)

                delete from cus.SalesInvoiceOrdersHeader
				DBCC CHECKIDENT ('cus.SalesInvoiceOrdersHeader', RESEED, 0)

                delete from cus.SalesInvoiceReturnDetail
				DBCC CHECKIDENT ('cus.SalesInvoiceReturnDetail', RESEED, 0)

                delete from cus.SalesInvoiceReturnHeader
				DBCC CHECKIDENT ('cus.SalesInvoiceReturnHeader', RESEED, 0)

                delete from cus.SalesInvoiceDetail
				DBCC CHECKIDENT ('cus.SalesInvoiceDetail', RESEED, 0)

                delete from cus.SalesInvoiceHeader
				DBCC CHECKIDENT ('cus.SalesInvoiceHeader', RESEED, 0)

                delete from cus.AccountsReceivableDetail
				DBCC CHECKIDENT ('cus.AccountsReceivableDetail', RESEED, 0)

                delete from ven.PurchaseReturnDetail
				DBCC CHECKIDENT ('ven.PurchaseReturnDetail', RESEED, 0)

                delete from ven.PurchaseReturnHeader
				DBCC CHECKIDENT ('ven.PurchaseReturnHeader', RESEED, 0)

                delete from ven.PurchaseDetail
				DBCC CHECKIDENT ('ven.PurchaseDetail', RESEED, 0)

                delete from ven.PurchaseHeader
				DBCC CHECKIDENT ('ven.PurchaseHeader', RESEED, 0)

                delete from ven.PurchaseOrderDetail
				DBCC CHECKIDENT ('ven.PurchaseOrderDetail', RESEED, 0)

                delete from ven.PurchaseOrderHeader
				DBCC CHECKIDENT ('ven.PurchaseOrderHeader', RESEED, 0)

                delete from ven.AccountsPayableDetail
				DBCC CHECKIDENT ('ven.AccountsPayableDetail', RESEED, 0)


                delete from acc.JournalEntryDetail
				DBCC CHECKIDENT ('acc.JournalEntryDetail', RESEED, 0)

                delete from acc.JournalEntryHeader
				DBCC CHECKIDENT ('acc.JournalEntryHeader', RESEED, 0)

                delete from acc.BankIn
				DBCC CHECKIDENT ('acc.BankIn', RESEED, 0)

                delete from acc.BankOut
				DBCC CHECKIDENT ('acc.BankOut', RESEED, 0)

                delete from acc.DepositswithdrawalsOwner
                delete from acc.Expense
				DBCC CHECKIDENT ('acc.Expense', RESEED, 0)

                delete from acc.Income
				DBCC CHECKIDENT ('acc.Income', RESEED, 0)

                delete from acc.ReceiptOutDetail
				DBCC CHECKIDENT ('acc.ReceiptOutDetail', RESEED, 0)

                delete from acc.ReceiptOutHeader
				DBCC CHECKIDENT ('acc.ReceiptOutHeader', RESEED, 0)


                delete from acc.Transformation
				DBCC CHECKIDENT ('acc.Transformation', RESEED, 0)


                delete from prod.Stock
				DBCC CHECKIDENT ('prod.Stock', RESEED, 0)

                delete from prod.StockTotal
				DBCC CHECKIDENT ('prod.StockTotal', RESEED, 0)

                delete from acc.[Transaction]
				DBCC CHECKIDENT ('acc.[Transaction]', RESEED, 0)
            ");
        }

        public static void UpdateTables(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            var customers = CustomerRepository.GetAll(con, trans);

            foreach (var item in customers)
            {
                item.OpeningBalance = CustomerService.getCustomerBalance(item, con, trans);
                item.Date = DateTime.Now;
                CustomerRepository.Update(item, con, trans);
            }

            var vendors = VendorRepository.GetAll();

            foreach (var item in vendors)
            {
               
                item.OpeningBalance = VendorService.getVendorBalance(item, con, trans);
                item.Date = DateTime.Now;
                VendorRepository.Update(item, con, trans);
            }

            string q = @"
                        UPDATE p
                        SET 
                        ProductAverageCost_SmallestUnit = c.cost
                        , ProductAvailableQuantity_SmallestUnit = c.quantity
                        , LastInUnitId = ISNULL( vPur.UnitId  , st.UnitId)
                        , LastInPrice = ISNULL( vPur.Price / vProd.Unit_ValueOfSmallest , c.cost )
                        , LastInDate = ISNULL( vPur.Date , GETDATE())
                        , LastInQuantity = ISNULL( vPur.Count * vProd.Unit_ValueOfSmallest , c.quantity)
            
            
                        FROM [prod].Product p
                        inner join (select 
            			            s.ProductId
            			            , (	CASE SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit) 
            				            WHEN 0 THEN 0
            				            ELSE (SUM(s.Debit_SmallestUnit * Price_SmallestUnit) - 
            						            SUM(s.Credit_SmallestUnit * s.Price_SmallestUnit)) / SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit)
            				            END ) as cost,
            			             ISNULL( SUM(s.Debit_SmallestUnit - s.Credit_SmallestUnit) , 0 ) as quantity
            			            from [prod].[Stock] s 
            			            group by 
            			            s.ProductId
            			            ) c on c.ProductId = p.Id
                        OUTER APPLY ( select top 1 * from [prod].[Stock] where [prod].[Stock].ProductId = p.Id order by [prod].[Stock].Date desc , [prod].[Stock].Id desc) st
                        OUTER APPLY ( select top 1 * from View_Purchase where View_Purchase.ProductId = p.Id order by View_Purchase.Date desc , View_Purchase.PurchaseHeaderID desc) vPur
                        OUTER APPLY ( select top 1 * from View_Product  where View_Product.ProductId = p.Id and vPur.UnitId = View_Product.UnitId ) vProd
            
            
                        update obp
                        set
                        obp.Quantity = c.quantity 
                        , obp.Price = c.cost
                        , obp.Total = c.quantity * c.cost
                        FROM [prod].[OpeningBalanceProduct] obp
                        inner join (select 
            			            s.ProductId
            			            , s.UnitId
            			            , s.StoreId
            			            , (	CASE SUM(s.Debit - s.Credit) 
            				            WHEN 0 THEN 0
            				            ELSE (SUM(s.Debit * Price) - SUM(s.Credit * s.Price)) / SUM(s.Debit - s.Credit)
            				            END ) as cost,
            			                SUM(s.Debit - s.Credit) as quantity
            			            from [prod].[Stock] s 
            			            group by 
            			            s.ProductId , s.UnitId , s.StoreId
            			            ) c on c.ProductId = obp.ProductId and c.UnitId = obp.UnitId and c.StoreId = obp.StoreId";

            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans, q);

        }
        public static void AddInitialRows(NpgsqlConnection con, NpgsqlTransaction trans)
        {
            var customers = CustomerRepository.GetAll(con,trans);
            
            foreach (Customer item in customers)
            {
                TransactionRepository.Insert(new Transaction() { ActionId = item.Id, ActionType = "Obc", Date = item.Date, Amount = item.OpeningBalance, Description = "رصيد افتتاحى - عميل - " + item.Name, OtherDescription = "" } , con , trans);
                JournalEntryController.PrepareJournalEntry_OpeningBalanceCustomer(con, trans, item);
            }

            var vendors = VendorRepository.GetAll(con, trans);
            foreach (Vendor item in vendors)
            {
                TransactionRepository.Insert(new Transaction() { ActionId = item.Id, ActionType = "Obv", Date = item.Date, Amount = item.OpeningBalance, Description = "رصيد افتتاحى - مورد - " + item.Name, OtherDescription = "" }, con, trans);
                JournalEntryController.PrepareJournalEntry_OpeningBalanceVendor(item, con, trans);
            }

            string q = @"
            DECLARE
	            @CompanyId bigint = (select top 1 Id from com.Company ),
	            @BranchId bigint = ( select top 1 Id from com.Branch ),
	            @UserId int = ( select top 1 Id from [com].[User] ),
	            @ActionType nvarchar(3) = 'Obp',
	            @Date date = GETDATE()

            SET NOCOUNT ON;
            DECLARE @TransactionKey table (ID bigint) ;


            -- transaction
            INSERT INTO [acc].[Transaction]
            (	[CompanyId], [BranchId], [WorkFieldId], [ActionType], [ActionId], [Description], [OtherDescription], [Amount], [Date], [IsDeleted], [UserId], [ComputerId] )
            output inserted.[Id] into @TransactionKey
            SELECT @CompanyId, @BranchId, 0 , @ActionType, p.[Id] , 'رصيد افتتاحى - منتج - ' + p.[Name], NULL , p.ProductAvailableQuantity_SmallestUnit * p.ProductAverageCost_SmallestUnit , @Date , 0 , @UserId , 0
            FROM prod.Product p

            -- stock
            INSERT INTO [prod].[Stock]
            (	[ProductId], [StoreId], [UnitId], [Price_SmallestUnit], [Debit_SmallestUnit], [Credit_SmallestUnit], [Price], [Debit], [Credit], [Date], [Description], [TransactionId] )
            SELECT obp.ProductId, obp.StoreId, obp.UnitId , obp.Price / obp.UnitValue, obp.Quantity * obp.UnitValue , 0, obp.Price , obp.Quantity , 0 , @Date , 'رصيد افتتاحى' , tr.Id
            FROM prod.OpeningBalanceProduct obp
            inner join [acc].[Transaction] tr on tr.ActionType = 'Obp' and tr.ActionId = obp.ProductId


            -- stocktotal
            INSERT INTO [prod].[StockTotal]
            (	[ProductId], [StoreId], [UnitId], [AvailableQuantity_SmallestUnit], [AvailableQuantity], [LastInQuantity], [LastInPrice], [LastInDate], [LastOutQuantity], [LastOutPrice], [LastOutDate] )
            SELECT obp.ProductId, obp.StoreId, obp.UnitId , obp.Quantity * obp.UnitValue , obp.Quantity , obp.Quantity, obp.Price , @Date , Null , NULL , NULL
            FROM prod.OpeningBalanceProduct obp
            ";

            Z.Core.Db.DbClass.ExecuteNonQuery(con, trans, q);

            JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(con, trans);
        }
    }
}
