/*
 * Searches View_PurchaseHeader rows by BranchId and CompanyId through Repository.View, which is
 * given the view's name as a string.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>Reads the view dbo."View_PurchaseHeader".</summary>
    public static class View_PurchaseHeaderRepository
    {
        public static List<View_PurchaseHeader> Search(sView_PurchaseHeader search) => Repository.View<View_PurchaseHeader>("View_PurchaseHeader", search);
    }
}
