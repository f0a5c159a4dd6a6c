using System;
using System.Collections.Generic;

using Vallarex.Calbenix.Dranotra.SqlBuilder;
using System.Linq;
using System.Reflection;
using System.Data;

namespace PelsaVex.Mvc.Crud
{
	/// <summary>
	/// One ModelField per writable public property of a model type, used to map DataRow columns to
	/// properties by name.
	/// </summary>
	public class ModelFieldsCollection : List<ModelField>
	{
		/// <summary>
		/// Valore dell'Uid per la creazione di ModelField
		/// </summary>
		private uint _uid = 1;

		/// <summary>
		/// Crea e inizializza una nuova istanza della classe ModelFieldsCollection
		/// </summary>
		public ModelFieldsCollection(Type type)
		{
			this.CreateList(type);
		}

		/// <summary>
		/// Restituisce un field a partire dal suo nome
		/// </summary>
		public ModelField this[string fieldName]
		{
			get
			{
				// The name match ignores case. An unknown name makes First throw
				// InvalidOperationException.
				return this.First(field => field.Name.Equals(fieldName, StringComparison.InvariantCultureIgnoreCase));
			}
		}

		protected virtual void CreateList(Type type)
		{
			foreach (PropertyInfo info in type.GetProperties().Where(p => p.CanWrite))
			{
				// Uid++ reads the current value and then stores a higher one, so fields get "1",
				// "2", "3" and so on in property order.
				this.Add(new ModelField(info, (this.Uid++).ToString()));
			}
		}

		/// <summary>
		/// Valore univoco per un ModelField.
		/// Allo stato attuale non viene utilizzato, ma serve per creare la
		/// fusione di due ModelField diversi per semplificare le operazioni più
		/// complesse (tipo join tabellari).
		/// </summary>
		protected uint Uid
		{
			get { return this._uid; }
			set
			{
				// Equal or lower values are rejected, so uids stay strictly increasing.
				if (value <= this._uid)
				{
					throw new ArgumentException("L'uid può solo essere incrementato");
				}
				this._uid = value;
			}
		}

		public T CreateModelInstance<T>(DataRow dr) where T : class, new()
		{
			var instance = new T();

			// A null row yields an instance with only constructor defaults.
			if (dr == null)
			{
				return instance;
			}

			try
			{
				foreach (ModelField item in this)
				{
					try
					{
						// Columns absent from the row are skipped, and their properties keep their
						// defaults.
						if (!dr.Table.Columns.Contains(item.Name))
						{
							continue;
						}

						if (!dr.IsNull(item.Name))
						{
							object value = dr[item.Name];
							if (typeof(string).Equals(item.FieldType))
							{
								// String values are trimmed of surrounding blanks before being
								// set.
								value = ((string)value).Trim();
							}

							Type targetType = Nullable.GetUnderlyingType(item.FieldType) ?? item.FieldType;
							value = targetType.IsEnum ? Tornenix.EnumEx.ToObject(targetType, value) : Convert.ChangeType(value, targetType);

							item.SetValue(instance, value);
						}
						else
						{
							// For DBNull, int gets 0 and string gets empty. Other types keep their
							// default.
							if (typeof(int).Equals(item.FieldType))
							{
								item.SetValue(instance, 0);
							}
							else if (typeof(string).Equals(item.FieldType))
							{
								item.SetValue(instance, string.Empty);
							}
						}
					}
					catch
					{
						// A field that fails to convert or set keeps its default, and the
						// remaining fields are still processed. The assert only fires in debug
						// builds.
						System.Diagnostics.Debug.Assert(false, "SetValuesToObject failed to set a value to an object");
					}
				}
			}
			catch
			{
				System.Diagnostics.Debug.Assert(false, "SetValuesToObject failed to create an object");
			}

			return instance;
		}
	}
}
