/*
 * Searches View_Purchase rows by product, store and unit through Repository.View, naming the view
 * as a string.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>Reads the view dbo."View_Purchase".</summary>
    public static class View_PurchaseRepository
    {
        public static List<View_Purchase> Search(sView_Purchase search) => Repository.View<View_Purchase>("View_Purchase", search);
    }
}
