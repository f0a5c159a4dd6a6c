/*
 * Maps one row of dbo.CGCausale to a LINQ to SQL entity keyed by the char(3) column Cd_CGCausale,
 * and adds key lookups, change notification, relation upkeep, serialization hooks and in-memory
 * copies of the table's CHECK constraints. Lookups start from findByPK's key filter, then
 * optionally add a Dynamic LINQ string filter and projection before running. Every column setter
 * raises PropertyChanging, writes the field and raises PropertyChanged, but only when the value
 * differs. The Ref_ setters and the EntitySet attach/detach callbacks keep foreign key codes and
 * both sides of each relation in step. AttachToContext needs a context with deferred loading
 * disabled and cascades to child sets only for entities marked for insert.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.Serialization;
using System.Runtime.Versioning;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	#region Entity CGCausale_ -----------------------------------------------
	/// <summary>
	/// Both change-notification interfaces let LINQ to SQL and bindings see edits; _ChangeTracker,
	/// exposed through IChangeTracker, holds the ChangeAction that AttachToContext reads to decide
	/// whether child rows are attached as well.
	/// </summary>
	[System.Serializable]
	[Table(Name="dbo.CGCausale")]
	[DebuggerDisplay("CGCausale [{Cd_CGCausale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description="dbo.CGCausale", IsView=false, PrimaryKeys="Cd_CGCausale")]
	public class CGCausale : IEntity<CGCausale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGCausale>
	{
		
		/// <summary>
		/// Carries the single key column value so a row can be passed around, rebuilt from an
		/// object array or turned into a Dynamic LINQ filter.
		/// </summary>
		public class PK : IPK
		{
			#region Primary key's columns ---------------------------
			
			/// <summary>
			/// Public field, not a property; it may be null when the object[] constructor receives
			/// a null element.
			/// </summary>
			public string Cd_CGCausale;
			
			#endregion
			
			
			/// <summary>
			/// Every call returns the same static list instance, so changing its contents changes
			/// the key list seen through PKList1 and PKList2 as well.
			/// </summary>
			public static List<string> Columns { get { return PK.columns; } }
			private static List<string> columns = new List<string> { "Cd_CGCausale" };

			
			
			public PK(string Cd_CGCausale)
			{
				this.Cd_CGCausale = Cd_CGCausale;
			}
			
			/// <summary>
			/// Expects at least one element whose value is a string or null; an empty array throws
			/// IndexOutOfRangeException and a non-string value throws InvalidCastException.
			/// </summary>
			public PK(object[] pk)
			{
				Cd_CGCausale = (string)(pk[0]);
			}

			

			/// <summary>
			/// Builds a string filter for the Dynamic LINQ Where, with the key value turned into a
			/// literal by ToDLinq.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var basic = "Cd_CGCausale = " + Cd_CGCausale.ToDLinq();

				// Null, empty or whitespace-only extraFilter returns the key condition alone.
				if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) return basic;
				
				// Each part is wrapped in parentheses so an extraFilter such as "a || b" cannot
				// bind to the key condition; the result has the shape (key condition) && (a || b).
				return "({0}) && ({1})".Merge(basic, extraFilter);
			}
			
			public override string ToString()
			{
				// A null key makes this call throw NullReferenceException.
				return Cd_CGCausale.ToString();
			}
		}

		
		#region Primary key list -----------------
		/// <summary>
		/// Static and instance views of the same key column list, for callers that hold only the
		/// type or only an instance.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		#endregion
		
		#region Primary key getter -----------------
		/// <summary>
		/// Each access builds a new key object from the current property value, so a key changed
		/// later does not affect a PK taken earlier.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_CGCausale); } }  // Metodo standard
		public PK PK1 { get { return new PK(this.Cd_CGCausale); } }
		/// <summary>
		/// Array order follows PK.Columns and is the order the object[] constructor and the
		/// object[] overloads read back.
		/// </summary>
		public object[] PK2 { get { return new object[] { Cd_CGCausale }; } }
		#endregion
		#region Primary key methods -----------------

		/// <summary>
		/// Returns an unexecuted query, so callers can still compose filters and projections before
		/// anything reaches the database.
		/// </summary>
		private static IQueryable<CGCausale> findByPK(DC dc, string Cd_CGCausale)
		{
			return dc.CGCausale.Where(e => e.Cd_CGCausale == Cd_CGCausale);
		}

		
		/// <summary>
		/// With three arguments of types DC, string, string this overload is chosen over the
		/// projection overload, because it needs no default value; pass extraWhere explicitly to
		/// reach the projection form.
		/// </summary>
		public static CGCausale FindByPK(DC dc, string Cd_CGCausale, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CGCausale);
			// extraWhere is parsed as a Dynamic LINQ expression over CGCausale members and
			// combined with the key filter; null skips it.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The key filter matches at most one row, and FirstOrDefault gives null when the key
			// or extraWhere excludes it.
			return query.FirstOrDefault();
		}

		public static CGCausale FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			// A null pk throws NullReferenceException here before any query is built.
			return FindByPK(dc, pk.Cd_CGCausale, extraWhere);
		}
			
		public static CGCausale FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array is converted through the PK constructor, so the same length and type rules
			// apply.
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		#region ALTRE VERSIONI
		
		/// <summary>
		/// The projection is inserted into a Dynamic LINQ "new(...)". extraWhere is applied
		/// before the Select, so it may refer to any member of the entity. The key filter matches
		/// at most one row. An empty result gives null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGCausale, string extraWhere = null)
		{
			// Held as the non-generic IQueryable because a string Select returns a runtime-created
			// type that has no static type here.
			IQueryable q = findByPK(dc, Cd_CGCausale);

			if (extraWhere != null) q = q.Where(extraWhere);
			// Null projection leaves the entity itself as the element type, so the result is then
			// a CGCausale.
			if (projection != null) q = q.Select("new(" + projection + ")");

			// Running the query materializes all matching rows, which is at most one given the key
			// filter.
			var result = ((IEnumerable<object>)q).ToList();
			
			return result.Count == 0 ? null : result[0];
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CGCausale, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Same query as the object-returning projection overload, but the rows come back as a raw
		/// reader instead of materialized objects.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CGCausale, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CGCausale);

			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");

			// GetCommand only builds the SQL command; ExecuteReader needs its connection already
			// open, and the returned reader belongs to the caller, who must dispose it.
			return dc.GetCommand(q).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CGCausale, extraWhere);
		}
		
		/// <summary>
		/// Routes through the PK constructor, so the object[] rules of that constructor apply.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		#endregion
		
		
		/// <summary>
		/// Cached context; once it is non-null it is never looked up again for this instance.
		/// </summary>
		DC context = null;

		public DC Context
		{
			// Resolved lazily on first access; if the lookup yields null, the next access tries
			// again.
			get { return context ?? (context = ExtMth_Entity.GetDataContext<CGCausale, DC>(this)); }
		}
		
		#region Attach to context --------------------------------------
		public void AttachToContext(DC dc)
		{
			// The check comes first, so nothing is attached when the context has deferred loading
			// enabled.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// The entity itself is attached before any child, so children attach to a context that
			// already knows their parent.
			dc.AttachEntity(this);

			// Only entities marked for insert cascade; for any other ChangeAction the child sets
			// are left as they are.
			if (_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
			
				// Each child runs its own AttachToContext, so the cascade goes as deep as the
				// children's own insert-marked sets; the ten sets below are each walked in turn.
				Set_CGCausaleAuto.ForEach(e => e.AttachToContext(dc));
			
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
			
				Set_CGMovT.ForEach(e => e.AttachToContext(dc));
			
				Set_CSCausale.ForEach(e => e.AttachToContext(dc));
			
				Set_DO.ForEach(e => e.AttachToContext(dc));
			
				Set_VBCassa_Incasso.ForEach(e => e.AttachToContext(dc));
			
				Set_VBCassa_Omaggio.ForEach(e => e.AttachToContext(dc));
			
				Set_VBCassa_Reso.ForEach(e => e.AttachToContext(dc));
			
				Set_VBCassa_Sostituzione.ForEach(e => e.AttachToContext(dc));
			
				Set_VBCassa_Vendita.ForEach(e => e.AttachToContext(dc));
			
			}
		}
		#endregion
		
		#region Clone ---------------------------------
		public CGCausale Clone()
		{
			// Copies only the column fields, including the key and Ts; the constructor gives the
			// copy its own new tracker, empty child sets and unset references, and no events fire
			// because fields are written directly.
			return new CGCausale
			{
				
				_Cd_CGCausale = _Cd_CGCausale,
				
				_AggiornaFixing = _AggiornaFixing,
				
				_BollaDoganale = _BollaDoganale,
				
				_Cd_CGLiq = _Cd_CGLiq,
				
				_Cd_CGRegistro = _Cd_CGRegistro,
				
				_Cd_CN = _Cd_CN,
				
				_Cd_CSCausale = _Cd_CSCausale,
				
				_Cd_RRConfig = _Cd_RRConfig,
				
				_Cespite = _Cespite,
				
				_Compensazione = _Compensazione,
				
				_Corrispettivo = _Corrispettivo,
				
				_CreaScadenze = _CreaScadenze,
				
				_DescBreve = _DescBreve,
				
				_Descrizione = _Descrizione,
				
				_Faciledoc = _Faciledoc,
				
				_Leasing = _Leasing,
				
				_PosticipoIva = _PosticipoIva,
				
				_RR_Enabled = _RR_Enabled,
				
				_SezioneIva = _SezioneIva,
				
				_Tipo = _Tipo,
				
				_Ts = _Ts,
			};
		}
		#endregion
		
		#region toString --------------------------------------
		public override string ToString()
		{
			// Reads the field, not the property; String.Format prints a null key as empty text.
			return String.Format("CGCausale(Cd_CGCausale: {0})", _Cd_CGCausale);
		}
		#endregion

		
		#region Events -------------------------------------

		/// <summary>
		/// One shared instance with an empty property name, so PropertyChanging listeners are told
		/// that something is changing but not which property.
		/// </summary>
		[field: NonSerialized]
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		[field: NonSerialized]
		private PropertyChangingEventHandler PropertyChangingEvent;

		#region PropertyChanging stuff
		/// <summary>Occurs when a property is about to be changed.</summary>
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				// Lock-free subscription: a new combined delegate is stored only if the field
				// still holds the snapshot h2; CompareExchange returns the value actually found,
				// and the loop retries until it matches the snapshot it started from.
				PropertyChangingEventHandler h;
				PropertyChangingEventHandler h2 = this.PropertyChangingEvent;
				do
				{
					h = h2;
					h2 = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, (h + value), h2);
				}
				while (h2 != h);
			}
			remove
			{
				// Same compare-and-swap loop as add, removing the handler from the snapshot
				// instead of adding it.
				PropertyChangingEventHandler h;
				PropertyChangingEventHandler h2 = this.PropertyChangingEvent;
				do
				{
					h = h2;
					h2 = System.Threading.Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.PropertyChangingEvent, (h - value), h2);
				}
				while (h2 != h);
			}
		}
		
		/// <summary>Raises the PropertyChanging event</summary>
		protected virtual void SendPropertyChanging() 
		{
			// Raised before each field write in the setters and in the attach/detach callbacks, so
			// listeners see the old value during the event.
			if ((this.PropertyChangingEvent != null)) 
				this.PropertyChangingEvent(this, emptyChangingEventArgs);
		}
		#endregion
		
		#region PropertyChanged stuff
		/// <summary>Occurs when a property is changed.</summary>
		[field: NonSerializedAttribute()]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>Raises the PropertyChanged event</summary>
		/// <param name="propertyName">The name of the property that changed.</param>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Receives the changed property's name, unlike PropertyChanging, which always gets the
			// empty name.
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#endregion
		
		#region Binder e json.net stuff ---------

		/// <summary>
		/// Serialized under the name "$ChangeTracker", so the pending ChangeAction travels with the
		/// entity in JSON.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGCausale> _ChangeTracker { get; set; }
		/// <summary>
		/// Link to the row whose Tipo equals this Tipo.
		/// </summary>
		private EntityRef<CGTipoCausale> _Ref_CGTipoCausale = default(EntityRef<CGTipoCausale>);
		
		/// <summary>
		/// Unlike the five Ref_ properties further down, this setter only stores the entity: Tipo
		/// is not updated, no events fire and no collection on the other side is touched.
		/// </summary>
		[TableEx]
		[Association(Name="FK_CGCausale_CGTipoCausale", Storage="_Ref_CGTipoCausale", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		public CGTipoCausale Ref_CGTipoCausale
		{
			get
			{
				return _Ref_CGTipoCausale.Entity;
			}
			set
			{
				_Ref_CGTipoCausale.Entity = value;
			}
		}

		/// <summary>
		/// Non-null column defaults mirror the DefaultTS values in the ColumnEx attributes:
		/// AggiornaFixing true, the other flags false, Corrispettivo "0". Nullable codes, DescBreve
		/// and Ts stay null.
		/// </summary>
		public CGCausale()
		{
			_ChangeTracker = new ChangeTracker<CGCausale>();
			// An empty key fails ValidateCheck_CK_CGCausale_Cd_CGCausale and the table check until
			// a real code is set.
			_Cd_CGCausale = String.Empty;
			_AggiornaFixing = true;
			_BollaDoganale = false;
			_Cespite = false;
			_Compensazione = false;
			_Corrispettivo = "0";
			_CreaScadenze = false;
			_Descrizione = String.Empty;
			_Faciledoc = false;
			_Leasing = false;
			_PosticipoIva = false;
			_RR_Enabled = false;
			_SezioneIva = false;
			// Empty Tipo fails ValidateCheck_CK_CGCausale_Tipo until one of the allowed values is
			// set.
			_Tipo = String.Empty;
			
			
			
			
			_Ref_CGLiq = default(EntityRef<CGLiq>);
			
			_Ref_CGRegistro = default(EntityRef<CGRegistro>);
			
			_Ref_CN = default(EntityRef<CN>);
			
			_Ref_CSCausale = default(EntityRef<CSCausale>);
			
			_Ref_RRConfig = default(EntityRef<RRConfig>);
			
			// Each set gets its attach and detach callbacks, so Add and Remove on the set also
			// move the child's back-reference to or from this entity.
			_Set_CGCausaleAuto = new EntitySet<CGCausaleAuto>(new Action<CGCausaleAuto>(attach_CGCausaleAuto), new Action<CGCausaleAuto>(detach_CGCausaleAuto));
			
			_Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(attach_CGMovR), new Action<CGMovR>(detach_CGMovR));
			
			_Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(attach_CGMovT), new Action<CGMovT>(detach_CGMovT));
			
			_Set_CSCausale = new EntitySet<CSCausale>(new Action<CSCausale>(attach_CSCausale), new Action<CSCausale>(detach_CSCausale));
			
			_Set_DO = new EntitySet<DO>(new Action<DO>(attach_DO), new Action<DO>(detach_DO));
			
			_Set_VBCassa_Incasso = new EntitySet<VBCassa>(new Action<VBCassa>(attach_VBCassa_Incasso), new Action<VBCassa>(detach_VBCassa_Incasso));
			
			_Set_VBCassa_Omaggio = new EntitySet<VBCassa>(new Action<VBCassa>(attach_VBCassa_Omaggio), new Action<VBCassa>(detach_VBCassa_Omaggio));
			
			_Set_VBCassa_Reso = new EntitySet<VBCassa>(new Action<VBCassa>(attach_VBCassa_Reso), new Action<VBCassa>(detach_VBCassa_Reso));
			
			_Set_VBCassa_Sostituzione = new EntitySet<VBCassa>(new Action<VBCassa>(attach_VBCassa_Sostituzione), new Action<VBCassa>(detach_VBCassa_Sostituzione));
			
			_Set_VBCassa_Vendita = new EntitySet<VBCassa>(new Action<VBCassa>(attach_VBCassa_Vendita), new Action<VBCassa>(detach_VBCassa_Vendita));
			
		}
		
		/// <summary>
		/// These assignments write the fields directly, so no change events fire and the foreign
		/// key guards in the setters are skipped. OnJsonSerialized turns the empty codes back into
		/// null after serialization. Null codes become empty strings, the texts lose
		/// trailing spaces, and a missing Ts becomes 8 zero bytes, matching the column's Length=8.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			
			
			_Cd_CGLiq = _Cd_CGLiq ?? string.Empty;
			
			_Cd_CGRegistro = _Cd_CGRegistro ?? string.Empty;
			
			_Cd_CN = _Cd_CN ?? string.Empty;
			
			_Cd_CSCausale = _Cd_CSCausale ?? string.Empty;
			
			_Cd_RRConfig = _Cd_RRConfig ?? string.Empty;
			
			_DescBreve = _DescBreve.NullSafeTrimEnd() ?? string.Empty;
			
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			
			_Ts = _Ts ?? new Binary(new byte[8]);
			
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Runs the deserialization clean-up after writing, so the in-memory object goes back
			// to null codes; Ts keeps the zero-byte value and Descrizione keeps an empty string,
			// since OnJsonDeserialized does not reset them.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			
			// Trimming runs before the empty checks below, so a DescBreve that trims to empty is
			// then set to null.
			_DescBreve = _DescBreve.NullSafeTrimEnd();
			
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			
			// Restores null foreign key codes, which ValidateCheck_CK_CGCausale_SezioneIva needs:
			// it tests these codes against null, and an empty string would fail it.
			if (_Cd_CGLiq == string.Empty) _Cd_CGLiq = null;
			
			if (_Cd_CGRegistro == string.Empty) _Cd_CGRegistro = null;
			
			if (_Cd_CN == string.Empty) _Cd_CN = null;
			
			if (_Cd_CSCausale == string.Empty) _Cd_CSCausale = null;
			
			if (_Cd_RRConfig == string.Empty) _Cd_RRConfig = null;
			
			// Descrizione gets no such step because its column is declared Not Null.
			if (_DescBreve == string.Empty) _DescBreve = null;
			
		}


		#endregion






		#region Campi Colonne ------------------
		/// <summary>
		/// Backing fields for the mapped columns; LINQ to SQL writes them through Storage, and the
		/// serialization hooks and Ref_ setters write them directly without raising events.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGCausale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _AggiornaFixing;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _BollaDoganale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGLiq;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGRegistro;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CN;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CSCausale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_RRConfig;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Cespite;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Compensazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Corrispettivo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _CreaScadenze;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescBreve;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Faciledoc;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Leasing;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _PosticipoIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _RR_Enabled;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _SezioneIva;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Tipo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// UpdateCheck.WhenChanged is set on every column, and the table check rejects an empty
		/// code, mirrored by ValidateCheck_CK_CGCausale_Cd_CGCausale.
		/// </summary>
		[Column(Storage="_Cd_CGCausale", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, Description="Codice della causale", CheckName="CK_CGCausale_Cd_CGCausale", CheckExpr="([Cd_CGCausale]<>'')")]
		public string Cd_CGCausale
		{
			get
			{
				// Never returns null; a null field reads as an empty string.
				return this._Cd_CGCausale ?? string.Empty;
			}
			set
			{
				// Null is stored as empty, so assigning null to an empty key raises no events.
				value = value ?? string.Empty;
				if ((this._Cd_CGCausale != value))
				{
					this.SendPropertyChanging();
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}

		[Column(Storage="_AggiornaFixing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="true", Description=".T. Per non aggiornare il fixing")]
		public bool AggiornaFixing
		{
			get
			{
				return this._AggiornaFixing;
			}
			set
			{
				// As in every column setter here, assigning the current value is silent: no
				// PropertyChanging, no write, no PropertyChanged.
				if ((this._AggiornaFixing != value))
				{
					this.SendPropertyChanging();
					this._AggiornaFixing = value;
					this.SendPropertyChanged("AggiornaFixing");
				}
			}
		}

		[Column(Storage="_BollaDoganale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool BollaDoganale
		{
			get
			{
				return this._BollaDoganale;
			}
			set
			{
				if ((this._BollaDoganale != value))
				{
					this.SendPropertyChanging();
					this._BollaDoganale = value;
					this.SendPropertyChanged("BollaDoganale");
				}
			}
		}

		/// <summary>
		/// Nullable code with no null-to-empty mapping; the getter returns the raw field.
		/// </summary>
		[Column(Storage="_Cd_CGLiq", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="CGLiq", VEOtherKey="Cd_CGLiq")]
		public string Cd_CGLiq
		{
			get
			{
				return this._Cd_CGLiq;
			}
			set
			{
				
				if ((this._Cd_CGLiq != value))
				{
					// Once Ref_CGLiq has been loaded or assigned, changing this code throws, so
					// the link must then be changed through Ref_CGLiq; assigning the same code
					// still passes because of the equality test above.
					if (this._Ref_CGLiq.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}

		[Column(Storage="_Cd_CGRegistro", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, Description="Codice del registro iva (Private!Registri)", VEName="CGRegistro", VEOtherKey="Cd_CGRegistro")]
		public string Cd_CGRegistro
		{
			get
			{
				return this._Cd_CGRegistro;
			}
			set
			{
				
				if ((this._Cd_CGRegistro != value))
				{
					if (this._Ref_CGRegistro.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}

		/// <summary>
		/// Same guard pattern as Cd_CGLiq, tied to Ref_CN; the other nullable codes below follow it
		/// too.
		/// </summary>
		[Column(Storage="_Cd_CN", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, Description="Codice Contatore (Private!ContAna) per il protocollo IVA (se vuoto viene utilizzato quello presente nel registro IVA)", VEName="CN", VEOtherKey="Cd_CN")]
		public string Cd_CN
		{
			get
			{
				return this._Cd_CN;
			}
			set
			{
				
				if ((this._Cd_CN != value))
				{
					if (this._Ref_CN.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}

		[Column(Storage="_Cd_CSCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, Description="Codeice causale cespite associata da proporre in fase di inserimento dei movimenti contabili.", VEName="CSCausale", VEOtherKey="Cd_CSCausale")]
		public string Cd_CSCausale
		{
			get
			{
				return this._Cd_CSCausale;
			}
			set
			{
				
				if ((this._Cd_CSCausale != value))
				{
					if (this._Ref_CSCausale.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}

		[Column(Storage="_Cd_RRConfig", DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, VEName="RRConfig", VEOtherKey="Cd_RRConfig")]
		public string Cd_RRConfig
		{
			get
			{
				return this._Cd_RRConfig;
			}
			set
			{
				
				if ((this._Cd_RRConfig != value))
				{
					if (this._Ref_RRConfig.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}

		[Column(Storage="_Cespite", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool Cespite
		{
			get
			{
				return this._Cespite;
			}
			set
			{
				if ((this._Cespite != value))
				{
					this.SendPropertyChanging();
					this._Cespite = value;
					this.SendPropertyChanged("Cespite");
				}
			}
		}

		[Column(Storage="_Compensazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool Compensazione
		{
			get
			{
				return this._Compensazione;
			}
			set
			{
				if ((this._Compensazione != value))
				{
					this.SendPropertyChanging();
					this._Compensazione = value;
					this.SendPropertyChanged("Compensazione");
				}
			}
		}

		[Column(Storage="_Corrispettivo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\"0\"", CheckName="CK_CGCausale_Corrispettivo", CheckExpr="([Corrispettivo]='3' OR ([Corrispettivo]='2' OR ([Corrispettivo]='1' OR [Corrispettivo]='0')))")]
		public string Corrispettivo
		{
			get
			{
				// Null reads as "0", the column default.
				return this._Corrispettivo ?? "0";
			}
			set
			{
				// The setter does not check the value against the allowed set "0" to "3"; only
				// ValidateCheck_CK_CGCausale_Corrispettivo and the table check enforce it.
				value = value ?? "0";
				if ((this._Corrispettivo != value))
				{
					this.SendPropertyChanging();
					this._Corrispettivo = value;
					this.SendPropertyChanged("Corrispettivo");
				}
			}
		}

		[Column(Storage="_CreaScadenze", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool CreaScadenze
		{
			get
			{
				return this._CreaScadenze;
			}
			set
			{
				if ((this._CreaScadenze != value))
				{
					this.SendPropertyChanging();
					this._CreaScadenze = value;
					this.SendPropertyChanged("CreaScadenze");
				}
			}
		}

		[Column(Storage="_DescBreve", DbType="varchar(30) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=30, Description="Descrizione in stampa per i registri Iva!")]
		public string DescBreve
		{
			get
			{
				return this._DescBreve;
			}
			set
			{
				// Trailing spaces are dropped before comparing, so assigning "AB  " when "AB" is
				// stored raises no events; null stays null. The 30-character length is not
				// enforced here.
				value = value.NullSafeTrimEnd();
				
				if ((this._DescBreve != value))
				{
					this.SendPropertyChanging();
					this._DescBreve = value;
					this.SendPropertyChanged("DescBreve");
				}
			}
		}

		[Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=50)]
		public string Descrizione
		{
			get
			{
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				// Never stored as null: null becomes "", then trailing spaces go, so "Vendite  "
				// is stored as "Vendite".
				value = value ?? string.Empty;
				
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[Column(Storage="_Faciledoc", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="Attivo per abilitare l'archiviazione documentale in prima nota.")]
		public bool Faciledoc
		{
			get
			{
				return this._Faciledoc;
			}
			set
			{
				if ((this._Faciledoc != value))
				{
					this.SendPropertyChanging();
					this._Faciledoc = value;
					this.SendPropertyChanged("Faciledoc");
				}
			}
		}

		[Column(Storage="_Leasing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool Leasing
		{
			get
			{
				return this._Leasing;
			}
			set
			{
				if ((this._Leasing != value))
				{
					this.SendPropertyChanging();
					this._Leasing = value;
					this.SendPropertyChanged("Leasing");
				}
			}
		}

		[Column(Storage="_PosticipoIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool PosticipoIva
		{
			get
			{
				return this._PosticipoIva;
			}
			set
			{
				if ((this._PosticipoIva != value))
				{
					this.SendPropertyChanging();
					this._PosticipoIva = value;
					this.SendPropertyChanged("PosticipoIva");
				}
			}
		}

		[Column(Storage="_RR_Enabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool RR_Enabled
		{
			get
			{
				return this._RR_Enabled;
			}
			set
			{
				if ((this._RR_Enabled != value))
				{
					this.SendPropertyChanging();
					this._RR_Enabled = value;
					this.SendPropertyChanged("RR_Enabled");
				}
			}
		}

		[Column(Storage="_SezioneIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false")]
		public bool SezioneIva
		{
			get
			{
				return this._SezioneIva;
			}
			set
			{
				if ((this._SezioneIva != value))
				{
					this.SendPropertyChanging();
					this._SezioneIva = value;
					this.SendPropertyChanged("SezioneIva");
				}
			}
		}

		[Column(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Description="Tipo della causale  0 normale  1 fatt.vendita  2 n.acc.cliente  3 fatt.acquisto  4 n.acc.fornitore  5 corrispettivi  8 bolla doganale  9 rett. bilancio  A incasso cliente  B pagamento fornitore  C contab. scadenza  D insoluto  E apertura bilancio  F chiusura bilanc", CheckName="CK_CGCausale_Tipo", CheckExpr="([Tipo]='F' OR ([Tipo]='E' OR ([Tipo]='D' OR ([Tipo]='C' OR ([Tipo]='B' OR ([Tipo]='A' OR ([Tipo]='9' OR ([Tipo]='8' OR ([Tipo]='5' OR ([Tipo]='4' OR ([Tipo]='3' OR ([Tipo]='2' OR ([Tipo]='1' OR [Tipo]='0')))))))))))))")]
		public string Tipo
		{
			get
			{
				return this._Tipo ?? string.Empty;
			}
			set
			{
				// Null is stored as empty, which then fails the Tipo check; the value is not
				// trimmed or checked against the allowed codes here.
				value = value ?? string.Empty;
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// The database generates this column and AutoSync.Always reads it back after each insert
		/// and update; with IsVersion set, LINQ to SQL uses it for optimistic concurrency checks on
		/// update and delete.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region Riferimenti Esterni -------------
		/// <summary>
		/// Reference holders for the five nullable foreign keys; each Ref_ setter below keeps the
		/// matching Cd_ field in step with the referenced entity.
		/// </summary>
		private EntityRef<CGLiq> _Ref_CGLiq = default(EntityRef<CGLiq>);
		private EntityRef<CGRegistro> _Ref_CGRegistro = default(EntityRef<CGRegistro>);
		private EntityRef<CN> _Ref_CN = default(EntityRef<CN>);
		private EntityRef<CSCausale> _Ref_CSCausale = default(EntityRef<CSCausale>);
		private EntityRef<RRConfig> _Ref_RRConfig = default(EntityRef<RRConfig>);
		
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_CGCausale_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		public CGLiq Ref_CGLiq
		{
			get
			{
				return this._Ref_CGLiq.Entity;
			}
			set
			{
				// Enters when the entity differs or nothing has been loaded or assigned yet, so a
				// first assignment of null still marks the reference as assigned.
				CGLiq previousValue = this._Ref_CGLiq.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGLiq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove, so if the other side's remove callback
						// assigns Ref_CGLiq back to null, it finds null already in place and the
						// guard above stops any recursion.
						this._Ref_CGLiq.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					// Set before Add, so an attach callback on the other side that assigns this
					// entity back finds the same value and does nothing.
					this._Ref_CGLiq.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Written to the field, not the Cd_CGLiq property, whose guard would throw
						// now that the reference has a value; no PropertyChanged for Cd_CGLiq is
						// raised. Assigning a CGLiq whose code is "L01" stores "L01".
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						// Clearing the reference also clears the foreign key code, so the row is
						// saved with no CGLiq.
						this._Cd_CGLiq = null;
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}
		
		/// <summary>
		/// Same steps as Ref_CGLiq, keeping _Cd_CGRegistro in step; Ref_CN, Ref_CSCausale and
		/// Ref_RRConfig below follow the same order.
		/// </summary>
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_CGCausale_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro
		{
			get
			{
				return this._Ref_CGRegistro.Entity;
			}
			set
			{
				CGRegistro previousValue = this._Ref_CGRegistro.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
						this._Cd_CGRegistro = null;
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
		
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_CGCausale_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		public CN Ref_CN
		{
			get
			{
				return this._Ref_CN.Entity;
			}
			set
			{
				CN previousValue = this._Ref_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CN.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						this._Cd_CN = null;
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_CGCausale_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		public CSCausale Ref_CSCausale
		{
			get
			{
				return this._Ref_CSCausale.Entity;
			}
			set
			{
				CSCausale previousValue = this._Ref_CSCausale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CSCausale.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CSCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						this._Cd_CSCausale = value.Cd_CSCausale;
					}
					else
					{
						this._Cd_CSCausale = null;
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}
		
		[ColumnRef(CanBeNull=true)]
		[Association(Name="FK_CGCausale_RRConfig", Storage="_Ref_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		public RRConfig Ref_RRConfig
		{
			get
			{
				return this._Ref_RRConfig.Entity;
			}
			set
			{
				RRConfig previousValue = this._Ref_RRConfig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RRConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_RRConfig.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_RRConfig.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						this._Cd_RRConfig = value.Cd_RRConfig;
					}
					else
					{
						this._Cd_RRConfig = null;
					}
					this.SendPropertyChanged("Ref_RRConfig");
				}
			}
		}
		#endregion

		#region Riferimenti Interni -------------
		/// <summary>
		/// Child rows whose Cd_CGCausale matches this key; the remaining sets follow the same
		/// pattern.
		/// </summary>
		private EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;
		
		[Association(Name="FK_CGCausaleAuto_CGCausale", Storage="_Set_CGCausaleAuto", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGCausaleAuto> Set_CGCausaleAuto
		{
			get
			{
				return this._Set_CGCausaleAuto;
			}
			set
			{
				// Assign replaces the set's contents, running detach for removed items and attach
				// for added ones, so the children's back-references follow.
				this._Set_CGCausaleAuto.Assign(value);
			}
		}
		
		private void attach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging();
			// Adding a child to the set links it back to this entity through its own reference
			// setter; the parent raises PropertyChanging first.
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging();
			// Removing a child clears its back-reference, which leaves the child without a parent
			// unless it is linked elsewhere.
			entity.Ref_CGCausale = null;
		}
		
		private EntitySet<CGMovR> _Set_CGMovR;
		
		[Association(Name="FK_CGMovR_CGCausale", Storage="_Set_CGMovR", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}
		
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = null;
		}
		
		private EntitySet<CGMovT> _Set_CGMovT;
		
		[Association(Name="FK_CGMovT_CGCausale", Storage="_Set_CGMovT", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get
			{
				return this._Set_CGMovT;
			}
			set
			{
				this._Set_CGMovT.Assign(value);
			}
		}
		
		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = null;
		}
		
		private EntitySet<CSCausale> _Set_CSCausale;
		
		[Association(Name="FK_CSCausale_CGCausale", Storage="_Set_CSCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CSCausale> Set_CSCausale
		{
			get
			{
				return this._Set_CSCausale;
			}
			set
			{
				this._Set_CSCausale.Assign(value);
			}
		}
		
		private void attach_CSCausale(CSCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CSCausale(CSCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = null;
		}
		
		private EntitySet<DO> _Set_DO;
		
		[Association(Name="FK_DO_CGCausale", Storage="_Set_DO", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<DO> Set_DO
		{
			get
			{
				return this._Set_DO;
			}
			set
			{
				this._Set_DO.Assign(value);
			}
		}
		
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = this;
		}
		
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// Five separate VBCassa sets, one per foreign key column on VBCassa; each callback touches
		/// only its own reference, so one VBCassa can appear in several of these sets.
		/// </summary>
		private EntitySet<VBCassa> _Set_VBCassa_Incasso;
		
		[Association(Name="FK_VBCassa_Cd_CGCausale_Incasso", Storage="_Set_VBCassa_Incasso", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Incasso")]
		public EntitySet<VBCassa> Set_VBCassa_Incasso
		{
			get
			{
				return this._Set_VBCassa_Incasso;
			}
			set
			{
				this._Set_VBCassa_Incasso.Assign(value);
			}
		}
		
		/// <summary>
		/// Links through Ref_CGCausale_Incasso only; the other four VBCassa references of the child
		/// are left unchanged.
		/// </summary>
		private void attach_VBCassa_Incasso(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Incasso = this;
		}
		
		private void detach_VBCassa_Incasso(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Incasso = null;
		}
		
		private EntitySet<VBCassa> _Set_VBCassa_Omaggio;
		
		[Association(Name="FK_VBCassa_Cd_CGCausale_Omaggio", Storage="_Set_VBCassa_Omaggio", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Omaggio")]
		public EntitySet<VBCassa> Set_VBCassa_Omaggio
		{
			get
			{
				return this._Set_VBCassa_Omaggio;
			}
			set
			{
				this._Set_VBCassa_Omaggio.Assign(value);
			}
		}
		
		private void attach_VBCassa_Omaggio(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Omaggio = this;
		}
		
		private void detach_VBCassa_Omaggio(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Omaggio = null;
		}
		
		private EntitySet<VBCassa> _Set_VBCassa_Reso;
		
		[Association(Name="FK_VBCassa_Cd_CGCausale_Reso", Storage="_Set_VBCassa_Reso", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Reso")]
		public EntitySet<VBCassa> Set_VBCassa_Reso
		{
			get
			{
				return this._Set_VBCassa_Reso;
			}
			set
			{
				this._Set_VBCassa_Reso.Assign(value);
			}
		}
		
		private void attach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Reso = this;
		}
		
		private void detach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Reso = null;
		}
		
		private EntitySet<VBCassa> _Set_VBCassa_Sostituzione;
		
		[Association(Name="FK_VBCassa_Cd_CGCausale_Sostituzione", Storage="_Set_VBCassa_Sostituzione", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Sostituzione")]
		public EntitySet<VBCassa> Set_VBCassa_Sostituzione
		{
			get
			{
				return this._Set_VBCassa_Sostituzione;
			}
			set
			{
				this._Set_VBCassa_Sostituzione.Assign(value);
			}
		}
		
		private void attach_VBCassa_Sostituzione(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Sostituzione = this;
		}
		
		private void detach_VBCassa_Sostituzione(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Sostituzione = null;
		}
		
		private EntitySet<VBCassa> _Set_VBCassa_Vendita;
		
		[Association(Name="FK_VBCassa_Cd_CGCausale_Vendita", Storage="_Set_VBCassa_Vendita", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Vendita")]
		public EntitySet<VBCassa> Set_VBCassa_Vendita
		{
			get
			{
				return this._Set_VBCassa_Vendita;
			}
			set
			{
				this._Set_VBCassa_Vendita.Assign(value);
			}
		}
		
		private void attach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Vendita = this;
		}
		
		private void detach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGCausale_Vendita = null;
		}
		#endregion

		#region Validazione CHECKs --------------------------
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced by a local one that the caller never sees, so only the
			// boolean result reaches the caller.
			messages = messages ?? new List<string>();
			bool ok = true;
			// Every check runs, with no early exit, so messages collects the name of each failing
			// check in this order.
			if (!ValidateCheck_CK_CGCausale_BollaDoganale(messages))
				ok = false;
			if (!ValidateCheck_CK_CGCausale_Cd_CGCausale(messages))
				ok = false;
			if (!ValidateCheck_CK_CGCausale_Compensazione(messages))
				ok = false;
			if (!ValidateCheck_CK_CGCausale_Corrispettivo(messages))
				ok = false;
			if (!ValidateCheck_CK_CGCausale_SezioneIva(messages))
				ok = false;
			if (!ValidateCheck_CK_CGCausale_Tipo(messages))
				ok = false;
			return ok;
		}
		
		[CheckInfo(Name="CK_CGCausale_BollaDoganale", SourceTS="!({0}.BollaDoganale && !({0}.Tipo.trimEnd() === \"4\") && !({0}.Tipo.trimEnd() === \"3\"))", Message="", Columns="BollaDoganale,Tipo")]
		public bool ValidateCheck_CK_CGCausale_BollaDoganale(List<string> messages)
		{
			// Fails only when BollaDoganale is true and the trimmed Tipo is neither "4" nor "3";
			// with BollaDoganale true, Tipo "3 " passes and Tipo "1" fails.
			if (!(this.BollaDoganale && ((this.Tipo.TrimEnd() != "4".TrimEnd()) && (this.Tipo.TrimEnd() != "3".TrimEnd()))))
				return true;
			
			messages.Add("CK_CGCausale_BollaDoganale");
			return false;
		}
		
		[CheckInfo(Name="CK_CGCausale_Cd_CGCausale", SourceTS="!!{0}.Cd_CGCausale.trimEnd()", Message="", Columns="Cd_CGCausale")]
		public bool ValidateCheck_CK_CGCausale_Cd_CGCausale(List<string> messages)
		{
			// The getter never returns null, so this cannot throw; "   " trims to empty and fails,
			// as does the constructor's empty default.
			if (this.Cd_CGCausale.TrimEnd() != string.Empty)
				return true;
			
			messages.Add("CK_CGCausale_Cd_CGCausale");
			return false;
		}
		
		[CheckInfo(Name="CK_CGCausale_Compensazione", SourceTS="!{0}.Compensazione || {0}.Tipo.trimEnd() === \"0\"", Message="", Columns="Compensazione,Tipo")]
		public bool ValidateCheck_CK_CGCausale_Compensazione(List<string> messages)
		{
			// Passes when Compensazione is false or the trimmed Tipo is "0"; Compensazione true
			// with Tipo "1" fails.
			if (!this.Compensazione || this.Tipo.TrimEnd() == "0".TrimEnd())
				return true;
			
			messages.Add("CK_CGCausale_Compensazione");
			return false;
		}
		
		[CheckInfo(Name="CK_CGCausale_Corrispettivo", SourceTS="({0}.Corrispettivo.trimEnd() === \"3\" || {0}.Corrispettivo.trimEnd() === \"2\" || {0}.Corrispettivo.trimEnd() === \"1\" || {0}.Corrispettivo.trimEnd() === \"0\")", Message="", Columns="Corrispettivo")]
		public bool ValidateCheck_CK_CGCausale_Corrispettivo(List<string> messages)
		{
			// Passes when NnIn finds the value among "3", "2", "1" and "0"; the getter maps a null
			// field to "0" first.
			if (this.Corrispettivo.NnIn(new[] {"3","2","1","0"}))
				return true;
			
			messages.Add("CK_CGCausale_Corrispettivo");
			return false;
		}
		
		[CheckInfo(Name="CK_CGCausale_SezioneIva", SourceTS="!(!{0}.SezioneIva && !{0}.Cd_CGRegistro.trimEnd() || !{0}.Cd_CN.trimEnd() || !{0}.Cd_CGLiq.trimEnd())", Message="", Columns="Cd_CGLiq,Cd_CGRegistro,Cd_CN,SezioneIva")]
		public bool ValidateCheck_CK_CGCausale_SezioneIva(List<string> messages)
		{
			// Passes when SezioneIva is true or all three codes are null; SezioneIva false with
			// Cd_CN "C01" fails, and so does an empty string, since it is not null.
			if (this.SezioneIva || (this.Cd_CGRegistro == null && this.Cd_CN == null && this.Cd_CGLiq == null))
				return true;
			
			messages.Add("CK_CGCausale_SezioneIva");
			return false;
		}
		
		[CheckInfo(Name="CK_CGCausale_Tipo", SourceTS="({0}.Tipo.trimEnd() === \"F\" || {0}.Tipo.trimEnd() === \"E\" || {0}.Tipo.trimEnd() === \"D\" || {0}.Tipo.trimEnd() === \"C\" || {0}.Tipo.trimEnd() === \"B\" || {0}.Tipo.trimEnd() === \"A\" || {0}.Tipo.trimEnd() === \"9\" || {0}.Tipo.trimEnd() === \"8\" || {0}.Tipo.trimEnd() === \"5\" || {0}.Tipo.trimEnd() === \"4\" || {0}.Tipo.trimEnd() === \"3\" || {0}.Tipo.trimEnd() === \"2\" || {0}.Tipo.trimEnd() === \"1\" || {0}.Tipo.trimEnd() === \"0\")", Message="", Columns="Tipo")]
		public bool ValidateCheck_CK_CGCausale_Tipo(List<string> messages)
		{
			// Fourteen allowed codes, matching the table check; the empty default from the
			// constructor is not among them and fails.
			if (this.Tipo.NnIn(new[] {"F","E","D","C","B","A","9","8","5","4","3","2","1","0"}))
				return true;
			
			messages.Add("CK_CGCausale_Tipo");
			return false;
		}
		#endregion

		
	}
	#endregion



}
