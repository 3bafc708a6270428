/*
 * Maintains the VendorProducts links between vendors and products. One method reads a vendor's
 * linked products through the product view, one replaces a vendor's whole set of links in a single
 * save, and one adds missing links to a caller's context without saving.
 */
using System.Collections.Generic;
using System.Linq;
using Z.Data.Model;
using Z.Data;

namespace Advanced_JALDELIX.Controller
{
    class VendorProductController
    {
        #region Service
        internal List<View_Product> getVendorProductsByVendorId(int VendorId)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            {
                // Returns every product view row whose product id appears in a link to this
                // vendor.
                return View_ProductRepository.GetAll()
                    .Join(
                        db.VendorProducts,// second List
                        x => x.ProductId,// first key
                        y => y.ProductId,// second key
                        (x, y) => new { x, y }//result
                    )
                    .Where(c => c.y.VendorId == VendorId)
                    .Select(c => c.x)
                    .ToList();
            }
        }

        /// <summary>
        /// Removes every existing link of the vendor and adds vp in one SaveChanges; the entries in
        /// vp are added as given, their VendorId is not compared with VendorId, and true is
        /// returned whenever the save completes.
        /// </summary>
        internal bool UpdateRange(List<VendorProduct> vp, int VendorId)
        {
            using (var db = new AdvancedJALDELIX_WinFormsEntities())
            { 
                // select all enteries with vendor id
                var vendorProductToRemove = db.VendorProducts.Where(x => x.VendorId == VendorId).ToList();

                // remove all enteries with vendor id
                db.VendorProducts.RemoveRange(vendorProductToRemove);

                // add new enteries with new products
                db.VendorProducts.AddRange(vp);

                // save
                db.SaveChanges();

                return true;
            }

        }
        #endregion

        #region Another Methods
        internal static void AddRange(AdvancedJALDELIX_WinFormsEntities unitOfWork,List<long> Products, int Vendor_ID)
        {
            // Existing links are read once before the loop, so a product id repeated in Products
            // is added once per repeat.
            var vendorProducts = unitOfWork.VendorProducts.Where(x => x.VendorId == Vendor_ID).ToList();
            foreach (var ProductId in Products)
            {
                // Only products not yet linked are added; nothing is saved here, so the links
                // persist with the caller's SaveChanges.
                if (!vendorProducts.Any(x => x.ProductId == ProductId))
                    unitOfWork.VendorProducts.Add(new VendorProduct() { VendorId = Vendor_ID, ProductId = ProductId });
            }
        }
        #endregion
    }
}
