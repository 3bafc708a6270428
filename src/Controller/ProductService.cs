/*
 * Manages products for a WinForms app: cached lookups, combo box item lists, grid projections, and
 * the create, update and delete paths for a product with its units, serials, opening balances and
 * stock rows. add, Update and Save_FirstStockTacking do their writes on one Npgsql connection and
 * transaction through the repository classes. They commit first, and only then recompute the
 * product's average cost, last purchase data and per-store stock totals with separate calls.
 * Delete works through an Entity Framework context instead, and afterwards rebuilds the
 * opening-balance journal entry in its own transaction. Products is a lazily loaded cache that the
 * lookups share, and add, Update and Delete reload it so later reads see their changes.
 */
using System;
using System.Collections.Generic;
using Advanced_JALDELIX.Model;
using Z.Data.Model;
using Z.Core;
using Npgsql;
using System.Data.Entity;
using Z.Data;
using System.Linq;
using Z.Core.Models;
using Z.Data.Core;
using Z.Data.Domains;
using Z.Core.Db;

namespace Advanced_JALDELIX.Controller {
	/// <summary>
	/// Instance state is the four lazy caches below; the static members use only repositories and
	/// contexts handed to them, so they can be called without an instance.
	/// </summary>
	class ProductService {
		#region Properties
		/// <summary>
		/// Backing store for AvailableSerials; null means not loaded yet, and the getter queries on
		/// the first read after that.
		/// </summary>
		private List<ModelSerial> _availableSerials { get; set; }
		public List<ModelSerial> AvailableSerials {
			get {
				if(_availableSerials == null) {
					using(AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities()) {
						// Keeps only serials whose state equals ProductStatus.Available, projected
						// with store and state names; ToList runs the query before the using block
						// disposes the context, so the list stays usable afterwards.
						_availableSerials = dbe.ProductSerials.Where(x => x.ProductStateId == (int)ProductStatus.Available).Select(c => new ModelSerial {
							ProductId = c.ProductId,
							Serial = c.Serial,
							StoreId = c.StoreId,
							CompanyStoreName_FK = c.Store.Name,
							ProductStateId = c.ProductStateId,
							ProductStateName_FK = c.ProductState.Name,
						}).ToList();
					}
				}
				return _availableSerials;
			}
			// Assigning null makes the next read query the database again;
			// UpdateAvailableSerialsProperty refreshes the cache through this setter.
			set { _availableSerials = value; }
		}

		private List<Product> _products { get; set; }
		public List<Product> Products {
			get {
				// Only null triggers a load, so an empty list that was loaded once is kept as is
				// and not queried again.
				if(_products == null)
					UpdateProductsProperty();
				return _products;
			}
			set { _products = value; }
		}

		private ProductDefault _proDefault { get; set; }
		public ProductDefault ProDefault {
			get {
				if(_proDefault == null) {
					using(AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities()) {
						// Takes the first ProductDefaults row without any ordering; when the table
						// is empty the field stays null and every read queries again.
						_proDefault = dbe.ProductDefaults.FirstOrDefault();
					}
				}
				return _proDefault;
			}
			set { _proDefault = value; }
		}

		/// <summary>
		/// Builds a new list on every read, so a caller can change its copy without affecting
		/// others; all five levels share Type 1 and an empty Value, with ids 1 to 5 in display
		/// order.
		/// </summary>
		public List<PriceLevel> ProductPriceLevels {
			get {
				List<PriceLevel> levels = new List<PriceLevel>();
				levels.Add(new PriceLevel { id = 1, Name = "المستوى الأول", Type = 1, Value = "" });
				levels.Add(new PriceLevel { id = 2, Name = "المستوى الثانى", Type = 1, Value = "" });
				levels.Add(new PriceLevel { id = 3, Name = "المستوى الثالث", Type = 1, Value = "" });
				levels.Add(new PriceLevel { id = 4, Name = "المستوى الرابع", Type = 1, Value = "" });
				levels.Add(new PriceLevel { id = 5, Name = "المستوى الخامس", Type = 1, Value = "" });
				return levels;
			}
		}

		#endregion

		#region ComboBox

		internal List<ComboBoxItem<long>> get_ComboBox_Products(bool includeService = true) {
			// When includeService is false, products whose option is Service are dropped; items
			// show NameWithAttr and carry the product Id, in the cache's name order.
			return Products.Where(x => includeService || x.ProductOptionId != (int)ProductOptionEnum.Service).Select(x => new ComboBoxItem<long> {
				Display = x.NameWithAttr,
				Value = x.Id
			}).ToList();
		}

		internal static List<ComboBoxItem<int>> get_ComboBox_UnitsForProduct(long ProductId) {
			// Reads the units through View_ProductUnit rows filtered by product; a product with no
			// unit rows gives an empty list.
			List<View_ProductUnit> proUnit = View_ProductUnitRepository.Search(new sView_ProductUnit { ProductId = ProductId });
			return proUnit.Select(x => new ComboBoxItem<int> {
				Display = x.UnitName.ToString(),
				Value = x.UnitId
			}).ToList();
		}

		internal static List<ComboBoxItem<int>> get_ComboBox_UnitsForProduct(AdvancedJALDELIX_WinFormsEntities unitOfWork, long ProductId) {
			// Runs on the caller's context and leaves its disposal to the caller; the projection,
			// including the unit name reached through Include, runs in the database.
			return unitOfWork.ProductUnits.Include(x => x.Unit).Where(x => x.ProductId == ProductId).Select(x => new ComboBoxItem<int> {
				Display = x.Unit.Name.ToString(),
				Value = x.UnitId
			}).ToList();
		}

		/// <summary>
		/// Values 1 to 3 identify the three pricing modes a price level can use; the order of the
		/// Add calls is the display order.
		/// </summary>
		internal List<ComboBoxItem<int>> get_ComboBox_ProductPriceLevels() {
			List<ComboBoxItem<int>> resault = new List<ComboBoxItem<int>>();
			resault.Add(new ComboBoxItem<int> {
				Display = "قيمة ثابتة للبيع",
				Value = 1
			});
			resault.Add(new ComboBoxItem<int> {
				Display = "زيادة ثابتة",
				Value = 2
			});
			resault.Add(new ComboBoxItem<int> {
				Display = "زيادة نسبة",
				Value = 3
			});
			return resault.ToList();
		}

		internal List<ComboBoxItem<int>> get_ComboBox_Units() {
			// Units are materialized and projected before the using block disposes the context, so
			// the returned items do not depend on it.
			using(AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities()) {
				List<Unit> units = dbe.Units.ToList();
				return units.Select(x => new ComboBoxItem<int> {
					Display = x.Name.ToString(),
					Value = x.Id
				}).ToList();
			}
		}

		internal List<ComboBoxItem<int>> get_ComboBox_ProductOption() {
			List<ComboBoxItem<int>> resault = new List<ComboBoxItem<int>>();
			resault.Add(new ComboBoxItem<int> {
				Display = "صنف مخزنى بدون سيريال",
				Value = 1
			});
			// The Service option is offered only when the license configuration list contains this
			// flag; without it the result holds just the non-serial stock item option with value
			// 1.
			if(WorkContext.LicenseAndConfigurations.Configurations.Contains("itoptnsvc"))
			resault.Add(new ComboBoxItem<int> {
				Display = "خدمة",
				Value = (int)ProductOptionEnum.Service
			});
		
			return resault.ToList();
		}

