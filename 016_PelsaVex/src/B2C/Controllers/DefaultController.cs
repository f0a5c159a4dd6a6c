/*
 * Serves the shop's public pages: category and product views read through a lazily created data
 * context, a per-user cart kept in the storage layer, product images rendered as PNG, and a CSS
 * theme built from settings shared by the whole application. Each cart action first reads
 * UserCart, which loads the user's stored record once per controller instance into _cart, then
 * changes it and calls SaveCart to create or update that record. Image actions fall back to static
 * blank bitmaps shared across requests. Settings posted by a signed-in user replace the static
 * settings that every later Theme and Settings request reads.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Web.Mvc;
using PelsaVex.B2C.Models;
using PelsaVex.Mvc.Controllers;
using PelsaVex.Mvc.Crud;
using PelsaVex.Mvc.Storage;
using System.Web.SessionState;
using System.Drawing;
using System.Drawing.Imaging;

namespace PelsaVex.B2C.Controllers
{
    /// <summary>
    /// A read-only session does not take the exclusive session lock, so requests from one user can
    /// run side by side; the cart is kept in the store, not in the session.
    /// </summary>
    [SessionState(SessionStateBehavior.ReadOnly)]
    public class DefaultController : MvcController
    {
        /// <summary>
        /// Created on first use of DC, so actions that never touch the database open no context.
        /// </summary>
        DataContext _dc;
        protected DataContext DC
        {
            get { return _dc ?? (_dc = ADB.CreateDataContext<DataContext>(false)); }
        }

        /// <summary>
        /// The cart loaded by UserCart, cached for the rest of this controller instance; SaveCart
        /// writes only this field.
        /// </summary>
        Cart _cart;
        protected SettingsGenerator2 SettingsData
        {
            get { return _settings; }
            set { _settings = value; }
        }

        static readonly Image EmptyThumbnail = new Bitmap(60, 60);
        static readonly Image EmptyImage = new Bitmap(330, 330);
        static readonly DateTime DefaultTimestamp = DateTime.Now;
        /// <summary>
        /// Static, so one instance is shared by every request and replaced as a whole by the
        /// Settings post.
        /// </summary>
        private static SettingsGenerator2 _settings = new SettingsGenerator2();

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Home()
        {
            return View();
        }

        [LastModifiedCache]
        public ActionResult CategoryChilds(int? id)
        {
            // A null id lists the categories whose ParentId is null, while the view receives 0 in
            // its place.
            ViewBag.Id = id ?? 0;
            return View(DC.Categories
                .Where(c => (c.ProductsCount > 0 || c.SubCategoriesCount > 0) && Object.Equals(c.ParentId, id))
                .ToList());
        }

        [LastModifiedCache]
        public ActionResult CategoryInfo(int id)
        {
            // The view receives null when no category has this id.
            return View(DC.Categories
                .Where(c => c.Id == id)
                .FirstOrDefault());
        }

        [LastModifiedCache]
        public ActionResult CategoryProducts(int id, int page=1)
        {
            return View(DC.Products
               .Where(p => p.ParentId == id)
               .ToResultset(page));
        }

        [LastModifiedCache]
        public ActionResult Product(string id)
        {
            return View(DC.Products
                .Where(p => p.Code == id)
                .FirstOrDefault());
        }

        [NoCache]
        public ActionResult Cart()
        {
            return View(UserCart);
        }

        [NoCache]
        public ActionResult CartStatus()
        {
            return Json(new
            {
                ProductsCount = UserCart.Items.Count,
            }, JsonRequestBehavior.AllowGet);
        }

        [NoCache]
        public ActionResult AddToCart(string id, decimal? quantity)
        {
            // A missing or too-small quantity becomes 1, so 0.5 adds one unit.
            if (!quantity.HasValue || quantity<1)
                quantity = 1;

            CartItem item = FindCartProduct(id);
            if (item != null)
            {
                // A product already in the cart keeps its one line and only grows in quantity.
                item.Quantity += quantity.Value;
            }
            else
            {
                // Only a product not yet in the cart is read from the database, and it is stored
                // whole in the new cart item.
                Product product = DC.Products
                    .Where(p => p.Code == id)
                    .FirstOrDefault();
                if (product == null)
                {
                    return Json(new
                    {
                        Response = "FAILED",
                        Description = Localization.ProductNotFound
                    }, JsonRequestBehavior.AllowGet);
                }

                UserCart.Items.Add(new CartItem
                {
                    Product = product,
                    Quantity = quantity.Value
                });
            }

            SaveCart();
            return Json(new { Response = "OK" }, JsonRequestBehavior.AllowGet);
        }

        [NoCache]
        public ActionResult RemoveFromCart(string id)
        {
            var listCartItems = FindCartProduct(id);
             if (listCartItems != null)
             {
                UserCart.Items.Remove(listCartItems);
                SaveCart();
             }

             return Json(new { Response = "OK" }, JsonRequestBehavior.AllowGet);
        }

         [NoCache]
         public ActionResult ChangeQuantity(string code, decimal? qta)
         {
             CartItem item = FindCartProduct(code);
             if (item == null)
             {
                 return Json(new
                 {
                     Response = "ERROR",
                     Description = Localization.ProductNotFound
                 }, JsonRequestBehavior.AllowGet);
             }

             // Unlike AddToCart, a quantity below 1 is rejected rather than raised to 1.
             if (!qta.HasValue || qta < 1)
             {
                 return Json(new 
                 {
                    Response = "ERROR", 
                    Description = Localization.InvalidQuantity
                 }, JsonRequestBehavior.AllowGet);
             }

             // Math.Round on decimal rounds midpoints to even, so 2.345 is stored as 2.34 and
             // returned as "2.34".
             item.Quantity = Math.Round(qta.Value, 2);

             SaveCart();
             return Json(new
             {
                 Response = "OK",
                 Qta = item.Quantity.ToString("F2")
             }, JsonRequestBehavior.AllowGet);
        }

        Cart UserCart
        {
            get 
            {
                if (_cart != null)
                    return _cart;

                // The first stored cart for the signed-in user is used; without one, a new empty
                // cart is kept until SaveCart stores it.
                Record<Cart> record = Store
                      .List<Cart>(StoreSession.UserId)
                      .FirstOrDefault();

		        return _cart = record != null
                    ? record.Deserialize()
                    : new Cart();	
            }
        }

        CartItem FindCartProduct(string code)
        {
            // Matching ignores case, so "abc" finds the line added as "ABC".
            return UserCart.Items
                .Find(i => i.Product.Code.Equals(code, StringComparison.InvariantCultureIgnoreCase));
        }

        void SaveCart()
        {
            // Nothing to save when no action has read UserCart in this instance.
            if (_cart == null)
                return;

            // An Id of 0 marks a cart never stored, so it is created; any other Id updates the
            // existing record.
            if (_cart.Id == 0)
            {
                Store.Create<Cart>(StoreSession, _cart);
            }
            else
            {
                Store.Update<Cart>(StoreSession, _cart.Id, _cart);
            }
        }

        public ActionResult ProductThumbnail(string id)
        {
            return InternalProductImage(id, EmptyThumbnail);
        }

        public ActionResult ProductImage(string id)
        {
            return InternalProductImage(id, EmptyImage);
        }

        protected ActionResult InternalProductImage(string id, Image emptyImage)
        {
            // The first image by Order is used, both for the picture and for the timestamp passed
            // with the file.
            var images = DC.ProductsImages
                .Where(img => img.Code == id)
                .OrderBy(img => img.Order);

            // The stream comes from a delegate handed to File together with the timestamp.
            return File(
            () => GetImage(images.Select(i => i.PictureData).FirstOrDefault(), emptyImage), 
            "image/png",
            images.Select(i => i.Ts).FirstOrDefault(),
            null);
        }

        protected static Stream GetImage(byte[] data, Image empty)
        {
            // Stored bytes are resized to the blank image's size, 60x60 for thumbnails and 330x330
            // for full images; a null or empty array uses the blank image itself.
            Image img = data != null && data.Length > 0
                ? new ImageResize().Resize(empty.Size, data, ImageResize.AlignmentMode.Default, ImageResize.StretchMode.Default)
                : empty;

            var stream = new MemoryStream();
            if (img == empty)
            {
                // The blank bitmaps are static and shared by concurrent requests, and GDI+ images
                // cannot be used from several threads at once, so saving one is serialised here.
                lock (empty)
                {
                    img.Save(stream, ImageFormat.Png);
                }
            }
            else
            {
                img.Save(stream, ImageFormat.Png);
                // Only the resized copy is disposed; the shared blank image must stay alive for
                // later requests.
                img.Dispose();
            }
            // Rewound so the response reads the PNG from its first byte.
            stream.Position = 0;
            return stream;
        }

        [LastModifiedCache(Mode = LastModifiedCacheMode.FromStatic)]
        public ActionResult Theme()
        {
            // The settings' creation time is handed to the view data alongside the static cache
            // mode.
            ViewData["LastModified"] = _settings.Created;
            return Css(_settings.ToSettings());
        }

        [HttpGet]
        public ActionResult Settings()
        {
            return View(_settings);
        }

        [HttpPost]
        public ActionResult Settings(SettingsGenerator2 settings)
        {
            // The settings are the whole site's: only a signed-in user replaces them.
            if (!User.IsAuthenticated())
                return new HttpStatusCodeResult(HttpStatusCode.Forbidden);

            // A colour that can't be read (an empty field is null) fails this post, not every later Theme.
            settings.ToSettings();
            _settings = settings;
            // Flag read by the view after a successful save.
            ViewData["Close"] = true;
            return View(_settings);
        }
    }


    /// <summary>
    /// Rappresenta il risultato di un'action, renderizzando una view come
    /// Css
    /// </summary>
    public class CssViewResult : ViewResult
    {
        /// <summary>
        /// The content type is set before the base result renders, so the rendered view is served
        /// as CSS.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
        {
            context.HttpContext.Response.ContentType = "text/css";
            base.ExecuteResult(context);
        }
    }
}
