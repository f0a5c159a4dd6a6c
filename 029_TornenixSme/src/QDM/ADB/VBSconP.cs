using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;
using System.Data.Common;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;

namespace Tornenix.Sme.QDM.ADB
{
	#region table VBSconP
	///<summary>
	///(TableView) - dbo.VBSconP	=> TABLE
	///</summary>
	[TableExAttribute(Description = "dbo.VBSconP", IsView = false, PrimaryKeys = "Id_VBSconP"), Serializable, DebuggerDisplay("VBSconP [{Id_VBSconP}] (ChangeAction: {_ChangeTracker.ChangeAction}) "), Table(Name = "dbo.VBSconP")]
	public class VBSconP : IEntity<VBSconP>
	{

		#region Standard code
		private DC context;
		/// <summary>
		/// The context is looked up on first access and cached; a null result is looked up again on
		/// the next access.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<VBSconP, DC>()); } }
		#region INotifyPropertyChanging, INotifyPropertyChanged
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// One shared instance with an empty property name: the changing event never says which
		/// property changes.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) { PropertyChanging(this, emptyChangingEventArgs); } }
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) { if (PropertyChanged != null) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
		#endregion
		#region ChangeTracker<VBSconP> Serialization
		/// <summary>
		/// The tracker is serialized under the "$ChangeTracker" name; renaming it breaks JSON
		/// already written.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]	public ChangeTracker<VBSconP> _ChangeTracker {get;	set;}
		#endregion
		#region Attach per Update
		/// <summary>
		/// Attach modifiche in DbContext per ModelView e chiamare SubmitChanges.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			// Attaching needs a DataContext with deferred loading off; any other context is
			// rejected here.
			if(dc.DeferredLoadingEnabled) { throw new System.Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			dc.AttachEntity(this); var cm = _ChangeTracker.ChangeAction;
		}
		#endregion
		/// <summary>
		/// "C" matches the DefaultTS of TipoPag, so a new line passes the payment-type check
		/// without setting it.
		/// </summary>
		public VBSconP() { this._ChangeTracker = new ChangeTracker<VBSconP>(); this._TipoPag = "C"; this._Ref_VBSconT = default(EntityRef<VBSconT>);}
		/// <summary>
		/// Copies the column values only: the clone has a fresh change tracker, no parent reference
		/// and no context. Fields are set directly, so no change events fire.
		/// </summary>
		public VBSconP Clone() { return new VBSconP { _Id_VBSconP = this._Id_VBSconP, _Id_VBSconT = this._Id_VBSconT, _Importo = this._Importo, _TipoPag = this._TipoPag, _Ts = this._Ts}; }
		public override string ToString() { return "VBSconP(" +"Id_VBSconP: "+ _Id_VBSconP + ")"; }
		#endregion

		public class PK : IPK
		{
			public int Id_VBSconP;
			// Construttori --------------------------
			public PK(int Id_VBSconP) { this.Id_VBSconP = Id_VBSconP; }
			public PK(object[] pk)
			{
				// Only a boxed int fits here: an empty array, a null element or another numeric
				// type such as long throws.
				this.Id_VBSconP = (int)pk[0];
			}
			public string ToDLinqWhere(string extraFilter = null)
			{
				string filter = "Id_VBSconP = " + Id_VBSconP.ToDLinq();
				// A null or whitespace extra filter gives the key filter alone. Otherwise both
				// parts are wrapped in parentheses and joined with &&.
				if(extraFilter.IsNullOrWhiteSpace()) { return filter; }
				return ExtMth_String.Merge("({0}) && ({1})", filter, extraFilter);
			}
			public override string ToString()
			{
				return Id_VBSconP.ToString();
			}
			// Costant --------------------------
			static List<string> columns = new List<string>() { "Id_VBSconP" };
			/// <summary>
			/// Always returns the same static list, so a change made by one caller is seen by every
			/// other caller.
			/// </summary>
			public static List<string> Columns { get { return PK.columns; } }
		} // pk.
		#region PK, FindByPK 
		/// <summary>
		/// The query is deferred; it runs only when the callers enumerate it.
		/// </summary>
		static IQueryable<VBSconP> findByPK(DC dc, int Id_VBSconP) { return from e in dc.VBSconP where e.Id_VBSconP == Id_VBSconP select e; }
		/// <summary>
		/// Carica la Entity richiesta.
		/// Il mapping viene caricato nel contesto corrente.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// Parametri chiave della tabella. Possono essere 'PK', int Id_VBSconP.
		/// <param name="extraWhere">non utilizzato.</param>
		/// <returns>un oggetto VBSconP.</returns>
		public static VBSconP FindByPK(DC dc, int Id_VBSconP, string extraWhere = null) { var query = findByPK(dc, Id_VBSconP); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
		/// <summary>
		/// Carica la Entity richiesta.
		/// Il mapping viene caricato nel contesto corrente.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="pk">Parametri chiave della tabella come tipo PK.</param>
		/// <param name="extraWhere">non utilizzato.</param>
		/// <returns>un oggetto VBSconP.</returns>
		public static VBSconP FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Id_VBSconP, extraWhere); }
		/// <summary>
		/// Carica la Entity richiesta.
		/// Il mapping viene caricato nel contesto corrente.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="pk">Parametri chiave della tabella come oggetto[].</param>
		/// <param name="extraWhere">non utilizzato.</param>
		/// <returns>un oggetto VBSconP.</returns>
		public static VBSconP FindByPK(DC dc, object[] pk, string extraWhere = null) { return FindByPK(dc, new PK(pk), extraWhere); }
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "new(ToString() As S, Clone() As M)"</param>
		/// Parametri chiave della tabella. Possono essere 'PK', int Id_VBSconP.
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato ha assegnato un tipo anonimo che può contenere anche campi intermedi.</returns>
		public static object FindByPK(DC dc, string projection, int Id_VBSconP, string extraWhere = null)
		{
			IQueryable res = findByPK(dc, Id_VBSconP);
			if(extraWhere != null) { res = res.Where(extraWhere); }
			// The projection is wrapped in "new(...)", so pass only the member list. extraWhere is
			// applied before it, so extraWhere uses the entity columns, projected or not.
			if(projection != null) { res = res.Select("new(" + projection + ")"); }
			var ls = ((IEnumerable<object>)res).ToList();
			// Returns null when no row matches the key or the extra filter.
			return (0==ls.Count?null:ls[0]);
		}
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "new(ToString() As S, Clone() As M)"</param>
		/// <param name="pk">Chiave primaria della tabella.</param>
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato ha assegnato un tipo anonimo che può contenere anche campi intermedi.</returns>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Id_VBSconP, extraWhere); }
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "new(ToString() As S, Clone() As M)"</param>
		/// <param name="pks">Chiave primaria della tabella come oggetto[].</param>
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato ha assegnato un tipo anonimo che può contenere anche campi intermedi.</returns>
        public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "ToString() As S, Clone() As M"</param>
		/// Parametri chiave della tabella. Possono essere 'PK', int Id_VBSconP.
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato esegue un DbDataReader che può accedere ai campi ed effettuare calcoli con le convenzioni dinamiche del Linq.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_VBSconP, string extraWhere = null)
		{
			IQueryable res = findByPK(dc, Id_VBSconP);
			if(extraWhere != null) { res = res.Where(extraWhere); }
			if(projection != null) { res = res.Select("new(" + projection + ")"); }
			// The command's connection must already be open. The caller owns the returned reader
			// and must close it.
			return dc.GetCommand(res).ExecuteReader();
		}
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "ToString() As S, Clone() As M"</param>
		/// <param name="pk">Chiave primaria della tabella.</param>
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato esegue un DbDataReader che può accedere ai campi ed effettuare calcoli con le convenzioni dinamiche del Linq.</returns>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Id_VBSconP, extraWhere); }
		/// <summary>
		/// Carica un oggetto con il ProjectedType specificato.
		/// </summary>
		/// <param name="dc">Il DataContext corrispondente al database.</param>
		/// <param name="projection">proiezione, ad esempio "ToString() As S, Clone() As M"</param>
		/// <param name="pks">Chiave primaria della tabella come oggetto[].</param>
		/// <param name="extraWhere">filtro aggiuntivo (il codice A.Where({extraWhere}) viene inserito dopo il filtro che estrae il record).</param>
		/// <returns>Il risultato esegue un DbDataReader che può accedere ai campi ed effettuare calcoli con le convenzioni dinamiche del Linq.</returns>
        public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }
		/// <summary>
		/// Colonne della Primary Key: lista in formato DLinq.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		/// <summary>
		/// Colonne della Primary Key: lista in formato DLinq.
		/// </summary>
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// Valori della Primary Key: lista in formato DLinq.
		/// </summary>
		public Object PK0 { get { return new PK(Id_VBSconP);} }
		/// <summary>
		/// Valori della Primary Key: lista in formato DLinq.
		/// </summary>
        public PK PK1 { get { return new PK(Id_VBSconP); } }
		/// <summary>
		/// Valori della Primary Key: lista in formato DLinq.
		/// </summary>
        public Object[] PK2 { get { return new Object[] { Id_VBSconP }; } }
		#endregion

		#region columns
		[EditorBrowsable(EditorBrowsableState.Never)] private int _Id_VBSconP;
		[EditorBrowsable(EditorBrowsableState.Never)] private int _Id_VBSconT;
		[EditorBrowsable(EditorBrowsableState.Never)] private decimal _Importo;
		[EditorBrowsable(EditorBrowsableState.Never)] private string _TipoPag;
		[EditorBrowsable(EditorBrowsableState.Never)] private global::System.Data.Linq.Binary _Ts;
		#endregion

		#region Columns Mapping,Serialization,Serialization
		/// <summary>
		/// The key is generated by the database and read back into this property after insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10)]	[Column(Storage = "_Id_VBSconP", AutoSync = AutoSync.OnInsert, CanBeNull = false, DbType = "int Indentity(1,1) Not Null", IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_VBSconP { get { return this._Id_VBSconP; }
			// Events fire only when the value actually changes: the changing event before the
			// write, the changed event after it.
			set { if(this._Id_VBSconP != value) { this.SendPropertyChanging(); this._Id_VBSconP = value; this.SendPropertyChanged("Id_VBSconP"); } } }

		[ColumnEx(Length = 4, Precision = 10, VEName = "VBSconT", VEOtherKey = "Id_VBSconT")]	[Column(Storage = "_Id_VBSconT", CanBeNull = false, DbType = "int Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Id_VBSconT { get { return this._Id_VBSconT; }
			// Once the parent reference is loaded or assigned, the key can only change through
			// Ref_VBSconT; a direct change throws here.
			set { if(this._Id_VBSconT != value) { if (this._Ref_VBSconT.HasLoadedOrAssignedValue) {throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); } this.SendPropertyChanging(); this._Id_VBSconT = value; this.SendPropertyChanged("Id_VBSconT"); } } }

		[ColumnEx(Length = 9, Precision = 18, Scale = 2, CheckName = "CK_VbSconP_Importo", CheckExpr = "([Importo] <> 0)")]	[Column(Storage = "_Importo", CanBeNull = false, DbType = "numeric(18,2) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Importo { get { return this._Importo; }
			set { if(this._Importo != value) { this.SendPropertyChanging(); this._Importo = value; this.SendPropertyChanged("Importo"); } } }

		[ColumnEx(Length = 1, DefaultTS = "\"C\"", CheckName = "CK_VbSconP_TipoPag", CheckExpr = "([TipoPag] = 'N' or [TipoPag] = 'R' or [TipoPag] = 'T' or [TipoPag] = 'A' or [TipoPag] = 'K' or [TipoPag] = 'P' or [TipoPag] = 'C' or [TipoPag] = 'B')")]	[Column(Storage = "_TipoPag", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string TipoPag { get { return this._TipoPag ?? "C"; }
			// Null is stored as "C", the same default as the constructor and DefaultTS, so TipoPag
			// never holds null.
			set { value = value ?? "C"; if(this._TipoPag != value) { this.SendPropertyChanging(); this._TipoPag = value; this.SendPropertyChanged("TipoPag"); } } }

		/// <summary>
		/// Row version set by the database and read back after every insert and update; LINQ to SQL
		/// compares it to detect concurrent changes.
		/// </summary>
		[ColumnEx(Length = 8)]	[Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Null", IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public global::System.Data.Linq.Binary Ts { get { return this._Ts; }
			set { if(this._Ts != value) { this.SendPropertyChanging(); this._Ts = value; this.SendPropertyChanged("Ts"); } } }
		/// <summary>
		/// Replaces a null Ts with an 8-byte array so the serialized record always carries a Ts
		/// value. It writes the field directly, so no change events fire.
		/// </summary>
		[OnSerializing]	public void OnJsonSerializing(StreamingContext context)	{ this._Ts = this._Ts ?? (new byte[8]); }
		[OnSerialized]	public void OnJsonSerialized(StreamingContext context) {}
		[OnDeserializing]	public void OnJsonDeserializing(StreamingContext context) {}
		[OnDeserialized]	public void OnJsonDeserialized(StreamingContext context) {}
		#endregion

		#region associations
		private EntityRef<VBSconT> _Ref_VBSconT;
		/// <summary>
		/// With DeleteOnNull, setting Ref_VBSconT to null marks this line for deletion on the next
		/// SubmitChanges instead of leaving an orphan row.
		/// </summary>
		[Association(Name = "FK_VbSconP_VbSconT", Storage = "_Ref_VBSconT", ThisKey = "Id_VBSconT", OtherKey = "Id_VBSconT", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
		[ColumnRef(CanBeNull = false)]
		public VBSconT Ref_VBSconT { get { return this._Ref_VBSconT.Entity; }
			// Unlinks from the old parent's Set_VBSconP before linking to the new one, so each
			// line sits in one parent collection only. The key is written straight to _Id_VBSconT
			// because the Id_VBSconT setter throws once this reference holds a value. Assigning
			// null sets the key to 0. The block also runs when the same value is assigned to a
			// reference that has never been loaded or assigned.
			set { var v0 = this._Ref_VBSconT.Entity; if (v0 != value || !this._Ref_VBSconT.HasLoadedOrAssignedValue) { this.SendPropertyChanging(); if(v0 != null) { this._Ref_VBSconT.Entity = null; v0.Set_VBSconP.Remove(this); } this._Ref_VBSconT.Entity = value; if(value != null) { value.Set_VBSconP.Add(this); this._Id_VBSconT = value.Id_VBSconT;} else { this._Id_VBSconT = default(int); }; this.SendPropertyChanged("Ref_VBSconT");} } }
		#endregion

		#region CheckInfo
		#region Check info
		/// <summary>
		/// Valida tutti i Check e restituisce true se sono tutti validi.
		/// </summary>
		/// <param name="messages">Collezione da popolare.</param>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// With no list passed in, the messages go to a local list and are lost; only the
			// returned flag is left.
			messages = messages ?? new List<string>();
			bool res = true;
			// Each check runs even after an earlier one fails, so every failing check name gets
			// collected.
			if(!ValidateCheck_CK_VbSconP_Importo(messages)) { res = false; }
			if(!ValidateCheck_CK_VbSconP_TipoPag(messages)) { res = false; }
			return res;
		}
		/// <summary>
		/// Valida il Check 'CK_VbSconP_Importo'.
		/// ([Importo] <> 0)
		/// </summary>
		/// <param name="messages">Collezione da popolare.</param>
		[CheckInfo(Name = "CK_VbSconP_Importo", SourceTS = @"!!{0}.Importo", Message = "", Columns = "Importo")]
		public bool ValidateCheck_CK_VbSconP_Importo(List<string> messages)
		{
			// Only zero fails; negative amounts pass, as in the database check.
			if(Importo != (decimal)0) { return true; }
			messages.Add("CK_VbSconP_Importo");
			return false;
		}
		/// <summary>
		/// Valida il Check 'CK_VbSconP_TipoPag'.
		/// ([TipoPag] = 'N' or [TipoPag] = 'R' or [TipoPag] = 'T' or [TipoPag] = 'A' or [TipoPag] = 'K' or [TipoPag] = 'P' or [TipoPag] = 'C' or [TipoPag] = 'B')
		/// </summary>
		/// <param name="messages">Collezione da popolare.</param>
		[CheckInfo(Name = "CK_VbSconP_TipoPag", SourceTS = @"({0}.TipoPag.trimEnd() === ""N"" || {0}.TipoPag.trimEnd() === ""R"" || {0}.TipoPag.trimEnd() === ""T"" || {0}.TipoPag.trimEnd() === ""A"" || {0}.TipoPag.trimEnd() === ""K"" || {0}.TipoPag.trimEnd() === ""P"" || {0}.TipoPag.trimEnd() === ""C"" || {0}.TipoPag.trimEnd() === ""B"")", Message = "", Columns = "TipoPag")]
		public bool ValidateCheck_CK_VbSconP_TipoPag(List<string> messages)
		{
			// This code list must match the CheckExpr of the database check and the SourceTS
			// above; a code added in only one place passes one validation and fails the other.
			if(sf.NnIn(TipoPag, new string[] { "N", "R", "T", "A", "K", "P", "C", "B" })) { return true; }
			messages.Add("CK_VbSconP_TipoPag");
			return false;
		}
		#endregion
		#endregion
	}
		#endregion
}
