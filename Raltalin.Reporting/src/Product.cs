/*
 * Holds one sample product record in a plain mutable class whose constructor copies its five
 * arguments straight into the matching properties.
 */
using Raltalin.Dto;

namespace Raltalin.Reporting
{
    public class Product
    {
        public string Name { get; set; }

        public string ProductNumber { get; set; }

        public decimal ListPrice { get; set; }

        public int ProductModelID { get; set; }

        public string Color { get; set; }

        public Product(string pName, string pNumber, decimal pListPrice, int pId, string pColor)
        {
            Name = pName;
            ProductNumber = pNumber;
            ListPrice = pListPrice;
            ProductModelID = pId;
            Color = pColor;
        }
    }
}