		internal List<ComboBoxItem<int>> get_ComboBox_PricingMethod() {
			// Two pricing methods with values 1 and 2, listed in this order.
			List<ComboBoxItem<int>> resault = new List<ComboBoxItem<int>> {
				new ComboBoxItem<int> {Display = "الوارد أولا يصرف أولا",Value = 1 },
				new ComboBoxItem<int> {Display = "المتوسط المتحرك",Value = 2 }
			};
			return resault.ToList();
		}

		/// <summary>
		/// Fixed options with values 1 and 2, whose display text matches the value.
		/// </summary>
		internal List<ComboBoxItem<int>> get_ComboBox_ProductSerial() {
			List<ComboBoxItem<int>> resault = new List<ComboBoxItem<int>>();
			resault.Add(new ComboBoxItem<int> {
				Display = "1",
				Value = 1
			});
			resault.Add(new ComboBoxItem<int> {
				Display = "2",
				Value = 2
			});
			return resault.ToList();
		}
		#endregion

		#region Get
		/// <summary>
		/// Returns every category row, materialized before the context is disposed.
		/// </summary>
		public List<ProductCategory> getAllCategories() {
			using(AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities()) {
				List<ProductCategory> pro_Category = dbe.ProductCategories.ToList();
				return pro_Category;
			}
		}

		public List<ComboBoxItem<long>> getAllReOrderProducts() {
			// A product is due for reorder when its available smallest-unit quantity is at or
			// below ReOrderQuantity: with ReOrderQuantity 5, a product with 5 available is listed
			// and one with 6 is not. Items are ordered by Id.
			return Products.Where(s => (s.ProductAvailableQuantity_SmallestUnit <= s.ReOrderQuantity)).Select(x => new ComboBoxItem<long> {
				Display = x.Name,
				Value = x.Id
			}).OrderBy(s => s.Value).ToList();
		}

		internal List<dgvProducts> getAllProducts_For_DataGridView(bool includeService = true) {
			// Uses the same service filter as get_ComboBox_Products; CategoryName reads the
			// ProductCategory that UpdateProductsProperty eager loads.
			return Products.Where(x => includeService || x.ProductOptionId != (int)ProductOptionEnum.Service).Select(x => new dgvProducts() {
				ID = x.Id,
				Name = x.NameWithAttr,
				CategoryName = x.ProductCategory.Name
			}).ToList();
		}

		internal List<dgvProductList> getProductList_For_DataGridView() {
			// Keeping only rows whose unit value of smallest is 1 limits the view to smallest-unit
			// rows. Grouping on the product fields then merges its per-store rows, so Quantity is
			// the sum of StoreAvailableQuantity_SmallestUnit over stores. Costs are rounded to two
			// decimals, and the filter and grouping run in memory after GetAll.
			return View_ProductRepository.GetAll().Where(c => c.Unit_ValueOfSmallest == 1).GroupBy(c => new {
				ProductId = c.ProductId,
				ProductCode = c.ProductCode,
				ProductName = c.ProductName,
				ProductCategoryName = c.ProductCategoryName,
				ReOrderLimit = c.ReOrderLimit,
				LastInPrice = c.LastInPrice,
				ProductAverageCost_SmallestUnit = c.ProductAverageCost_SmallestUnit,
				Level1Price = c.Level1Price
			}).Select(x => new dgvProductList() {
				ID = x.Key.ProductId,
				Code = x.Key.ProductCode,
				Name = x.Key.ProductName,
				CategoryName = x.Key.ProductCategoryName,
				ReOrderLimit = x.Key.ReOrderLimit,
				LastCost = Math.Round(x.Key.LastInPrice.Value, 2),
				AverageCost = Math.Round(x.Key.ProductAverageCost_SmallestUnit, 2),
				Quantity = x.Sum(v => v.StoreAvailableQuantity_SmallestUnit),
				SellPrice = x.Key.Level1Price.Value,
			}).ToList();
		}

		internal List<dgvProductFirstStockTacking> getProductList_For_DataGridView_FirstStockTacking() {
			// Joins opening balance rows with their product, store and unit. ProductName adds ' -
			// ' and AttributesName only when the attributes are neither null nor empty, so Pen
			// with Blue shows 'Pen - Blue' and Pen with '' shows 'Pen'.
			return DbClass.ExecuteQuery<dgvProductFirstStockTacking>("SELECT \n\t\t\t\tprod.\"Product\".\"Code\" AS Code,\r\n" +
			"\t\t\t\tprod.\"OpeningBalanceProduct\".\"ProductId\" AS ProductId,\r\n" +
			"\t\t\t\tprod.\"OpeningBalanceProduct\".\"UnitId\" AS UnitId,\r\n" +
			"\t\t\t\tprod.\"OpeningBalanceProduct\".\"StoreId\" AS StoreId,\r\n" +
			"\t\t\t\tprod.\"OpeningBalanceProduct\".\"Quantity\" AS Quantity,\n" +
			"\t\t\t\tprod.\"OpeningBalanceProduct\".\"Price\" AS Cost,\n" +
			"\t\t\t\t(prod.\"Product\".\"Name\" || (CASE WHEN NULLIF(prod.\"Product\".\"AttributesName\", '') IS NULL THEN '' ELSE ' - ' || prod.\"Product\".\"AttributesName\" END )) AS ProductName ,\r\n" +
			"\t\t\t\tcom.\"Store\".\"Name\" AS StoreName,\r\n" +
			"\t\t\t\tprod.\"Unit\".\"Name\" AS UnitName\r\n" +
			"                FROM prod.\"OpeningBalanceProduct\"\n" +
			"                INNER JOIN  prod.\"Product\" On prod.\"OpeningBalanceProduct\".\"ProductId\" = prod.\"Product\".\"Id\" \n" +
			"                INNER JOIN  com.\"Store\" On prod.\"OpeningBalanceProduct\".\"StoreId\" = com.\"Store\".\"Id\" \n" +
			"                INNER JOIN  prod.\"Unit\" On prod.\"OpeningBalanceProduct\".\"UnitId\" = prod.\"Unit\".\"Id\" ");
		}

		#endregion

