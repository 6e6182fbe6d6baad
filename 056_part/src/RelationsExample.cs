/*
 * Builds a Categories table and a Products table and fills both. It links Categories.ID to
 * Products.CategoryID with a nested relation and writes the DataSet as XML to the console, so each
 * product element appears inside its category element.
 */
using System;
using System.Data;

namespace BeldeZa
{
	
	public class RelationsExample
	{
		public static void Run()
		{
			DataSet ds = new DataSet("ProductsDataSet");

			DataTable categories = CreateCategoriesTable();
			DataTable products = CreateProductsTable();

			CreateProducts(products);
			CreateCategories(categories);

			ds.Tables.Add(products);
			ds.Tables.Add(categories);

			// Creating the relation also adds a foreign-key constraint, so every existing
			// CategoryID (1 or 2) must already match a category ID.
			DataRelation rel = new DataRelation("ProductCategory",
				categories.Columns["ID"], products.Columns["CategoryID"]);
			
			rel.Nested = true;
			
			ds.Relations.Add(rel);

			ds.WriteXml(Console.Out);
		}

		private static DataTable CreateProductsTable()
		{
			DataTable products = new DataTable("Products");

			DataColumn colID = products.Columns.Add("ID", typeof(Int32));
			products.Columns.Add("Name", typeof(String));
			products.Columns.Add("Price", typeof(Int32));
			products.Columns.Add("CategoryID", typeof(Int32));
			
			// With the default seed 0 and step 1, the five products get IDs 0 through 4.
			colID.Unique = true;
			colID.AutoIncrement = true;
			colID.AllowDBNull = false;
			
			return products;
		}

		private static DataTable CreateCategoriesTable()
		{
			DataTable categories = new DataTable("Categories");

			DataColumn colID = categories.Columns.Add("ID", typeof(Int32));
			categories.Columns.Add("Name", typeof(String));

			colID.Unique = true;
			colID.AutoIncrement = true;
			// Seed 1 gives the two categories IDs 1 and 2, the values CreateProducts uses for
			// CategoryID.
			colID.AutoIncrementSeed = 1;
			colID.AllowDBNull = false;
			return categories;
		}

		private static void CreateProducts(DataTable products)
		{
			for (int i = 0; i < 3; i++)
			{
				DataRow dr = products.NewRow();
				dr["Name"] = "Product" + i;
				dr["Price"] = i * 1000;
				dr["CategoryID"] = 1;
				products.Rows.Add(dr);
			}

			// Products 0 to 2 (prices 0, 1000, 2000) are in category 1, and products 3 and 4
			// (3000, 4000) are in category 2.
			for (int i = 3; i < 5; i++)
			{
				DataRow dr = products.NewRow();
				dr["Name"] = "Product" + i;
				dr["Price"] = i * 1000;
				dr["CategoryID"] = 2;				
				products.Rows.Add(dr);
			}
		}

		private static void CreateCategories(DataTable categories)
		{
			DataRow dr = categories.NewRow();
			DataRow dr1 = categories.NewRow();

			dr["Name"] = "Category ONE";
			dr1["Name"] = "Category TWO";

			categories.Rows.Add(dr);
			categories.Rows.Add(dr1);
		}

	}
}
