/*
 * Searches View_SalesInvoiceHeader rows by BranchId and CompanyId; Repository.View receives the
 * view's name as a string alongside the row type.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>Reads the view dbo."View_SalesInvoiceHeader".</summary>
    public static class View_SalesInvoiceHeaderRepository
    {
        public static List<View_SalesInvoiceHeader> Search(sView_SalesInvoiceHeader search) => Repository.View<View_SalesInvoiceHeader>("View_SalesInvoiceHeader", search);
    }
}