		/// <summary>
		/// Inserts a new product with its units, serials, opening balances and stock rows in one
		/// transaction and returns the new Id, or 0 after a rollback when any step throws.
		/// </summary>
		internal long add(ModelPrepareProduct ProductModel) {
			// Chooses the word for service or product that is placed in the opening transaction's
			// description.
			string productType = (ProductModel.Product.ProductOptionId == (int)ProductOptionEnum.Service) ? "خدمة" : "منتج";

			NpgsqlConnection proConect = DbClass.InitNewCon();
			NpgsqlTransaction Transaction = proConect.BeginTransaction();
			try {
				Product product = ProductModel.Product;
				// Insert takes the product by ref and fills product.Id, which every later row uses
				// as its foreign key, so this call must come first.
				ProductRepository.Insert(ref product, proConect, Transaction);
				foreach(ModelProductUnit proUnit in ProductModel.Units) {
					ProductUnitRepository.Insert(new ProductUnit {
						UnitId = proUnit.UnitId,
						IsSmallest = proUnit.IsMaster,
						IsMasterBuy = proUnit.IsMasterBuy,
						IsMasterSale = proUnit.IsMasterSale,
						ProductId = product.Id,
						ValueOfSmallest = proUnit.Value
					}, proConect, Transaction);
				}
				// Prepare  OpeningBalance :
				double sum = 0;
				List<string> Serial;
				// The opening balance transaction is inserted with amount 0 up front because every
				// Stock row below needs its Id; the real amount is written after the loop.
				Z.Data.Model.Transaction t = TransactionRepository.Insert(new Z.Data.Model.Transaction {
					ActionId = product.Id,
					ActionType = "Obp",
					Date = DateTime.Now,
					Amount = double.Parse(sum.ToString()),
					Description = "رصيد افتتاحى - " + productType + " - " + product.Name,
					OtherDescription = string.Empty
				}, proConect, Transaction);

				foreach(ModelProductOpeningBalance item in ProductModel.ProductStoreOpeningBalance) {
					// Serial is reset for each opening balance row so that row records only its
					// own serials.
					Serial = new List<string>();
					sum += item.Cost * item.Quantity;
					// Options 3 and 4 are the serial-tracked options here. Serials are matched to
					// the balance row by store and unit, and each is stored as Available.
					if(product.ProductOptionId == 3 || product.ProductOptionId == 4) {
						var storeSerials = ProductModel.ProductSerials.Where(c => c.StoreId == item.StoreId && c.UnitId == item.UnitId).ToList();
						foreach(var storeSerial in storeSerials) {
							ProductSerialRepository.Insert(new ProductSerial {
								ProductId = product.Id,
								StoreId = item.StoreId,
								UnitId = item.UnitId,
								ProductStateId = (int)ProductStatus.Available,
								Serial = storeSerial.Serial
							}, proConect, Transaction);
							Serial.Add(storeSerial.Serial);
						}
					}
					// The row's serials are stored comma-joined, for example A1,A2, and Total is
					// Cost times Quantity.
					OpeningBalanceProductRepository.Insert(new OpeningBalanceProduct {
						ProductId = product.Id,
						StoreId = item.StoreId,
						Price = item.Cost,
						Quantity = item.Quantity,
						Serial = string.Join(",", Serial.ToArray()),
						Total = item.Cost * item.Quantity,
						UnitId = item.UnitId,
						UnitValue = item.UnitValue
					}, proConect, Transaction);
					// Quantity and price are kept both in the entered unit and in the smallest
					// unit: 3 units with UnitValue 12 at a cost of 60 give Debit_SmallestUnit 36
					// and Price_SmallestUnit 5. A UnitValue of 0 makes the floating-point division
					// give infinity or NaN.
					StockRepository.Insert(new Stock {
						UnitId = item.UnitId,
						ProductId = product.Id,
						StoreId = item.StoreId,
						Description = "رصيد افتتاحى",
						Debit = item.Quantity,
						Credit = 0,
						Price = item.Cost,
						Debit_SmallestUnit = item.Quantity * item.UnitValue,
						Credit_SmallestUnit = 0,
						Price_SmallestUnit = item.Cost / item.UnitValue,
						TransactionId = t.Id,
						Date = DateTime.Now
					}, proConect, Transaction);
					// A new product has no earlier totals, so each balance row starts its
					// store-and-unit total from its own quantity and cost, dated with the
					// product's EnterDate.
					StockTotalRepository.Insert(new StockTotal {
						UnitId = item.UnitId,
						ProductId = product.Id,
						StoreId = item.StoreId,
						AvailableQuantity_SmallestUnit = item.Quantity * item.UnitValue,
						AvailableQuantity = item.Quantity,
						LastInQuantity = item.Quantity,
						LastInPrice = item.Cost,
						LastInDate = ProductModel.Product.EnterDate
					}, proConect, Transaction);
				}
				// Update Transaction :
				t.Amount = double.Parse(sum.ToString());
				// sum is the total of Cost times Quantity over all rows; rows of 3 at 60 and 10 at
				// 4 give 220.
				TransactionRepository.Update(t, proConect, Transaction);
				//Save Product Professional Accounting Entry :
				if(product.ProductOptionId != (int)ProductOptionEnum.Service) {
					// The journal entry is rebuilt inside the same transaction, and only for
					// non-service products.
					JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(proConect, Transaction);
				}
				// The recalculation helpers below use repository calls outside this transaction,
				// so they run after Commit, when the new rows are visible to them.
				Transaction.Commit();
				proConect.Close();
				UpdateProduct_AverageCost_LastCost_Quantity(product.Id);
				UpdateProductsProperty();
				return product.Id;
			} catch(Exception) {
				// Any exception rolls back every insert above and is swallowed here; callers only
				// see 0.
				Transaction.Rollback();
				proConect.Close();
				return 0;
			}
		}

