/*
 * Checks, through CategoryController and ProductService, that a product category cannot be deleted
 * while a product refers to it, and that it can be deleted once that product is gone.
 */
using System;
using System.Collections.Generic;
using Advanced_JALDELIX.Controller;
using Advanced_JALDELIX.Model;
using Xunit;
using Z.Data.Model;

namespace Advanced_JALDELIX.Tests
{
    /// <summary>
    /// Being in the xUnit "db" collection keeps this class from running in parallel with the other
    /// classes in that collection, which work on the same database.
    /// </summary>
    [Collection("db")]
    public class CategoryTests
    {
        [Fact]
        public void A_category_in_use_by_a_product_cannot_be_deleted()
        {
            CategoryController categories = new CategoryController();
            string name = SignedIn.Unique("أجهزة");
            // The id that add returns becomes the product's ProductCategoryId, which ties the
            // product row to this category.
            int categoryId = categories.add(new ProductCategory { Name = name, IsActive = true });
            Assert.True(categories.IsCategoryPresent_For_New(name));

            ProductService products = new ProductService();
            // The product has a single unit marked as master for both buying and selling, and no
            // opening balances or serials.
            long productId = products.add(new ModelPrepareProduct
            {
                Product = new Product { Name = SignedIn.Unique("شاشة"), Code = SignedIn.Unique("P"), ProductCategoryId = categoryId, ProductOptionId = 1, PricingMethod = 1, IsActive = true, EnterDate = DateTime.Today },
                Units = new List<ModelProductUnit> { new ModelProductUnit { UnitId = 2, IsMaster = true, Value = 1, IsMasterBuy = true, IsMasterSale = true } },
                ProductStoreOpeningBalance = new List<ModelProductOpeningBalance>(),
                ProductSerials = new List<ModelProductSerial>()
            });
            Assert.NotEqual(0, productId);

            // Delete reports its outcome as a string, so any text other than "Success" here means
            // the category was refused while the product still uses it.
            Assert.NotEqual("Success", categories.Delete(categoryId));
            Assert.Equal("Success", products.Delete((int)productId));
            // The order matters: the same delete succeeds only after the product is removed, and
            // the name check then finds the category absent.
            Assert.Equal("Success", categories.Delete(categoryId));
            Assert.False(categories.IsCategoryPresent_For_New(name));
        }
    }
}
