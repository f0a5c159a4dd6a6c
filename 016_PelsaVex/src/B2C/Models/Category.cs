/*
 * LINQ to SQL mapping of langARCategoriaEx rows, read-only to callers through private setters.
 * ParentId is nullable, so a category may have no parent, and each row carries its product and
 * subcategory counts.
 */
using System.Data.Linq.Mapping;

namespace PelsaVex.B2C.Models
{
    [global::System.Serializable]
    [Table(Name = "langARCategoriaEx")]
    public class Category
    {
        [Column(Name = "Id_ARCategoria")]
        public int Id { get; private set; }

        [Column(Name = "Descrizione")]
        public string Name { get; private set; }

        [Column(Name = "Id_ARCategoria_P")]
        public int? ParentId { get; private set; }

        [Column]
        public int ProductsCount { get; private set; }

        [Column]
        public int SubCategoriesCount { get; private set; }

        [Column]
        public byte[] Ts { get; private set; }
    }
}