		/// <summary>
		/// Brings a product's stored rows in line with the model: it updates the product and
		/// matching rows, inserts the ones that are new, and deletes rows the model no longer
		/// lists. All of this runs in one transaction, and the recalculation comes after commit.
		/// </summary>
		internal long Update(ModelPrepareProduct ProductModel) {
			string productType = (ProductModel.Product.ProductOptionId == (int)ProductOptionEnum.Service) ? "خدمة" : "منتج";

			NpgsqlConnection proConect = DbClass.InitNewCon();
			NpgsqlTransaction Transaction = proConect.BeginTransaction();

			try {
				// Start Saving Product :
				var product = ProductRepository.GetById(ProductModel.Product.Id, proConect, Transaction);
				if(product != null) {

					product = ProductModel.Product;
					ProductRepository.Update(product, proConect, Transaction);
					// Updating Stock:
					double TotalOfProduct = 0;
					// Finds the opening transaction by ActionType Obp and product Id. Without it,
					// stock, stock total, serial and opening balance rows are left alone, and only
					// the product and its units are updated.
					var t = TransactionRepository.Search(new sTransaction { ActionType = "Obp", ActionId = product.Id }, proConect, Transaction).FirstOrDefault();
					if(t != null) {
						t.Description = "رصيد افتتاحى - " + productType + " - " + product.Name;
						t.OtherDescription = "";
						// CurRec and OldRec collect the same store-and-unit keys from the model.
						// After the loop they decide which Stock and StockTotal rows to delete.
						List<ItemStock> CurRec = new List<ItemStock>();
						List<ItemStock> OldRec = new List<ItemStock>();
						foreach(ModelProductOpeningBalance item in ProductModel.ProductStoreOpeningBalance) {
							CurRec.Add(new ItemStock() {
								StoreId = item.StoreId,
								ProductId = product.Id,
								UnitId = item.UnitId
							});
							// Matching on this transaction's Id limits the change to opening
							// balance stock rows, so other movements of the product are untouched.
							var s = StockRepository.Search(new sStock() { ProductId = product.Id, UnitId = item.UnitId, StoreId = item.StoreId, TransactionId = t.Id }, proConect, Transaction).FirstOrDefault();

							if(s != null) {
								s.Credit = 0;
								s.Debit = item.Quantity;
								s.Price = item.Cost;
								s.Credit_SmallestUnit = 0;
								s.Debit_SmallestUnit = item.Quantity * item.UnitValue;
								s.Price_SmallestUnit = item.Cost / item.UnitValue;

								StockRepository.Update(s, proConect, Transaction);
							} else {
								// New opening stock rows are dated at the start of the current
								// financial year, whereas add uses the current time.
								StockRepository.Insert(new Stock {
									UnitId = item.UnitId,
									ProductId = product.Id,
									StoreId = item.StoreId,
									Description = "رصيد افتتاحى",
									Debit = item.Quantity,
									Credit = 0,
									Price = item.Cost,
									Debit_SmallestUnit = item.Quantity * item.UnitValue,
									Credit_SmallestUnit = 0,
									Price_SmallestUnit = item.Cost / item.UnitValue,
									TransactionId = t.Id,
									Date = WorkContext.CurrentFinancialYear.StartDate
								}, proConect, Transaction);
							}

							OldRec.Add(new ItemStock() {
								StoreId = item.StoreId,
								ProductId = product.Id,
								UnitId = item.UnitId
							});
							var stockTotal = StockTotalRepository.Search(new sStockTotal { ProductId = product.Id, UnitId = item.UnitId, StoreId = item.StoreId }, proConect, Transaction).FirstOrDefault();
							// Existing totals are not changed here; for non-service products
							// Update_StockTotal recomputes them after commit.
							if(stockTotal == null) {
								StockTotalRepository.Insert(new StockTotal {
									UnitId = item.UnitId,
									ProductId = product.Id,
									StoreId = item.StoreId,
									AvailableQuantity_SmallestUnit = item.Quantity * item.UnitValue,
									AvailableQuantity = item.Quantity,
									LastInQuantity = item.Quantity,
									LastInPrice = item.Cost,
									LastInDate = ProductModel.Product.EnterDate
								}, proConect, Transaction);
							}
						}
						// Deletes opening stock rows whose store-and-unit pair was dropped from
						// the model; if the model lists only store 1 with unit 2, a row for store
						// 3 with unit 2 is removed.
						var Stocks = StockRepository.Search(new sStock { ProductId = product.Id, TransactionId = t.Id }, proConect, Transaction);
						foreach(Stock s in Stocks) {
							if(CurRec.Where(x => x.StoreId == s.StoreId && x.UnitId == s.UnitId).Count() == 0)
								StockRepository.Delete(s.Id, proConect, Transaction);
						}
						// Totals are searched across all of the product's transactions, and any
						// total whose store-and-unit pair is not in the model is deleted.
						var StockTotals = StockTotalRepository.Search(new sStockTotal { ProductId = product.Id }, proConect, Transaction);
						foreach(StockTotal s in StockTotals) {
							if(OldRec.Where(x => x.StoreId == s.StoreId && x.UnitId == s.UnitId).Count() == 0)
								StockTotalRepository.Delete(s.Id, proConect, Transaction);
						}
						//OpeningBalance :
						List<ItemStock> ModelOfOpeningBalance = new List<ItemStock>();
						foreach(ModelProductOpeningBalance item in ProductModel.ProductStoreOpeningBalance) {
							TotalOfProduct += item.Cost * item.Quantity;
							ModelOfOpeningBalance.Add(new ItemStock {
								StoreId = item.StoreId,
								ProductId = product.Id,
								UnitId = item.UnitId
							});
							//Save in OpeningBalance :
							var opens = OpeningBalanceProductRepository.Search(new sOpeningBalanceProduct {
								ProductId = product.Id,
								UnitId = item.UnitId,
								StoreId = item.StoreId
							}, proConect, Transaction).FirstOrDefault();
							List<string> Serial = new List<string>();
							// Same serial-tracked options as in add; serials the model lists but
							// the database lacks for this store and unit are inserted as
							// Available.
							if(product.ProductOptionId == 3 || product.ProductOptionId == 4) {
								var storeSerials = ProductModel.ProductSerials.Where(c => c.StoreId == item.StoreId && c.UnitId == item.UnitId).ToList();
								foreach(var storeSerial in storeSerials) {
									Serial.Add(storeSerial.Serial);

									var newSer = ProductSerialRepository.Search(new sProductSerial {
										Serial = storeSerial.Serial,
										ProductId = product.Id,
										StoreId = item.StoreId,
										UnitId = item.UnitId
									}, proConect, Transaction).FirstOrDefault();
									if(newSer == null) {
										ProductSerialRepository.Insert(new ProductSerial {
											StoreId = item.StoreId,
											UnitId = item.UnitId,
											ProductId = product.Id,
											ProductStateId = (int)ProductStatus.Available,
											Serial = storeSerial.Serial
										}, proConect, Transaction);

									}
								}
							}
							// Removes stored serials for this store and unit that the model no
							// longer lists; when the option is not serial-tracked, Serial stays
							// empty, so every serial row for the pair is removed.
							var productSerials = ProductSerialRepository.Search(new sProductSerial {
								ProductId = product.Id,
								StoreId = item.StoreId,
								UnitId = item.UnitId
							}, proConect, Transaction);
							foreach(var x in productSerials) {
								if(Serial.Contains(x.Serial) == false)
									ProductSerialRepository.Delete(x.Id, proConect, Transaction);
							}



							// An opening balance row that already exists for the store and unit is
							// updated in place; otherwise a new one is inserted with the same
							// values.
							if(opens != null) {
								// update :
								opens.Quantity = item.Quantity;
								opens.Price = item.Cost;
								opens.UnitValue = item.UnitValue;
								opens.Total = item.Quantity * item.Cost;
								opens.Serial = string.Join(",", Serial.ToArray());
								OpeningBalanceProductRepository.Update(opens, proConect, Transaction);
							} else {
								// new :
								OpeningBalanceProductRepository.Insert(new OpeningBalanceProduct {
									ProductId = product.Id,
									StoreId = item.StoreId,
									Price = item.Cost,
									UnitValue = item.UnitValue,
									Quantity = item.Quantity,
									Serial = string.Join(",", Serial.ToArray()),
									Total = item.Cost * item.Quantity,
									UnitId = item.UnitId
								}, proConect, Transaction);
							}
						}
						//Delete OpeningBalance Record that was deleted :
						var openingBalanceProducts = OpeningBalanceProductRepository.Search(new sOpeningBalanceProduct { ProductId = product.Id }, proConect, Transaction);
						// Deletes opening balance rows whose store-and-unit pair is absent from
						// the model.
						foreach(OpeningBalanceProduct d in openingBalanceProducts) {
							if(ModelOfOpeningBalance.Where(x => x.StoreId == d.StoreId && x.UnitId == d.UnitId).Count() == 0)
								OpeningBalanceProductRepository.Delete(d.Id, proConect, Transaction);

						}

						// The amount is recomputed from the model rows, the same way add does it.
						t.Amount = double.Parse(TotalOfProduct.ToString());
						TransactionRepository.Update(t, proConect, Transaction);
					}
					// Cancel All old ProductUnits:
					List<int> CurIds = new List<int>();
					// Units are matched by UnitId: existing rows get the flags and value of
					// smallest from the model, missing units are inserted, and the loop after this
					// one deletes units the model does not list.
					foreach(ModelProductUnit item in ProductModel.Units) {
						CurIds.Add(item.UnitId);
						var old = ProductUnitRepository.Search(new sProductUnit { ProductId = ProductModel.Product.Id, UnitId = item.UnitId }, proConect, Transaction).FirstOrDefault();
						if(old != null) {
							// edite
							old.IsSmallest = item.IsMaster;
							old.IsMasterBuy = item.IsMasterBuy;
							old.IsMasterSale = item.IsMasterSale;
							old.ValueOfSmallest = item.Value;
							ProductUnitRepository.Update(old, proConect, Transaction);
						} else {
							// add new
							ProductUnitRepository.Insert(new ProductUnit {
								UnitId = item.UnitId,
								IsSmallest = item.IsMaster,
								IsMasterBuy = item.IsMasterBuy,
								IsMasterSale = item.IsMasterSale,
								ProductId = product.Id,
								ValueOfSmallest = item.Value
							}, proConect, Transaction);
						}
					}
					var ps = ProductUnitRepository.Search(new sProductUnit { ProductId = ProductModel.Product.Id }, proConect, Transaction);
					foreach(ProductUnit x in ps) {
						if(CurIds.Contains(x.UnitId) == false)
							ProductUnitRepository.Delete(x.Id, proConect, Transaction);
					}

					//Save Product Professional Accounting Entry :
					if(product.ProductOptionId != (int)ProductOptionEnum.Service) {
						// As in add, the journal entry is rebuilt inside the transaction for
						// non-service products only.
						JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(proConect, Transaction);
					}

					Transaction.Commit();
					proConect.Close();

					// The recalculation is skipped for services; the product cache is reloaded in
					// both cases.
					if(product.ProductOptionId != (int)ProductOptionEnum.Service) {
						UpdateProduct_AverageCost_LastCost_Quantity(product.Id);
						Update_StockTotal(new List<long> { product.Id });
					}
					UpdateProductsProperty();
				}
				return product.Id;
			} catch {
				// Any exception rolls back all changes made above and makes the method return 0.
				Transaction.Rollback();
				proConect.Close();
				return 0;
			}
		}

