/*
 * JSON endpoints for AR articles. Index reads from the ARList source and does its own sorting,
 * filtering and paging instead of using the base query. Create, Edit and their POST versions work
 * on AREdit, a writable mapping of table AR that also carries the ARMarca association, while the
 * inherited Details and Delete use the AR table. Every source comes from one Models.DataContext,
 * created on first use for each controller instance, so all reads and writes in a request share
 * its change tracking.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Reflection;
using System.Web.Mvc;
using PelsaVex.Areas.Articoli.Controllers;
using PelsaVex.Articoli.Models;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.Articoli.Controllers
{
  public class ARController: JsonController<AR, string>
  {
    private Models.DataContext _dc;

    protected Models.DataContext DataContext
    {
      get { return (_dc ?? (_dc = new Models.DataContext(ADB))); }
    }

    protected override Table<AR> Table
    {
      get { return DataContext.AR; }
    }

    /// <summary>
    /// Applies the same sorting rules as the base, but against ARList: an empty order uses ARList's
    /// mapped key member, and an unknown name throws ArgumentException.
    /// </summary>
    public override ActionResult Index(int offset = 0, int count = 25, string order = "", string direction = "asc", DataFilter[] filters = null)
    {
      if (String.IsNullOrEmpty(order))
      {
        order = GetPrimaryKey(typeof(ARList), DataContext).Name;
      }
      order = CheckOrderMember(typeof(ARList), order);
      var isDesc = direction.Equals("desc", StringComparison.InvariantCultureIgnoreCase);
      var q = DataContext.ARList.OrderBy(order + (isDesc ? " DESC" : " ASC"));

      // Each filter must name a public property of ARList, because GetProperty otherwise returns
      // null and reading PropertyType throws. Filters that fail IsValid for the property type are
      // skipped. The others convert their value with Convert.ChangeType and add a parameterised
      // Where, so several filters combine with AND.
      if(filters != null)
      {
        foreach(var filter in filters)
        {
          var memberType = typeof(ARList).GetProperty(filter.Field).PropertyType;
          if(filter.IsValid(memberType))
          {
            var v = Convert.ChangeType(filter.Value, memberType);
            q = q.Where(filter.ToWhere(memberType), v);
          }
        }
      }

      // Uses the same offset-to-page conversion as the base Index: offset 25 with count 25 gives
      // page 2.
      var pageNumber = (offset + count) / count;
      var pages = q.ToResultset(pageNumber, count);
      var items = pages.ResultSet.ToList();
      
      return Json(new
                    {
                      Result = "OK",
                      RecordsCount = pages.RecordsCount,
                      Items = items
                    }, JsonRequestBehavior.AllowGet);
    }

    /// <summary>
    /// Sends a fixed column list to the client; Version is listed with sortable false and
    /// FilterMode.None.
    /// </summary>
    public ActionResult Columns()
    {
      var cols = new SlickColumn[]
                   {
                     new SlickColumn { field = "Codice", name = "Codice", width = 150, sortable = true, fieldType = "String", filterMode = FilterMode.StartsWith },
                     new SlickColumn { field = "Descrizione", name = "Descrizione", width = 300, sortable = true, fieldType = "String", filterMode = FilterMode.Contains },
                     new SlickColumn { field = "CodiceMarca", name = "Marca", width = 100, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceFamiglia", name = "Famiglia", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceGruppo", name = "Gruppo", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceSottoGruppo", name = "Sotto gruppo", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceCategoria", name = "Categoria", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceClasse", name = "Classe", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "CodiceSottoClasse", name = "Sotto classe", width = 80, sortable = true, fieldType = "String", filterMode = FilterMode.Equals },
                     new SlickColumn { field = "Sconto", name = "Sconto", width = 80, sortable = true, fieldType = "Decimal", filterMode = FilterMode.Numeric },
                     new SlickColumn { field = "ScortaMinima", name = "Scorta minima", width = 50, sortable = true, fieldType = "Decimal", filterMode = FilterMode.Numeric },
                     new SlickColumn { field = "ScortaMassima", name = "Scorta massima", width = 80, sortable = true, fieldType = "Decimal", filterMode = FilterMode.Range },
                     new SlickColumn { field = "LottoMinimo", name = "Lotto minimo", width = 80, sortable = true, fieldType = "Decimal", filterMode = FilterMode.Numeric },
                     new SlickColumn { field = "LottoRiordino", name = "Lotto riordino", width = 80, sortable = true, fieldType = "Decimal", filterMode = FilterMode.Numeric },
                     new SlickColumn { field = "Version", name = "Version", width = 150, sortable = false, fieldType = "String", filterMode = FilterMode.None }
                   };

      return Json(new
                    {
                      Result = "OK",
                      Items = cols
                    }, JsonRequestBehavior.AllowGet);
    }

    /// <summary>
    /// Private copy of the base check, needed because the base method is private and cannot be
    /// called from here.
    /// </summary>
    private static string CheckOrderMember(Type modelType, string order)
    {
      var name = order.Trim();
      var members = modelType.GetMember(name, MemberTypes.Property | MemberTypes.Field,
        BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
      if (members.Length == 0)
      {
        throw new ArgumentException("Colonna di ordinamento non valida: " + order, "order");
      }
      return name;
    }

    /// <summary>
    /// Yields one descriptor for each public instance property that carries ColumnAttribute, using
    /// its name as id, field and header, a width of 100 and the CLR type name as fieldType.
    /// Properties without the attribute, such as Version on AR, are left out.
    /// </summary>
    protected static IEnumerable<object> ListColumns<T>()
    {
      foreach(var pi in typeof(T).GetProperties(BindingFlags.Instance|BindingFlags.Public))
      {
        var attrs = Attribute.GetCustomAttribute(pi, typeof(ColumnAttribute)) as ColumnAttribute;
        if (attrs != null)
        {
          yield return new
          {
            id = pi.Name,
            field = pi.Name,
            name = pi.Name,
            sortable = true,
            width = 100,
            fieldType = pi.PropertyType.Name
          };
        }
      }
    }

    #region GET actions

    public virtual ActionResult Create()
    {
      // Returns a blank AREdit as a template, so the client gets each field's default: empty
      // strings for text, null for codes, Id_ARCategoria and Marca, and zero for WebGiacenza.
      return JsonOk(new AREdit());
    }

    public ActionResult Test()
    {
      var q = DataContext.AREdit
        .Where("Marca.Codice == @0", "C0010")
        .Select("new (Codice, Descrizione, Marca.Codice as Marca)");
      return JsonOk(q);
    }

    public virtual ActionResult Edit(string id)
    {
      // First throws InvalidOperationException when no row has this code.
      return Json(DataContext.AREdit.Where(item => item.Codice == id).First(), JsonRequestBehavior.AllowGet);
    }

    #endregion

    #region POST actions

    [HttpPost]
    public virtual ActionResult Create(AREdit item)
    {
      try
      {
        // InsertOnSubmit queues the bound item and SubmitChanges writes it; the returned item then
        // carries the database-generated ts, because that column is AutoSync.Always.
        DataContext.AREdit.InsertOnSubmit(item);
        DataContext.SubmitChanges();

        return JsonOk(item);
      }
      catch (Exception ex)
      {
        Logger.Error("Errore durante il salvataggio di un nuovo " + typeof(AREdit).FullName, ex);
        return JsonError(ex);
      }
    }

    [HttpPost]
    public virtual ActionResult Edit(AREdit item)
    {
      try
      {
        // Attach registers the posted entity as unchanged. Refresh with KeepCurrentValues then
        // loads the stored row as the original values while keeping the posted ones, so
        // SubmitChanges updates the columns that differ.
        DataContext.AREdit.Attach(item);
        DataContext.Refresh(RefreshMode.KeepCurrentValues, item);
        DataContext.SubmitChanges();
        
        return JsonOk(item);
      }
      catch(Exception ex)
      {
        Logger.Error("Errore durante la modifica di un " + typeof(AREdit).FullName, ex);
        return JsonError(ex);
      }

    }

    #endregion
  }
}
