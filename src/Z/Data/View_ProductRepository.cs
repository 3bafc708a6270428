/*
 * Gives read-only access to View_Product rows through the generic Repository; none of its calls
 * take a connection or transaction.
 */
using System.Collections.Generic;
using Z.Data.Model;

namespace Z.Data
{
    public static class View_ProductRepository
    {
        public static List<View_Product> GetAll() => Repository.GetAll<View_Product>();
        public static List<View_Product> Search(sView_Product search) => Repository.Search<View_Product>(search);
        /// <summary>
        /// sView_Product filters by ProductId, UnitId and ProductCode.
        /// </summary>
        public static View_Product FirstOrDefault(sView_Product search) => Repository.FirstOrDefault<View_Product>(search);
    }
}