		/// <summary>
		/// Deletes a product and its dependent rows through one EF context. It returns "Success"
		/// when done, "Failed" when the Id is not found, and a message string when sales, purchase
		/// or purchase order details still reference the product.
		/// </summary>
		public string Delete(int ProductId) {
			using(AdvancedJALDELIX_WinFormsEntities dbe = new AdvancedJALDELIX_WinFormsEntities()) {
				string result = "Failed";
				// The int argument is cast to long for Find, which looks up by the product's long
				// key.
				var product = dbe.Products.Find((long)ProductId);

				if(product != null) {
					var type = product.ProductOptionId;
					// delete:
					if(product.SalesInvoiceDetails.Count > 0 || product.PurchaseDetails.Count > 0 || product.PurchaseOrderDetails.Count > 0) {
						result = "لا يمكن حذف هذا السجل لأنة مرتبط بسجلات أخرى  .";
					} else {

						IntegrationModel model = JournalEntryController.getIntegrationAccounts();

						// Fetches the product's opening Obp transaction, whose Id selects the
						// opening stock rows below.
						var Transaction = dbe.Transactions.FirstOrDefault(x => x.ActionType == "Obp" && x.ActionId == product.Id);
						var stocks = dbe.Stocks.Where(x => x.TransactionId == Transaction.Id && x.ProductId == product.Id).ToList();
						var productSerials = dbe.ProductSerials.Where(x => x.ProductId == product.Id).ToList();
						var stockTotal = dbe.StockTotals.Where(x => x.ProductId == product.Id).ToList();
						// The removals are only staged on the context; the single SaveChanges call
						// below writes them all together.
						dbe.ProductSerials.RemoveRange(productSerials);
						dbe.StockTotals.RemoveRange(stockTotal);
						dbe.Stocks.RemoveRange(stocks);
						dbe.OpeningBalanceProductDetails.RemoveRange(dbe.OpeningBalanceProductDetails.Where(x => x.ProductId == ProductId));
						dbe.Transactions.Remove(Transaction);

						var proUnits = dbe.ProductUnits.Where(x => x.ProductId == product.Id).ToList();
						var proPhoto = dbe.ProductPhotoes.Where(x => x.ProductId == product.Id).ToList();
						dbe.ProductUnits.RemoveRange(proUnits);
						dbe.ProductPhotoes.RemoveRange(proPhoto);

						dbe.Products.Remove(product);
						dbe.SaveChanges();

						// The journal entry is rebuilt after SaveChanges, in a separate Npgsql
						// transaction, so it no longer sees the deleted product; this is skipped
						// for services.
						if(type != (int)ProductOptionEnum.Service ) {
							NpgsqlConnection proConect = DbClass.InitNewCon();
							NpgsqlTransaction Transaction2 = proConect.BeginTransaction();
							JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(proConect, Transaction2);
							Transaction2.Commit();
							proConect.Close();
						}

						// Reloads the cache from the same context, after the removal has been
						// saved.
						UpdateProductsProperty(dbe);
						result = "Success";
					}
				}
				return result;
			}
		}

		/// <summary>
		/// Applies opening stock rows edited in the stocktaking grid. For each row it updates or
		/// inserts the Stock, StockTotal and OpeningBalanceProduct for its product, store and unit,
		/// and refreshes the product's opening transaction amount and journal entry. It returns
		/// true with an empty message, or false with a message after rollback.
		/// </summary>
		public Tuple<bool, string> Save_FirstStockTacking(List<dgvProductFirstStockTacking> data) {
			NpgsqlConnection Con = DbClass.InitNewCon();
			NpgsqlTransaction Transaction = Con.BeginTransaction();
			try {
				// These lists are loaded once before the loop and matched in memory for each grid
				// row.
				List<Z.Data.Model.Transaction> Transactions = TransactionRepository.Search(new sTransaction { ActionType = "Obp", }, Con, Transaction);
				List<Stock> Stocks = StockRepository.Search(new sStock() { });
				List<StockTotal> StockTotals = StockTotalRepository.Search(new sStockTotal() { }, Con, Transaction);
				List<ProductUnit> ProductUnits = ProductUnitRepository.Search(new sProductUnit() { });
				List<OpeningBalanceProduct> OpenBalanceProducts = OpeningBalanceProductRepository.Search(new sOpeningBalanceProduct() { }, Con, Transaction);
				double Total = 0;
				List<ItemStock> CurrentOpenBalanceProducts = new List<ItemStock>();
				for(int i = 0; i < data.Count; i++) {
					Total = Total + (data[i].Quantity * data[i].Cost);

					// Single throws when a product does not have exactly one Obp transaction, and
					// likewise below when the product-unit pair is missing; the catch then rolls
					// back every row already written.
					Z.Data.Model.Transaction trans = Transactions.Single(c => c.ActionId == data[i].ProductId);
					Stock stock = Stocks.FirstOrDefault(x => x.ProductId == data[i].ProductId && x.UnitId == data[i].UnitId && x.StoreId == data[i].StoreId && x.TransactionId == trans.Id);
					ProductUnit proUnit = ProductUnits.Single(c => c.UnitId == data[i].UnitId && c.ProductId == data[i].ProductId);
					OpeningBalanceProduct open_balance = OpenBalanceProducts.FirstOrDefault(c => c.ProductId == data[i].ProductId && c.StoreId == data[i].StoreId && c.UnitId == data[i].UnitId);
					StockTotal stocktotal = StockTotals.FirstOrDefault(c => c.ProductId == data[i].ProductId && c.UnitId == data[i].UnitId && c.StoreId == data[i].StoreId);
					// Keeps the previous opening quantity, in both units, so the stock total can
					// be moved by the difference rather than overwritten.
					double oldDebit = stock == null ? 0 : stock.Debit, oldDebit_SmallestUnit = stock == null ? 0 : stock.Debit_SmallestUnit;

					if(stock == null) {
						StockRepository.Insert(new Stock {
							Date = DateTime.Now,
							TransactionId = trans.Id,
							UnitId = data[i].UnitId,
							ProductId = data[i].ProductId,
							StoreId = data[i].StoreId,
							Description = "رصيد افتتاحى",
							Debit = data[i].Quantity,
							Debit_SmallestUnit = data[i].Quantity * proUnit.ValueOfSmallest,
							Credit = 0,
							Credit_SmallestUnit = 0,
							Price = data[i].Cost,
							Price_SmallestUnit = data[i].Cost / proUnit.ValueOfSmallest
						}, Con, Transaction);
					} else {
						stock.Debit = data[i].Quantity;
						stock.Debit_SmallestUnit = data[i].Quantity * proUnit.ValueOfSmallest;
						stock.Credit = 0;
						stock.Credit_SmallestUnit = 0;
						stock.Price = data[i].Cost;
						stock.Price_SmallestUnit = data[i].Cost / proUnit.ValueOfSmallest;
						StockRepository.Update(stock, Con, Transaction);
					}
					if(stocktotal == null) {
						StockTotalRepository.Insert(new StockTotal {
							UnitId = data[i].UnitId,
							ProductId = data[i].ProductId,
							StoreId = data[i].StoreId,
							AvailableQuantity_SmallestUnit = data[i].Quantity * proUnit.ValueOfSmallest,
							AvailableQuantity = data[i].Quantity,
							LastInQuantity = data[i].Quantity,
							LastInPrice = data[i].Cost,
							LastInDate = DateTime.Now
						}, Con, Transaction);
					} else {
						// Adjusts by the change in the opening balance, which keeps later
						// movements: a total of 50 with an old opening debit of 20 and a new
						// quantity of 30 becomes 60.
						stocktotal.AvailableQuantity = stocktotal.AvailableQuantity + (data[i].Quantity - oldDebit);
						stocktotal.AvailableQuantity_SmallestUnit = stocktotal.AvailableQuantity_SmallestUnit + ((data[i].Quantity * proUnit.ValueOfSmallest) - oldDebit_SmallestUnit);
						StockTotalRepository.Update(stocktotal, Con, Transaction);
					}
					if(open_balance != null) {
						open_balance.Quantity = data[i].Quantity;
						open_balance.Price = data[i].Cost;
						open_balance.Total = data[i].Quantity * data[i].Cost;
						OpeningBalanceProductRepository.Update(open_balance, Con, Transaction);
					} else {
						OpeningBalanceProductRepository.Insert(new OpeningBalanceProduct {
							ProductId = data[i].ProductId,
							StoreId = data[i].StoreId,
							UnitId = data[i].UnitId,
							Price = data[i].Cost,
							Quantity = data[i].Quantity,
							UnitValue = proUnit.ValueOfSmallest,
							Serial = "",
							Total = data[i].Cost * data[i].Quantity,
						}, Con, Transaction);
					}
					// Re-sums the amount from the database inside the transaction, so it includes
					// the row just written and the product's other stores and units.
					trans.Amount = OpeningBalanceProductRepository.Search(new sOpeningBalanceProduct { ProductId = data[i].ProductId }, Con, Transaction).Sum(c => c.Total);
					TransactionRepository.Update(trans, Con, Transaction);
					// Runs once for every grid row, inside the shared transaction.
					JournalEntryController.PrepareJournalEntry_OpeningBalanceProduct(Con, Transaction);
				}




				Transaction.Commit();
				Con.Close();
				// Recalculation runs after commit, for every product in the grid, with duplicate
				// Ids processed again.
				UpdateProduct_AverageCost_LastCost_Quantity(data.Select(c => c.ProductId).ToList());
				Update_StockTotal(data.Select(c => c.ProductId).ToList());
				return new Tuple<bool, string>(true, "");
			} catch {
				Transaction.Rollback();
				Con.Close();
				return new Tuple<bool, string>(false, "حدث خطأ أثناء الحفظ");
			}
		}

