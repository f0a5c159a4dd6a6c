/*
 * Serves the home page, edits the shared application settings, records item aliases, and backs a
 * set of picker and lookup endpoints. The settings post reads each form field through ParseValue
 * onto the object returned by AppConfig.Shared, and saves only when no parse error was recorded.
 * Each Select action builds a CRUD object over ADB and fetches one page, defaulting to page 1. It
 * passes the result to its view, sometimes with extra ViewBag values. Each Search action returns a
 * plain-text description or a not-found message, and UnitsOfMeasure returns an item's units as
 * JSON.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.ComponentModel.DataAnnotations;
using PelsaVex.LogisticaFashion.Model;
using PelsaVex.LogisticaFashion.Cruds;
using PelsaVex.Mvc.Controllers;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.LogisticaFashion.Controllers
{
    [HandleError]
    public class DefaultController : MvcController
    {

        public ActionResult Index()
        {
            return View();
        }

        public ActionResult Settings()
        {
            return View(AppConfig.Shared);
        }

        [HttpPost]
        public ActionResult Settings(FormCollection values)
        {

            // A non-empty formItemName marks the post as a redisplay rather than a save:
            // ModelState is cleared so no stale errors show, and the GET action renders the
            // current settings unchanged.
            if (!String.IsNullOrEmpty(Request.Params.Get("formItemName")))
            {
                ModelState.Clear();
                return Settings();
            }

            // Builds one line per posted field, such as "DoCode = 'X'", and writes them to the
            // console; this does not affect what is saved.
            string v = String.Empty;
            foreach (string p in values.AllKeys) 
                v += p + " = '" + values[p] + "'\n";

            Console.WriteLine(v);

            SharedSettings s = AppConfig.Shared;
            
            // On a parse failure each field keeps its current value and gets a model error under
            // its own name; any such error later blocks SaveSettings.
            s.AspectEnabled = ParseValue<bool>("AspectEnabled", values, s.AspectEnabled);
            s.CarrierEnabled = ParseValue<bool>("CarrierEnabled", values, s.CarrierEnabled);
            s.DefaultQuantity = ParseValue<decimal>("DefaultQuantity", values, s.DefaultQuantity);
            s.DeliveryDateEnabled = ParseValue<bool>("DeliveryDateEnabled", values, s.DeliveryDateEnabled);
            s.DeliveryEnabled = ParseValue<bool>("DeliveryEnabled", values, s.DeliveryEnabled);
            s.DeliveryRuleEnabled = ParseValue<bool>("DeliveryRuleEnabled", values, s.DeliveryRuleEnabled);
            s.DoCode = ParseValue<string>("DoCode", values, s.DoCode);
            s.DocumentDateEnabled = ParseValue<bool>("DocumentDateEnabled", values, s.DocumentDateEnabled);
            s.EquipmentEnabled = ParseValue<bool>("EquipmentEnabled", values, s.EquipmentEnabled);
            s.InternalMovesDoCode = ParseValue<string>("InternalMovesDoCode", values, s.InternalMovesDoCode);
            s.LocationsEnabled = ParseValue<bool>("LocationsEnabled", values, s.LocationsEnabled);
            s.LottoEnabled = ParseValue<bool>("LottoEnabled", values, s.LottoEnabled);
            s.NegativeInventoryDoCode = ParseValue<string>("NegativeInventoryDoCode", values, s.NegativeInventoryDoCode);
            s.OrdersEnabled = ParseValue<bool>("OrdersEnabled", values, s.OrdersEnabled);
            s.PackagesEnabled = ParseValue<bool>("PackagesEnabled", values, s.PackagesEnabled);
            s.PositiveInventoryDoCode = ParseValue<string>("PositiveInventoryDoCode", values, s.PositiveInventoryDoCode);
            s.QuantityFormat = ParseValue<string>("QuantityFormat", values, s.QuantityFormat);
            s.SerialNumberEnabled = ParseValue<bool>("SerialNumberEnabled", values, s.SerialNumberEnabled);
            s.TransportDateEnabled = ParseValue<bool>("TransportDateEnabled", values, s.TransportDateEnabled);
            s.TransportEnabled = ParseValue<bool>("TransportEnabled", values, s.TransportEnabled);
            s.WarehouseCode = ParseValue<string>("WarehouseCode", values, s.WarehouseCode);

           
            try
            {
                // Validity here reflects the errors ParseValue added above, so one bad field
                // prevents saving every field.
                if (this.ModelState.IsValid)
                {
                    s.SaveSettings();
                    return this.RedirectToAction("Index");
                }
            }
            catch (Exception ex)
            {
                // A failing save is shown as a model error under "generic" and falls through to
                // redisplay the form.
                this.ModelState.AddModelError("generic", "Errore durante il salvataggio delle impostazioni: " + ex.Message);
            }
            // Unlike the GET action, no model is passed to the view here.
            return View();
        }

        /// <summary>
        /// Parses one form value as T, adding a model error and returning defaultValue if parsing
        /// throws. For bool it matches substrings case-insensitively and checks "true" first, so
        /// "true,false" gives true and "false" gives false. Other bool text, such as "yes", reaches
        /// Convert.ChangeType and fails. A missing bool or decimal field throws and so is reported,
        /// while a missing string field converts to null without error.
        /// </summary>
        protected T ParseValue<T>(String parameter, FormCollection values, T defaultValue)
        {
            try
            {
                if (typeof(Boolean).Equals(typeof(T)))
                {
                    if (values[parameter].IndexOf("true", StringComparison.CurrentCultureIgnoreCase) >= 0) return (T)(object)true;
                    if (values[parameter].IndexOf("false", StringComparison.CurrentCultureIgnoreCase) >= 0) return (T)(object)false;
                }

                // Convert.ChangeType uses the current culture, so under an Italian culture "1,5"
                // parses as the decimal 1.5.
                return (T)Convert.ChangeType(values[parameter], typeof(T));
            }
            catch (Exception)
            {
                this.ModelState.AddModelError(parameter, String.Format("Valore '{0}' non valido per il campo {1}", values[parameter], parameter));
                return defaultValue;
            }
        }


        public ActionResult AcquireAlias()
        {
            return View(new ItemAlias());
        }

        [HttpPost]
        public ActionResult AcquireAlias(ItemAlias model)
        {
            // A null bound model just renders the empty alias form.
            if (model == null) return this.AcquireAlias();
            
            // Same redisplay convention as Settings, but the posted model is kept so the user's
            // entries survive.
            if (!String.IsNullOrEmpty(Request.Params.Get("formItemName")))
            {
                ModelState.Clear();
                return View(model);
            }


            if (!ModelState.IsValid) return View(model);

            // The alias is stored only after validation passes, then the user returns to Index.
            new ItemsAliasCrud(ADB).Create(model);
            return this.RedirectToAction("Index");
        }


        public ActionResult SelectItem(int? page, string q)
        {
            return View(new ItemsCrud(ADB).Search(page ?? 1, q));
        }


        /// <summary>
        /// partnerType defaults to 'C' and is echoed in ViewBag so the view knows which kind of
        /// partner was listed.
        /// </summary>
        public ActionResult SelectPartner(int? page, string q, char partnerType = 'C')
        {
            var resultset = new PartnersCrud(ADB).Search(page ?? 1, q, partnerType);

            ViewBag.PartnerType = partnerType;

            return View(resultset);
        }


        public ActionResult SelectLocation(String id, String itemCode, int? page)
        {
            // id is the warehouse key; when no warehouse is found the view gets no model and no
            // location query runs.
            ViewBag.Warehouse = new WarehousesCrud(ADB).Read(id);
            if (ViewBag.Warehouse == null) return View();

            // Locations are filtered by the found warehouse's Code and by itemCode, one page at a
            // time.
            var resultset = new LocationsCrud(ADB).List(new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1), ViewBag.Warehouse.Code, itemCode);

            return View(resultset);
        }


        public ActionResult SelectLotto(String id, int? page)
        {
            // id is the item key; an unknown item renders the view without a model.
            ViewBag.Item = new ItemsCrud(ADB).Read(id);
            if (ViewBag.Item == null) return View();

            var resultset = new LottosCrud(ADB).List(new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1), ViewBag.Item.Code);

            return View(resultset);
        }


        public ActionResult SelectWarehouse(String id, int? page)
        {
            var resultset = new WarehousesCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));

            return base.View(resultset);
        }


        public ActionResult SelectDo(String id, int? page)
        {
            var resultset = new DoCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));

            return base.View(resultset);
        }


        /// <summary>
        /// onlyEvadibili and showFields both fall back to false when absent or null; showFields
        /// only reaches the view through ViewBag.
        /// </summary>
        public ActionResult SelectDoTes(String id, String doCode, int? page, bool? onlyEvadibili, bool? showFields = false)
        {
            var resultset = new DoTesCrud(ADB).List(id, doCode, onlyEvadibili ?? false, page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));

            ViewBag.ShowFields = showFields ?? false;

            return base.View(resultset);
        }


        public ActionResult SelectTransport(int? page)
        {
            var resultset = new TransportsCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));

            return base.View(resultset);
        }


        public ActionResult SelectCarrier(int? page)
        {
            var resultset = new CarriersCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));

            return base.View(resultset);
        }


        public ActionResult SelectDelivery(int? page)
        {
            var resultset = new DeliveriesCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));
            return base.View(resultset);
        }

        public ActionResult SelectDeliveryRule(int? page)
        {
            var resultset = new DeliveryRulesCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));
            return base.View(resultset);
        }

        public ActionResult SelectAspect(int? page)
        {
            var resultset = new AspectsCrud(ADB).List(page: new Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page(page ?? 1));
            return base.View(resultset);
        }

        [NoCache]
        public ActionResult SearchArticle(string id)
        {
            // Lookup by code returning just the item description as plain text, with NoCache so
            // repeated lookups are not served stale.
            var item = new ItemsCrud(ADB).Read(id);
            return Content(item != null ? item.Description : "Articolo non trovato", "text/plain");
        }

        [NoCache]
        public ActionResult SearchPartner(string id)
        {
            var partner = new PartnersCrud(ADB).Read(id);
            return Content(partner != null ? partner.Description : "Partner non trovato", "text/plain");
        }

        [NoCache]
        public ActionResult SearchDocument(int id)
        {
            var doc = new DoTesCrud(ADB).Read(id);
            // Formats as "<DoCode> n.<Number> del <Date>", with the date in the current culture's
            // short form.
            return Content(doc != null ? String.Format("{0} n.{1} del {2}", doc.DoCode, doc.Number, doc.Date.ToShortDateString()) : "Documento non trovato", "text/plain");
        }


        [NoCache]
        public JsonResult UnitsOfMeasure(string id)
        {
            // Page.AllPages returns every unit for the item unpaged, and AllowGet is required
            // because MVC refuses JSON results to GET requests otherwise.
            return Json(new UnitOfMeasureCrud(ADB).List(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page.AllPages, id).ResultSet, JsonRequestBehavior.AllowGet);
        }

    }
}
