/*
 * Searches View_ProductUnit rows by ProductId, passing the view's name as a string to
 * Repository.View.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    /// <summary>Reads the view dbo."View_ProductUnit".</summary>
    public static class View_ProductUnitRepository
    {
        public static List<View_ProductUnit> Search(sView_ProductUnit search) => Repository.View<View_ProductUnit>("View_ProductUnit", search);
    }
}