		//static method 

		internal static void UpdateProduct_AverageCost_LastCost_Quantity(List<long> productList) {
			// Runs each product through the single-product overload; each call reads and writes
			// outside any transaction.
			foreach(long ProductId in productList)
				UpdateProduct_AverageCost_LastCost_Quantity(ProductId);
		}

		internal static void UpdateProduct_AverageCost_LastCost_Quantity(long ProductId) {
			Product product = ProductRepository.GetById(ProductId);
			UpdateProduct_AverageCost_LastCost_Quantity(product);
		}

		/// <summary>
		/// Recomputes a product's smallest-unit quantity and average cost from all its Stock rows.
		/// Last-in data defaults to that average cost, EnterDate and the available quantity, and
		/// the latest purchase replaces these when one exists.
		/// </summary>
		internal static void UpdateProduct_AverageCost_LastCost_Quantity(Product product) {
			#region Update Product AvailableQuantity / AverageCost , LastCost and LastQuantity 
			//Calculate Product AvailableQuantity
			product.ProductAvailableQuantity_SmallestUnit = calculateProductQuantity_SmallestUnit(product.Id, null);
			//CalculateCost Product Average Cost 
			product.ProductAverageCost_SmallestUnit = CalculateAverageCostOfProduct_SmallestUnit(product.Id);
			// Set As Last Cost with Smallest Unit
			product.LastInPrice = product.ProductAverageCost_SmallestUnit;
			product.LastInDate = product.EnterDate;
			product.LastInQuantity = product.ProductAvailableQuantity_SmallestUnit;

			var pur = View_PurchaseRepository.Search(new sView_Purchase() { ProductId = product.Id });
			// The latest purchase has the newest Date, and the larger PurchaseHeaderID breaks a
			// tie on the same date.
			var lastPurchase = pur.OrderByDescending(x => x.Date).ThenByDescending(x => x.PurchaseHeaderID)
				.FirstOrDefault();
			if(lastPurchase != null) {
				var currentunit = View_ProductRepository.FirstOrDefault(new sView_Product { UnitId = lastPurchase.UnitId, ProductId = product.Id });
				product.LastInUnitId = lastPurchase.UnitId;
				// Purchase price and count are in the purchase unit, so they are converted to the
				// smallest unit: a price of 60 for a unit worth 12 gives 5, and a count of 3 gives
				// 36.
				product.LastInPrice = lastPurchase.Price / currentunit.Unit_ValueOfSmallest;
				product.LastInDate = lastPurchase.Date;
				product.LastInQuantity = lastPurchase.Count * currentunit.Unit_ValueOfSmallest;
			}
			ProductRepository.Update(product);
			#endregion
		}

		internal static void Update_StockTotal(List<long> ProductIdList) {
			foreach(long productId in ProductIdList) {
				Update_StockTotal(productId);
			}
		}

		/// <summary>
		/// Recomputes each stored StockTotal of the product. AvailableQuantity comes from stock
		/// rows of the same store and unit, while AvailableQuantity_SmallestUnit nets all stock
		/// rows of the store, whatever their unit. Last-in data comes from the latest matching
		/// purchase, or otherwise from the product's average cost.
		/// </summary>
		internal static void Update_StockTotal(long productId) {
			var stockTotal = StockTotalRepository.Search(new sStockTotal { ProductId = productId });
			var product = ProductRepository.GetById(productId);

			foreach(var st in stockTotal) {
				var currentunit = View_ProductRepository.Search(new sView_Product { UnitId = st.UnitId, ProductId = productId }).FirstOrDefault();
				st.AvailableQuantity = CalculateStockAvailableQuantity(st.ProductId, st.StoreId, st.UnitId);
				st.AvailableQuantity_SmallestUnit = calculateProductQuantity_SmallestUnit(st.ProductId, st.StoreId);
				// The average cost is per smallest unit, so multiplying by the unit's value gives
				// the price for this unit: 5 times 12 is 60. It reads the saved product, so the
				// callers above run UpdateProduct_AverageCost_LastCost_Quantity first.
				st.LastInPrice = product.ProductAverageCost_SmallestUnit * currentunit.Unit_ValueOfSmallest;
				st.LastInDate = product.EnterDate;
				st.LastInQuantity = st.AvailableQuantity;

				var pur = View_PurchaseRepository.Search(new sView_Purchase { ProductId = productId, StoreId = st.StoreId, UnitId = st.UnitId });
				var lastPurchase = pur.OrderByDescending(x => x.Date).ThenByDescending(x => x.PurchaseHeaderID)
					.FirstOrDefault();
				if(lastPurchase != null) {
					// Unlike at product level, price and count stay in the purchase unit, which is
					// this total's unit because the search filters on it.
					st.LastInPrice = lastPurchase.Price;
					st.LastInDate = lastPurchase.Date;
					st.LastInQuantity = lastPurchase.Count;
				}


				StockTotalRepository.Update(st);
			}
		}

