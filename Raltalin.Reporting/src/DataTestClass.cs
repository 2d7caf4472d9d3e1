/*
 * Serves a fixed in-memory set of six sample products as a report data source. One method returns
 * all of them, and the other filters that same set by price.
 */
using System.ComponentModel;
using System.Collections.Generic;

namespace Raltalin.Reporting
{
    [DataObject]
    public class DataTestClass
    {
        [DataObjectMethod(DataObjectMethodType.Select)]
        public List<Product> GetAllProducts()
        {
            List<Product> lList = new List<Product>();
            try
            {
                lList.Add(new Product("Parka L", "1", 120, 100, "Grön"));
                lList.Add(new Product("Parka M", "3", 70, 101, "Svart"));
                lList.Add(new Product("Parka L", "6", 130, 102, "Vit"));
                lList.Add(new Product("Parka XL", "7", 70, 103, "Rött"));
                lList.Add(new Product("WOOL Cap L", "2", 110, 104, "Blå"));
                lList.Add(new Product("HOOD X", "5", 65, 104, "Rosa"));
            }
            catch
            {
            }
            finally
            {
            }
            return lList;
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public IList<Product> GetProducts(decimal maxPrice)
        {
            // Builds a fresh list on each call and filters it with an inclusive bound: maxPrice 70
            // keeps the two items priced 70 and the one at 65, and drops those at 110, 120 and
            // 130.
            return GetAllProducts().FindAll(
              product => product.ListPrice <= maxPrice);
        }
    }
}
