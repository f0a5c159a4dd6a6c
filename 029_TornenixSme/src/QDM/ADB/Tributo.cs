/*
 * Maps one row of the dbo.Tributo table, keyed by the four-character Cd_Tributo column, as a LINQ
 * to SQL entity that can also be serialized. Column values sit in private fields behind
 * properties. A setter fires PropertyChanging and PropertyChanged only when the new value differs,
 * and string setters turn null into empty. Seven one-to-many EntitySets hold child rows, and their
 * attach and detach callbacks set or clear each child's Ref_Tributo. The static FindByPK overloads
 * all start from findByPK and may add a dynamic-LINQ where string and a projection.
 * AttachToContext cascades to children only for inserts, and the ValidateCheck methods repeat the
 * table's check constraints in code.
 */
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
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// The debugger display and the Table/TableEx attributes bind the class to dbo.Tributo and name
	/// Cd_Tributo as its single primary-key column.
	/// </summary>
	[DebuggerDisplay("Tributo [{Cd_Tributo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.Tributo")]
	[TableEx(Description = "dbo.Tributo", IsView = false, PrimaryKeys = "Cd_Tributo")]
  [Serializable]
	public class Tributo : IEntity<Tributo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<Tributo>
	{
		#region DataContext
		/// <summary>
		/// Cached data context. It is filled on the first read of Context and reused after that.
		/// </summary>
		protected DC _Context;
		public DC Context{
			// The ?? assignment keeps the first non-null result from GetDataContext. Later reads
			// return the cached instance. The lookup is tried again only while the field is still
			// null.
			get { return _Context = _Context ?? this.GetDataContext<Tributo, DC>(); }
		}
		#endregion

		#region PropertyChaning/Changed
		#region PropertyChanging
		/// <summary>
		/// Marked NonSerialized so that event subscribers are not carried along when the
		/// [Serializable] entity is serialized.
		/// </summary>
		[field:NonSerialized]
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared args instance with an empty property name. PropertyChanging therefore never
		/// says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, so the raise is skipped instead of
			// throwing.
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		#endregion
		#region PropertyChanged
		[field:NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (PropertyChanged != null)
			{
				// Unlike the changing event, this one gets new args on each raise, carrying the
				// actual property name.
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		#endregion
	
		#region ctor
		/// <summary>
		/// Sets every column field to the value its ColumnEx DefaultTS gives (false, 0 or empty
		/// string). _Ts stays null until the database generates it. A new ChangeTracker and the
		/// seven association sets are also created here.
		/// </summary>
		public Tributo()
		{
			_ChangeTracker = new ChangeTracker<Tributo>();
			this._Cd_Tributo = string.Empty;
			this._AbilitaAnno = false;
			this._AbilitaCampiErario = 0;
			this._AbilitaCampiIci = 0;
			this._AbilitaImporto = 0;
			this._Descrizione = string.Empty;
			this._DescTipoTributo = string.Empty;
			this._Perc_Imponibile = 0;
			// LINQ to SQL calls the first delegate when an entity is added to the set and the
			// second when one is removed. That keeps each child's Ref_Tributo in step with the
			// collection.
			_Set_CGLiqCTAnno = new EntitySet<CGLiqCTAnno>(new Action<CGLiqCTAnno>(this.attach_CGLiqCTAnno), new Action<CGLiqCTAnno>(this.detach_CGLiqCTAnno));
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(new Action<F24CreditiDebiti>(this.attach_F24CreditiDebiti), new Action<F24CreditiDebiti>(this.detach_F24CreditiDebiti));
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(new Action<F24DelegaErario>(this.attach_F24DelegaErario), new Action<F24DelegaErario>(this.detach_F24DelegaErario));
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(new Action<F24DelegaIci>(this.attach_F24DelegaIci), new Action<F24DelegaIci>(this.detach_F24DelegaIci));
			_Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(new Action<F24DelegaRegione>(this.attach_F24DelegaRegione), new Action<F24DelegaRegione>(this.detach_F24DelegaRegione));
			_Set_RAAnagrafe = new EntitySet<RAAnagrafe>(new Action<RAAnagrafe>(this.attach_RAAnagrafe), new Action<RAAnagrafe>(this.detach_RAAnagrafe));
			_Set_RAMovT = new EntitySet<RAMovT>(new Action<RAMovT>(this.attach_RAMovT), new Action<RAMovT>(this.detach_RAMovT));
		}
		#endregion

		#region JSON Serializzation
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Before serializing, trailing blanks are stripped from the two descriptions, and a
			// null result becomes an empty string. A null _Ts is replaced by a new eight-byte
			// array, so the version field is never written as null.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? String.Empty;
			this._DescTipoTributo = this._DescTipoTributo.NullSafeTrimEnd() ?? String.Empty;
			this._Ts = this._Ts ?? new Byte[8];
		}
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
		}
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// After deserializing, trailing blanks are stripped again. Even if a field ends up
			// null, the getters still return an empty string for it.
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._DescTipoTributo = this._DescTipoTributo.NullSafeTrimEnd();
		}
		#endregion

		#region Primary Key
		/// <summary>
		/// Value object for the single-column primary key. It can be built from a string or from an
		/// object array such as PK2.
		/// </summary>
		public class PK : IPK
		{
			#region Columns
			/// <summary>
			/// Chiave Primaria
			/// </summary>
      public string Cd_Tributo;
			#endregion

      #region Columns
      /// <summary>
      /// A static list shared by all callers. Columns returns this same instance every time, so a
      /// change made through any reference is seen everywhere.
      /// </summary>
      static List<string> columns = new List<string>() {"Cd_Tributo"};
      public static List<String> Columns { get { return columns; } }
      #endregion

			#region Ctors
			/// <param name="Cd_Tributo">Chiave Primaria</param>
			public PK(string Cd_Tributo)
			{
				this.Cd_Tributo = Cd_Tributo;
			}
			/// <param name="pk">Cd_Tributo</param>
			public PK(object[] pk)
			{
				// Only element 0 is read and any later elements are ignored. An empty array throws
				// IndexOutOfRangeException, and a non-string element throws InvalidCastException.
				this.Cd_Tributo = (string)pk[0];
			}
			#endregion

			#region ToDLinqWhere
			/// <summary>
			/// Generates a "Linq Dynamic Library" string "where expression", composed with the "and operator". (i.e. "(a = 3) and (b = 'Hello')").
			/// If an "extraFilter" expression is specified the "pk where expression" and it are composed with an "and operator" too. (i.e. "((a = 3) and (b = 'Hello')) and (c != null)")
			/// Examples:
			///		String whereExp = pk.ToDLinqWhere();
			///		String whereExp = pk.ToDLinqWhere("it.TrackingXmlDoc.Value == \"hello\"");
			/// </summary>
			/// <param name="extraFilter">OPTIONAL: if specified the "pk where expression" and "extraFilter" are composed with an "and operator" too.</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Builds the key comparison for the dynamic LINQ parser. ToDLinq turns the key
				// into a literal in that syntax.
				String pkWhereExp = "Cd_Tributo = " + this.Cd_Tributo.ToDLinq();

				// A null or blank extraFilter returns the key expression alone. Otherwise both
				// parts are wrapped as "(key) && (filter)". For example, the filter AbilitaAnno ==
				// true gives "(Cd_Tributo = <literal>) && (AbilitaAnno == true)".
				if (extraFilter.IsNullOrWhiteSpace())
					return pkWhereExp;
				else
					return Tornenix.Sme.Core.Extensions.ExtMth_String.Merge("({0}) && ({1})", pkWhereExp, extraFilter);
			}
			#endregion

			#region ToString
			public override string ToString()
			{
				return this.Cd_Tributo.ToString();
			}
			#endregion
		}
		#endregion

    #region PKList
    /// <summary>
    /// The static and instance forms both return the same shared PK.Columns list.
    /// </summary>
    public static List<String> PKList1 { get { return PK.Columns; } }
    public List<String> PKList2 { get { return PK.Columns; } }
    #endregion

		#region PK0, PK1, PK2
		/// <summary>
		/// PK0, PK1 and PK2 give the same key in three shapes: a boxed PK, a typed PK, and an
		/// array. Each read builds a new PK or array.
		/// </summary>
		public object PK0
		{
			get { return new PK(Cd_Tributo); }
		}
		public PK PK1
		{
			get { return new PK(Cd_Tributo); }
		}
		/// <summary>
		/// The array order matches PK(object[]). So FindByPK(dc, e.PK2) looks up the same row as e.
		/// </summary>
		public object[] PK2
		{
			get { return new object[] {Cd_Tributo}; }
		}
		#endregion

		#region findByPK
		/// <summary>
		/// Returns an unexecuted query filtered on the key. Every FindByPK and FindByPK1 overload
		/// builds on it.
		/// </summary>
		static IQueryable<Tributo> findByPK(DC dc, String Cd_Tributo)
		{
			return dc.Tributo.Where(e => e.Cd_Tributo == Cd_Tributo);
		}
		#endregion

		#region FindByPK
    public static Tributo FindByPK(DC dc, string Cd_Tributo, string extraWhere = null)
    {
      var query = findByPK(dc, Cd_Tributo);
      // A null extraWhere is skipped. Any other string, even an empty one, goes to the dynamic
      // LINQ Where, which parses it against Tributo's columns.
      if (extraWhere != null) query = query.Where(extraWhere);
      // Runs the query and returns null when no row matches the key and filter.
      return query.FirstOrDefault();
    }

    public static Tributo FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Cd_Tributo, extraWhere);
    }

    public static Tributo FindByPK(DC dc, Object[] pk, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// The projection is wrapped as "new(...)" for the dynamic LINQ library. extraWhere is applied
    /// before the projection, so it can refer to any entity column, projected or not.
    /// </summary>
    public static Object FindByPK(DC dc, String projection, String Cd_Tributo, String extraWhere = null)
    {
      // Typed as non-generic IQueryable so that the string Select below can replace the element
      // type with a dynamically built class.
      IQueryable query = findByPK(dc, Cd_Tributo);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // The cast and ToList run the query. Because the key filter matches at most one row, the
      // list holds zero or one item, and null is returned when it is empty.
      var dynamicList = ((IEnumerable<object>)query).ToList();
      if (dynamicList.Count == 0) return null;
      return dynamicList[0];
    }

    public static Object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Cd_Tributo, extraWhere);
    }

    public static Object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    public static DbDataReader FindByPK1(DC dc, String projection, String Cd_Tributo, String extraWhere = null)
    {
      IQueryable query = findByPK(dc, Cd_Tributo);
      if (extraWhere != null)
        query = query.Where(extraWhere);
      if (projection != null)
        query = query.Select("new(" + projection + ")");
      // GetCommand turns the query into a DbCommand and ExecuteReader runs it. The open reader
      // goes back to the caller, who must close or dispose it.
      return dc.GetCommand(query).ExecuteReader();
    }

    public static DbDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Cd_Tributo, extraWhere);
    }

    /// <summary>
    /// The array overload wraps the key in PK and forwards to the PK overload above.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }
		#endregion

		#region AttachToContext (when ChangeAction is INSERT)
		/// <summary>
		/// Attaches this entity to dc. When its tracked action is Insert, the same call is passed
		/// down to every child in the seven association sets.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Precondition: the context must have deferred loading turned off, or an exception is
			// thrown and nothing is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			dc.AttachEntity(this);

			// Children are visited only for Insert. For any other change action, only this entity
			// is attached. Each child's own AttachToContext decides whether to go further down.
			if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				this.Set_CGLiqCTAnno.ForEach(e => e.AttachToContext(dc));
				this.Set_F24CreditiDebiti.ForEach(e => e.AttachToContext(dc));
				this.Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
				this.Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
				this.Set_F24DelegaRegione.ForEach(e => e.AttachToContext(dc));
				this.Set_RAAnagrafe.ForEach(e => e.AttachToContext(dc));
				this.Set_RAMovT.ForEach(e => e.AttachToContext(dc));
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// Copies only the column fields. Because the object initializer writes the fields
		/// directly, no change events fire and no trimming is applied. The clone gets a fresh
		/// ChangeTracker and empty association sets from the constructor.
		/// </summary>
		public Tributo Clone()
		{
			return new Tributo()
			{
				_Cd_Tributo = this._Cd_Tributo,
				_AbilitaAnno = this._AbilitaAnno,
				_AbilitaCampiErario = this._AbilitaCampiErario,
				_AbilitaCampiIci = this._AbilitaCampiIci,
				_AbilitaImporto = this._AbilitaImporto,
				_Descrizione = this._Descrizione,
				_DescTipoTributo = this._DescTipoTributo,
				_Perc_Imponibile = this._Perc_Imponibile,
				_Ts = this._Ts
			};
		}
		#endregion

		#region ToString
		public override string ToString()
		{
			return String.Format("Tributo(Cd_Tributo: {0})",
				this._Cd_Tributo
			);
		}
		#endregion

    #region ChangeTracker
    /// <summary>
    /// Serialized under the JSON name "$ChangeTracker". Its ChangeAction decides whether
    /// AttachToContext cascades to the children.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<Tributo> _ChangeTracker { get; set; }
		#endregion

    #region Columns

		#region Cd_Tributo
		/// <summary>
		/// Primary key, char(4), with a check constraint that it is not empty.
		/// ValidateCheck_CK_Tributo_Cd_Tributo repeats that check in code.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Tributo;
		/// <summary>
		/// Codice tipo tributo
		/// </summary>
		[ColumnEx(Length = 4, CheckName = "CK_Tributo_Cd_Tributo", CheckExpr = "([Cd_Tributo] <> '')")]
		[Column(Storage = "_Cd_Tributo", DbType = "char(4) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_Tributo
		{
			// Reads of a null field return an empty string, so callers such as
			// ValidateCheck_CK_Tributo_Cd_Tributo can call string methods without a null check.
			get { return this._Cd_Tributo ?? string.Empty; }
			set
			{
				// Null becomes an empty string. Unlike the description setters, no trimming is
				// done, so "AB" and "AB  " count as different values.
				value = value ?? string.Empty;

				// Events fire only on a real change. Changing is raised before the field is
				// written and Changed after, so LINQ to SQL can capture the original value first.
				if (this._Cd_Tributo != value)
				{
					this.SendPropertyChanging();
					this._Cd_Tributo = value;
					this.SendPropertyChanged("Cd_Tributo");
				}
			}
		}
		#endregion

		#region AbilitaAnno
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _AbilitaAnno;
		/// <summary>
		/// Abilitazione caricamento anno di riferimento per determinazione ravvedimento oneroso
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false")]
		[Column(Storage = "_AbilitaAnno", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool AbilitaAnno
		{
			get { return this._AbilitaAnno; }
			set
			{
				if (this._AbilitaAnno != value)
				{
					this.SendPropertyChanging();
					this._AbilitaAnno = value;
					this.SendPropertyChanged("AbilitaAnno");
				}
			}
		}
		#endregion

		#region AbilitaCampiErario
		/// <summary>
		/// The setter accepts any byte. The 0 to 3 range from the database check is enforced only
		/// by ValidateCheck_CK_Tributo_AbilitaCampiErario and by the database itself.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _AbilitaCampiErario;
		/// <summary>
		/// 0=Non Attivi, 1=Attivi Sezione Erario, 2=Attivi Sezione Regioni, 3=Attivi sezione Erario e Regioni
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_Tributo_AbilitaCampiErario", CheckExpr = "([AbilitaCampiErario]>=(0) AND [AbilitaCampiErario]<=(3))")]
		[Column(Storage = "_AbilitaCampiErario", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte AbilitaCampiErario
		{
			get { return this._AbilitaCampiErario; }
			set
			{
				if (this._AbilitaCampiErario != value)
				{
					this.SendPropertyChanging();
					this._AbilitaCampiErario = value;
					this.SendPropertyChanged("AbilitaCampiErario");
				}
			}
		}
		#endregion

		#region AbilitaCampiIci
		/// <summary>
		/// Same range rule as AbilitaCampiErario, checked by
		/// ValidateCheck_CK_Tributo_AbilitaCampiICI.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _AbilitaCampiIci;
		/// <summary>
		/// 0=Non Attivi, 1=Attivi Sezione IMU, 2=Attivi Sezione TASI, 3=Attivi Sezione IMU e TASI
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_Tributo_AbilitaCampiICI", CheckExpr = "([AbilitaCampiICI]>=(0) AND [AbilitaCampiICI]<=(3))")]
		[Column(Storage = "_AbilitaCampiIci", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte AbilitaCampiIci
		{
			get { return this._AbilitaCampiIci; }
			set
			{
				if (this._AbilitaCampiIci != value)
				{
					this.SendPropertyChanging();
					this._AbilitaCampiIci = value;
					this.SendPropertyChanged("AbilitaCampiIci");
				}
			}
		}
		#endregion

		#region AbilitaImporto
		/// <summary>
		/// Same range rule again, checked by ValidateCheck_CK_Tributo_AbilitaImporto.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _AbilitaImporto;
		/// <summary>
		/// 0=Non Attivi, 1=Attivi Sezione Erario, 2=Attivi Sezione Regioni, 3=Attivi sezione Erario e Regioni
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, DefaultTS = "0", CheckName = "CK_Tributo_AbilitaImporto", CheckExpr = "([AbilitaImporto]>=(0) AND [AbilitaImporto]<=(3))")]
		[Column(Storage = "_AbilitaImporto", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public byte AbilitaImporto
		{
			get { return this._AbilitaImporto; }
			set
			{
				if (this._AbilitaImporto != value)
				{
					this.SendPropertyChanging();
					this._AbilitaImporto = value;
					this.SendPropertyChanged("AbilitaImporto");
				}
			}
		}
		#endregion

		#region Descrizione
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		/// <summary>
		/// Descrizione
		/// </summary>
		[ColumnEx(Length = 70)]
		[Column(Storage = "_Descrizione", DbType = "varchar(70) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get { return this._Descrizione ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				// Trailing whitespace is removed before the comparison. If the field holds "IVA",
				// setting "IVA  " stores nothing and raises no events. The 70-character limit is
				// not checked here.
				value = value.TrimEnd();

				if (this._Descrizione != value)
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		#endregion

		#region DescTipoTributo
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _DescTipoTributo;
		/// <summary>
		/// Descrizione per intestazione sezione locale
		/// </summary>
		[ColumnEx(Length = 40, DefaultTS = "\"\"")]
		[Column(Storage = "_DescTipoTributo", DbType = "varchar(40) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string DescTipoTributo
		{
			get { return this._DescTipoTributo ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				// Same null-to-empty and trailing-trim rule as Descrizione. The 40-character
				// column length is not checked here either.
				value = value.TrimEnd();

				if (this._DescTipoTributo != value)
				{
					this.SendPropertyChanging();
					this._DescTipoTributo = value;
					this.SendPropertyChanged("DescTipoTributo");
				}
			}
		}
		#endregion

		#region Perc_Imponibile
		/// <summary>
		/// Stored as given. No rounding to the column's two decimal places happens in the setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Imponibile;
		/// <summary>
		/// Percentuale imponibile aggiuntivo
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0")]
		[Column(Storage = "_Perc_Imponibile", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal Perc_Imponibile
		{
			get { return this._Perc_Imponibile; }
			set
			{
				if (this._Perc_Imponibile != value)
				{
					this.SendPropertyChanging();
					this._Perc_Imponibile = value;
					this.SendPropertyChanged("Perc_Imponibile");
				}
			}
		}
		#endregion

		#region Ts
		/// <summary>
		/// Row-version column. The database generates it, AutoSync.Always reloads it after each
		/// insert or update, and IsVersion makes LINQ to SQL use it for optimistic concurrency
		/// checks.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		/// <summary>
		/// timestamp
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
		public System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#endregion

		#region Associations

		#region Set_CGLiqCTAnno
		/// <summary>
		/// Children are matched to this row where their Cd_Tributo equals this entity's key.
		/// </summary>
		private EntitySet<CGLiqCTAnno> _Set_CGLiqCTAnno;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: CGLiqCTAnno.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_CGLiqCTAnno_Tributo", Storage = "_Set_CGLiqCTAnno", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<CGLiqCTAnno> Set_CGLiqCTAnno
		{
			get { return this._Set_CGLiqCTAnno; }
			// Assign replaces the contents of the existing set instead of swapping the reference,
			// so the attach and detach callbacks still run for the items that come and go.
			set { this._Set_CGLiqCTAnno.Assign(value); }
		}

		/// <summary>
		/// Raises PropertyChanging on the parent, then points the added child's Ref_Tributo at this
		/// entity.
		/// </summary>
		private void attach_CGLiqCTAnno(CGLiqCTAnno entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		/// <summary>
		/// Clears the removed child's Ref_Tributo so that it no longer refers to this parent.
		/// </summary>
		private void detach_CGLiqCTAnno(CGLiqCTAnno entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_F24CreditiDebiti
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: F24CreditiDebiti.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_F24CreditiDebiti_Tributo", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get { return this._Set_F24CreditiDebiti; }
			set { this._Set_F24CreditiDebiti.Assign(value); }
		}

		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_F24DelegaErario
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: F24DelegaErario.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_Tributo", Storage = "_Set_F24DelegaErario", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return this._Set_F24DelegaErario; }
			set { this._Set_F24DelegaErario.Assign(value); }
		}

		private void attach_F24DelegaErario(F24DelegaErario entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaErario(F24DelegaErario entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_F24DelegaIci
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: F24DelegaIci.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_F24DelegaIci_Tributo", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get { return this._Set_F24DelegaIci; }
			set { this._Set_F24DelegaIci.Assign(value); }
		}

		private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_F24DelegaRegione
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: F24DelegaRegione.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_F24DelegaRegione_Tributo", Storage = "_Set_F24DelegaRegione", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
		{
			get { return this._Set_F24DelegaRegione; }
			set { this._Set_F24DelegaRegione.Assign(value); }
		}

		private void attach_F24DelegaRegione(F24DelegaRegione entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaRegione(F24DelegaRegione entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_RAAnagrafe
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<RAAnagrafe> _Set_RAAnagrafe;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: RAAnagrafe.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_RAAnagrafe_Tributo", Storage = "_Set_RAAnagrafe", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe
		{
			get { return this._Set_RAAnagrafe; }
			set { this._Set_RAAnagrafe.Assign(value); }
		}

		private void attach_RAAnagrafe(RAAnagrafe entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_RAAnagrafe(RAAnagrafe entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#region Set_RAMovT
		/// <summary>
		/// Same wiring as Set_CGLiqCTAnno, joined on Cd_Tributo.
		/// </summary>
		private EntitySet<RAMovT> _Set_RAMovT;
		/// <summary>
		/// Parent: Tributo.Cd_Tributo - One To Many - Child: RAMovT.Cd_Tributo
		/// </summary>
		[Association(Name = "FK_RAMovT_Tributo", Storage = "_Set_RAMovT", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<RAMovT> Set_RAMovT
		{
			get { return this._Set_RAMovT; }
			set { this._Set_RAMovT.Assign(value); }
		}

		private void attach_RAMovT(RAMovT entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = this;
		}

		private void detach_RAMovT(RAMovT entity)
		{
			SendPropertyChanging();
			entity.Ref_Tributo = null;
		}
		#endregion

		#endregion

		#region checkValidation

		#region ValidateCheck_CK_Tributo_AbilitaCampiErario
		/// <summary>
		/// Byte is unsigned, so the &gt;= 0 test always holds and only the upper bound decides. For
		/// example, 4 fails, the constraint name is added to messages, and false is returned. The
		/// messages list must not be null.
		/// </summary>
		[CheckInfo(Name = "CK_Tributo_AbilitaCampiErario", SourceTS = "{0}.AbilitaCampiErario >= 0 && {0}.AbilitaCampiErario <= 3", Message = "", Columns = "AbilitaCampiErario")]
		public bool ValidateCheck_CK_Tributo_AbilitaCampiErario(List<string> messages)
    {
			if (this.AbilitaCampiErario >= 0 && this.AbilitaCampiErario <= 3)
      {
				return true;
      }
			else
      {
				messages.Add("CK_Tributo_AbilitaCampiErario");
				return false;
      }
    }
		#endregion

		#region ValidateCheck_CK_Tributo_AbilitaCampiICI
		/// <summary>
		/// Same shape as the AbilitaCampiErario check. On failure, the constraint name with the ICI
		/// spelling is added to messages.
		/// </summary>
		[CheckInfo(Name = "CK_Tributo_AbilitaCampiICI", SourceTS = "{0}.AbilitaCampiIci >= 0 && {0}.AbilitaCampiIci <= 3", Message = "", Columns = "AbilitaCampiIci")]
		public bool ValidateCheck_CK_Tributo_AbilitaCampiICI(List<string> messages)
    {
			if (this.AbilitaCampiIci >= 0 && this.AbilitaCampiIci <= 3)
      {
				return true;
      }
			else
      {
				messages.Add("CK_Tributo_AbilitaCampiICI");
				return false;
      }
    }
		#endregion

		#region ValidateCheck_CK_Tributo_AbilitaImporto
		/// <summary>
		/// Same range check for AbilitaImporto. A value from 0 to 3 returns true and adds nothing
		/// to messages.
		/// </summary>
		[CheckInfo(Name = "CK_Tributo_AbilitaImporto", SourceTS = "{0}.AbilitaImporto >= 0 && {0}.AbilitaImporto <= 3", Message = "", Columns = "AbilitaImporto")]
		public bool ValidateCheck_CK_Tributo_AbilitaImporto(List<string> messages)
    {
			if (this.AbilitaImporto >= 0 && this.AbilitaImporto <= 3)
      {
				return true;
      }
			else
      {
				messages.Add("CK_Tributo_AbilitaImporto");
				return false;
      }
    }
		#endregion

		#region ValidateCheck_CK_Tributo_Cd_Tributo
		/// <summary>
		/// The getter never returns null, so TrimEnd is safe. An empty key fails, and so does one
		/// made only of trailing blanks such as "   ", which adds the constraint name to messages.
		/// </summary>
		[CheckInfo(Name = "CK_Tributo_Cd_Tributo", SourceTS = "!!{0}.Cd_Tributo.trimEnd()", Message = "", Columns = "Cd_Tributo")]
		public bool ValidateCheck_CK_Tributo_Cd_Tributo(List<string> messages)
    {
			if (this.Cd_Tributo.TrimEnd() != string.Empty)
      {
				return true;
      }
			else
      {
				messages.Add("CK_Tributo_Cd_Tributo");
				return false;
      }
    }
		#endregion

		#region ValidateChecks_All
		/// <summary>
		/// Runs all four checks without stopping at the first failure, so every failing constraint
		/// name is collected. When messages is null, a new local list is used and only the returned
		/// bool reaches the caller.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
    {
			messages = messages ?? new List<string>();
			
			bool tuttoOk = true;

			if (!this.ValidateCheck_CK_Tributo_AbilitaCampiErario(messages)) tuttoOk = false;
			if (!this.ValidateCheck_CK_Tributo_AbilitaCampiICI(messages)) tuttoOk = false;
			if (!this.ValidateCheck_CK_Tributo_AbilitaImporto(messages)) tuttoOk = false;
			if (!this.ValidateCheck_CK_Tributo_Cd_Tributo(messages)) tuttoOk = false;

      return tuttoOk;
    }
		#endregion

		#endregion
	}
}