		/// <summary>
		/// Does the same calculations as the two methods above, but in memory on entities that
		/// Include loads from the caller's context. Values are set on tracked entities and not
		/// saved here; writing them is left to the caller's SaveChanges.
		/// </summary>
		internal static void Update_Product_AverageCost_LastCost_Quantity_StockTotal(AdvancedJALDELIX_WinFormsEntities unitOfWork, List<long> productIdList) {
			var products = unitOfWork.Products
				.Include(x=>x.PurchaseDetails.Select(c=>c.PurchaseHeader))
				.Include(x=>x.StockTotals)
				.Include(x=>x.Stocks)
				.Where(x => productIdList.Contains(x.Id)).ToList();
			// Loads every product unit once so the lookups in the loop need no further queries.
			var proUnits = unitOfWork.ProductUnits.ToList();

			foreach(Product product in products) {

				#region Update Product AvailableQuantity / AverageCost , LastCost and LastQuantity 
				//Calculate Product AvailableQuantity
				double productAvailableQuantity_SmallestUnit = 0;
				double productAverageCost_SmallestUnit = 0;
				var stocks = product.Stocks;
				if(stocks.Any()) {
					// Example: debits of 10 at 5 and 10 at 7 with a credit of 5 at 6 give 15
					// available, a value of 50 + 70 - 30 = 90, and an average of 6.
					productAvailableQuantity_SmallestUnit = stocks.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit);
					double sum = stocks.Sum(x => x.Debit_SmallestUnit * x.Price_SmallestUnit) - stocks.Sum(x => x.Credit_SmallestUnit * x.Price_SmallestUnit);
					// When the available quantity is zero or negative, the average cost stays 0.
					if(productAvailableQuantity_SmallestUnit > 0)
						productAverageCost_SmallestUnit = sum / productAvailableQuantity_SmallestUnit;
				}
				//CalculateCost Product Average Cost 
				product.ProductAvailableQuantity_SmallestUnit = productAvailableQuantity_SmallestUnit;
				product.ProductAverageCost_SmallestUnit = productAverageCost_SmallestUnit;
				// Set As Last Cost with Smallest Unit
				product.LastInPrice = productAverageCost_SmallestUnit;
				product.LastInDate = product.EnterDate;
				product.LastInQuantity = productAvailableQuantity_SmallestUnit;
				// Here a tie on date is broken by the detail's Id instead of the header Id.
				var purchase = product.PurchaseDetails.OrderByDescending(x => x.PurchaseHeader.Date).ThenByDescending(x => x.Id).FirstOrDefault();
				if(purchase != null) {
					var currentunit = proUnits.FirstOrDefault(x => x.UnitId == purchase.UnitId && x.ProductId == product.Id);
					product.LastInUnitId = purchase.UnitId;
					product.LastInPrice = purchase.Price / currentunit.ValueOfSmallest;
					product.LastInDate = purchase.PurchaseHeader.Date;
					product.LastInQuantity = purchase.Count * currentunit.ValueOfSmallest;
				}

				#endregion

				#region Update Product StockTotal :
				foreach(var st in product.StockTotals) {

					double availableQuantity = 0;
					double availableQuantity_SmallestUnit = 0;
					// One stock set per store and unit for the unit quantity, and one per store
					// across all units for the smallest-unit quantity, as in Update_StockTotal.
					var stocktotalStocks = product.Stocks.Where(x => x.StoreId == st.StoreId && x.UnitId == st.UnitId).ToList();
					var storeStocks = product.Stocks.Where(x => x.StoreId == st.StoreId).ToList();
					var currentunit = proUnits.FirstOrDefault(x => x.UnitId == st.UnitId && x.ProductId == product.Id);
					if(stocktotalStocks.Any()) {
						availableQuantity = stocktotalStocks.Sum(x => x.Debit - x.Credit);
					}
					if(storeStocks.Any()) {
						availableQuantity_SmallestUnit = storeStocks.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit);
					}
					st.AvailableQuantity = availableQuantity;
					st.AvailableQuantity_SmallestUnit = availableQuantity_SmallestUnit;
					st.LastInPrice = product.ProductAverageCost_SmallestUnit * currentunit.ValueOfSmallest;
					st.LastInDate = product.EnterDate;
					st.LastInQuantity = availableQuantity;

					var purchase_st = product.PurchaseDetails.Where(x => x.StoreId == st.StoreId && x.UnitId == st.UnitId)
						.OrderByDescending(x => x.PurchaseHeader.Date)
						.ThenByDescending(x => x.PurchaseHeaderId)
						.FirstOrDefault();
					if(purchase_st != null) {
						st.LastInPrice = purchase_st.Price;
						st.LastInDate = purchase_st.PurchaseHeader.Date;
						st.LastInQuantity = purchase_st.Count;
					}
				}

