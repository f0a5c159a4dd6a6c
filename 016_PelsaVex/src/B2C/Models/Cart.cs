/*
 * Serializable cart model: a Cart holds a list of items, each pairing a Product with a decimal
 * quantity. The constructor makes sure the list starts empty rather than null.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Vallarex.Calbenix;

namespace PelsaVex.B2C.Models
{
    [global::System.Serializable]
    public class Cart
    {
        public Cart()
        {
            Items = new List<CartItem>();
        }

        public int Id { get; set; }

        public List<CartItem> Items { get; set; }
    }

    [Serializable]
    public class CartItem
    {
        public Product Product { get; set; }
        public decimal Quantity { get; set; }
    }
}
