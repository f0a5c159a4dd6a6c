/*
 * LINQ to SQL context exposing products, categories and product images. Object tracking is
 * disabled, so it serves queries only and cannot submit changes; the constructor also turns on the
 * base logger.
 */
using Vallarex.Calbenix.Dranotra.QDM;
using System.Data.Linq;

namespace PelsaVex.B2C.Models
{
    public class DataContext : DranotraDataContext
    {
        public Table<Product> Products;
        public Table<Category> Categories;
        public Table<ProductImage> ProductsImages;

        public DataContext(DranotraDB dranotraDB)
            : base(dranotraDB)
        {
            ObjectTrackingEnabled = false;
            EnableLogger();
        }
    }
}
