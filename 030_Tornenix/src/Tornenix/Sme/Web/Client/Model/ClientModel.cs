/*
 * Turns a database-backed view model into a typed client model that can be sent as JSON and read
 * back. The constructor loads the view model and builds a dynamic type with one list property per
 * root table. LoadFromDB fills those lists through a DC context and serializes them, with
 * CustomContractResolver limiting which fields each entity writes. SaveToDB deserializes JSON into
 * the same type, attaches every listed entity to a new context and submits the changes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Reflection;
using System.Web;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

using Tornenix.Sme.Web.Controls;
using Tornenix.Sme.Web.Remoting;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Client.Model
{
   public class ClientModel
	{
		private readonly TornenixADB           adb;
		private readonly ViewModelManager   viewModelManager;
		/// <summary>
		/// Built once in the constructor; LoadFromDB looks up its properties by root table name,
		/// and SaveToDB deserializes into it.
		/// </summary>
		private readonly Type               clientModelType;

		/// <summary>
		/// Joins folder and model name and appends ".ts", so "models" and "Orders" become
		/// models\Orders.ts.
		/// </summary>
		public ClientModel(string modelsPath, string modelName, TornenixADB adb) : this(Path.Combine(modelsPath, modelName) + ".ts", adb) {}
		public ClientModel(string modelFullName, TornenixADB adb)
		{
			this.adb			= adb;
			viewModelManager	= new ViewModelManager(modelFullName, ((Tornenix.Sme.Core.TornenixDB.TornenixDB) adb).Connection);
			// Must run before the RootTables query below, which reads the loaded view model.
			viewModelManager.LoadFromDB();

			var	props = (from rootTable in viewModelManager.ViewModel.RootTables
						 let entityName = rootTable.TblName
						 let entityType = rootTable.EntityType
						 let listOf     = Type.GetType("System.Collections.Generic.List`1")
						 select new DynamicProperty(entityName, listOf.MakeGenericType(entityType))).ToList();

		  // Each property is named after a root table's TblName and typed List of that table's
		  // EntityType.
		  clientModelType	= DynamicType.Create(typeof(ClientModelBase), props);
		}

		public string  LoadFromDB(List <RootEntityWhere> filters)
		{
			filters						= filters ?? new List <RootEntityWhere>();

			var	clientModelObj			= Activator.CreateInstance(clientModelType);
			var	clientModelProperties	= clientModelType.GetProperties().ToList();

			using(var dc = new DC(adb))
			{
				foreach(var rootTable in viewModelManager.ViewModel.RootTables)
				{
					var	entityName		= rootTable.TblName;
					var	entityType		= rootTable.EntityType;
					// A root table with no matching filter, or a filter without PKs, is queried
					// with "false", so it ends up as an empty list.
					var	whereEntity		= "false";

					// Only the first filter for a root entity name is used, and any later ones
					// with the same name are ignored.
					var	rootEntityWhere	= filters.FirstOrDefault(f => f.RootEntityName==entityName);
					if (rootEntityWhere != null)
					{
						if (rootEntityWhere.PKs != null  &&  rootEntityWhere.PKs.Length >= 1)
						{
							var	pkType	= DC.GetEntityPKType(entityName, false);
							// The PKs array supplies the constructor arguments of the entity's key
							// type; the key then builds a dynamic LINQ where string that also
							// includes the extra Filter.
							var	pk		= (IPK) Activator.CreateInstance(pkType, rootEntityWhere.PKs);

							whereEntity	= (pk).ToDLinqWhere(rootEntityWhere.Filter);
						}
					}

					var	modelProperty	= clientModelProperties.FirstOrDefault(p => p.Name == entityName);
					// Stops when the dynamic type has no property for a root table; the message is
					// in Italian.
					if (modelProperty == null)						throw new Exception("Non ho trovato la property " + entityName);

					// Runs the dynamic where against the entity's table and materializes the rows
					// as a list of the entity type, to match the property type.
					var	modelPropertyValue	= dc.GetTable(entityType).Where(whereEntity).ToListWithRfx(entityType);

					modelProperty.SetValue(clientModelObj, modelPropertyValue, null);
				}

				var	jsonSS						= Json.GetBaseSerializerSetting();
						// The resolver limits each entity to its own columns and child sets, so
						// parent reference properties are not serialized.
						jsonSS.ContractResolver	= new CustomContractResolver(viewModelManager.ViewModel);
				return Json.ObjectToLiteral(clientModelObj, jsonSS);
			}
		}

    /// <summary>
    /// Returns the exception from SubmitChanges instead of throwing it, and returns null on
    /// success.
    /// </summary>
    public Exception SaveToDB(string jsonModel)
    {
      var modelData = Json.StringToObject(jsonModel, clientModelType, null);

      using (var dc = new DC(adb))
      {
        // Turned off before entities are attached, so navigation properties are not lazily loaded
        // through this context.
        dc.DeferredLoadingEnabled = false;

        // Selects each generic List property by type name, which matches the per-table properties
        // built by the constructor.
        var lst = modelData.GetType().GetProperties().Where(p => p.PropertyType.Name == "List`1").Select(p => p.GetValue(modelData) as IEnumerable < object >).ToList();

        foreach (var l in lst)
        {
          foreach (var e in l.Select(entityObj => entityObj as IEntity))
          {
            // Each entity attaches itself, so IEntity.AttachToContext decides how it is tracked
            // for submit.
            e.AttachToContext(dc);
          }
        }

        try
        {
          dc.SubmitChanges();
        }

        catch (Exception ex)
        {
          return ex;
        }
      }

      return null;
    }

		public class ClientModelBase {}

      /// <summary>
      /// Keeps, for each entity type, only plain columns without a ParentRefProperty plus the names
      /// of its entity-set properties.
      /// </summary>
      public class CustomContractResolver : DefaultContractResolver
		{
		   private readonly Dictionary <Type, List <string>> propertiesList;

			public CustomContractResolver(ViewModel vm)
			{
				 propertiesList = new Dictionary<Type, List<string>>();

				foreach (var t in vm.Tables)
				{
					var	lstColNames	= t.Columns.Where(c=>c.ParentRefProperty==null).Select(c=>c.ColName).ToList();
						lstColNames	= lstColNames.Union(t.EntitySetProperties.Select(p=>p.SetPropertyInfo.Name)).ToList();

					// Add throws if two tables share the same EntityType.
					propertiesList.Add(t.EntityType, lstColNames);
				}
			}

			protected override IList<JsonProperty> CreateProperties(Type type, MemberSerialization memberSerialization)
			{
				var	list	= base.CreateProperties(type, memberSerialization);

				List<string> validProperties;
               // Types not in the view model, such as the dynamic model type, keep all of their
               // properties.
               if (propertiesList.TryGetValue(type, out validProperties))
               {
                  list = list.Where(p => validProperties.Contains(p.PropertyName)).ToList();
               }

				return list;
			}
		}
	}
}
