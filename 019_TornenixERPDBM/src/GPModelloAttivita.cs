/*
 * Maps one row of dbo.GPModelloAttivita as a LINQ to SQL entity keyed by the pair Id_GPModello and
 * Id_GPModelloAttivita, where the second is filled by the database on insert. The nested PK type
 * carries that pair and turns it into a Dynamic LINQ where string, a typed expression, a resource
 * id or plain text. The static FindByPK overloads all funnel into one private key-filtered query
 * and return an entity, a projected object or a SqlDataReader. Property setters report changes
 * through SendPropertyChanging and SendPropertyChanged only when the value differs. Foreign-key id
 * setters refuse changes once the matching reference is loaded or assigned, while reference
 * setters keep the related entity's collection and the id field in step.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.Linq.Expressions;
using System.Linq;
using System.Xml.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;

#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.GPModelloAttivita")]
	[global::Tornenix.DBM.Attributes.DbTable(Name="dbo.GPModelloAttivita", PrimaryKeys="Id_GPModello,Id_GPModelloAttivita")]
	[global::System.Diagnostics.DebuggerDisplay("GPModelloAttivita [{Id_GPModello},{Id_GPModelloAttivita}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Serializable]
	public class GPModelloAttivita : DbmEntity, ISqlIdentity
	{
		#pragma warning disable 169
		/// <summary>
		/// Backing field for the identity column; it holds 0 on a new entity until an insert syncs
		/// the generated value back (AutoSync.OnInsert on the property).
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_GPModelloAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_GPModello;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _ChiudiDest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _ChiudiOrigine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _CopiaAttributi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _CopiaDMS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _CopiaExtraInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _CopiaNote;
		/// <summary>
		/// Holds the xml column as an XElement; null when the column is NULL.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private XElement _CopiaNoteList;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_GPAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_GPAttivita_Dest;
		/// <summary>
		/// Nullable because the Id_Operatore column allows NULL, unlike the other foreign-key ids.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Nullable<int> _Id_Operatore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Obbligatorio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Sequenza_Child;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Sequenza_Parent;
		/// <summary>
		/// Row version bytes written by the database; the Ts property marks this as the version
		/// column for concurrency checks.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Each EntityRef starts empty; its HasLoadedOrAssignedValue flag is what the matching
		/// foreign-key id setter checks before allowing a change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPAttivita> _Ref_GPAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPAttivita> _Ref_GPAttivita_Dest;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPModello> _Ref_GPModello;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore> _Ref_Operatore;
		#pragma warning restore 169

		/// <summary>
		/// Creates the ChangeTracker first, then assigns defaults through the properties. Since the
		/// fields already hold false and 0, each setter's inequality test fails and these
		/// assignments raise no change notifications.
		/// </summary>
		public GPModelloAttivita()
		{
			this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			
			this.ChiudiDest = false;
			this.ChiudiOrigine = false;
			this.CopiaAttributi = false;
			this.CopiaDMS = false;
			this.CopiaExtraInfo = false;
			this.CopiaNote = false;
			this.Obbligatorio = false;
			this.Sequenza_Child = 0;
			this.Sequenza_Parent = 0;
			// An empty EntityRef reports HasLoadedOrAssignedValue as false, so the id setters
			// below accept values until a reference is loaded or assigned.
			_Ref_GPAttivita = default(EntityRef<GPAttivita>);
			_Ref_GPAttivita_Dest = default(EntityRef<GPAttivita>);
			_Ref_GPModello = default(EntityRef<GPModello>);
			_Ref_Operatore = default(EntityRef<Operatore>);
		}

		/// <summary>
		/// Key values go through the property setters; the Id_GPModello setter cannot throw here
		/// because the parameterless constructor has just left Ref_GPModello empty.
		/// </summary>
		public GPModelloAttivita(Int32 id_GPModello, Int32 id_GPModelloAttivita) : this()
		{
			this.Id_GPModello = id_GPModello;
			this.Id_GPModelloAttivita = id_GPModelloAttivita;
		}

		#region PK methods

		#pragma warning disable 693

		/// <summary>
		/// Costruttore della PK
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public mutable fields; ToWhere reads them when its expression is evaluated, not when
			/// it is built.
			/// </summary>
			public Int32 Id_GPModello = default(Int32);
			public Int32 Id_GPModelloAttivita = default(Int32);


			public Domain Domain { get { return Domain.ERP; } }


			/// <summary>
			/// Metodo comune ai tre costruttori
			/// </summary>
			private void initialize(Int32 id_GPModello, Int32 id_GPModelloAttivita)
			{
				this.Id_GPModello = id_GPModello;
				this.Id_GPModelloAttivita = id_GPModelloAttivita;
			}

			/// <summary>
			/// Costruttore da valori
			/// </summary>
			public PK(Int32 id_GPModello, Int32 id_GPModelloAttivita)
			{
				this.initialize(id_GPModello, id_GPModelloAttivita);
			}

			/// <summary>
			/// Costruttore da object[] (utilizzato dal DLinq per gestire le chiavi con più campi)
			/// </summary>
			public PK(Object[] pk, DC dc = null)
			{
				// Positions are fixed: element 0 is Id_GPModello and element 1 is
				// Id_GPModelloAttivita, the same order PKAsObjectArray produces. Convert.ToInt32
				// accepts boxed numbers or numeric strings and turns a null element into 0; an
				// array shorter than two throws IndexOutOfRangeException.
				this.initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
			}

			/// <summary>
			/// Costruttore da Id
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) :
				this((Object[])resourceId.DecodeKey(typeof(Int32), typeof(Int32)), dc)
			{
			}


			/// <summary>
			/// Creazione del .Where DLinq per l'oggetto
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds the key test as Dynamic LINQ text, with each value rendered by ToDLinq,
				// for use with string-based Where calls such as those in FindByPK.
				string pkWhere =
					$"Id_GPModello = {this.Id_GPModello.ToDLinq()} && Id_GPModelloAttivita = {this.Id_GPModelloAttivita.ToDLinq()}";

				// Null, empty or whitespace-only filters all return the bare key test.
				if (extraFilter.IsNullOrWhiteSpace())
				{
					return pkWhere;
				}

				// The pattern puts each side in its own parentheses, so an || inside extraFilter
				// stays inside its group and cannot widen the match beyond this key.
				return String_Extensions.Merge("({0}) && ({1})", pkWhere, extraFilter);
			}


			/// <summary>
			/// Creazione del Where per l'oggetto
			/// </summary>
			public Expression<Func<GPModelloAttivita, bool>> ToWhere()
			{
				// The lambda captures this PK instance, not copies of its values, so changing the
				// PK's fields before the query runs changes the rows it matches.
				return
					e =>
						e.Id_GPModello == this.Id_GPModello &&
						e.Id_GPModelloAttivita == this.Id_GPModelloAttivita;
			}


			/// <summary>
			/// Restituisce l'id indipendente del record
			/// </summary>
			public String ToResourceId(bool skipTenant = false)
			{
				// Encodes the two key values in the same order the ResourceId constructor decodes
				// them, so the two calls round-trip.
				return ResourceId.Encode(this.Id_GPModello, this.Id_GPModelloAttivita);
			}


			/// <summary>
			/// Plain text form, for example key (5, 12) gives "5-12".
			/// </summary>
			public override string ToString()
			{
				return
					this.Id_GPModello + "-" +
					this.Id_GPModelloAttivita;
			}
		}

		#pragma warning restore 693

		[JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK
		{
			// Builds a fresh PK on each read, so it is a snapshot of the current key; later key
			// changes on the entity do not reach a PK already taken.
			get { return new PK(this.Id_GPModello, this.Id_GPModelloAttivita); }
		}

		[JsonIgnore]
		public PK PK1 { get { return new PK(this.Id_GPModello, this.Id_GPModelloAttivita); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Id_GPModello, this.Id_GPModelloAttivita }; } }

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Id_GPModello.ToSqlLiteral(), this.Id_GPModelloAttivita.ToSqlLiteral() }; } }

		/// <summary>
		/// Creazione del .Where DLinq per l'oggetto (statico)
		/// </summary>
		public static String ToDLinqWhere(ResourceId resourceId, String extraFilter = null)
			=> (new PK(resourceId)).ToDLinqWhere(extraFilter);

		/// <summary>
		/// Creazione del WHERE per l'oggetto (statico)
		/// </summary>
		public static Expression<Func<GPModelloAttivita, bool>> PkToWhere(object[] pks)
			=> (new PK(pks)).ToWhere();


		/// <summary>
		/// Metodo privato findByPK
		/// </summary>
		private static IQueryable<GPModelloAttivita> findByPK(DC dc, Int32 Id_GPModello, Int32 Id_GPModelloAttivita)
		{
			// Returns a deferred query; nothing runs until a caller enumerates it, which lets the
			// public overloads add a filter or projection first.
			return
				dc.GPModelloAttivita
				.Where(e => e.Id_GPModello == Id_GPModello && e.Id_GPModelloAttivita == Id_GPModelloAttivita);
		}


		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static GPModelloAttivita FindByPK(DC dc, Int32 Id_GPModello, Int32 Id_GPModelloAttivita, string extraWhere = null)
		{
			var query = findByPK(dc, Id_GPModello, Id_GPModelloAttivita);
			// Only null skips the extra filter. Unlike PK.ToDLinqWhere, an empty or whitespace
			// string is still handed to the Dynamic LINQ Where.
			if (extraWhere != null) query = query.Where(extraWhere);
			// The two columns form the primary key, so at most one row matches; FirstOrDefault
			// yields null when none does or when extraWhere excludes it.
			return
				query
				.FirstOrDefault();
		}


		/// <summary>
		/// Unpacks the PK fields and delegates, so this overload filters exactly like the id-based
		/// one.
		/// </summary>
		public static GPModelloAttivita FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return
				GPModelloAttivita.FindByPK(dc, pk.Id_GPModello, pk.Id_GPModelloAttivita, extraWhere);
		}


		/// <summary>
		/// extraWhere is passed on with the key.
		/// </summary>
		public static GPModelloAttivita FindByPK(DC dc, Object[] pks, string extraWhere = null)
		{
			// The array is parsed positionally by the PK constructor, then the lookup proceeds as
			// for a PK.
			return
				GPModelloAttivita.FindByPK(dc, new PK(pks, dc), extraWhere);
		}


		public static object FindByPK(DC dc, string projection, Int32 Id_GPModello, Int32 Id_GPModelloAttivita, string extraWhere = null)
		{
			// Kept as the non-generic IQueryable so the Dynamic LINQ Select below can change the
			// element type to a projected class.
			IQueryable iq = findByPK(dc, Id_GPModello, Id_GPModelloAttivita);

			if (extraWhere != null)
			{
				iq = iq.Where(extraWhere);
			}

			// extraWhere is applied before the projection, so the filter is evaluated against the
			// entity. It can name any of its members, projected or not. A null
			// projection keeps whole entities.
			if (projection != null)
			{
				// A projection such as "Id_GPAttivita, Obbligatorio" becomes "new(Id_GPAttivita,
				// Obbligatorio)", so the result is a dynamically built object with just those
				// members.
				iq = iq.Select("new(" + projection + ")");
			}

			// Materializes the query into a list, then takes the first item; the result is null
			// when no row matches.
			return iq.ToList<object>().FirstOrDefault();
		}


		/// <summary>
		/// Same as the id-based projection overload, with the key taken from the PK fields.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return GPModelloAttivita.FindByPK(dc, projection, pk.Id_GPModello, pk.Id_GPModelloAttivita, extraWhere);
		}


		public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Parses the array positionally into a PK first, so a malformed array fails before any
			// query is built.
			return GPModelloAttivita.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}


		/// <summary>
		/// Builds the same filtered and optionally projected query as FindByPK, but runs it as a
		/// SQL command and hands back the reader. This method does not dispose it, so the caller
		/// must.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, Int32 Id_GPModello, Int32 Id_GPModelloAttivita, string extraWhere = null)
		{
			IQueryable iq = findByPK(dc, Id_GPModello, Id_GPModelloAttivita);

			if (extraWhere != null)
			{
				iq = iq.Where(extraWhere);
			}

			// Same projection wrapping as in FindByPK: the column list is placed inside new(...).
			if (projection != null)
			{
				iq = iq.Select("new(" + projection + ")");
			}

			return dc.GetSqlCommand(iq).ExecReader();
		}


		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			// Passes extraWhere by name; the key comes from the PK fields.
			return GPModelloAttivita.FindByPK1(dc, projection, pk.Id_GPModello, pk.Id_GPModelloAttivita, extraWhere: extraWhere);
		}


		public static SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
		{
			// Object-array route into FindByPK1; the array is parsed positionally by the PK
			// constructor.
			return GPModelloAttivita.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion



		/// <summary>
		/// Attacca l'oggetto al contesto specificato.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Refuses a context that has deferred loading enabled, throwing before anything is
			// attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);
		}


		public GPModelloAttivita Clone(Dictionary<string, object> changes = null)
		{
			// Writes straight into the backing fields, so the clone raises no change notifications
			// and skips the foreign-key guards. Its EntityRef fields stay empty: it carries the
			// ids but no loaded related entities. CopiaNoteList is assigned by reference, so both
			// objects share one XElement and editing it in place affects both.
			GPModelloAttivita clone = new GPModelloAttivita();

			if (changes == null)
			{
				clone._Id_GPModelloAttivita = this._Id_GPModelloAttivita;
				clone._Id_GPModello = this._Id_GPModello;
				clone._ChiudiDest = this._ChiudiDest;
				clone._ChiudiOrigine = this._ChiudiOrigine;
				clone._CopiaAttributi = this._CopiaAttributi;
				clone._CopiaDMS = this._CopiaDMS;
				clone._CopiaExtraInfo = this._CopiaExtraInfo;
				clone._CopiaNote = this._CopiaNote;
				clone._CopiaNoteList = this._CopiaNoteList;
				clone._Id_GPAttivita = this._Id_GPAttivita;
				clone._Id_GPAttivita_Dest = this._Id_GPAttivita_Dest;
				clone._Id_Operatore = this._Id_Operatore;
				clone._Obbligatorio = this._Obbligatorio;
				clone._Sequenza_Child = this._Sequenza_Child;
				clone._Sequenza_Parent = this._Sequenza_Parent;
				clone._Ts = this._Ts;
			}
			else
			{
				// Each field is looked up in changes by its property name, with the current value
				// passed as the fallback. For example, changes holding only "Sequenza_Child" = 3
				// gives a clone with Sequenza_Child 3 and every other field copied.
				clone._Id_GPModelloAttivita = changes.GetValueOrDefault<Int32>("Id_GPModelloAttivita", this._Id_GPModelloAttivita); // NotNull
				clone._Id_GPModello = changes.GetValueOrDefault<Int32>("Id_GPModello", this._Id_GPModello); // NotNull
				clone._ChiudiDest = changes.GetValueOrDefault<bool>("ChiudiDest", this._ChiudiDest); // NotNull
				clone._ChiudiOrigine = changes.GetValueOrDefault<bool>("ChiudiOrigine", this._ChiudiOrigine); // NotNull
				clone._CopiaAttributi = changes.GetValueOrDefault<bool>("CopiaAttributi", this._CopiaAttributi); // NotNull
				clone._CopiaDMS = changes.GetValueOrDefault<bool>("CopiaDMS", this._CopiaDMS); // NotNull
				clone._CopiaExtraInfo = changes.GetValueOrDefault<bool>("CopiaExtraInfo", this._CopiaExtraInfo); // NotNull
				clone._CopiaNote = changes.GetValueOrDefault<bool>("CopiaNote", this._CopiaNote); // NotNull
				clone._CopiaNoteList = (XElement)changes.GetValueOrDefault<XElement>("CopiaNoteList", this._CopiaNoteList);
				clone._Id_GPAttivita = changes.GetValueOrDefault<Int32>("Id_GPAttivita", this._Id_GPAttivita); // NotNull
				clone._Id_GPAttivita_Dest = changes.GetValueOrDefault<Int32>("Id_GPAttivita_Dest", this._Id_GPAttivita_Dest); // NotNull
				clone._Id_Operatore = changes.GetValueOrDefault<System.Nullable<Int32>>("Id_Operatore", this._Id_Operatore);
				clone._Obbligatorio = changes.GetValueOrDefault<bool>("Obbligatorio", this._Obbligatorio); // NotNull
				clone._Sequenza_Child = changes.GetValueOrDefault<Int32>("Sequenza_Child", this._Sequenza_Child); // NotNull
				clone._Sequenza_Parent = changes.GetValueOrDefault<Int32>("Sequenza_Parent", this._Sequenza_Parent); // NotNull
				clone._Ts = changes.GetValueOrDefault<global::System.Data.Linq.Binary>("Ts", this._Ts);
			}


			return clone;
		}


		/// <summary>
		/// Untyped entry point that returns the typed Clone, so the same changes-dictionary rules
		/// apply.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}


		/// <summary>
		/// Typed wrapper over the base's generic original-entity lookup.
		/// </summary>
		public GPModelloAttivita GetOriginalEntity()
		{
			return GetOriginalEntity<GPModelloAttivita>();
		}


		/// <summary>
		/// Typed wrapper so callers can pass a lambda such as e =&gt; e.Sequenza_Child without
		/// naming the entity type.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<GPModelloAttivita, T>> lamdba)
		{
			return GetMemberOriginalValue<GPModelloAttivita, T>(lamdba);
		}


		public bool IsMemberModified<T>(Expression<Func<GPModelloAttivita, T>> lamdba)
		{
			return IsMemberModified<GPModelloAttivita, T>(lamdba);
		}


		public override string ToString()
		{
			return string.Format("GPModelloAttivita(Id_GPModello: {0},Id_GPModelloAttivita: {1})", this.Id_GPModello, this.Id_GPModelloAttivita);
		}
		
		/// <summary>
		/// The identity key: LINQ to SQL leaves it out of INSERT statements (IsDbGenerated) and
		/// reads the generated value back afterwards. SqlIdentityProperty exposes the same value.
		/// </summary>
		[Column(Storage="_Id_GPModelloAttivita", DbType="int Indentity(1,1) Not Null", AutoSync=AutoSync.OnInsert, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		public Int32 Id_GPModelloAttivita
		{
			get
			{
				return this._Id_GPModelloAttivita;
			}
			set
			{
				// Shared setter pattern: equal values are ignored; otherwise the old and new
				// values go to SendPropertyChanging before the field changes, and
				// SendPropertyChanged follows.
				if ((this._Id_GPModelloAttivita != value))
				{
					this.SendPropertyChanging("Id_GPModelloAttivita", this._Id_GPModelloAttivita, value);
					this._Id_GPModelloAttivita = value;
					this.SendPropertyChanged("Id_GPModelloAttivita");
				}
			}
		}
		
		[Column(Storage="_Id_GPModello", DbType="int Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="GPModello")]
		public Int32 Id_GPModello
		{
			get
			{
				return this._Id_GPModello;
			}
			set
			{
				if ((this._Id_GPModello != value))
				{
					// Once Ref_GPModello is loaded or assigned, the id can only change through
					// that reference, whose setter writes _Id_GPModello directly and so bypasses
					// this check.
					if (this._Ref_GPModello.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPModello", this._Id_GPModello, value);
					this._Id_GPModello = value;
					this.SendPropertyChanged("Id_GPModello");
				}
			}
		}
		
		/// <summary>
		/// Not-null bit with a false default, matching the constructor's initial value.
		/// </summary>
		[Column(Storage="_ChiudiDest", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool ChiudiDest
		{
			get
			{
				return this._ChiudiDest;
			}
			set
			{
				if ((this._ChiudiDest != value))
				{
					this.SendPropertyChanging("ChiudiDest", this._ChiudiDest, value);
					this._ChiudiDest = value;
					this.SendPropertyChanged("ChiudiDest");
				}
			}
		}
		
		[Column(Storage="_ChiudiOrigine", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool ChiudiOrigine
		{
			get
			{
				return this._ChiudiOrigine;
			}
			set
			{
				if ((this._ChiudiOrigine != value))
				{
					this.SendPropertyChanging("ChiudiOrigine", this._ChiudiOrigine, value);
					this._ChiudiOrigine = value;
					this.SendPropertyChanged("ChiudiOrigine");
				}
			}
		}
		
		[Column(Storage="_CopiaAttributi", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool CopiaAttributi
		{
			get
			{
				return this._CopiaAttributi;
			}
			set
			{
				if ((this._CopiaAttributi != value))
				{
					this.SendPropertyChanging("CopiaAttributi", this._CopiaAttributi, value);
					this._CopiaAttributi = value;
					this.SendPropertyChanged("CopiaAttributi");
				}
			}
		}
		
		[Column(Storage="_CopiaDMS", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool CopiaDMS
		{
			get
			{
				return this._CopiaDMS;
			}
			set
			{
				if ((this._CopiaDMS != value))
				{
					this.SendPropertyChanging("CopiaDMS", this._CopiaDMS, value);
					this._CopiaDMS = value;
					this.SendPropertyChanged("CopiaDMS");
				}
			}
		}
		
		[Column(Storage="_CopiaExtraInfo", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool CopiaExtraInfo
		{
			get
			{
				return this._CopiaExtraInfo;
			}
			set
			{
				if ((this._CopiaExtraInfo != value))
				{
					this.SendPropertyChanging("CopiaExtraInfo", this._CopiaExtraInfo, value);
					this._CopiaExtraInfo = value;
					this.SendPropertyChanged("CopiaExtraInfo");
				}
			}
		}
		
		[Column(Storage="_CopiaNote", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool CopiaNote
		{
			get
			{
				return this._CopiaNote;
			}
			set
			{
				if ((this._CopiaNote != value))
				{
					this.SendPropertyChanging("CopiaNote", this._CopiaNote, value);
					this._CopiaNote = value;
					this.SendPropertyChanged("CopiaNote");
				}
			}
		}
		
		/// <summary>
		/// Excluded from JSON and from update concurrency checks (UpdateCheck.Never). The setter
		/// compares references, so a different XElement with the same content still counts as a
		/// change.
		/// </summary>
		[JsonIgnore]
		[Column(Storage="_CopiaNoteList", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=(-1), SqlUserTypeId=241)]
		public XElement CopiaNoteList
		{
			get
			{
				return this._CopiaNoteList;
			}
			set
			{
				if ((this._CopiaNoteList != value))
				{
					this.SendPropertyChanging("CopiaNoteList", this._CopiaNoteList, value);
					this._CopiaNoteList = value;
					this.SendPropertyChanged("CopiaNoteList");
				}
			}
		}
		
		[Column(Storage="_Id_GPAttivita", DbType="int Not Null", IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="GPAttivita")]
		public Int32 Id_GPAttivita
		{
			get
			{
				return this._Id_GPAttivita;
			}
			set
			{
				if ((this._Id_GPAttivita != value))
				{
					// Same guard as Id_GPModello: change the id through Ref_GPAttivita once that
					// reference is loaded or assigned.
					if (this._Ref_GPAttivita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPAttivita", this._Id_GPAttivita, value);
					this._Id_GPAttivita = value;
					this.SendPropertyChanged("Id_GPAttivita");
				}
			}
		}
		
		[Column(Storage="_Id_GPAttivita_Dest", DbType="int Not Null", IsPrimaryKey=false, UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="GPAttivita")]
		public Int32 Id_GPAttivita_Dest
		{
			get
			{
				return this._Id_GPAttivita_Dest;
			}
			set
			{
				if ((this._Id_GPAttivita_Dest != value))
				{
					// Guarded by its own reference, Ref_GPAttivita_Dest, even though it points at
					// the same GPAttivita table as Id_GPAttivita.
					if (this._Ref_GPAttivita_Dest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_GPAttivita_Dest", this._Id_GPAttivita_Dest, value);
					this._Id_GPAttivita_Dest = value;
					this.SendPropertyChanged("Id_GPAttivita_Dest");
				}
			}
		}
		
		[Column(Storage="_Id_Operatore", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, VEName="Operatore")]
		public System.Nullable<Int32> Id_Operatore
		{
			get
			{
				return this._Id_Operatore;
			}
			set
			{
				// Lifted comparison on Nullable<int>: null against null counts as equal, and null
				// against any number counts as a change.
				if ((this._Id_Operatore != value))
				{
					if (this._Ref_Operatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
					this._Id_Operatore = value;
					this.SendPropertyChanged("Id_Operatore");
				}
			}
		}
		
		[Column(Storage="_Obbligatorio", DbType="bit Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		public bool Obbligatorio
		{
			get
			{
				return this._Obbligatorio;
			}
			set
			{
				if ((this._Obbligatorio != value))
				{
					this.SendPropertyChanging("Obbligatorio", this._Obbligatorio, value);
					this._Obbligatorio = value;
					this.SendPropertyChanged("Obbligatorio");
				}
			}
		}
		
		/// <summary>
		/// Not-null int with a default of 0, matching the constructor's initial value.
		/// </summary>
		[Column(Storage="_Sequenza_Child", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0")]
		public Int32 Sequenza_Child
		{
			get
			{
				return this._Sequenza_Child;
			}
			set
			{
				if ((this._Sequenza_Child != value))
				{
					this.SendPropertyChanging("Sequenza_Child", this._Sequenza_Child, value);
					this._Sequenza_Child = value;
					this.SendPropertyChanged("Sequenza_Child");
				}
			}
		}
		
		[Column(Storage="_Sequenza_Parent", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0")]
		public Int32 Sequenza_Parent
		{
			get
			{
				return this._Sequenza_Parent;
			}
			set
			{
				if ((this._Sequenza_Parent != value))
				{
					this.SendPropertyChanging("Sequenza_Parent", this._Sequenza_Parent, value);
					this._Sequenza_Parent = value;
					this.SendPropertyChanged("Sequenza_Parent");
				}
			}
		}
		
		/// <summary>
		/// Row version: LINQ to SQL uses it for optimistic concurrency (IsVersion) and refreshes it
		/// after inserts and updates (AutoSync.Always).
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_GPAttivita", Storage="_Ref_GPAttivita", ThisKey="Id_GPAttivita", OtherKey="Id_GPAttivita", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public GPAttivita Ref_GPAttivita
		{
			get
			{
				return this._Ref_GPAttivita.Entity;
			}
			set
			{
				// The setter proceeds when the entity differs, or when the reference was never
				// loaded or assigned, so a first assignment of null still marks it as assigned. It
				// detaches this row from the old parent's collection, attaches it to the new one
				// and copies the key into the backing field. Writing the field directly is
				// required, because the Id_GPAttivita setter would now throw.
				GPAttivita previousValue = this._Ref_GPAttivita.Entity;
				if (((previousValue != value) 
							|| (this._Ref_GPAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_GPAttivita");
					if ((previousValue != null))
					{
						this._Ref_GPAttivita.Entity = null;
						previousValue.Set_GPModelloAttivita.Remove(this);
					}
					this._Ref_GPAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_GPModelloAttivita.Add(this);
						this._Id_GPAttivita = value.Id_GPAttivita;
					}
					else
					{
						// Clearing the reference sets the id to 0, not to a nullable value,
						// because the column is not null.
						this._Id_GPAttivita = default(Int32);
					}
					this.SendPropertyChanged("Ref_GPAttivita");
				}
			}
		}
		
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_GPAttivita_Dest", Storage="_Ref_GPAttivita_Dest", ThisKey="Id_GPAttivita_Dest", OtherKey="Id_GPAttivita", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public GPAttivita Ref_GPAttivita_Dest
		{
			get
			{
				return this._Ref_GPAttivita_Dest.Entity;
			}
			set
			{
				// Uses the Set_GPModelloAttivita_Dest collection, so when both references point at
				// the same GPAttivita, each link is tracked in its own collection.
				GPAttivita previousValue = this._Ref_GPAttivita_Dest.Entity;
				if (((previousValue != value) 
							|| (this._Ref_GPAttivita_Dest.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_GPAttivita_Dest");
					if ((previousValue != null))
					{
						this._Ref_GPAttivita_Dest.Entity = null;
						previousValue.Set_GPModelloAttivita_Dest.Remove(this);
					}
					this._Ref_GPAttivita_Dest.Entity = value;
					if ((value != null))
					{
						value.Set_GPModelloAttivita_Dest.Add(this);
						this._Id_GPAttivita_Dest = value.Id_GPAttivita;
					}
					else
					{
						this._Id_GPAttivita_Dest = default(Int32);
					}
					this.SendPropertyChanged("Ref_GPAttivita_Dest");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull is set on this association, so setting Ref_GPModello to null marks this row
		/// for deletion when changes are submitted.
		/// </summary>
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_GPModello", Storage="_Ref_GPModello", ThisKey="Id_GPModello", OtherKey="Id_GPModello", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		public GPModello Ref_GPModello
		{
			get
			{
				return this._Ref_GPModello.Entity;
			}
			set
			{
				GPModello previousValue = this._Ref_GPModello.Entity;
				if (((previousValue != value) 
							|| (this._Ref_GPModello.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_GPModello");
					if ((previousValue != null))
					{
						this._Ref_GPModello.Entity = null;
						previousValue.Set_GPModelloAttivita.Remove(this);
					}
					this._Ref_GPModello.Entity = value;
					if ((value != null))
					{
						value.Set_GPModelloAttivita.Add(this);
						this._Id_GPModello = value.Id_GPModello;
					}
					else
					{
						// Clearing the parent also sets Id_GPModello, part of this row's key, to
						// 0.
						this._Id_GPModello = default(Int32);
					}
					this.SendPropertyChanged("Ref_GPModello");
				}
			}
		}
		
		[JsonIgnore]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_GPModelloAttivita_Operatore", Storage="_Ref_Operatore", ThisKey="Id_Operatore", OtherKey="Id_Operatore", IsForeignKey=true)]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				Operatore previousValue = this._Ref_Operatore.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Operatore");
					if ((previousValue != null))
					{
						this._Ref_Operatore.Entity = null;
						previousValue.Set_GPModelloAttivita.Remove(this);
					}
					this._Ref_Operatore.Entity = value;
					if ((value != null))
					{
						value.Set_GPModelloAttivita.Add(this);
						// Converts the operator's key with Convert.ToInt32 before storing it; when
						// the reference is cleared, the id becomes null rather than 0, because
						// this column allows NULL.
						this._Id_Operatore = Convert.ToInt32(value.Id_Operatore);
					}
					else
					{
						this._Id_Operatore = default(Nullable<Int32>);
					}
					this.SendPropertyChanged("Ref_Operatore");
				}
			}
		}


		#region Tornenix DBM extensions

		/// <summary>
		/// Performs no checks, returns true for any state and adds nothing to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<String> messages = null)
		{
			return true;
		}


		/// <summary>
		/// Exposes the identity column through ISqlIdentity; the setter goes through
		/// Id_GPModelloAttivita, so a change raises notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get { return this.Id_GPModelloAttivita; }
			set { this.Id_GPModelloAttivita = value; }
		}
		#endregion
	}
}
#pragma warning restore 1591
