/*
 * Maps one row of the dbo.CGLiqIva02 table, keyed by the int Sez1_1_Anno, to a LINQ to SQL entity
 * with string, bool, decimal, nullable smalldatetime and timestamp columns. Each property setter
 * compares the new value with its backing field and, only on a real change, raises
 * PropertyChanging before the write and PropertyChanged after it, so a context that listens to
 * these events learns which rows were modified. The static FindByPK family builds one deferred
 * query on the key, optionally narrows it with a dynamic-LINQ where string and a projection, and
 * returns an entity, an anonymous object or an open DbDataReader. Serialization callbacks replace
 * nulls with empty or default values before writing and turn them back into nulls after reading.
 * Clone copies the backing fields directly, so it raises no events.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Linq.Expressions;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Data.Common;
using System.ComponentModel;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The key column is named in three places that must agree: PrimaryKeys here, IsPrimaryKey on
	/// the Sez1_1_Anno column, and PK.Columns. DebuggerDisplay reads the tracker's ChangeAction, so
	/// _ChangeTracker must not be null while this object is inspected in a debugger.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGLiqIva02")]
	[TableEx(Description="dbo.CGLiqIva02",
		IsView = false,
		PrimaryKeys="Sez1_1_Anno")]
	[Serializable,DebuggerDisplay("CGLiqIva02 [{Sez1_1_Anno}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CGLiqIva02 : INotifyPropertyChanging, INotifyPropertyChanged, IEntity<CGLiqIva02>, IChangeTracker<CGLiqIva02>
	{
		/// <summary>
		/// Backing fields for the NOT NULL bit and numeric(18,0) columns are set to false and 0
		/// explicitly, which matches their DefaultTS values. The string fields, Sez3_5 and Ts stay
		/// null until something assigns them. Each instance gets its own new ChangeTracker.
		/// </summary>
		public CGLiqIva02()
		{
			_ChangeTracker = new ChangeTracker<CGLiqIva02>();
			this._Sez1_4 = false;
			this._Sez1_5 = false;
			this._Sez1_6 = false;
			this._Sez2_Cd1_1 = (decimal)0;
			this._Sez2_Cd1_2 = (decimal)0;
			this._Sez2_Cd1_3 = (decimal)0;
			this._Sez2_Cd1_4 = (decimal)0;
			this._Sez2_Cd1_5 = (decimal)0;
			this._Sez2_Cd2_1 = (decimal)0;
			this._Sez2_Cd2_2 = (decimal)0;
			this._Sez2_Cd2_3 = (decimal)0;
			this._Sez2_Cd2_4 = (decimal)0;
			this._Sez2_Cd2_5 = (decimal)0;
			this._Sez2_Cd3_1 = (decimal)0;
			this._Sez2_Cd3_2 = (decimal)0;
			this._Sez2_Cd3_3 = (decimal)0;
			this._Sez2_Cd3_4 = (decimal)0;
			this._Sez3_10 = false;
			this._Sez3_3 = false;
			this._Sez3_4 = false;
			this._Sez3_9 = false;
			this._Sez3_Cd4_1 = (decimal)0;
			this._Sez3_Cd5_1 = (decimal)0;
			this._Sez3_Cd6_1 = (decimal)0;
			this._Sez3_Cd6_2 = (decimal)0;
		}

		/// <summary>
		/// The tracker is written to JSON under the "$ChangeTracker" name, so its state is saved
		/// and restored together with the column values.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CGLiqIva02> _ChangeTracker { get; set; }

		/// <summary>
		/// Context is resolved on the first read through GetDataContext and then kept in this
		/// field. If the lookup returns null, nothing is kept, and the lookup runs again on the
		/// next read.
		/// </summary>
		private DC context;
		public DC Context { get { return context ?? (context = this.GetDataContext<CGLiqIva02, DC>()); } }

		#region OnJson...
		/// <summary>
		/// Called by serializers that honour the System.Runtime.Serialization callback attributes,
		/// Newtonsoft.Json among them. It rewrites the fields of this live instance without raising
		/// change events, so after serializing, the object no longer holds nulls in these fields,
		/// apart from Sez3_5, which OnJsonSerialized sets back to null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Fixed-width char(n) fields only have null replaced by an empty string. The varchar
			// fields Sez1_2, Sez1_7, Sez1_9 and Sez3_1 are also end-trimmed first, matching what
			// their setters do.
			this._Sez1_1_CF = this._Sez1_1_CF ?? String.Empty;
			this._Sez1_1_Cognome = this._Sez1_1_Cognome ?? String.Empty;
			this._Sez1_1_Denominazione = this._Sez1_1_Denominazione ?? String.Empty;
			this._Sez1_1_Nome = this._Sez1_1_Nome ?? String.Empty;
			this._Sez1_2 = this._Sez1_2.NullSafeTrimEnd() ?? String.Empty;
			this._Sez1_3 = this._Sez1_3 ?? String.Empty;
			this._Sez1_7 = this._Sez1_7.NullSafeTrimEnd() ?? String.Empty;
			this._Sez1_8 = this._Sez1_8 ?? String.Empty;
			this._Sez1_9 = this._Sez1_9.NullSafeTrimEnd() ?? String.Empty;
			this._Sez3_1 = this._Sez3_1.NullSafeTrimEnd() ?? String.Empty;
			this._Sez3_2 = this._Sez3_2 ?? String.Empty;
			// A null Sez3_5 is replaced by the DateTime default value and a null Ts by a new
			// eight-byte array. OnJsonSerialized and OnJsonDeserialized turn the default Sez3_5
			// back into null; Ts keeps the substituted value after a round trip.
			this._Sez3_5 = this._Sez3_5 ?? new DateTime();
			this._Sez3_6 = this._Sez3_6 ?? String.Empty;
			this._Sez3_7 = this._Sez3_7 ?? String.Empty;
			this._Sez3_8 = this._Sez3_8 ?? String.Empty;
			// The eight-byte array is converted implicitly to System.Data.Linq.Binary, so the
			// written output always holds a Ts value, all zero bytes when the row had none.
			this._Ts = this._Ts ?? new Byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// A Sez3_5 that truly held default(DateTime) cannot be told apart from the substituted
			// value, so it also comes back as null.
			if(this._Sez3_5 == new DateTime()) this._Sez3_5 = null;
		}

		/// <summary>
		/// Nothing is prepared before the serializer fills the fields. All the clean-up is done in
		/// OnJsonDeserialized.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		 
		/// <summary>
		/// Runs after deserialization and undoes OnJsonSerializing for the text fields and Sez3_5. The fields
		/// are written directly, so no PropertyChanging or PropertyChanged event fires and the
		/// setters' own trimming is not involved.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Trimming runs before the empty-string checks below. A value of only spaces, such as
			// "   ", trims to "" and is then set to null.
			this._Sez1_2 = this._Sez1_2.NullSafeTrimEnd();
			this._Sez1_7 = this._Sez1_7.NullSafeTrimEnd();
			this._Sez1_9 = this._Sez1_9.NullSafeTrimEnd();
			this._Sez3_1 = this._Sez3_1.NullSafeTrimEnd();
			// Every text field maps an empty string to null. An empty string that was stored
			// before serializing therefore comes back as null after a round trip.
			if(this._Sez1_1_CF == String.Empty) this._Sez1_1_CF = null;
			if(this._Sez1_1_Cognome == String.Empty) this._Sez1_1_Cognome = null;
			if(this._Sez1_1_Denominazione == String.Empty) this._Sez1_1_Denominazione = null;
			if(this._Sez1_1_Nome == String.Empty) this._Sez1_1_Nome = null;
			if(this._Sez1_2 == String.Empty) this._Sez1_2 = null;
			if(this._Sez1_3 == String.Empty) this._Sez1_3 = null;
			if(this._Sez1_7 == String.Empty) this._Sez1_7 = null;
			if(this._Sez1_8 == String.Empty) this._Sez1_8 = null;
			if(this._Sez1_9 == String.Empty) this._Sez1_9 = null;
			if(this._Sez3_1 == String.Empty) this._Sez3_1 = null;
			if(this._Sez3_2 == String.Empty) this._Sez3_2 = null;
			if(this._Sez3_6 == String.Empty) this._Sez3_6 = null;
			if(this._Sez3_7 == String.Empty) this._Sez3_7 = null;
			if(this._Sez3_8 == String.Empty) this._Sez3_8 = null;
			if(this._Sez3_5 == new DateTime()) this._Sez3_5 = null;
		}
		#endregion

		#region IPrimaryKeys: PKList1, PK0, PK1, PK2

		/// <summary>
		/// Both properties return the same static list held by PK. Changing that list changes the
		/// key column list for every caller, so treat it as read-only.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// PK0, PK1 and PK2 give the same single key value in three shapes: a boxed PK, a typed PK,
		/// and a one-element object array that fits the object[] overloads below.
		/// </summary>
		public object PK0 { get { return new PK(this.Sez1_1_Anno); } }
		public PK PK1 { get { return new PK(this.Sez1_1_Anno); } }
		public object[] PK2 { get { return new object[] { this.Sez1_1_Anno }; } }


		/// <summary>
		/// Only builds a deferred query; nothing runs on the database here. The extra where and the
		/// projection added by the public overloads are composed onto it, so the lookup runs as a
		/// single query.
		/// </summary>
		static IQueryable<CGLiqIva02> findByPK(DC dc, int Sez1_1_Anno)
		{
			return dc.CGLiqIva02.Where(e => e.Sez1_1_Anno == Sez1_1_Anno);
		}

		/// <summary>
		/// Returns the first matching row, or null when no row has that key or extraWhere excludes
		/// it. extraWhere is a dynamic-LINQ expression over the entity's members, for example
		/// "Sez1_4 == true".
		/// </summary>
		public static CGLiqIva02 FindByPK(DC dc, int Sez1_1_Anno, string extraWhere = null)
		{
			var query = findByPK(dc, Sez1_1_Anno);
			// The extra condition is combined with the key filter, so it can only narrow the
			// result and never widen it to other keys.
			if (extraWhere != null) query = query.Where(extraWhere);

			return query.FirstOrDefault();
		}

		/// <summary>
		/// Reads the key value out of the PK. A null pk throws NullReferenceException here, before
		/// any query is built.
		/// </summary>
		public static CGLiqIva02 FindByPK(DC dc , PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Sez1_1_Anno, extraWhere);
		}

		/// <summary>
		/// The array goes through the PK(object[]) constructor, so its first element must be a
		/// boxed int.
		/// </summary>
		public static CGLiqIva02 FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <returns> An AnonymousType object </returns>
		public static object FindByPK(DC dc, string projection, int Sez1_1_Anno, string extraWhere = null)
		{
			// The projection is a System.Linq.Dynamic member list wrapped in "new(...)".
			// extraWhere is applied before the projection, so it can name any member of the
			// entity. For example, projection "Sez1_1_Anno, Sez1_3" allows extraWhere "Sez1_3 !=
			// null" and also a condition on Sez1_7.
			IQueryable query = findByPK(dc, Sez1_1_Anno);

			if(extraWhere != null) query = query.Where(extraWhere);
			// With a null projection the query stays typed as CGLiqIva02, and the returned object
			// is the entity itself rather than an anonymous object.
			if(projection != null) query = query.Select("new(" + projection + ")");

			// The non-generic query is cast to IEnumerable<object>. This works because both the
			// entity and the dynamic projection class are reference types. The query filters on
			// the primary key, so the list holds at most one row.
			var list = ((IEnumerable<object>)query).ToList();

			// An empty result gives null, the same as the entity overloads.
			return list.Count != 0 ? list[0] : null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Sez1_1_Anno, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projection overload, but instead of loading objects it runs
		/// the generated command and returns an open DbDataReader. The command's connection must
		/// already be open, and the caller owns the reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Sez1_1_Anno, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Sez1_1_Anno);

			if(extraWhere != null) query = query.Where(extraWhere);
			// A null projection makes the reader return every mapped column of the entity.
			if(projection != null) query = query.Select("new(" + projection + ")");

			return dc.GetCommand(query).ExecuteReader(); // -> DbDataReader
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Sez1_1_Anno, extraWhere);
		}

		/// <summary>
		/// Takes the key values as an object array, unpacked by the PK(object[]) constructor, so
		/// element 0 must be a boxed int.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary> Modello delle chiave primaria (Fetch incapsulato) </summary>
		public class PK : IPK
		{
			#region Proprietà
			/// <summary>
			/// The only key component. Its name matches the single entry in Columns and the
			/// property used by findByPK.
			/// </summary>
			public int Sez1_1_Anno;

			/// <summary>
			/// One static list shared by every PK and returned by PKList1 and PKList2. Its order
			/// matches the order of values in PK2 and in the object[] constructor.
			/// </summary>
			static List<string> columns = new List<string>() { "Sez1_1_Anno" };
			public static List<string> Columns { get { return columns; } }

			#endregion

			/// <summary> Costruttore per la creazione del modello </summary>
			public PK(int Sez1_1_Anno)
			{
				this.Sez1_1_Anno = Sez1_1_Anno;
			}

			/// <summary> Costruttore per la creazione del modello </summary> <param name="pk">Array di valori delle singole proprietà della chiave</param>
			public PK(object[] pk)
			{
				// Reads only element 0 and unboxes it with (int). A boxed long or a string throws
				// InvalidCastException, an empty array throws IndexOutOfRangeException, and a null
				// array throws NullReferenceException.
				Sez1_1_Anno = (int)pk[0];
			}

			/// <summary> Data una chiave, genera la clausola where usata da Fn e PK </summary> <param name="extraFilter">(opzionale) where aggiuntivo</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds a dynamic-LINQ equality test on the key column; ToDLinq formats the int
				// value as text for the expression.
				string dlinqWhere = "Sez1_1_Anno = " + Sez1_1_Anno.ToDLinq();

				if(extraFilter.IsNullOrWhiteSpace()) return dlinqWhere;

				// The template puts each part in its own parentheses, so an extraFilter that
				// contains || is combined with the key test as a whole instead of binding to half
				// of it.
				return ExtMth_String.Merge("({0}) && ({1})", dlinqWhere, extraFilter);
			}

			public override string ToString()
			{
				// Returns the key value alone, without the column name that the entity's ToString
				// adds.
				return Sez1_1_Anno.ToString();
			}
		}
		#endregion

		#region IChangeTrack: Clone, AttachToContext, ValidateChecks_All, IChangeTracker<CGLiqIva02>

		/// <summary> Allega alla connessione (context) dell'entità una ulteriore istanza della stessa entità  (questa) </summary> <example><code> 
		/// var dc = new DataContestType(connectionStr); dc.DeferredLoadingEnabled = false;
		/// var row = new CGLiqIva02() { .. .. .. };
		/// row.AttachToContext(dc);
		/// dc.SubmitChanges();
		/// </code></example>
		public void AttachToContext(DC dc)
		{
			// The check runs before AttachEntity, so a context with deferred loading turned on
			// throws and nothing gets attached.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);

			var x = this._ChangeTracker.ChangeAction;


		}

		/// <summary> Crea una copia (clone) di questa istanza di CGLiqIva02</summary>
		/// <returns>La copia clonata</returns>
		public CGLiqIva02 Clone()
		{
			// Sets the backing fields through an object initializer, so no change events fire and
			// the copy keeps the new ChangeTracker from its constructor instead of this instance's
			// tracker state. The cached context is not copied and is looked up again on first use.
			// Ts refers to the same Binary instance.
			return new CGLiqIva02
			{
				_Sez1_1_Anno = this._Sez1_1_Anno,
				_Sez1_1_CF = this._Sez1_1_CF,
				_Sez1_1_Cognome = this._Sez1_1_Cognome,
				_Sez1_1_Denominazione = this._Sez1_1_Denominazione,
				_Sez1_1_Nome = this._Sez1_1_Nome,
				_Sez1_2 = this._Sez1_2,
				_Sez1_3 = this._Sez1_3,
				_Sez1_4 = this._Sez1_4,
				_Sez1_5 = this._Sez1_5,
				_Sez1_6 = this._Sez1_6,
				_Sez1_7 = this._Sez1_7,
				_Sez1_8 = this._Sez1_8,
				_Sez1_9 = this._Sez1_9,
				_Sez2_Cd1_1 = this._Sez2_Cd1_1,
				_Sez2_Cd1_2 = this._Sez2_Cd1_2,
				_Sez2_Cd1_3 = this._Sez2_Cd1_3,
				_Sez2_Cd1_4 = this._Sez2_Cd1_4,
				_Sez2_Cd1_5 = this._Sez2_Cd1_5,
				_Sez2_Cd2_1 = this._Sez2_Cd2_1,
				_Sez2_Cd2_2 = this._Sez2_Cd2_2,
				_Sez2_Cd2_3 = this._Sez2_Cd2_3,
				_Sez2_Cd2_4 = this._Sez2_Cd2_4,
				_Sez2_Cd2_5 = this._Sez2_Cd2_5,
				_Sez2_Cd3_1 = this._Sez2_Cd3_1,
				_Sez2_Cd3_2 = this._Sez2_Cd3_2,
				_Sez2_Cd3_3 = this._Sez2_Cd3_3,
				_Sez2_Cd3_4 = this._Sez2_Cd3_4,
				_Sez3_1 = this._Sez3_1,
				_Sez3_10 = this._Sez3_10,
				_Sez3_2 = this._Sez3_2,
				_Sez3_3 = this._Sez3_3,
				_Sez3_4 = this._Sez3_4,
				_Sez3_5 = this._Sez3_5,
				_Sez3_6 = this._Sez3_6,
				_Sez3_7 = this._Sez3_7,
				_Sez3_8 = this._Sez3_8,
				_Sez3_9 = this._Sez3_9,
				_Sez3_Cd4_1 = this._Sez3_Cd4_1,
				_Sez3_Cd5_1 = this._Sez3_Cd5_1,
				_Sez3_Cd6_1 = this._Sez3_Cd6_1,
				_Sez3_Cd6_2 = this._Sez3_Cd6_2,
				_Ts = this._Ts,
			};
		}

		public override string ToString()
		{
			// Shows only the key. For example, a row for year 2024 prints "CGLiqIva02(Sez1_1_Anno:
			// 2024)".
			return String.Format("CGLiqIva02(Sez1_1_Anno: {0})", _Sez1_1_Anno);
		}
		#endregion

		#region [PropertyChanging, PropertyChanged]

		/// <summary>
		/// One cached args object with an empty property name is reused for every PropertyChanging.
		/// Handlers of that event cannot tell which property is about to change; PropertyChanged
		/// does name it.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Virtual so that a subclass can intercept it. Every column setter calls this before
		/// writing its field, and only when the value really differs.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Allocates a new PropertyChangedEventArgs for each change, carrying the property name the
		/// setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region [fields]

		/// <summary>
		/// EditorBrowsable(Never) hides the backing fields from IntelliSense. LINQ to SQL reads and
		/// writes them directly through the Storage names in the column attributes, without going
		/// through the setters, so materializing a row raises no change events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Sez1_1_Anno;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_1_CF;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_1_Cognome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_1_Denominazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_1_Nome;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez1_4;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez1_5;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez1_6;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_7;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_8;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez1_9;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd1_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd1_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd1_3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd1_4;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd1_5;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd2_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd2_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd2_3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd2_4;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd2_5;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd3_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd3_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd3_3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez2_Cd3_4;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez3_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez3_10;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez3_2;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez3_3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez3_4;
		/// <summary>
		/// Nullable backing field for the smalldatetime Null column. The serialization callbacks
		/// swap null for default(DateTime) and back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _Sez3_5;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez3_6;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez3_7;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Sez3_8;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Sez3_9;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez3_Cd4_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez3_Cd5_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez3_Cd6_1;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Sez3_Cd6_2;
		/// <summary>
		/// Backing field for the rowversion column. It is filled after each insert or update when
		/// LINQ to SQL syncs the generated value.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		#endregion

		#region [columns]

		/// <summary>
		/// Sez1_1_Anno is the identity LINQ to SQL uses for this entity. Because Ts carries
		/// IsVersion, concurrency on UPDATE is checked through Ts rather than through the
		/// UpdateCheck settings on the other columns.
		/// </summary>
		[ColumnEx(Precision = 10, Length = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_1_Anno", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Sez1_1_Anno
		{
			get
			{
				return this._Sez1_1_Anno;
			}
			set
			{
				// Assigning the value that is already stored raises no events, so re-setting a
				// field does not mark the entity as modified.
				if((this._Sez1_1_Anno != value))
				{
					this.SendPropertyChanging();
					this._Sez1_1_Anno = value;
					this.SendPropertyChanged("Sez1_1_Anno");
				}
			}
		}

		/// <summary>
		/// The char(16) column comes back padded with spaces to its full width, and this setter
		/// does not trim, so a shorter code read from the database carries trailing spaces.
		/// </summary>
		[ColumnEx(Length = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_1_CF", DbType="char(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_1_CF
		{
			get
			{
				return this._Sez1_1_CF;
			}
			set
			{
				// String != compares by value and ordinal, so "ABC" and "ABC " count as different
				// and raise both events.
				if((this._Sez1_1_CF != value))
				{
					this.SendPropertyChanging();
					this._Sez1_1_CF = value;

					this.SendPropertyChanged("Sez1_1_CF");
				}
			}
		}

		[ColumnEx(Length = 24)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_1_Cognome", DbType="char(24) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_1_Cognome
		{
			get
			{
				return this._Sez1_1_Cognome;
			}
			set
			{
				if((this._Sez1_1_Cognome != value))
				{
					this.SendPropertyChanging();
					this._Sez1_1_Cognome = value;

					this.SendPropertyChanged("Sez1_1_Cognome");
				}
			}
		}

		[ColumnEx(Length = 60)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_1_Denominazione", DbType="char(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_1_Denominazione
		{
			get
			{
				return this._Sez1_1_Denominazione;
			}
			set
			{
				if((this._Sez1_1_Denominazione != value))
				{
					this.SendPropertyChanging();
					this._Sez1_1_Denominazione = value;

					this.SendPropertyChanged("Sez1_1_Denominazione");
				}
			}
		}

		[ColumnEx(Length = 20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_1_Nome", DbType="char(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_1_Nome
		{
			get
			{
				return this._Sez1_1_Nome;
			}
			set
			{
				if((this._Sez1_1_Nome != value))
				{
					this.SendPropertyChanging();
					this._Sez1_1_Nome = value;

					this.SendPropertyChanged("Sez1_1_Nome");
				}
			}
		}

		[ColumnEx(Length = 11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_2", DbType="varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_2
		{
			get
			{
				return this._Sez1_2;
			}
			set
			{
				// Trimming happens before the comparison. Assigning "12345 " over a stored "12345"
				// therefore changes nothing and raises no event.
				value = value.NullSafeTrimEnd();

				if((this._Sez1_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_2 = value;

					this.SendPropertyChanged("Sez1_2");
				}
			}
		}

		/// <summary>
		/// A char(6) column that is not trimmed, unlike the varchar fields. Comparisons with stored
		/// values must allow for padding.
		/// </summary>
		[ColumnEx(Length = 6)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_3", DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_3
		{
			get
			{
				return this._Sez1_3;
			}
			set
			{
				if((this._Sez1_3 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_3 = value;

					this.SendPropertyChanged("Sez1_3");
				}
			}
		}

		/// <summary>
		/// The bit columns are NOT NULL, so the bool fields need no null handling; they start false
		/// in the constructor, which matches DefaultTS.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_4", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez1_4
		{
			get
			{
				return this._Sez1_4;
			}
			set
			{
				if((this._Sez1_4 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_4 = value;

					this.SendPropertyChanged("Sez1_4");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_5", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez1_5
		{
			get
			{
				return this._Sez1_5;
			}
			set
			{
				if((this._Sez1_5 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_5 = value;

					this.SendPropertyChanged("Sez1_5");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_6", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez1_6
		{
			get
			{
				return this._Sez1_6;
			}
			set
			{
				if((this._Sez1_6 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_6 = value;

					this.SendPropertyChanged("Sez1_6");
				}
			}
		}

		[ColumnEx(Length = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_7", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_7
		{
			get
			{
				return this._Sez1_7;
			}
			set
			{
				// Same trim-then-compare rule as Sez1_2, applied to the varchar(16) column.
				value = value.NullSafeTrimEnd();

				if((this._Sez1_7 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_7 = value;

					this.SendPropertyChanged("Sez1_7");
				}
			}
		}

		/// <summary>
		/// char(2) columns such as this one and Sez3_6 keep whatever padding the value or the
		/// database supplies.
		/// </summary>
		[ColumnEx(Length = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_8", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_8
		{
			get
			{
				return this._Sez1_8;
			}
			set
			{
				if((this._Sez1_8 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_8 = value;

					this.SendPropertyChanged("Sez1_8");
				}
			}
		}

		[ColumnEx(Length = 11)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez1_9", DbType="varchar(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez1_9
		{
			get
			{
				return this._Sez1_9;
			}
			set
			{
				// Trimmed the same way as the other varchar fields, so OnJsonSerializing and
				// OnJsonDeserialized trim it again to keep serialized data in the same form.
				value = value.NullSafeTrimEnd();

				if((this._Sez1_9 != value))
				{
					this.SendPropertyChanging();
					this._Sez1_9 = value;

					this.SendPropertyChanged("Sez1_9");
				}
			}
		}

		/// <summary>
		/// The column is numeric(18,0), a whole number, but the setter does not round. For example,
		/// assigning 10.5 over 10 counts as a change and raises events.
		/// </summary>
		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd1_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd1_1
		{
			get
			{
				return this._Sez2_Cd1_1;
			}
			set
			{
				if((this._Sez2_Cd1_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd1_1 = value;

					this.SendPropertyChanged("Sez2_Cd1_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd1_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd1_2
		{
			get
			{
				return this._Sez2_Cd1_2;
			}
			set
			{
				if((this._Sez2_Cd1_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd1_2 = value;

					this.SendPropertyChanged("Sez2_Cd1_2");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd1_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd1_3
		{
			get
			{
				return this._Sez2_Cd1_3;
			}
			set
			{
				if((this._Sez2_Cd1_3 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd1_3 = value;

					this.SendPropertyChanged("Sez2_Cd1_3");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd1_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd1_4
		{
			get
			{
				return this._Sez2_Cd1_4;
			}
			set
			{
				if((this._Sez2_Cd1_4 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd1_4 = value;

					this.SendPropertyChanged("Sez2_Cd1_4");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd1_5", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd1_5
		{
			get
			{
				return this._Sez2_Cd1_5;
			}
			set
			{
				if((this._Sez2_Cd1_5 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd1_5 = value;

					this.SendPropertyChanged("Sez2_Cd1_5");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd2_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd2_1
		{
			get
			{
				return this._Sez2_Cd2_1;
			}
			set
			{
				if((this._Sez2_Cd2_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd2_1 = value;

					this.SendPropertyChanged("Sez2_Cd2_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd2_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd2_2
		{
			get
			{
				return this._Sez2_Cd2_2;
			}
			set
			{
				if((this._Sez2_Cd2_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd2_2 = value;

					this.SendPropertyChanged("Sez2_Cd2_2");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd2_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd2_3
		{
			get
			{
				return this._Sez2_Cd2_3;
			}
			set
			{
				if((this._Sez2_Cd2_3 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd2_3 = value;

					this.SendPropertyChanged("Sez2_Cd2_3");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd2_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd2_4
		{
			get
			{
				return this._Sez2_Cd2_4;
			}
			set
			{
				if((this._Sez2_Cd2_4 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd2_4 = value;

					this.SendPropertyChanged("Sez2_Cd2_4");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd2_5", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd2_5
		{
			get
			{
				return this._Sez2_Cd2_5;
			}
			set
			{
				if((this._Sez2_Cd2_5 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd2_5 = value;

					this.SendPropertyChanged("Sez2_Cd2_5");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd3_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd3_1
		{
			get
			{
				return this._Sez2_Cd3_1;
			}
			set
			{
				if((this._Sez2_Cd3_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd3_1 = value;

					this.SendPropertyChanged("Sez2_Cd3_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd3_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd3_2
		{
			get
			{
				return this._Sez2_Cd3_2;
			}
			set
			{
				if((this._Sez2_Cd3_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd3_2 = value;

					this.SendPropertyChanged("Sez2_Cd3_2");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd3_3", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd3_3
		{
			get
			{
				return this._Sez2_Cd3_3;
			}
			set
			{
				if((this._Sez2_Cd3_3 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd3_3 = value;

					this.SendPropertyChanged("Sez2_Cd3_3");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez2_Cd3_4", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez2_Cd3_4
		{
			get
			{
				return this._Sez2_Cd3_4;
			}
			set
			{
				if((this._Sez2_Cd3_4 != value))
				{
					this.SendPropertyChanging();
					this._Sez2_Cd3_4 = value;

					this.SendPropertyChanged("Sez2_Cd3_4");
				}
			}
		}

		/// <summary>
		/// The only varchar field of this section; its setter trims before comparing, while the
		/// char fields Sez3_2, Sez3_6, Sez3_7 and Sez3_8 are stored as given.
		/// </summary>
		[ColumnEx(Length = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_1", DbType="varchar(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez3_1
		{
			get
			{
				return this._Sez3_1;
			}
			set
			{
				value = value.NullSafeTrimEnd();

				if((this._Sez3_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_1 = value;

					this.SendPropertyChanged("Sez3_1");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_10", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez3_10
		{
			get
			{
				return this._Sez3_10;
			}
			set
			{
				if((this._Sez3_10 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_10 = value;

					this.SendPropertyChanged("Sez3_10");
				}
			}
		}

		[ColumnEx(Length = 5)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_2", DbType="char(5) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez3_2
		{
			get
			{
				return this._Sez3_2;
			}
			set
			{
				if((this._Sez3_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_2 = value;

					this.SendPropertyChanged("Sez3_2");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_3", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez3_3
		{
			get
			{
				return this._Sez3_3;
			}
			set
			{
				if((this._Sez3_3 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_3 = value;

					this.SendPropertyChanged("Sez3_3");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_4", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez3_4
		{
			get
			{
				return this._Sez3_4;
			}
			set
			{
				if((this._Sez3_4 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_4 = value;

					this.SendPropertyChanged("Sez3_4");
				}
			}
		}

		/// <summary>
		/// Nullable != treats null and a value as different and two nulls as equal. Setting null
		/// over null raises nothing, while setting null over a date raises both events.
		/// </summary>
		[ColumnEx(Precision = 16, Length = 4)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_5", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> Sez3_5
		{
			get
			{
				return this._Sez3_5;
			}
			set
			{
				if((this._Sez3_5 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_5 = value;

					this.SendPropertyChanged("Sez3_5");
				}
			}
		}

		[ColumnEx(Length = 2)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_6", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez3_6
		{
			get
			{
				return this._Sez3_6;
			}
			set
			{
				if((this._Sez3_6 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_6 = value;

					this.SendPropertyChanged("Sez3_6");
				}
			}
		}

		[ColumnEx(Length = 20)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_7", DbType="char(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez3_7
		{
			get
			{
				return this._Sez3_7;
			}
			set
			{
				if((this._Sez3_7 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_7 = value;

					this.SendPropertyChanged("Sez3_7");
				}
			}
		}

		/// <summary>
		/// The char(16) column is not trimmed. An empty string set here is kept in memory but
		/// becomes null after a serialization round trip.
		/// </summary>
		[ColumnEx(Length = 16)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_8", DbType="char(16) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sez3_8
		{
			get
			{
				return this._Sez3_8;
			}
			set
			{
				if((this._Sez3_8 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_8 = value;

					this.SendPropertyChanged("Sez3_8");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_9", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Sez3_9
		{
			get
			{
				return this._Sez3_9;
			}
			set
			{
				if((this._Sez3_9 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_9 = value;

					this.SendPropertyChanged("Sez3_9");
				}
			}
		}

		/// <summary>
		/// Same whole-number rule as the section 2 amounts: scale 0 in the database, no rounding in
		/// the setter.
		/// </summary>
		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_Cd4_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez3_Cd4_1
		{
			get
			{
				return this._Sez3_Cd4_1;
			}
			set
			{
				if((this._Sez3_Cd4_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_Cd4_1 = value;

					this.SendPropertyChanged("Sez3_Cd4_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_Cd5_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez3_Cd5_1
		{
			get
			{
				return this._Sez3_Cd5_1;
			}
			set
			{
				if((this._Sez3_Cd5_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_Cd5_1 = value;

					this.SendPropertyChanged("Sez3_Cd5_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_Cd6_1", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez3_Cd6_1
		{
			get
			{
				return this._Sez3_Cd6_1;
			}
			set
			{
				if((this._Sez3_Cd6_1 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_Cd6_1 = value;

					this.SendPropertyChanged("Sez3_Cd6_1");
				}
			}
		}

		[ColumnEx(Precision = 18, Length = 9, DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sez3_Cd6_2", DbType="numeric(18,0) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Sez3_Cd6_2
		{
			get
			{
				return this._Sez3_Cd6_2;
			}
			set
			{
				if((this._Sez3_Cd6_2 != value))
				{
					this.SendPropertyChanging();
					this._Sez3_Cd6_2 = value;

					this.SendPropertyChanged("Sez3_Cd6_2");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always makes LINQ to SQL read the new timestamp back into
		/// _Ts after every insert and update. As the IsVersion column, its value is what the
		/// UPDATE's WHERE clause compares to detect concurrent changes.
		/// </summary>
		[ColumnEx(Length = 8)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary's != compares content, so assigning an equal byte sequence held in a
				// different Binary instance raises no events.
				if((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region ValidateChecks_All

		/// <summary>
		/// Always returns true and leaves messages untouched, so no check on this entity ever adds
		/// a message or blocks a save.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			return true;
		}

		#endregion
	}
}
#pragma warning restore 1591