				#endregion
			}
		}

		/// <summary>
		/// Nets Debit minus Credit of the matching stock rows in their own units; the result is 0
		/// when none match.
		/// </summary>
		internal static double CalculateStockAvailableQuantity(long productId, int? storeId, int? unitId) {
			double result = 0;
			var Stocks = StockRepository.Search(new sStock { ProductId = productId, StoreId = storeId, UnitId = unitId });
			if(Stocks.Count > 0)
				result = Stocks.Sum(x => x.Debit - x.Credit);
			return result;
		}

		#region internal

		internal long GetProductIDbyProductName(string productname) {
			long productid = 0;
			// Returns the lowest Id among products with exactly this name, or 0 when there is
			// none; the comparison is exact and case-sensitive.
			var objectcount = Products.Where(x => x.Name == productname).OrderBy(s => s.Id).Count();
			if(objectcount > 0)
				productid = Products.Where(x => x.Name == productname).OrderBy(s => s.Id).FirstOrDefault().Id;
			return productid;
		}

		/// <summary>
		/// Both name and attributes must match exactly, so a null AttributesName matches only null
		/// and not an empty string.
		/// </summary>
		internal bool IsProductPresent_For_New(string name, string attrName) {
			var product = Products.Where(x => x.Name == name && x.AttributesName == attrName).FirstOrDefault();
			if(product != null)
				return true;
			return false;
		}

		/// <summary>
		/// Excludes the product's own Id, so saving a product under its current name is not
		/// reported as a duplicate.
		/// </summary>
		internal bool IsProductPresent_For_Update(long Id, string name, string attrName) {
			var product = Products.Where(x => x.Name == name && x.AttributesName == attrName && x.Id != Id).FirstOrDefault();
			if(product != null)
				return true;
			return false;
		}

		/// <summary>
		/// Searches the cache only; the result is null when the Id is not loaded.
		/// </summary>
		internal Product GetProductById(long ProductId) {
			return Products.Where(x => x.Id == ProductId).FirstOrDefault();
		}

		/// <summary>
		/// Loads every stock row of the product and filters by store in memory. With a store it
		/// nets all units in that store; with null it nets every store.
		/// </summary>
		internal static double calculateProductQuantity_SmallestUnit(long productId, int? storeId) {
			double result = 0;
			var Stocks = StockRepository.Search(new sStock { ProductId = productId });
			if(storeId != null)
				Stocks = Stocks.Where(c => c.StoreId == storeId && storeId != null).ToList();
			if(Stocks.Count > 0)
				result = Stocks.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit);
			return result;
		}

		internal static double calculateProductQuantity_SmallestUnit(AdvancedJALDELIX_WinFormsEntities unitOfWork, long productId, int? storeId) {
			// Filters in the database on the caller's context, and AsNoTracking keeps the rows out
			// of its change tracker.
			var Stocks = unitOfWork.Stocks.Where(x => x.ProductId == productId && (storeId == null || x.StoreId == storeId)).AsNoTracking().ToList();
			return Stocks.Count > 0 ? Stocks.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit) : 0;
		}

		/// <summary>
		/// Starts from the average cost over all stocks in their entered units, then takes the
		/// latest purchase price, in that purchase's unit, when a purchase exists.
		/// </summary>
		internal static double getProductLastInPriceById(int ProductId, AdvancedJALDELIX_WinFormsEntities dbe) {
			double result = getCostOfProduct(ProductId, null, null);
			var purchase = dbe.PurchaseDetails.Where(x => x.ProductId == ProductId).OrderByDescending(x => x.PurchaseHeader.Date).ThenByDescending(x => x.PurchaseHeaderId)
								.FirstOrDefault();
			if(purchase != null) {
				result = purchase.Price;
			}
			return result;
		}

		/// <summary>
		/// Gives the product's EnterDate, replaced by the date of the latest purchase; it is null
		/// only when the product is not found and has no purchases.
		/// </summary>
		internal static DateTime? getProductLastInDateById(int ProductId, AdvancedJALDELIX_WinFormsEntities dbe) {
			DateTime? result = null;
			var product = dbe.Products.Find((long)ProductId);
			if(product != null) {
				result = product.EnterDate;
			}
			var purchase = dbe.PurchaseDetails.Where(x => x.ProductId == ProductId).OrderByDescending(x => x.PurchaseHeader.Date).ThenByDescending(x => x.PurchaseHeaderId)
								.FirstOrDefault();
			if(purchase != null) {
				result = purchase.PurchaseHeader.Date;
			}
			return result;
		}
		#endregion

		#region static

		/// <summary>
		/// A weighted average in entered units: debits of 2 at 10 and 2 at 20 with a credit of 1 at
		/// 15 give (60 - 15) / 3 = 15. It is 0 when nothing is available.
		/// </summary>
		public static double getCostOfProduct(long productId, int? storeId, int? unitId) {
			double result = 0;
			List<Stock> Stocks = StockRepository.Search(new sStock { ProductId = productId, StoreId = storeId, UnitId = unitId });
			if(Stocks.Any()) {
				double sum = Stocks.Sum(x => x.Debit * x.Price) - Stocks.Sum(x => x.Credit * x.Price);
				double availableQuantity = Stocks.Sum(x => x.Debit - x.Credit);
				if(availableQuantity > 0)
					result = sum / availableQuantity;
			}
			return result;
		}

		/// <summary>
		/// Same average over smallest-unit quantities and prices, across every store and unit of
		/// the product.
		/// </summary>
		public static double CalculateAverageCostOfProduct_SmallestUnit(long productId) {
			double result = 0;
			List<Stock> Stocks = StockRepository.Search(new sStock { ProductId = productId });
			if(Stocks.Count > 0) {
				double sum = Stocks.Sum(x => x.Debit_SmallestUnit * x.Price_SmallestUnit) - Stocks.Sum(x => x.Credit_SmallestUnit * x.Price_SmallestUnit);
				double availableQuantity = Stocks.Sum(x => x.Debit_SmallestUnit) - Stocks.Sum(x => x.Credit_SmallestUnit);
				if(availableQuantity > 0) {
					result = sum / availableQuantity;
				}
			}
			return result;
		}

		/// <summary>
		/// Adds a sold quantity back at the given price before averaging over the supplied list:
		/// stocks worth 90 over 15 units, plus 5 at 6, give 120 over 20, an average of 6.
		/// </summary>
		public static double getCostOfThisSoldProduct(List<Stock> stocks, long ProductId, double soldQnty, double soldPrice) {
			double result = 0;
			var Stocks = stocks.Where(x => x.ProductId == ProductId);

			if(Stocks.Any()) {
				double sum = Stocks.Sum(x => x.Debit_SmallestUnit * x.Price_SmallestUnit) - Stocks.Sum(x => x.Credit_SmallestUnit * x.Price_SmallestUnit) + (soldQnty * soldPrice);
				double avalabelQuantity_SmallestUnit = Stocks.Sum(x => x.Debit_SmallestUnit - x.Credit_SmallestUnit) + (soldQnty);
				if(avalabelQuantity_SmallestUnit > 0)
					result = sum / avalabelQuantity_SmallestUnit;
			}
			return result;
		}

		/// <summary>
		/// Same calculation, but the stocks are read inside the caller's transaction, so rows it
		/// has not yet committed are included.
		/// </summary>
		public static double getCostOfThisSoldProduct(long ProductId, double count_unitvalue, double price_unitvalue, NpgsqlConnection con, NpgsqlTransaction trans) {
			double result = 0;

			var Stocks = StockRepository.Search(new sStock { ProductId = ProductId }, con, trans);
			if(Stocks.Count > 0) {
				double sum = Stocks.Sum(x => x.Debit_SmallestUnit * x.Price_SmallestUnit) - Stocks.Sum(x => x.Credit_SmallestUnit * x.Price_SmallestUnit) + (count_unitvalue * price_unitvalue);
				double avalabelQuantity_SmallestUnit = Stocks.Sum(x => x.Debit_SmallestUnit) - Stocks.Sum(x => x.Credit_SmallestUnit) + (count_unitvalue);
				if(avalabelQuantity_SmallestUnit > 0)
					result = sum / avalabelQuantity_SmallestUnit;
			}
			return result;
		}
		#endregion

		#region Private Helper's
		/// <summary>
		/// Reloads the cache with category, units and opening balances, with their stores and
		/// units, eager loaded and ordered by name; it uses the given context, or a new one when
		/// none is passed.
		/// </summary>
		public void UpdateProductsProperty(AdvancedJALDELIX_WinFormsEntities dbe = null) {
			dbe = dbe ?? new AdvancedJALDELIX_WinFormsEntities();
			Products = dbe.Products
				.Include(c => c.ProductCategory)
				.Include(c => c.OpeningBalanceProducts)
				.Include(x => x.OpeningBalanceProducts.Select(r => r.Store))
				.Include(x => x.ProductUnits)
				.Include(x => x.ProductUnits.Select(r => r.Unit))
				.Include(x => x.OpeningBalanceProducts.Select(r => r.Unit))
				.OrderBy(x => x.Name)
				.ToList();
		}

		/// <summary>
		/// Same query as the AvailableSerials getter, run on the caller's context.
		/// </summary>
		private void UpdateAvailableSerialsProperty(AdvancedJALDELIX_WinFormsEntities dbe) {
			AvailableSerials = dbe.ProductSerials.Where(x => x.ProductStateId == (int)ProductStatus.Available).Select(c => new ModelSerial {
				ProductId = c.ProductId,
				Serial = c.Serial,
				StoreId = c.StoreId,
				CompanyStoreName_FK = c.Store.Name,
				ProductStateId = c.ProductStateId,
				ProductStateName_FK = c.ProductState.Name,
			}).ToList();
		}

		/// <summary>
		/// Replaces the cached default with the first row read from the caller's context.
		/// </summary>
		private void UpdateProductDefaultProperty(AdvancedJALDELIX_WinFormsEntities dbe) {
			ProDefault = dbe.ProductDefaults.FirstOrDefault();
		}

		/// <summary>
		/// Scans the cached list without stopping at a match, so the last match wins; 0 is returned
		/// both for the first item and when the Id is absent.
		/// </summary>
		public int getProductIndex(long ProductId) {
			int index = 0;
			for(int i = 0; i < Products.Count; i++) {
				if(Products[i].Id == ProductId) {
					index = i;
				}
			}
			return index;
		}
		#endregion

	}
}
