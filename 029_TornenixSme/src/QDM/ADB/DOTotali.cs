/*
 * Maps one row of the dbo.DOTotali table, keyed by Id_DOTes, as a LINQ to SQL entity that holds a
 * document's amounts in pairs of columns ending in V and in E. Most V columns and several E
 * columns are stored and settable. AbbuonoE, Arrotondamento, the merchandise, commission and
 * expense E values and both expense totals have no setter: their getters recompute from the V
 * amounts and Cambio on each read, following the expression in each ColumnEx attribute. Each
 * setter raises PropertyChanging and PropertyChanged only when the value actually differs. Static
 * FindByPK overloads look a row up by key, with optional Dynamic LINQ filter and projection
 * strings. Ref_DOTes keeps the key and the parent DOTes's Ext_DOTotali back-reference in step, and
 * AttachToContext hands a detached instance to a context for saving.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.DataModels;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// The debugger view shows the key and the tracker's ChangeAction. TableEx repeats the single
	/// primary key, Id_DOTes, which the nested PK class and every FindByPK overload rely on.
	/// </summary>
	[Serializable]
	[DebuggerDisplay("DOTotali [{Id_DOTes}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name="dbo.DOTotali")]
	[TableEx(Description = "dbo.DOTotali", IsView = false, PrimaryKeys = "Id_DOTes")]
	public class DOTotali : IEntity<DOTotali>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DOTotali>
	{
		/// <summary>
		/// Every SendPropertyChanging call reuses this one instance. Its property name is empty, so
		/// PropertyChanging handlers learn that something is about to change but not which
		/// property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Cache behind the Context property. It stays null until Context is first read and
		/// resolves a non-null value.
		/// </summary>
		DC context;

		/// <summary>
		/// The key, which is also the foreign key to DOTes. It is written either through the
		/// Id_DOTes setter or directly by the Ref_DOTes setter.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] private int _Id_DOTes;
		/// <summary>
		/// LINQ to SQL fills the storage of each recomputed E column after load, insert or update,
		/// but the matching getters never read it. Clone still copies it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _AbbuonoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _AbbuonoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _AccontoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _AccontoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _Arrotondamento;
		/// <summary>
		/// Divisor of every derived E amount. The constructor sets it to 1, so a new entity divides
		/// by 1 until Cambio is assigned.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _Cambio;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _RA_ImportoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _RA_ImportoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotaPagareE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotaPagareV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotDocumentoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotDocumentoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotEsenteE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotEsenteV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotImponibileE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotImponibileV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotImpostaE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotImpostaV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotMerceLordoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotMerceLordoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotMerceNettoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotMerceNettoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotOmaggio_IE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotOmaggio_IV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotOmaggio_ME;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotOmaggio_MV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotProvvigione_1E;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotProvvigione_1V;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotProvvigione_2E;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotProvvigione_2V;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotScontoE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotScontoV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_AE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_AV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_BE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_BV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_ME;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_MV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_NE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_NV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_RE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_RV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_TE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_TV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_VE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_VV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_ZE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpese_ZV;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpeseE;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _TotSpeseV;
		/// <summary>
		/// Row version read back from the database. The constructor and the Ts setter never leave
		/// it null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Holds the parent DOTes. Its HasLoadedOrAssignedValue flag decides whether Id_DOTes may
		/// still be set through its own setter.
		/// </summary>
		private EntityRef<DOTes> _Ref_DOTes;
		
		/// <summary>
		/// Builds a detached row with a fresh change tracker, the listed amounts at 0, Cambio at 1
		/// and Ts as an 8-byte Binary. Fields not listed, such as _Id_DOTes and the storage of the
		/// derived E columns, get the language default of 0 anyway.
		/// </summary>
		public DOTotali()
		{
			this._ChangeTracker = new ChangeTracker<DOTotali>();
			this._AbbuonoV = ((decimal)(0));
			this._AccontoE = ((decimal)(0));
			this._AccontoV = ((decimal)(0));
			this._Cambio = ((decimal)(1));
			this._RA_ImportoE = ((decimal)(0));
			this._RA_ImportoV = ((decimal)(0));
			this._TotaPagareE = ((decimal)(0));
			this._TotaPagareV = ((decimal)(0));
			this._TotDocumentoE = ((decimal)(0));
			this._TotDocumentoV = ((decimal)(0));
			this._TotEsenteE = ((decimal)(0));
			this._TotEsenteV = ((decimal)(0));
			this._TotImponibileE = ((decimal)(0));
			this._TotImponibileV = ((decimal)(0));
			this._TotImpostaE = ((decimal)(0));
			this._TotImpostaV = ((decimal)(0));
			this._TotMerceLordoV = ((decimal)(0));
			this._TotMerceNettoV = ((decimal)(0));
			this._TotOmaggio_IE = ((decimal)(0));
			this._TotOmaggio_IV = ((decimal)(0));
			this._TotOmaggio_ME = ((decimal)(0));
			this._TotOmaggio_MV = ((decimal)(0));
			this._TotProvvigione_1V = ((decimal)(0));
			this._TotProvvigione_2V = ((decimal)(0));
			this._TotScontoE = ((decimal)(0));
			this._TotScontoV = ((decimal)(0));
			this._TotSpese_AV = ((decimal)(0));
			this._TotSpese_BV = ((decimal)(0));
			this._TotSpese_MV = ((decimal)(0));
			this._TotSpese_NV = ((decimal)(0));
			this._TotSpese_RV = ((decimal)(0));
			this._TotSpese_TV = ((decimal)(0));
			this._TotSpese_VV = ((decimal)(0));
			this._TotSpese_ZV = ((decimal)(0));
			// Starting Ts non-null matches the timestamp Not Null mapping, so the Ts getter's
			// substitution is not needed for a fresh object.
			this._Ts = new global::System.Data.Linq.Binary(new byte[8]);
			this._Ref_DOTes = default(EntityRef<DOTes>);
		}
		
		/// <summary>
		/// These four callbacks run under any serializer that honours the OnSerializing family of
		/// attributes. Their bodies are empty, so the serialized output is the members as they
		/// stand.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) { }
	
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { }
	
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }
	
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) { }
		
		/// <summary>
		/// Both PKList properties return the same static list owned by PK. An element added or
		/// removed through either one is seen by every caller and by PK.Columns.
		/// </summary>
		public static List<string> PKList1 {
			get { return PK.Columns; }
		}

		public List<string> PKList2 {
			get	{ return PK.Columns; }
		}
			
		/// <summary>
		/// Key value object for this table: one int column, built from an int or from the first
		/// element of an object array, that can render itself as a Dynamic LINQ predicate.
		/// </summary>
		public class PK : IPK {
			/// <summary>
			/// Returns the one private static list each time, not a copy.
			/// </summary>
			public static List<string> Columns { 
				get { return PK.columns; } 
			}
			
			/// <summary>
			/// A public field, so a PK can be changed after construction. The FindByPK overloads
			/// read it at call time.
			/// </summary>
			public int Id_DOTes;
			
			public PK(int Id_DOTes)	{ 
				this.Id_DOTes = Id_DOTes; 
			}
					
			/// <summary>
			/// Unboxes pk[0] as int. A boxed long, short or string throws InvalidCastException, a
			/// null array throws NullReferenceException, and an empty array throws
			/// IndexOutOfRangeException. Elements after the first are ignored.
			/// </summary>
			public PK(object[] pk)	{ 
				Id_DOTes = (int)pk[0]; 
			}
			
			/// <summary>
			/// Produces "Id_DOTes = " followed by whatever ToDLinq renders for the key. With an
			/// extraFilter such as Cambio &gt; 1, the result becomes (Id_DOTes = …) &amp;&amp;
			/// (Cambio &gt; 1). The parentheses stop an || inside extraFilter from escaping the key
			/// match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var s = String.Format("Id_DOTes = {0}", Id_DOTes.ToDLinq());
				if (!extraFilter.IsNullOrWhiteSpace()) { 
					s = String.Format("({0}) && ({1})", s, extraFilter); 
				}
				return s;
			}
			
			/// <summary>
			/// Holds the single key column name. It is private and exposed only through Columns and
			/// the entity's PKList properties.
			/// </summary>
			private static List<string> columns = new List<string> { "Id_DOTes" };

			/// <summary>
			/// Gives the bare key, for example 42 for Id_DOTes 42, unlike the entity's own
			/// ToString, which adds the class name.
			/// </summary>
			public override string ToString() { 
				return Id_DOTes.ToString();
			}
		}

		/// <summary>
		/// PK0, PK1 and PK2 each build a new key from the current Id_DOTes on every read. A key
		/// taken before Id_DOTes changes keeps the old value.
		/// </summary>
		public object PK0 {
			get { return new PK(Id_DOTes); }
		}
		 
		public PK PK1 {
			get { return new PK(Id_DOTes); }
		}

		public object[] PK2 {
			get	{ return new object[] { Id_DOTes }; }
		}
		
		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload. It is a deferred filter on
		/// the key and is not run until enumerated.
		/// </summary>
		private static IQueryable<DOTotali> findByPK(DC dc, int Id_DOTes) {
			return dc.DOTotali.Where(e => e.Id_DOTes == Id_DOTes);
		}
	
		/// <summary>
		/// Adds extraWhere as a Dynamic LINQ condition on top of the key filter. A row that matches
		/// the key but fails extraWhere therefore yields null, just like a missing row. The query
		/// runs at FirstOrDefault.
		/// </summary>
		public static DOTotali FindByPK(DC dc, int Id_DOTes, string extraWhere = null)  {
			var query = findByPK(dc, Id_DOTes);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		 
		/// <summary>
		/// Delegates on pk.Id_DOTes. A null pk throws NullReferenceException before any query is
		/// built.
		/// </summary>
		public static DOTotali FindByPK(DC dc, DOTotali.PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_DOTes, extraWhere);
		}

		/// <summary>
		/// Goes through the PK(object[]) constructor, so the rules there apply: the first element
		/// must be a boxed int.
		/// </summary>
		public static DOTotali FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		
		/// <summary>
		/// Untyped variant that returns either the entity itself or, when projection is given, an
		/// instance of the class Dynamic LINQ builds for new(projection). For example, projection
		/// "Id_DOTes, Cambio" yields an object with just those two members. It returns null when
		/// nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_DOTes, string extraWhere = null)  {
			IQueryable q = findByPK(dc, Id_DOTes);
			if (extraWhere != null) { q = q.Where(extraWhere); }
			// extraWhere is applied before the projection, so extraWhere runs against the
			// entity. It can name any entity member, listed in projection or not.
			if (projection != null) { q = q.Select("new(" + projection + ")"); }
			// The cast holds because both the entity query and a Dynamic LINQ projection produce
			// reference-type elements. ToList runs the query, and the first element is returned if
			// there is one.
			var l = ((IEnumerable<object>)q).ToList();
			return (l.Count > 0 ? l[0] : null);
		}
		
		/// <summary>
		/// Same as the int overload, reading the key from pk; a null pk throws
		/// NullReferenceException.
		/// </summary>
		public static object FindByPK(DC dc, string projection, DOTotali.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_DOTes, extraWhere);
		}
		
		/// <summary>
		/// Same as the int overload, with the key taken from pks[0] through PK(object[]).
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Like the untyped FindByPK, but executes the command that dc.GetCommand returns for the
		/// query and hands back its reader instead of materialised objects. The caller owns the
		/// DbDataReader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_DOTes, string extraWhere = null) {
			IQueryable q = findByPK(dc, Id_DOTes);
			if (extraWhere != null) { q = q.Where(extraWhere); }
			if (projection != null) { q = q.Select("new(" + projection + ")"); }
			// The query runs at ExecuteReader. Row values are read only as the caller advances the
			// reader.
			return dc.GetCommand(q).ExecuteReader();
		}
		
		public static DbDataReader FindByPK1(DC dc, string projection, DOTotali.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_DOTes, extraWhere);
		}
		
		/// <summary>
		/// Array-key form of FindByPK1. The key still comes from pks[0] through PK(object[]).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		
		/// <summary>
		/// Attaches this detached instance to dc. A context with DeferredLoadingEnabled set to true
		/// is refused with a plain Exception before anything is attached, so the check must stay
		/// ahead of AttachEntity.
		/// </summary>
		public void AttachToContext(DC dc) {
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			var changeAction = this._ChangeTracker.ChangeAction ; // questa istruzione serve per settare il ChangeTracker dopo averlo memorizzato prima dell'AttachToContext
		}

		/// <summary>
		/// Field-by-field copy that writes storage directly, so no change events fire on either
		/// object. The copy gets a new tracker from the constructor and no parent reference, cached
		/// context or event subscribers. _Ts is shared by reference.
		/// </summary>
		public DOTotali Clone() {
			var copy = new DOTotali();
			copy._Id_DOTes = this._Id_DOTes;
			copy._AbbuonoE = this._AbbuonoE;
			copy._AbbuonoV = this._AbbuonoV;
			copy._AccontoE = this._AccontoE;
			copy._AccontoV = this._AccontoV;
			copy._Arrotondamento = this._Arrotondamento;
			copy._Cambio = this._Cambio;
			copy._RA_ImportoE = this._RA_ImportoE;
			copy._RA_ImportoV = this._RA_ImportoV;
			copy._TotaPagareE = this._TotaPagareE;
			copy._TotaPagareV = this._TotaPagareV;
			copy._TotDocumentoE = this._TotDocumentoE;
			copy._TotDocumentoV = this._TotDocumentoV;
			copy._TotEsenteE = this._TotEsenteE;
			copy._TotEsenteV = this._TotEsenteV;
			copy._TotImponibileE = this._TotImponibileE;
			copy._TotImponibileV = this._TotImponibileV;
			copy._TotImpostaE = this._TotImpostaE;
			copy._TotImpostaV = this._TotImpostaV;
			copy._TotMerceLordoE = this._TotMerceLordoE;
			copy._TotMerceLordoV = this._TotMerceLordoV;
			copy._TotMerceNettoE = this._TotMerceNettoE;
			copy._TotMerceNettoV = this._TotMerceNettoV;
			copy._TotOmaggio_IE = this._TotOmaggio_IE;
			copy._TotOmaggio_IV = this._TotOmaggio_IV;
			copy._TotOmaggio_ME = this._TotOmaggio_ME;
			copy._TotOmaggio_MV = this._TotOmaggio_MV;
			copy._TotProvvigione_1E = this._TotProvvigione_1E;
			copy._TotProvvigione_1V = this._TotProvvigione_1V;
			copy._TotProvvigione_2E = this._TotProvvigione_2E;
			copy._TotProvvigione_2V = this._TotProvvigione_2V;
			copy._TotScontoE = this._TotScontoE;
			copy._TotScontoV = this._TotScontoV;
			copy._TotSpese_AE = this._TotSpese_AE;
			copy._TotSpese_AV = this._TotSpese_AV;
			copy._TotSpese_BE = this._TotSpese_BE;
			copy._TotSpese_BV = this._TotSpese_BV;
			copy._TotSpese_ME = this._TotSpese_ME;
			copy._TotSpese_MV = this._TotSpese_MV;
			copy._TotSpese_NE = this._TotSpese_NE;
			copy._TotSpese_NV = this._TotSpese_NV;
			copy._TotSpese_RE = this._TotSpese_RE;
			copy._TotSpese_RV = this._TotSpese_RV;
			copy._TotSpese_TE = this._TotSpese_TE;
			copy._TotSpese_TV = this._TotSpese_TV;
			copy._TotSpese_VE = this._TotSpese_VE;
			copy._TotSpese_VV = this._TotSpese_VV;
			copy._TotSpese_ZE = this._TotSpese_ZE;
			copy._TotSpese_ZV = this._TotSpese_ZV;
			copy._TotSpeseE = this._TotSpeseE;
			copy._TotSpeseV = this._TotSpeseV;
			copy._Ts = this._Ts;
			return copy;
		}
		
		/// <summary>
		/// Newtonsoft.Json serialises this under the name $ChangeTracker. The constructor creates
		/// it, and AttachToContext reads its ChangeAction after attaching.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DOTotali> _ChangeTracker { get; set; }
		
		/// <summary>
		/// Primary key and foreign key to DOTes. The setter acts only when the value differs. Once
		/// Ref_DOTes has been loaded or assigned, it throws
		/// ForeignKeyReferenceAlreadyHasValueException, so from then on the key changes only by
		/// assigning a different Ref_DOTes.
		/// </summary>
		[Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=10, Description="Id di collegamento alla testa del documento.  ", VEName = "DOTes", VEOtherKey = "Id_DOTes")]
		public int Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				if ((this._Id_DOTes != value))
				{
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}
		
		/// <summary>
		/// Read-only derived value. IsDbGenerated with AutoSync.Always makes LINQ to SQL write the
		/// database result into _AbbuonoE, but the getter recomputes from AbbuonoV and Cambio
		/// instead. In memory, the result follows the current AbbuonoV even before a save.
		/// </summary>
		[Column(Storage="_AbbuonoE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([AbbuonoV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.AbbuonoV / {0}.Cambio).round(2)).round(2) ? (({0}.AbbuonoV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="AbbuonoV,Cambio")]
		public decimal AbbuonoE
		{
			get
			{
				// Decimal division, so a Cambio of 0 throws DivideByZeroException, and a very
				// large AbbuonoV over a tiny Cambio can throw OverflowException. With AbbuonoV 12
				// and Cambio 1.2, the quotient is 10 before sf.Round.
				decimal? x01 = new decimal?(AbbuonoV / Cambio);
				// Two sf.Round calls with 2 mirror the doubled round(2) in ExpressionTS. A null
				// from them makes the getter return 0, matching the isnull(…,0) wrap in
				// ExpressionTSQL.
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// Assigning AbbuonoV changes what AbbuonoE returns next, yet only AbbuonoV is named in
		/// PropertyChanged. Listeners that show AbbuonoE must refresh it themselves.
		/// </summary>
		[Column(Storage="_AbbuonoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore dell'abbuono in valuta riportato dalla testa del documento.")]
		public decimal AbbuonoV
		{
			get
			{
				return this._AbbuonoV;
			}
			set
			{
				if ((this._AbbuonoV != value))
				{
					this.SendPropertyChanging();
					this._AbbuonoV = value;
					this.SendPropertyChanged("AbbuonoV");
				}
			}
		}
		
		/// <summary>
		/// Unlike AbbuonoE, this is a plain stored column. Nothing in this class derives it from
		/// AccontoV and Cambio.
		/// </summary>
		[Column(Storage="_AccontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Acconto in Euro.")]
		public decimal AccontoE
		{
			get
			{
				return this._AccontoE;
			}
			set
			{
				if ((this._AccontoE != value))
				{
					this.SendPropertyChanging();
					this._AccontoE = value;
					this.SendPropertyChanged("AccontoE");
				}
			}
		}
		
		/// <summary>
		/// Stored with six decimals (numeric(18,6)), against two for the E columns. Like AccontoE,
		/// it is set on its own and feeds no getter here.
		/// </summary>
		[Column(Storage="_AccontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore dell'acconto in valuta calcolato in DO_CalcolaTotali e inserito in DoTes in DOTotali_TRG")]
		public decimal AccontoV
		{
			get
			{
				return this._AccontoV;
			}
			set
			{
				if ((this._AccontoV != value))
				{
					this.SendPropertyChanging();
					this._AccontoV = value;
					this.SendPropertyChanged("AccontoV");
				}
			}
		}
		
		/// <summary>
		/// Derived difference between the stored TotDocumentoE and TotDocumentoV converted by
		/// Cambio. In the ExpressionTSQL, TotDocumentoE 100.01 with TotDocumentoV 120 and Cambio
		/// 1.2 converts to 100.00 and leaves 0.01.
		/// </summary>
		[Column(Storage="_Arrotondamento", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),[TotDocumentoE]-round([TotDocumentoV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="(({0}.TotDocumentoE - ({0}.TotDocumentoV / {0}.Cambio).round(2)).round(2) ? ({0}.TotDocumentoE - ({0}.TotDocumentoV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotDocumentoE,TotDocumentoV")]
		public decimal Arrotondamento
		{
			get
			{
				decimal x02 = TotDocumentoE;
				// Only the converted V total passes through sf.Round before the subtraction.
				// TotDocumentoE is used exactly as stored.
				decimal? x01 = new decimal?(TotDocumentoV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				// Lifted subtraction: a null from sf.Round makes x12 null, and the getter then
				// returns 0 rather than TotDocumentoE.
				decimal? x12 = x02 - y01;
				decimal? result = sf.Round(x12, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// Divisor for every derived E getter, listed in each one's DepOnColums. The setter raises
		/// only Cambio events, although every derived E value read afterwards can differ. Assigning
		/// 0 makes each derived getter throw DivideByZeroException.
		/// </summary>
		[Column(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="1", Description = "Valore del cambio del documento.")]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}
		
		/// <summary>
		/// Stored pair with RA_ImportoV. As with AccontoE, this class never derives one from the
		/// other.
		/// </summary>
		[Column(Storage="_RA_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal RA_ImportoE
		{
			get
			{
				return this._RA_ImportoE;
			}
			set
			{
				if ((this._RA_ImportoE != value))
				{
					this.SendPropertyChanging();
					this._RA_ImportoE = value;
					this.SendPropertyChanged("RA_ImportoE");
				}
			}

		}
		
		[Column(Storage="_RA_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		public decimal RA_ImportoV
		{
			get
			{
				return this._RA_ImportoV;
			}
			set
			{
				if ((this._RA_ImportoV != value))
				{
					this.SendPropertyChanging();
					this._RA_ImportoV = value;
					this.SendPropertyChanged("RA_ImportoV");
				}
			}
		}
		
		/// <summary>
		/// Stored amount, set independently of TotaPagareV. The constructor starts both at 0.
		/// </summary>
		[Column(Storage="_TotaPagareE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Importo da pagare in EURO.")]
		public decimal TotaPagareE
		{
			get
			{
				return this._TotaPagareE;
			}
			set
			{
				if ((this._TotaPagareE != value))
				{
					this.SendPropertyChanging();
					this._TotaPagareE = value;
					this.SendPropertyChanged("TotaPagareE");
				}
			}
		}
		
		[Column(Storage="_TotaPagareV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Importo da pagare in valuta.")]
		public decimal TotaPagareV
		{
			get
			{
				return this._TotaPagareV;
			}
			set
			{
				if ((this._TotaPagareV != value))
				{
					this.SendPropertyChanging();
					this._TotaPagareV = value;
					this.SendPropertyChanged("TotaPagareV");
				}
			}
		}
		
		/// <summary>
		/// Stored, not derived, and one of the two inputs to Arrotondamento. That is where any gap
		/// between this value and TotDocumentoV over Cambio shows up.
		/// </summary>
		[Column(Storage="_TotDocumentoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale del documento in Euro.")]
		public decimal TotDocumentoE
		{
			get
			{
				return this._TotDocumentoE;
			}
			set
			{
				if ((this._TotDocumentoE != value))
				{
					this.SendPropertyChanging();
					this._TotDocumentoE = value;
					this.SendPropertyChanged("TotDocumentoE");
				}
			}
		}
		
		[Column(Storage="_TotDocumentoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale del documento in valuta.")]
		public decimal TotDocumentoV
		{
			get
			{
				return this._TotDocumentoV;
			}
			set
			{
				if ((this._TotDocumentoV != value))
				{
					this.SendPropertyChanging();
					this._TotDocumentoV = value;
					this.SendPropertyChanged("TotDocumentoV");
				}
			}
		}
		
		/// <summary>
		/// The Esente, Imponibile and Imposta pairs are all stored columns. Their descriptions name
		/// DOIva sums, but no code in this class computes them.
		/// </summary>
		[Column(Storage="_TotEsenteE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Valore totale delle esenzioni in EURO independemente dal tipo e dal codice.  ABL: SUM(DOIva.ImponibileE) WHERE Aliquota = 0")]
		public decimal TotEsenteE
		{
			get
			{
				return this._TotEsenteE;
			}
			set
			{
				if ((this._TotEsenteE != value))
				{
					this.SendPropertyChanging();
					this._TotEsenteE = value;
					this.SendPropertyChanged("TotEsenteE");
				}
			}
		}
		
		[Column(Storage="_TotEsenteV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore totale delle esenzioni in valuta independemente dal tipo e dal codice.  ABL: SUM(DOIva.ImponibileV) WHERE Aliquota = 0")]
		public decimal TotEsenteV
		{
			get
			{
				return this._TotEsenteV;
			}
			set
			{
				if ((this._TotEsenteV != value))
				{
					this.SendPropertyChanging();
					this._TotEsenteV = value;
					this.SendPropertyChanged("TotEsenteV");
				}
			}
		}
		
		[Column(Storage="_TotImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale base Imponibile in euro del documento.  ABL: SUM(DOIva.ImponibileE)  ")]
		public decimal TotImponibileE
		{
			get
			{
				return this._TotImponibileE;
			}
			set
			{
				if ((this._TotImponibileE != value))
				{
					this.SendPropertyChanging();
					this._TotImponibileE = value;
					this.SendPropertyChanged("TotImponibileE");
				}
			}
		}
		
		/// <summary>
		/// Stored like its E counterpart. Both are written separately by callers rather than one
		/// being converted from the other here.
		/// </summary>
		[Column(Storage="_TotImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale base Imponibile in valuta del documento.  ABL: SUM(DOIva.ImponibileV)  N.B.: I totali vengono accorpati per codice aliquota e poi convertiti rispettivamente in Euro.")]
		public decimal TotImponibileV
		{
			get
			{
				return this._TotImponibileV;
			}
			set
			{
				if ((this._TotImponibileV != value))
				{
					this.SendPropertyChanging();
					this._TotImponibileV = value;
					this.SendPropertyChanged("TotImponibileV");
				}
			}
		}
		
		[Column(Storage="_TotImpostaE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Totale imposta in Euro del documento.  ABL: SUM(DOIva.ImpostaE)")]
		public decimal TotImpostaE
		{
			get
			{
				return this._TotImpostaE;
			}
			set
			{
				if ((this._TotImpostaE != value))
				{
					this.SendPropertyChanging();
					this._TotImpostaE = value;
					this.SendPropertyChanged("TotImpostaE");
				}
			}
		}
		
		[Column(Storage="_TotImpostaV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale imposta in valuta del documento.  ABL: SUM(DOIva.ImpostaV)")]
		public decimal TotImpostaV
		{
			get
			{
				return this._TotImpostaV;
			}
			set
			{
				if ((this._TotImpostaV != value))
				{
					this.SendPropertyChanging();
					this._TotImpostaV = value;
					this.SendPropertyChanged("TotImpostaV");
				}
			}
		}
		
		/// <summary>
		/// Derived like AbbuonoE, from TotMerceLordoV over Cambio. With TotMerceLordoV 50 and
		/// Cambio 2, the quotient is 25 before sf.Round.
		/// </summary>
		[Column(Storage="_TotMerceLordoE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotMerceLordoV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotMerceLordoV / {0}.Cambio).round(2)).round(2) ? (({0}.TotMerceLordoV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotMerceLordoV")]
		public decimal TotMerceLordoE
		{
			get
			{
				decimal? x01 = new decimal?(TotMerceLordoV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotMerceLordoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale merce lordo in valuta.  ABL: SUM((Dorig.PrezzoUnitarioV * DoRig.Qta) + PrezzoAddizionaleV)  ")]
		public decimal TotMerceLordoV		{
			get
			{
				return this._TotMerceLordoV;
			}
			set
			{
				if ((this._TotMerceLordoV != value))
				{
					this.SendPropertyChanging();
					this._TotMerceLordoV = value;
					this.SendPropertyChanged("TotMerceLordoV");
				}
			}
		}
		
		/// <summary>
		/// Same pattern over TotMerceNettoV. The gross and net E values are each converted and
		/// rounded on their own, not derived from one another.
		/// </summary>
		[Column(Storage="_TotMerceNettoE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotMerceNettoV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotMerceNettoV / {0}.Cambio).round(2)).round(2) ? (({0}.TotMerceNettoV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotMerceNettoV")]
		public decimal TotMerceNettoE
		{
			get
			{
				decimal? x01 = new decimal?(TotMerceNettoV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotMerceNettoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Totale merce netto in valuta.  ABL: SUM(Dorig.PrezzoTotaleV)  ")]
		public decimal TotMerceNettoV
		{
			get
			{
				return this._TotMerceNettoV;
			}
			set
			{
				if ((this._TotMerceNettoV != value))
				{
					this.SendPropertyChanging();
					this._TotMerceNettoV = value;
					this.SendPropertyChanged("TotMerceNettoV");
				}
			}
		}
		
		/// <summary>
		/// The Omaggio pairs are stored columns with no conversion between their E and V values in
		/// this class.
		/// </summary>
		[Column(Storage="_TotOmaggio_IE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Valore totale in EURO dell'imposta non addebitata.")]
		public decimal TotOmaggio_IE
		{
			get
			{
				return this._TotOmaggio_IE;
			}
			set
			{
				if ((this._TotOmaggio_IE != value))
				{
					this.SendPropertyChanging();
					this._TotOmaggio_IE = value;
					this.SendPropertyChanged("TotOmaggio_IE");
				}
			}
		}
		
		[Column(Storage="_TotOmaggio_IV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore totale in valuta dell'imposta non addebitata.  ABL: SUM(DOIva.ImpostaV) WHERE Omaggio = 3")]
		public decimal TotOmaggio_IV
		{
			get
			{
				return this._TotOmaggio_IV;
			}
			set
			{
				if ((this._TotOmaggio_IV != value))
				{
					this.SendPropertyChanging();
					this._TotOmaggio_IV = value;
					this.SendPropertyChanged("TotOmaggio_IV");
				}
			}
		}
		
		[Column(Storage="_TotOmaggio_ME", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Valore totale in EURO della merce in omaggio.")]
		public decimal TotOmaggio_ME
		{
			get
			{
				return this._TotOmaggio_ME;
			}
			set
			{
				if ((this._TotOmaggio_ME != value))
				{
					this.SendPropertyChanging();
					this._TotOmaggio_ME = value;
					this.SendPropertyChanged("TotOmaggio_ME");
				}
			}
		}
		
		[Column(Storage="_TotOmaggio_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore totale in valuta della merce in omaggio.  ABL: SUM(DOIva.ImponibileV) WHERE Omaggio IN (2, 3)")]
		public decimal TotOmaggio_MV
		{
			get
			{
				return this._TotOmaggio_MV;
			}
			set
			{
				if ((this._TotOmaggio_MV != value))
				{
					this.SendPropertyChanging();
					this._TotOmaggio_MV = value;
					this.SendPropertyChanged("TotOmaggio_MV");
				}
			}
		}
		
		/// <summary>
		/// Derived from TotProvvigione_1V and Cambio in the same way as AbbuonoE. There is no
		/// setter, so only LINQ to SQL writes _TotProvvigione_1E.
		/// </summary>
		[Column(Storage="_TotProvvigione_1E", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotProvvigione_1V]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotProvvigione_1V / {0}.Cambio).round(2)).round(2) ? (({0}.TotProvvigione_1V / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotProvvigione_1V")]
		public decimal TotProvvigione_1E
		{
			get
			{
				decimal? x01 = new decimal?(TotProvvigione_1V / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotProvvigione_1V", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		public decimal TotProvvigione_1V
		{
			get
			{
				return this._TotProvvigione_1V;
			}
			set
			{
				if ((this._TotProvvigione_1V != value))
				{
					this.SendPropertyChanging();
					this._TotProvvigione_1V = value;
					this.SendPropertyChanged("TotProvvigione_1V");
				}
			}
		}
		
		/// <summary>
		/// Second commission value, converted from TotProvvigione_2V independently of the first.
		/// </summary>
		[Column(Storage="_TotProvvigione_2E", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotProvvigione_2V]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotProvvigione_2V / {0}.Cambio).round(2)).round(2) ? (({0}.TotProvvigione_2V / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotProvvigione_2V")]
		public decimal TotProvvigione_2E
		{
			get
			{
				decimal? x01 = new decimal?(TotProvvigione_2V / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotProvvigione_2V", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		public decimal TotProvvigione_2V
		{
			get
			{
				return this._TotProvvigione_2V;
			}
			set
			{
				if ((this._TotProvvigione_2V != value))
				{
					this.SendPropertyChanging();
					this._TotProvvigione_2V = value;
					this.SendPropertyChanged("TotProvvigione_2V");
				}
			}
		}
		
		/// <summary>
		/// Stored discount pair. Neither side is derived from the other or from Cambio here.
		/// </summary>
		[Column(Storage="_TotScontoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0", Description = "Valore dello sconto in EURO.")]
		public decimal TotScontoE
		{
			get
			{
				return this._TotScontoE;
			}
			set
			{
				if ((this._TotScontoE != value))
				{
					this.SendPropertyChanging();
					this._TotScontoE = value;
					this.SendPropertyChanged("TotScontoE");
				}
			}
		}
		
		[Column(Storage="_TotScontoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore dello sconto in Valuta.")]
		public decimal TotScontoV
		{
			get
			{
				return this._TotScontoV;
			}
			set
			{
				if ((this._TotScontoV != value))
				{
					this.SendPropertyChanging();
					this._TotScontoV = value;
					this.SendPropertyChanged("TotScontoV");
				}
			}
		}
		
		/// <summary>
		/// First of eight derived per-kind expense values (A, B, M, N, R, T, V, Z), each converting
		/// its own V amount by Cambio. TotSpeseE repeats the same eight conversions itself rather
		/// than calling these getters.
		/// </summary>
		[Column(Storage="_TotSpese_AE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_AV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_AV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_AV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_AV")]
		public decimal TotSpese_AE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_AV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// Feeds TotSpese_AE and both totals, TotSpeseE and TotSpeseV. The TotSpese_AV notification
		/// is the only one those dependants get.
		/// </summary>
		[Column(Storage="_TotSpese_AV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese assicurative in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'A'")]
		public decimal TotSpese_AV
		{
			get
			{
				return this._TotSpese_AV;
			}
			set
			{
				if ((this._TotSpese_AV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_AV = value;
					this.SendPropertyChanged("TotSpese_AV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_BE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_BV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_BV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_BV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_BV")]
		public decimal TotSpese_BE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_BV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotSpese_BV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese di bolli in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'B'")]
		public decimal TotSpese_BV
		{
			get
			{
				return this._TotSpese_BV;
			}
			set
			{
				if ((this._TotSpese_BV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_BV = value;
					this.SendPropertyChanged("TotSpese_BV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_ME", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_MV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_MV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_MV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_MV")]
		public decimal TotSpese_ME
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_MV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotSpese_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese di imballo in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'M'")]
		public decimal TotSpese_MV
		{
			get
			{
				return this._TotSpese_MV;
			}
			set
			{
				if ((this._TotSpese_MV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_MV = value;
					this.SendPropertyChanged("TotSpese_MV");
				}
			}

		}
		
		[Column(Storage="_TotSpese_NE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_NV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_NV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_NV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_NV")]
		public decimal TotSpese_NE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_NV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotSpese_NV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese di Incasso in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'N'")]
		public decimal TotSpese_NV
		{
			get
			{
				return this._TotSpese_NV;
			}
			set
			{
				if ((this._TotSpese_NV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_NV = value;
					this.SendPropertyChanged("TotSpese_NV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_RE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_RV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_RV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_RV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_RV")]
		public decimal TotSpese_RE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_RV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// Has no description but is counted in both expense totals like the described kinds.
		/// </summary>
		[Column(Storage="_TotSpese_RV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		public decimal TotSpese_RV
		{
			get
			{
				return this._TotSpese_RV;
			}
			set
			{
				if ((this._TotSpese_RV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_RV = value;
					this.SendPropertyChanged("TotSpese_RV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_TE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_TV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_TV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_TV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_TV")]
		public decimal TotSpese_TE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_TV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// First term of both totals. In TotSpeseE, its converted value is the starting point the
		/// other seven are added onto.
		/// </summary>
		[Column(Storage="_TotSpese_TV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese di trasporto in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'T'")]
		public decimal TotSpese_TV
		{
			get
			{
				return this._TotSpese_TV;
			}
			set
			{
				if ((this._TotSpese_TV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_TV = value;
					this.SendPropertyChanged("TotSpese_TV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_VE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_VV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_VV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_VV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_VV")]
		public decimal TotSpese_VE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_VV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotSpese_VV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore delle spese varie in valuta.  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'V'")]
		public decimal TotSpese_VV
		{
			get
			{
				return this._TotSpese_VV;
			}
			set
			{
				if ((this._TotSpese_VV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_VV = value;
					this.SendPropertyChanged("TotSpese_VV");
				}
			}
		}
		
		[Column(Storage="_TotSpese_ZE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),round([TotSpese_ZV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_ZV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_ZV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_ZV")]
		public decimal TotSpese_ZE
		{
			get
			{
				decimal? x01 = new decimal?(TotSpese_ZV / Cambio);
				decimal? y01 = sf.Round(x01, 2);
				decimal? result = sf.Round(y01, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		[Column(Storage="_TotSpese_ZV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0", Description = "Valore dei bolli per esenzione in valuta  ABL: SUM(DORigSpesa.ImportoV) WHERE TipoRigaSpesa = 'Z'")]
		public decimal TotSpese_ZV
		{
			get
			{
				return this._TotSpese_ZV;
			}
			set
			{
				if ((this._TotSpese_ZV != value))
				{
					this.SendPropertyChanging();
					this._TotSpese_ZV = value;
					this.SendPropertyChanged("TotSpese_ZV");
				}
			}
		}
		
		/// <summary>
		/// Derived expense total. Each of the eight V amounts is converted by Cambio and passed
		/// through sf.Round before adding, in the T, N, M, B, A, V, Z, R order of the
		/// ExpressionTSQL. In that SQL, TotSpese_TV 0.005 and TotSpese_NV 0.005 with Cambio 1 give
		/// 0.01 + 0.01 = 0.02, while converting the combined 0.010 once would round to 0.01.
		/// </summary>
		[Column(Storage="_TotSpeseE", AutoSync=AutoSync.Always, DbType="numeric(18,2) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, ExpressionTSQL="(isnull(CONVERT([numeric](18,2),((((((round([TotSpese_TV]/[Cambio],(2))+round([TotSpese_NV]/[Cambio],(2)))+round([TotSpese_MV]/[Cambio],(2)))+round([TotSpese_BV]/[Cambio],(2)))+round([TotSpese_AV]/[Cambio],(2)))+round([TotSpese_VV]/[Cambio],(2)))+round([TotSpese_ZV]/[Cambio],(2)))+round([TotSpese_RV]/[Cambio],(2)),(0)),(0)))", ExpressionTS="((({0}.TotSpese_TV / {0}.Cambio).round(2) + ({0}.TotSpese_NV / {0}.Cambio).round(2) + ({0}.TotSpese_MV / {0}.Cambio).round(2) + ({0}.TotSpese_BV / {0}.Cambio).round(2) + ({0}.TotSpese_AV / {0}.Cambio).round(2) + ({0}.TotSpese_VV / {0}.Cambio).round(2) + ({0}.TotSpese_ZV / {0}.Cambio).round(2) + ({0}.TotSpese_RV / {0}.Cambio).round(2)).round(2) ? (({0}.TotSpese_TV / {0}.Cambio).round(2) + ({0}.TotSpese_NV / {0}.Cambio).round(2) + ({0}.TotSpese_MV / {0}.Cambio).round(2) + ({0}.TotSpese_BV / {0}.Cambio).round(2) + ({0}.TotSpese_AV / {0}.Cambio).round(2) + ({0}.TotSpese_VV / {0}.Cambio).round(2) + ({0}.TotSpese_ZV / {0}.Cambio).round(2) + ({0}.TotSpese_RV / {0}.Cambio).round(2)).round(2) : 0)", DepOnColums="Cambio,TotSpese_AV,TotSpese_BV,TotSpese_MV,TotSpese_NV,TotSpese_RV,TotSpese_TV,TotSpese_VV,TotSpese_ZV")]
		public decimal TotSpeseE
		{
			get
			{
				// A zero Cambio throws on this first division, before any sum is formed.
				decimal? x01_1 = new decimal?(TotSpese_TV / Cambio);
				decimal? y01_1 = sf.Round(x01_1, 2);

				decimal? x01_2 = new decimal?(TotSpese_NV / Cambio);
				decimal? y01_2 = sf.Round(x01_2, 2);
				// Each step adds only when both operands are non-null and otherwise carries null
				// forward. A single null term makes the whole sum null, and the getter then
				// returns 0, not a partial total.
				decimal? xy1 = (y01_1 != null && y01_2 != null ? y01_1.GetValueOrDefault() + y01_2.GetValueOrDefault() : (decimal?)null);

				decimal? x01_3 = new decimal?(TotSpese_MV / Cambio);
				decimal? y01_3 = sf.Round(x01_3, 2);
				decimal? xy2 = (xy1 != null && y01_3 != null ? xy1.GetValueOrDefault() + y01_3.GetValueOrDefault() : (decimal?)null);

				decimal? x01_4 = new decimal?(TotSpese_BV / Cambio);
				decimal? y01_4 = sf.Round(x01_4, 2);
				decimal? xy3 = (xy2 != null && y01_4 != null ? xy2.GetValueOrDefault() + y01_4.GetValueOrDefault() : (decimal?)null);

				decimal? x01_5 = new decimal?(TotSpese_AV / Cambio);
				decimal? y01_5 = sf.Round(x01_5, 2);
				decimal? xy4 = (xy3 != null && y01_5 != null ? xy3.GetValueOrDefault() + y01_5.GetValueOrDefault() : (decimal?)null);

				decimal? x01_6 = new decimal?(TotSpese_VV / Cambio);
				decimal? y01_6 = sf.Round(x01_6, 2);
				decimal? xy5 = (xy4 != null && y01_6 != null ? xy4.GetValueOrDefault() + y01_6.GetValueOrDefault() : (decimal?)null);

				decimal? x01_7 = new decimal?(TotSpese_ZV / Cambio);
				decimal? y01_7 = sf.Round(x01_7, 2);
				decimal? xy6 = (xy5 != null && y01_7 != null ? xy5.GetValueOrDefault() + y01_7.GetValueOrDefault() : (decimal?)null);

				decimal? x01_8 = new decimal?(TotSpese_RV / Cambio);
				decimal? y01_8 = sf.Round(x01_8, 2);
				decimal? xy7 = (xy6 != null && y01_8 != null ? xy6.GetValueOrDefault() + y01_8.GetValueOrDefault() : (decimal?)null);

				// Final sf.Round with 2 on the accumulated sum, matching the outer .round(2) of
				// ExpressionTS.
				decimal? result = sf.Round(xy7, 2);
				return result == null ? 0 : result.Value;
			}
		}
		
		/// <summary>
		/// Derived total in the document's own currency: the plain sum of the eight V amounts, with
		/// no Cambio involved, rounded by Math.Round to 6 decimals. For decimal, that uses
		/// round-half-to-even, so 1.0000005 becomes 1.000000 and 1.0000015 becomes 1.000002.
		/// </summary>
		[Column(Storage="_TotSpeseV", AutoSync=AutoSync.Always, DbType="numeric(18,6) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=6, ExpressionTSQL="(isnull(CONVERT([numeric](18,6),(((((([TotSpese_TV]+[TotSpese_NV])+[TotSpese_MV])+[TotSpese_BV])+[TotSpese_AV])+[TotSpese_VV])+[TotSpese_ZV])+[TotSpese_RV],(0)),(0)))", ExpressionTS="({0}.TotSpese_TV + {0}.TotSpese_NV + {0}.TotSpese_MV + {0}.TotSpese_BV + {0}.TotSpese_AV + {0}.TotSpese_VV + {0}.TotSpese_ZV + {0}.TotSpese_RV).round(6)", DepOnColums="TotSpese_AV,TotSpese_BV,TotSpese_MV,TotSpese_NV,TotSpese_RV,TotSpese_TV,TotSpese_VV,TotSpese_ZV")]
		public decimal TotSpeseV
		{
			get
			{

				// Values loaded from numeric(18,6) columns already have at most 6 decimals, so
				// this rounding matters only for amounts assigned in code with more.
				return (Math.Round((this.TotSpese_TV + this.TotSpese_NV + this.TotSpese_MV + this.TotSpese_BV + this.TotSpese_AV + this.TotSpese_VV + this.TotSpese_ZV + this.TotSpese_RV), 6));
			}
		}
		
		/// <summary>
		/// Row version that LINQ to SQL uses for optimistic concurrency (IsVersion). The value read
		/// at load is checked on update and refreshed afterwards through AutoSync.Always.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				// A null _Ts is replaced on read by a new 8-byte Binary, so callers never receive
				// null.
				return this._Ts ?? new global::System.Data.Linq.Binary(new byte[8]);
			}
			set
			{
				{ // Ts non è nullable --> non metto 'if (value != null)'
					// Null input becomes a new 8-byte Binary before the comparison, so _Ts itself
					// is never set to null through this setter.
					global::System.Data.Linq.Binary temp = value ?? new global::System.Data.Linq.Binary(new byte[8]);
					if (this._Ts != temp) {
						this.SendPropertyChanging();
						this._Ts = temp;
						this.SendPropertyChanged("Ts");
					}
				}
			}
		}
		
		/// <summary>
		/// One-to-one link to the parent DOTes through Id_DOTes. With DeleteOnNull, clearing this
		/// reference and submitting deletes this DOTotali row. The CASCADE rule removes it when the
		/// parent is deleted.
		/// </summary>
		[Association(Name="FK_DOTotali_DOTes", Storage="_Ref_DOTes",  ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull = false)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				// Proceeds when the target differs or the reference has never been loaded or
				// assigned. Even a first assignment of null therefore marks the reference as
				// assigned and raises events.
				if (((previousValue != value) 
						|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Clears the old parent's Ext_DOTotali before storing the new parent, so two
					// parents never point at this row at once.
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Ext_DOTotali = null;
					}

					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						// The new parent's back-reference is set here, so assigning from this side
						// is enough to link both ends.
						value.Ext_DOTotali = this;
						// Copies the key straight into _Id_DOTes, bypassing the Id_DOTes setter,
						// whose HasLoadedOrAssignedValue check would now throw. Only Ref_DOTes is
						// announced, not Id_DOTes.
						this._Id_DOTes = value.Id_DOTes;
					}

					else
					{
						// Clearing the parent resets the key to 0.
						this._Id_DOTes = default(int);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		#region INotifyPropertyChanging / PropertyChanged
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised by each setter just before its field write, always with the shared empty-name
		/// args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raised after the write with the property's own name. Derived getters such as TotSpeseE
		/// have no setter and never appear in these events.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
		#region Validatore (ValidateChecks_xxx)
		public bool ValidateChecks_All(List<string> messages = null) {
			return true;
		}

		#endregion //Validatore

		/// <summary>
		/// Produces text such as DOTotali(Id_DOTes: 42), read from the field without touching the
		/// parent reference.
		/// </summary>
		public override string ToString()
		{
			return "DOTotali(Id_DOTes: " + this._Id_DOTes + ")";
		}

		#region --- Internals ---
		/// <summary>
		/// Resolves the owning context on first read through GetDataContext and caches it. A null
		/// result is not kept, so the lookup runs again on the next read. A non-null one is kept
		/// for the object's lifetime, and AttachToContext does not replace it.
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<DOTotali, DC>()); } }
		#endregion

	}
}
