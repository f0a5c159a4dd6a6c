/*
 * Maps the dbo.CGRegistro table to a LINQ to SQL entity with a char(2) key, scalar columns, a
 * required CN parent and four child collections. Setters normalise strings, raise PropertyChanging
 * and PropertyChanged only on a real change, and keep Cd_CN in step with the CN reference. The
 * attach and detach callbacks keep each child's back-reference pointing here. Every static
 * FindByPK and FindByPK1 overload funnels into one key query, which an optional dynamic LINQ
 * filter can narrow and an optional projection can reshape. Serialization hooks swap nulls for
 * concrete values around JSON writing and restore them afterwards. The two ValidateCheck methods
 * mirror the table's CHECK constraints, and AttachToContext moves an entity graph into a
 * DataContext that has deferred loading off.
 */
using System;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Collections;
using System.Runtime.Serialization;
using System.Diagnostics;
using System.ComponentModel;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	[TableEx (Description="dbo.CGRegistro", IsView=false, PrimaryKeys="Cd_CGRegistro")]
	[Table (Name="dbo.CGRegistro")]
	[Serializable]
	[DebuggerDisplay("CGRegistro [{Cd_CGRegistro}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public class CGRegistro : IEntity<CGRegistro>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGRegistro> {
		/// <summary>
		/// Resolves the DataContext on first read and caches it in context, so later reads reuse
		/// that instance. A null result is not cached, so the lookup runs again on the next read.
		/// </summary>
		public DC Context {
			get { return context ?? (context = this.GetDataContext<CGRegistro, DC>()); }
		}
		private DC context;
		#region PropertyChanged

		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Passes one shared args object with an empty property name for every column, so listeners
		/// learn that something is about to change but not which property. It is raised before the
		/// field is written, so a tracker can still record the old state.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Allocates new args on each call, carrying the exact property name, and is raised only
		/// after the field holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Strings start as empty text, so the getters never need to cover a null on a new entity.
		/// Each EntitySet is wired to the attach and detach callbacks below, which fix up the
		/// child's back-reference whenever a child is added or removed.
		/// </summary>
		public CGRegistro()
		{
			this._ChangeTracker = new ChangeTracker<CGRegistro>();
			this._Cd_CGRegistro = string.Empty;
			this._Cd_CN = string.Empty;
			this._Descrizione = string.Empty;
			this._Tipo = string.Empty;
			this._Ref_CN = default(EntityRef<CN>);
			this._Set_CGCausale = new EntitySet<CGCausale>(new Action<CGCausale>(this.attach_CGCausale), new Action<CGCausale>(this.detach_CGCausale));
			this._Set_CGLiqTotale = new EntitySet<CGLiqTotale>(new Action<CGLiqTotale>(this.attach_CGLiqTotale), new Action<CGLiqTotale>(this.detach_CGLiqTotale));
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));
			this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
		}

		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context) {
			// These writes change the entity itself and send no change notifications; after
			// serializing, OnJsonSerialized turns the 0s and DateTime.MinValue back into null, and a
			// null Ts stays an 8-byte zero Ts.
			// Null becomes a concrete value so the JSON never carries null for these columns.
			this._DataUltStp = this._DataUltStp ?? new DateTime();
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._SaldoImpIni = this._SaldoImpIni ?? 0;
			this._SaldoIvaIni = this._SaldoIvaIni ?? 0;
			this._UltPagStp = this._UltPagStp ?? 0;
			this._UltRigaStp = this._UltRigaStp ?? 0;
			this._UltVentila = this._UltVentila ?? new DateTime();
			this._Ts = this._Ts ?? new Binary(new byte[8]);
		}
		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context) {
			this.OnJsonDeserialized(context);
		}
		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context) {}
		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context) {
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			if ((this._SaldoImpIni == 0) && (this._SaldoImpIni != null)) { this._SaldoImpIni = null; }
			if ((this._SaldoIvaIni == 0) && (this._SaldoIvaIni != null)) { this._SaldoIvaIni = null; }
			if ((this._UltPagStp == 0) && (this._UltPagStp != null)) { this._UltPagStp = null; }
			if ((this._UltRigaStp == 0) && (this._UltRigaStp != null)) { this._UltRigaStp = null; }
			if (this._DataUltStp == new DateTime()) { this._DataUltStp = null; }
			if (this._UltVentila == new DateTime()) { this._UltVentila = null; }
		}
    	/// <summary>
    	/// The tracker goes into the JSON under "$ChangeTracker", so its ChangeAction travels with
    	/// the entity. AttachToContext reads that action to decide whether the children are
    	/// attached as well.
    	/// </summary>
    	[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGRegistro> _ChangeTracker { get; set; }
		
		/// <summary>
		/// The static and instance forms return the same list object owned by PK, so a change made
		/// through either one is seen by every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// Each of the three key forms is built fresh from the current Cd_CGRegistro at the moment
		/// of the call. A later change to the key does not alter a value already taken.
		/// </summary>
		public object PK0 { get { return new PK(Cd_CGRegistro); } }
		public PK PK1 { get { return new PK(Cd_CGRegistro); } }
		public object[] PK2 { get { return new object[] { Cd_CGRegistro}; } }

		/// <summary>
		/// Only builds the query; nothing runs until a caller enumerates it. Every FindByPK and
		/// FindByPK1 overload starts from this query.
		/// </summary>
		static IQueryable<CGRegistro> findByPK(DC dc, string Cd_CGRegistro) {
			return dc.CGRegistro.Where(e => e.Cd_CGRegistro == Cd_CGRegistro);
		}
		/// <summary>
		/// extraWhere is a dynamic LINQ string, parsed against CGRegistro and added as a further
		/// condition. FirstOrDefault returns null when the key is absent or the filter rejects the
		/// row. Example: FindByPK(dc, "01", "Tipo = \"2\"") gives null for register "01" if its
		/// Tipo is "1".
		/// </summary>
		public static CGRegistro FindByPK(DC dc, string Cd_CGRegistro, string extraWhere=null) {
			var query = findByPK(dc, Cd_CGRegistro);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}


		public static CGRegistro FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Cd_CGRegistro, extraWhere);
		}
		/// <summary>
		/// The key string must sit at index 0. An empty array throws IndexOutOfRangeException, and
		/// a non-string element throws InvalidCastException inside the PK constructor.
		/// </summary>
		public static CGRegistro FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		#region FindEx
		/// <summary>
		/// Holds the table's single key column and can render itself as a dynamic LINQ filter
		/// string for the query methods that take text filters.
		/// </summary>
		public class PK : IPK
		{
			public string Cd_CGRegistro;
			private static List<string> columns=new List<string>(){"Cd_CGRegistro"};
			public static List<string> Columns { get { return columns; } }

			public PK(string Cd_CGRegistro) {
				this.Cd_CGRegistro = Cd_CGRegistro;
			}
			/// <summary>
			/// Only element 0 is read; any further elements are ignored.
			/// </summary>
			public PK(object[] pk) {
				Cd_CGRegistro = (string)pk[0];
			}
			/// <summary>
			/// With a null or blank extraFilter only the key test is returned. Otherwise the
			/// template puts each side in its own parentheses, so an extraFilter containing ||
			/// cannot widen the key test.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string dlinq ="Cd_CGRegistro = "+ Cd_CGRegistro.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) {
					return dlinq;
				} else{
					return "({0}) && ({1})".Merge(dlinq, extraFilter);
				}
			}
			/// <summary>
			/// Calling ToString on the field throws NullReferenceException if the PK was built with
			/// a null key.
			/// </summary>
			public override string ToString () {
				return Cd_CGRegistro.ToString();
			}
		}


		/// <summary>
		/// extraWhere is applied before the projection, so a filter used with a projection can
		/// name any member of the entity. Example: projection "Descrizione" and extraWhere "Tipo
		/// = \"1\"" works, although Tipo is not projected. Returns null when nothing matches. The
		/// key is the primary key, so at most one row is expected.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGRegistro, string extraWhere = null)
		 {
			// q is typed loosely as IQueryable so that the dynamic Select can swap the element
			// type for a class built at runtime. Example: projection "Descrizione, Tipo" becomes
			// "new(Descrizione, Tipo)". Without a projection the rows stay CGRegistro entities.
			IQueryable q = findByPK(dc, Cd_CGRegistro);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			// ToList runs the query. The cast to IEnumerable<object> works for either element
			// type, because both are reference types.
			var ret=((IEnumerable<object>)q).ToList();
			if (ret.Count == 0) {	return null; 
			} else {	return ret[0]; 
			}
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Cd_CGRegistro, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but, instead of creating objects, has
		/// the DataContext produce the SQL command and runs it directly. The caller gets the raw
		/// reader, owns it and must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, string Cd_CGRegistro, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_CGRegistro);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}
	

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Cd_CGRegistro, extraWhere);
		}
		/// <summary>
		/// Takes the key as an object array and goes through the PK overload, so the index-0 rules
		/// of PK(object[]) apply.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#endregion

		/// <summary>
		/// Rejects a DataContext that has deferred loading on, then attaches this entity. Children
		/// in the four sets are attached, each through its own AttachToContext, only when this
		/// entity's ChangeAction is Insert. For any other action they are left as they are.
		/// </summary>
		public void AttachToContext(DC dc)
{if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");dc.AttachEntity(this);
if (_ChangeTracker.ChangeAction==ChangeAction.Insert) {
	Set_CGCausale.ForEach(e=>e.AttachToContext(dc));
	Set_CGLiqTotale.ForEach(e=>e.AttachToContext(dc));
	Set_CGMovR.ForEach(e=>e.AttachToContext(dc));
	Set_CGMovT.ForEach(e=>e.AttachToContext(dc));
	}
}
		/// <summary>
		/// Writes the eleven column fields straight into the copy's private fields, bypassing the
		/// setters, so no change events fire and no trimming runs. The copy has its own
		/// ChangeTracker from the constructor, empty child sets and no CN reference. Ts refers to
		/// the same Binary object as the original.
		/// </summary>
		public CGRegistro Clone()
		{
            return new CGRegistro()
				{
					_Cd_CGRegistro=this._Cd_CGRegistro, 
					_Cd_CN=this._Cd_CN, 
					_DataUltStp=this._DataUltStp, 
					_Descrizione=this._Descrizione, 
					_SaldoImpIni=this._SaldoImpIni, 
					_SaldoIvaIni=this._SaldoIvaIni, 
					_Tipo=this._Tipo, 
					_UltPagStp=this._UltPagStp, 
					_UltRigaStp=this._UltRigaStp, 
					_UltVentila=this._UltVentila, 
					_Ts=this._Ts
				 };
		}
		public override string ToString() { return string.Format("CGRegistro(Cd_CGRegistro: {0})", this._Cd_CGRegistro); }

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGRegistro;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CN;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataUltStp;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<decimal> _SaldoImpIni;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<decimal> _SaldoIvaIni;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Tipo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _UltPagStp;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _UltRigaStp;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _UltVentila;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Holds the CN parent. Cd_CN has to agree with it: Ref_CN's setter copies the key over,
		/// and Cd_CN's setter refuses changes once this reference has a value.
		/// </summary>
		private EntityRef<CN> _Ref_CN;
		/// <summary>
		/// Unlike _Ref_CN, this is initialised at the field, and its property writes only the
		/// entity.
		/// </summary>
		private EntityRef<CGRegistroTipoRegistro> _Ref_CGRegistroTipoRegistro = default(EntityRef<CGRegistroTipoRegistro>);
		private EntitySet<CGCausale> _Set_CGCausale;
		private EntitySet<CGLiqTotale> _Set_CGLiqTotale;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<CGMovT> _Set_CGMovT;

		/// <summary>
		/// Codice registro
		/// </summary>
		[ColumnEx(
			Length = 2,
			Description = "Codice registro",
			CheckName = "CK_CGRegistro_Cd_CGRegistro",
			CheckExpr = @"([Cd_CGRegistro] <> '')")]
		[Column(Storage="_Cd_CGRegistro", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGRegistro
		{
			get {
				return this._Cd_CGRegistro ?? string.Empty;
			}
			set
			{
				// Null becomes empty text before the comparison, so assigning null to a key that
				// is already empty raises no events. Unlike Descrizione, trailing spaces are kept.
				value = value ?? string.Empty;
				if ((this._Cd_CGRegistro != value))
				{
					this.SendPropertyChanging();
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}
		
		/// <summary>
		/// Codice contatore (Private!ContAna)
		/// </summary>
		[ColumnEx(
			Length = 3,
			Description = "Codice contatore (Private!ContAna)",
			VEName = "CN",
			VEOtherKey = "Cd_CN")]
		[Column(Storage="_Cd_CN", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CN
		{
			get {
				return this._Cd_CN ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._Cd_CN != value))
				{
					// Once the CN reference is loaded or assigned, a new key would disagree with
					// it, so a change has to go through Ref_CN. The check comes after the equality
					// test, so writing the same value again still passes.
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}
		
		/// <summary>
		/// Data ultima stampa definitiva
		/// </summary>
		[ColumnEx(
			Length = 4,
			Precision = 16,
			Description = "Data ultima stampa definitiva")]
		[Column(Storage="_DataUltStp", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataUltStp
		{
			get {
				return this._DataUltStp;
			}
			set
			{
				// Nullable comparison: null against null counts as equal and raises nothing, while
				// null against a date counts as a change. The other nullable setters behave the
				// same way.
				if ((this._DataUltStp != value))
				{
					this.SendPropertyChanging();
					this._DataUltStp = value;
					this.SendPropertyChanged("DataUltStp");
				}
			}
		}

		/// <summary>
		/// Descrizione registro
		/// </summary>
		[ColumnEx(
			Length = 30,
			Description = "Descrizione registro")]
		[Column(Storage="_Descrizione", DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get {
				return this._Descrizione ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// Trailing spaces are cut before the comparison, so "Acquisti  " is stored as
				// "Acquisti", and setting "Acquisti " again later raises no events. Leading spaces
				// stay, and length is not checked against varchar(30) here.
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		[ColumnEx(
			Length = 9,
			Precision = 18,
			Scale = 2)]
		[Column(Storage="_SaldoImpIni", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> SaldoImpIni
		{
			get {
				return this._SaldoImpIni;
			}
			set
			{
				if ((this._SaldoImpIni != value))
				{
					this.SendPropertyChanging();
					this._SaldoImpIni = value;
					this.SendPropertyChanged("SaldoImpIni");
				}
			}
		}
		[ColumnEx(
			Length = 9,
			Precision = 18,
			Scale = 2)]
		[Column(Storage="_SaldoIvaIni", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<decimal> SaldoIvaIni
		{
			get {
				return this._SaldoIvaIni;
			}
			set
			{
				if ((this._SaldoIvaIni != value))
				{
					this.SendPropertyChanging();
					this._SaldoIvaIni = value;
					this.SendPropertyChanged("SaldoIvaIni");
				}
			}
		}

		/// <summary>
		/// Tipo registro:
		///    1 = IVA acquisti
		///    2 = IVA vendite
		///    3 = IVA corrispettivi
		///    4 = IVA vendite sospesa
		/// </summary>
		[ColumnEx(
			Length = 1,
			Description = "Tipo registro:    1 = IVA acquisti    2 = IVA vendite    3 = IVA corrispettivi    4 = IVA vendite sospesa",
			CheckName = "CK_CGRegistro_Tipo",
			CheckExpr = @"([Tipo] = '4' or ([Tipo] = '3' or ([Tipo] = '2' or [Tipo] = '1')))")]
		[Column(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get {
				return this._Tipo ?? string.Empty;
			}
			set
			{
				// The value is stored as given; whether it is one of "1" to "4" is checked only by
				// ValidateCheck_CK_CGRegistro_Tipo.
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
		/// Ultima pagina stampata
		/// </summary>
		[ColumnEx(
			Length = 4,
			Precision = 10,
			Description = "Ultima pagina stampata")]
		[Column(Storage="_UltPagStp", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> UltPagStp
		{
			get {
				return this._UltPagStp;
			}
			set
			{
				if ((this._UltPagStp != value))
				{
					this.SendPropertyChanging();
					this._UltPagStp = value;
					this.SendPropertyChanged("UltPagStp");
				}
			}
		}
		
		/// <summary>
		/// Ultima riga stampata
		/// </summary>
		[ColumnEx(
			Length = 4,
			Precision = 10,
			Description = "Ultima riga stampata")]
		[Column(Storage="_UltRigaStp", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<int> UltRigaStp
		{
			get {
				return this._UltRigaStp;
			}
			set
			{
				if ((this._UltRigaStp != value))
				{
					this.SendPropertyChanging();
					this._UltRigaStp = value;
					this.SendPropertyChanged("UltRigaStp");
				}
			}
		}
		
		/// <summary>
		/// Data Ultima ventilazione. Campo valido e significativo solamente se il record al quale si riferisce risulta essere un record di registro iva da ventilare!
		/// </summary>
		[ColumnEx(
			Length = 4,
			Precision = 16,
			Description = "Data Ultima ventilazione. Campo valido e significativo solamente se il record al quale si riferisce risulta essere un record di registro iva da ventilare!")]
		[Column(Storage="_UltVentila", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> UltVentila
		{
			get {
				return this._UltVentila;
			}
			set
			{
				if ((this._UltVentila != value))
				{
					this.SendPropertyChanging();
					this._UltVentila = value;
					this.SendPropertyChanged("UltVentila");
				}
			}
		}
		/// <summary>
		/// Ts is the row version. LINQ to SQL compares a version column for optimistic concurrency
		/// on update and delete, and AutoSync.Always reads the database's new value back after each
		/// insert and update.
		/// </summary>
		[ColumnEx(
			Length = 8)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get {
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
		
		/// <summary>
		/// ColumnRef marks the parent as required, matching the Not Null Cd_CN column.
		/// </summary>
		[ColumnRef (CanBeNull = false)]
		[Association(Name="FK_CGRegistro_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		public CN Ref_CN
		{
			get {
				return this._Ref_CN.Entity;
			}
			set
			{
				// The body also runs when the value is unchanged but nothing has been loaded or
				// assigned yet, so the first assignment always registers. Example: moving from CN
				// "A01" to "B02" removes this row from A01's Set_CGRegistro, adds it to B02's and
				// leaves Cd_CN as "B02". Setting null leaves the field null, which the Cd_CN
				// getter reports as empty text.
				CN previousValue = this._Ref_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared before Remove, so this side already shows no parent while the
						// old parent's collection changes.
						this._Ref_CN.Entity = null;
						previousValue.Set_CGRegistro.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CGRegistro.Add(this);
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						this._Cd_CN = default(string);
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		/// <summary>
		/// Joined on Tipo. The setter writes only the reference: it neither updates Tipo, raises
		/// events nor touches a parent collection.
		/// </summary>
		[Association(Name="FK_CGRegistro_CGRegistroTipoRegistro", Storage="_Ref_CGRegistroTipoRegistro", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		[TableEx]
		public CGRegistroTipoRegistro Ref_CGRegistroTipoRegistro
		{
			get {
				return this._Ref_CGRegistroTipoRegistro.Entity;
			}
			set
			{
				this._Ref_CGRegistroTipoRegistro.Entity = value;
			}
		}
		
		/// <summary>
		/// Children are linked by their Cd_CGRegistro. Assign replaces the set's contents, so the
		/// detach callback runs for removed children and the attach callback for added ones.
		/// </summary>
		[Association(Name="FK_CGCausale_CGRegistro", Storage="_Set_CGCausale", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get {
				return this._Set_CGCausale;
			}
			set
			{
				this._Set_CGCausale.Assign(value);
			}
		}
		
		/// <summary>
		/// The EntitySet calls this when a child is added. It raises PropertyChanging here first,
		/// then points the child's Ref_CGRegistro at this entity so both sides of the link agree.
		/// </summary>
		private void attach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = this;
		}
		
		/// <summary>
		/// The EntitySet calls this on removal. Setting the child's reference to null stops it
		/// pointing here.
		/// </summary>
		private void detach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = null;
		}
		
		[Association(Name="FK_CGLiqTotale_CGRegistro", Storage="_Set_CGLiqTotale", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro")]
		public EntitySet<CGLiqTotale> Set_CGLiqTotale
		{
			get {
				return this._Set_CGLiqTotale;
			}
			set
			{
				this._Set_CGLiqTotale.Assign(value);
			}
		}
		
		/// <summary>
		/// Same attach pattern as CGCausale, applied to CGLiqTotale children.
		/// </summary>
		private void attach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = this;
		}
		
		private void detach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = null;
		}
		
		[Association(Name="FK_CGMovR_CGRegistro", Storage="_Set_CGMovR", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get {
				return this._Set_CGMovR;
			}
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}
		
		/// <summary>
		/// Same attach pattern, applied to CGMovR children.
		/// </summary>
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = null;
		}
		
		[Association(Name="FK_CGMovT_CGRegistro", Storage="_Set_CGMovT", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get {
				return this._Set_CGMovT;
			}
			set
			{
				this._Set_CGMovT.Assign(value);
			}
		}
		
		/// <summary>
		/// Same attach pattern, applied to CGMovT children.
		/// </summary>
		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = this;
		}
		
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging();
			entity.Ref_CGRegistro = null;
		}


        /// <summary>
        /// Both checks run with no short-circuit, so messages collects the name of every failed
        /// check, not just the first. Example: Cd_CGRegistro "" and Tipo "5" add both constraint
        /// names and return false. A null messages is replaced by a local list, so the caller then
        /// gets only the bool.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            var r = true;
            if (!ValidateCheck_CK_CGRegistro_Cd_CGRegistro(messages))
            {
                r = false;
            }
            if (!ValidateCheck_CK_CGRegistro_Tipo(messages))
            {
                r = false;
            }
            return r;
        }

        [CheckInfo(
        Name="CK_CGRegistro_Cd_CGRegistro",
        SourceTS="!!{0}.Cd_CGRegistro.trimEnd()",
        Message="",
        Columns="Cd_CGRegistro")]
        public bool ValidateCheck_CK_CGRegistro_Cd_CGRegistro(List<string> messages)
        {
            // TrimEnd makes a key of only spaces, such as "  " padded by the char(2) column, fail
            // just as empty text does. When called directly, messages must not be null, since a
            // failure adds to it.
            if (this.Cd_CGRegistro.TrimEnd() != string.Empty)
            {
                return true;
            }
            messages.Add("CK_CGRegistro_Cd_CGRegistro");
            return false;
        }
        [CheckInfo(
        Name="CK_CGRegistro_Tipo",
        SourceTS="({0}.Tipo.trimEnd() === \"4\" || {0}.Tipo.trimEnd() === \"3\" || {0}.Tipo.trimEnd() === \"2\" || {0}.Tipo.trimEnd() === \"1\")",
        Message="",
        Columns="Tipo")]
        public bool ValidateCheck_CK_CGRegistro_Tipo(List<string> messages)
        {
            // Passes only when NnIn matches Tipo to one of the four codes. On failure the
            // constraint name, not a readable message, is added to messages.
            if (this.Tipo.NnIn("4", "3", "2", "1"))
            {
                return true;
            }
            messages.Add("CK_CGRegistro_Tipo");
            return false;
        }

	} //Class
} //Namespace
