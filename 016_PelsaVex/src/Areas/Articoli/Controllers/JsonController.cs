/*
 * Generic base for controllers that expose one LINQ to SQL table as JSON. Subclasses supply Table,
 * and the base derives the primary-key member from the context's mapping the first time it is
 * needed and keeps it for that controller instance. That member is reused for default sorting and
 * for key lookups: Index sorts through CreateQuery and pages the result, while Details and Delete
 * find a row through GetModelByKey. JsonOk and JsonError wrap results in an envelope whose Result
 * field is "OK" or "ERROR".
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Web.Mvc;
using log4net;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.Areas.Articoli.Controllers
{
  ///<summary>Classe base per i controller che gestiscono le chiamate JSON</summary>
  [SessionState(System.Web.SessionState.SessionStateBehavior.Default)]
  public abstract class JsonController<TModel, TKey> : MvcController
    where TModel: class
  {
    private static ILog _logger = LogManager.GetLogger("JsonController");

    private MetaDataMember _primaryKey;

    ///<summary>Tabella che contiene il DataSet da visualizzare</summary>
    protected abstract Table<TModel> Table { get; }

    ///<summary>Logger</summary>
    protected ILog Logger
    {
      get { return _logger; }
    }

    #region Protected members

    /// <summary>
    /// Builds the predicate item =&gt; item.Key == id from the mapped key member and runs it
    /// against Table; First throws InvalidOperationException when no row matches, and Delete turns
    /// that into an ERROR reply.
    /// </summary>
    protected virtual TModel GetModelByKey(TKey id)
    {
      var item = Expression.Parameter(typeof(TModel));
      var propertyAccess = Expression.MakeMemberAccess(item, PrimaryKeyColumn.Member);
      var idCompare = Expression.Equal(propertyAccess, Expression.Constant(id, typeof(TKey)));

      var l = Expression.Lambda<Func<TModel, bool>>(idCompare, item);

      return Table.Where(l).First();
    }

    protected virtual MetaDataMember PrimaryKeyColumn
    {
      get { return _primaryKey ?? (_primaryKey = GetPrimaryKey(typeof(TModel), Table.Context)); }
    }

    /// <summary>
    /// An empty order falls back to the key column name. The name is then checked against the
    /// model's members before it is joined into the dynamic OrderBy string, and any direction other
    /// than "desc", in any letter case, sorts ascending.
    /// </summary>
    protected virtual IQueryable<TModel> CreateQuery(string order = "", string direction = "asc")
    {
      if (String.IsNullOrEmpty(order))
      {
        order = PrimaryKeyColumn.Name;
      }
      order = CheckOrderMember(typeof(TModel), order);
      var isDesc = direction.Equals("desc", StringComparison.InvariantCultureIgnoreCase);
      var q = Table.OrderBy(order + (isDesc ? " DESC" : " ASC"));
      
      return q;
    }

    #endregion

    protected JsonResult JsonOk(object item)
    {
      return Json(new
      {
        Result = "OK",
        Item = item
      }, JsonRequestBehavior.AllowGet);
    }
    
    protected JsonResult JsonError(Exception ex)
    {
      return JsonError(ex.Message);
    }

    protected JsonResult JsonError(string message)
    {
      return Json(new
      {
        Result = "ERROR",
        Message = message
      }, JsonRequestBehavior.AllowGet);
    }

    #region GET actions

    public virtual ActionResult Index(int offset = 0, int count = 25, string order = "", string direction = "asc", PelsaVex.Mvc.Crud.DataFilter[] jsonFilters = null)
    {
      var q = CreateQuery(order, direction);

      // Turns an offset into a page number by integer division: offset 50 with count 25 gives
      // 75/25 = 3, and offset 10 gives 35/25 = 1. Count must be positive.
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

    public virtual ActionResult Details(TKey id)
    {
      return Json(GetModelByKey(id), JsonRequestBehavior.AllowGet);
    }

    #endregion

    #region POST actions

    [HttpPost]
    public virtual ActionResult Delete(TKey id)
    {
      try
      {
        var data = GetModelByKey(id);

        Table.DeleteOnSubmit(data);
        // Any exception here or in the lookup is logged and returned as an ERROR envelope carrying
        // its message.
        Table.Context.SubmitChanges();

        return JsonOk(null);
      }
      catch (Exception ex)
      {
        _logger.Error("Errore durante la cancellazione di un " + typeof(TModel).FullName, ex);
        return JsonError(ex);
      }

    }

    #endregion

    #region Routines

    /// <summary>
    /// Returns the trimmed name only when it matches a public instance property or field, ignoring
    /// case; otherwise throws ArgumentException.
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
    
    protected static MetaDataMember GetPrimaryKey(Type modelType, DataContext context)
    {
      var metaTable = context.Mapping.GetTable(modelType);
      // Returns null when the row type has no key member; SingleOrDefault throws when it has more
      // than one.
      return metaTable.RowType.DataMembers.SingleOrDefault(d => d.IsPrimaryKey);
    }

    #endregion
  }
}
