/*
 * Builds picking lists, keeps them in a per-session record store, and edits them across a chain of
 * MVC actions. Mode 1 takes a document type, a partner and a warehouse straight from the user.
 * Mode 2 gathers existing document headers one alias at a time into a comma-separated id list that
 * travels between requests, then builds the list from them and their needed rows. Every later
 * action reads the record by id, deserializes it, changes it and writes it back with Store.Update.
 * A post that carries a non-empty formItemName only refreshes the page: model state is cleared and
 * nothing is saved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using PelsaVex.LogisticaFashion.Cruds;
using PelsaVex.LogisticaFashion.Model;
using PelsaVex.Mvc.Storage;
using PelsaVex.Mvc;
using PelsaVex.Mvc.Crud;
using PelsaVex.Mvc.Controllers;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;

namespace PelsaVex.LogisticaFashion.Controllers
{
    /// <summary>
    /// Descrive le operazioni che possono essere eseguite su un documento di picking
    /// </summary>
    [HandleError]
    public class PickingListController : MvcController
    {
        public ActionResult Index()
        {
            // Only the records stored under the current session's user id are listed, each
            // deserialized into a PickingList for the view.
            return View(Store.List<PickingList>(StoreSession.UserId).Select(item => item.Deserialize()));
        }

        public ActionResult CreateSelectMode()
        {
            return View();
        }

        public ActionResult CreateMode1()
        {
            // Document types come from Page(1, 1024), so the choice offered is whatever that
            // single page returns.
            return View(new DoCrud(ADB).List(new Page(1, 1024)));
        }

        public ActionResult CreateMode2(string list, string alias)
        {
            // The list parameter holds the header ids chosen so far. The first header returned is
            // the reference that every new header must match on partner and document code.
            Resultset<DoTes> result = new DoTesCrud(ADB).List(list);
            DoTes doTesSelected = result.ResultSet.FirstOrDefault();
            ViewBag.PartnerCode = doTesSelected != null ? doTesSelected.PartnerCode : String.Empty;
            ViewBag.DoCode = doTesSelected != null ? doTesSelected.DoCode : String.Empty;

            int i = 0;

            // An empty or non-numeric alias skips the add step, so the page just shows the current
            // selection again.
            if (Int32.TryParse(alias, out i))
            {
                DoTes doTes = new DoTesCrud(ADB).Read(i);

                if (doTes == null)
                {
                    ViewData.ModelState.AddModelError("Alias", "Documento '" + i + "' non trovato");
                }
                else if (doTesSelected != null && !doTesSelected.PartnerCode.Equals(doTes.PartnerCode))
                {
                    ViewData.ModelState.AddModelError("Alias", "Il codice del cliente/fornitore non corrisponde con quello degli altri documenti inseriti");
                }
                else if (doTesSelected != null && !doTesSelected.DoCode.Equals(doTes.DoCode))
                {
                    ViewData.ModelState.AddModelError("Alias", "Il codice del tipo documento non corrisponde con quello degli altri documenti inseriti");
                }
                else
                {
                    // For example, an empty list plus header id 12 gives "12", and then adding id
                    // 15 gives "12,15".
                    list = String.IsNullOrEmpty(list) ? doTes.Id.ToString() : list + "," + doTes.Id;
                    // The headers are queried again so that the view and the reference header
                    // include the one just added.
                    result = new DoTesCrud(ADB).List(list);
                    doTesSelected = result.ResultSet.FirstOrDefault();
                }
            }

            // These are set again after a possible add, so the first document ever added sets the
            // partner and document code for the rest of the selection.
            ViewBag.PartnerCode = doTesSelected != null ? doTesSelected.PartnerCode : String.Empty;
            ViewBag.DoCode = doTesSelected != null ? doTesSelected.DoCode : String.Empty;
            // The id list goes back to the view so that the next request can post it again.
            ViewBag.List = list;

            return View(result);
        }

        public ActionResult CreateMode2Step1(string list, string doCode, string warehouseCode)
        {
            Resultset<DoTes> result = new DoTesCrud(ADB).List(list);
            DoTes doTesSelected = result.ResultSet.FirstOrDefault();
            string formItemName = Request.Params.Get("formItemName");

            // An empty or unresolved id list has nothing to build from, so the user goes back to
            // the index.
            if (doTesSelected == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                Do dO = new DoCrud(ADB).Read(doCode);
                // The partner is taken from the first selected header, not from the form, which
                // keeps it consistent with the checks in CreateMode2.
                Partner partner = new PartnersCrud(ADB).Read(doTesSelected.PartnerCode);
                Warehouse wareHouse = new WarehousesCrud(ADB).Read(warehouseCode);

                // Document type, partner and warehouse must all resolve. Otherwise the form is
                // shown again with the document types for the first header's code, and the id list
                // is carried along.
                if (dO != null && partner != null && wareHouse != null)
                {
                    PickingList pickingList = new PickingList();
                    pickingList.Do = dO;
                    pickingList.Partner = partner;
                    pickingList.WareHouse = wareHouse;
                    pickingList.Documents = result.ResultSet.ToList();
                    // The needed rows for all selected header ids are stored on the list.
                    // SelectItem later limits its stock search to the codes in these rows.
                    pickingList.DocumentsRows = new ItemNeddedCrud(ADB).Search(pickingList.Documents.Select(item => item.Id));

                    // The record is created in the session store. Its header RecordId is the id
                    // that Document and every later action use to read it back.
                    Record<PickingList> record = Store.Create(StoreSession, pickingList);

                    return RedirectToAction("Document", new { id = record.Header.RecordId });
                }
                else
                {
                    ViewBag.List = list;

                    return View(new DoCrud(ADB).List(doTesSelected.DoCode));
                }
            }
        }

        public ActionResult CreateMode1Step1(string id)
        {
            // An unknown document type id sends the user back to the type selection.
            Do result = new DoCrud(ADB).Read(id);

            if (result == null)
            {
                return RedirectToAction("CreateMode1");
            }
            else
            {
                ViewBag.Do = result;

                return View();
            }
        }

        [HttpPost]
        public ActionResult CreateMode1Step1(string id, string customerCode, string warehouseCode)
        {
            string formItemName = Request.Params.Get("formItemName");

            // A non-empty formItemName marks a refresh post. Clearing ModelState drops the posted
            // values and errors, so the GET overload can render the form again cleanly.
            if (!String.IsNullOrEmpty(formItemName))
            {
                ModelState.Clear();

                return CreateMode1Step1(id);
            }
            else
            {
                Do result = new DoCrud(ADB).Read(id);
                Partner partner = new PartnersCrud(ADB).Read(customerCode);
                Warehouse wareHouse = new WarehousesCrud(ADB).Read(warehouseCode);

                // The document type is checked first. Partner and warehouse failures both add
                // errors, so the user sees each problem at once.
                if (result == null)
                {
                    return RedirectToAction("CreateMode1");
                }
                else
                {
                    if (partner == null)
                    {
                        ModelState.AddModelError("partner", "Cliente/Fornitore specificato non trovato");
                    }
                    if (wareHouse == null)
                    {
                        ModelState.AddModelError("warehouse", "Magazzino specificato non trovato");
                    }

                    // Any exception from Store.Create is shown as a "document" model error, and
                    // the form is rendered again.
                    try
                    {
                        if (ModelState.IsValid)
                        {
                            PickingList pickingList = new PickingList();
                            pickingList.Do = result;
                            pickingList.Partner = partner;
                            pickingList.WareHouse = wareHouse;

                            Record<PickingList> record = Store.Create(StoreSession, pickingList);

                            return RedirectToAction("Document", new { id = record.Header.RecordId });
                        }
                    }
                    catch (Exception ex)
                    {
                        ModelState.AddModelError("document", ex.Message);
                    }

                    // The document type must be put back for the re-rendered form because the GET
                    // logic is not rerun on this path.
                    ViewBag.Do = result;

                    return View();
                }
            }
        }

        public ActionResult Document(int id)
        {
            PickingList pickingList = Store.Read<PickingList>(id).Deserialize();

            if (pickingList == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                ViewBag.Document = pickingList;

                // An empty PickingListItem is the model for the add-row form. The list itself is
                // passed through ViewBag.
                return View(new PickingListItem());
            }
        }

        [HttpPost]
        public ActionResult Document(int id, FormCollection values)
        {
            PickingList pickingList = Store.Read<PickingList>(id).Deserialize();
            // ViewBag.Document holds this same instance, so rows added below show up in the
            // re-rendered view without reading the record again.
            ViewBag.Document = pickingList;

            if (pickingList == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                string formItemName = Request.Params.Get("formItemName");

                if (!String.IsNullOrEmpty(formItemName))
                {
                    ModelState.Clear();

                    return View();
                }
                else
                {
                    // The item code is resolved first. An unknown code adds an error and skips
                    // every other lookup.
                    Item item = new ItemsCrud(ADB).Read(values["itemCode"]);

                    if (item == null)
                    {
                        ModelState.AddModelError("itemCode", String.Format("Articolo '{0}' non trovato", values["itemCode"]));
                    }
                    else
                    {
                        try
                        {
                            // Location and lot fall back to defaults scoped to the list's
                            // warehouse and to the item. Decimal.Parse throws on a missing or
                            // malformed stock value, and the catch below reports it as a
                            // "document" error.
                            PickingListItem pickingListItem = new PickingListItem()
                            {
                                Item = item,
                                Location = new LocationsCrud(ADB).ReadOrDefault(values["locationCode"], pickingList.WareHouse.Code),
                                Lotto = new LottosCrud(ADB).ReadOrDefault(values["lottoCode"], item.Code),
                                Stock = Decimal.Parse(values["stock"]),
                                UnitOfMeasure = new UnitOfMeasureCrud(ADB).Read(values["um"], item.Code)
                            };

                            // A list holds at most one row per item code. This check runs after
                            // the row is built, so a parse error is reported before a duplicate
                            // is.
                            if (pickingList.Items.Any(row => row.Item.Code.Equals(item.Code)))
                            {
                                ModelState.AddModelError("itemCode", String.Format("L'articolo '{0}' è già presente nel documento", item.Code));

                                return View();
                            }

                            pickingList.Items.Add(pickingListItem);
                            // The whole list is written back under the same record id. Nothing is
                            // saved when a lookup or parse step throws first.
                            Store.Update<PickingList>(StoreSession, id, pickingList);
                        }
                        catch (Exception ex)
                        {
                            ModelState.AddModelError("document", ex.Message);
                        }
                    }

                    return View();
                }
            }
        }

        public ActionResult DocumentRemoveItem(int id, string code)
        {
            PickingList pickingList =  Store.Read<PickingList>(id).Deserialize();

            if (pickingList == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                // When no row has this code, First throws before the update runs, so the stored
                // list is left as it was.
                pickingList.Items.Remove(pickingList.Items.First(item => item.Item.Code.Equals(code)));
                Store.Update(StoreSession, id, pickingList);

                return RedirectToAction("Document", new { id = id });
            }
        }

        public ActionResult SelectItem(int id, int? page)
        {
            PickingList pickingList = Store.Read<PickingList>(id).Deserialize();

            if (pickingList == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                ViewBag.Document = pickingList;

                // Stock is searched only in the list's warehouse and only for item codes that
                // appear in the document rows.
                return View(new ItemsStockCrud(ADB).Search(pickingList.WareHouse.Code, pickingList.DocumentsRows.Select(item => item.Code)));
            }
        }

        [NoCache]
        public ActionResult SearchArticle(int id, string itemCode)
        {
            PickingList pickingList = Store.Read<PickingList>(id).Deserialize();

            if (pickingList == null)
            {
                // Failures still return JSON. The client sees an empty itemCode, and the message
                // arrives in itemDescription.
                return Json(new { itemCode = "", itemDescription = "Documento non trovato" }, JsonRequestBehavior.AllowGet);
            }
            else
            {
                Item item = new ItemsCrud(ADB).Read(itemCode);

                if (item == null)
                {
                    return Json(new { itemCode = "", itemDescription = "Articolo non trovato" }, JsonRequestBehavior.AllowGet);
                }
                else
                {
                    ItemNeeded itemNeeded = pickingList.GetItemNeeded(item.Code);
                    // The needed quantity from the source documents is used when the item is among
                    // them. Otherwise the configured default quantity is used.
                    decimal quantity = itemNeeded != null ? itemNeeded.Quantity : AppConfig.Shared.DefaultQuantity;
                    // All locations for the item in the list's warehouse and all of its lots are
                    // counted. When exactly one exists its code is returned so the client can
                    // prefill it; with 0 or 3 matches the code is an empty string.
                    var locations = new LocationsCrud(ADB).List(Page.AllPages, pickingList.WareHouse.Code, itemCode);
                    var lottos = new LottosCrud(ADB).List(Page.AllPages, itemCode);

                    return Json(new { itemCode = item.Code, itemDescription = item.Description, quantity = quantity,
                                      locationsCount = locations.RecordsCount, 
                                      locationRecordCode = locations.RecordsCount == 1 ? locations.ResultSet.First().Code : String.Empty,
                                      lottosCount = lottos.RecordsCount,
                                      lottoRecordCode = lottos.RecordsCount == 1 ? lottos.ResultSet.First().Code : String.Empty
                                    }, JsonRequestBehavior.AllowGet);
                }
            }
        }

        public ActionResult ConversionStep1(int id)
        {
            PickingList pickingList = Store.Read<PickingList>(id).Deserialize();

            if (pickingList == null)
            {
                return RedirectToAction("Index");
            }
            else
            {
                return View(pickingList);
            }
        }

        [HttpPost]
        public ActionResult ConversionStep1(int id, FormCollection values)
        {
            // A refresh post clears ModelState and shows the stored list again without reading the
            // form values.
            string formItemName = Request.Params.Get("formItemName");

            if (!String.IsNullOrEmpty(formItemName))
            {
                ModelState.Clear();

                return ConversionStep1(id);
            }
            else
            {
                PickingList pickingList = Store.Read<PickingList>(id).Deserialize();

                if (pickingList == null)
                {
                    return RedirectToAction("Index");
                }
                else
                {
                    try
                    {
                        // Each optional header field is read only when its configuration flag is
                        // on. Fields that are switched off keep their stored values.
                        if (AppConfig.Shared.TransportEnabled)
                        {
                            pickingList.Transport = new TransportsCrud(ADB).Read(values["transport"]);
                        }
                        if (AppConfig.Shared.CarrierEnabled)
                        {
                            pickingList.Carrier = new CarriersCrud(ADB).Read(values["carrier"]);
                        }
                        if (AppConfig.Shared.DeliveryEnabled)
                        {
                            pickingList.Delivery = new DeliveriesCrud(ADB).Read(values["delivery"]);
                        }
                        if (AppConfig.Shared.DeliveryRuleEnabled)
                        {
                            pickingList.DeliveryRule = new DeliveryRulesCrud(ADB).Read(values["deliveryRule"]);
                        }
                        if (AppConfig.Shared.AspectEnabled)
                        {
                            pickingList.Aspect = new AspectsCrud(ADB).Read(values["aspect"]);
                        }
                        if (AppConfig.Shared.PackagesEnabled)
                        {
                            // Int32.Parse throws on a missing or non-numeric packages value.
                            // Fields already set above stay on the in-memory object and show in
                            // the view, but the update below is skipped.
                            pickingList.Packages = Int32.Parse(values["packages"]);
                        }

                        // The list is saved only when every enabled read and parse step above
                        // succeeded.
                        Store.Update(StoreSession, id, pickingList);
                    }
                    catch (Exception ex)
                    {
                        ModelState.AddModelError("document", ex.Message);
                    }

                    return View(pickingList);
                }
            }
        }
    }
}
