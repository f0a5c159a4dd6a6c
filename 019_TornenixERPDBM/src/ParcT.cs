/*
 * LINQ to SQL entity for the dbo.ParcT table. Its key is the char(10) code Cd_ParcT, and it has a
 * separate database identity, Id_ParcT. The static FindByPK overloads all build on findByPK. Each
 * may add a dynamic-LINQ filter and a projection, and returns an entity, a projected object or an
 * open SqlDataReader. Property setters pass values through AdjustValue and raise change
 * notifications only when the value really changes. Five child collections keep their
 * back-references through attach and detach callbacks. AttachToContext walks those collections,
 * and ValidateChecks_All repeats the table's check constraint in C#.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Diagnostics;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using DC = Tornenix.ERP.DBM.DC;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

#pragma warning disable 1591
namespace Tornenix.ERP.DBM
{
	[Serializable]
	[DebuggerDisplay("ParcT [{Cd_ParcT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ParcT")]
	[DbTableAttribute(Name="dbo.ParcT", PrimaryKeys="Cd_ParcT")]
	public partial class ParcT : DbmEntity, ISqlIdentity
	{

		/// <summary>
		/// Backing fields are written directly by Clone, which skips the setters and their change
		/// notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_ParcT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ParcT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ContiTransitori;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _IncassoImmediato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ParcR> _Set_ParcR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ParcRConto> _Set_ParcRConto;

		public ParcT()
		{
			// The tracker is created before the assignments below, because those go through the
			// notifying setters.
			this.ChangeTracker = new ChangeTracker();
			// Ten spaces fill the char(10) width, but they fail CK_ParcT_Cd_ParcT: TrimEnd gives
			// "", so a real code must be set before the row passes validation.
			Cd_ParcT = "          ";
			ContiTransitori = false;
			Descrizione = string.Empty;
			IncassoImmediato = false;
			// The callbacks make adding a child to a set point its Ref_ParcT at this entity, and
			// removing it clear that reference.
			_Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			_Set_DO = new EntitySet<DO>(new Action<DO>(this.attach_DO), new Action<DO>(this.detach_DO));
			_Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(this.attach_DOTes), new Action<DOTes>(this.detach_DOTes));
			_Set_ParcR = new EntitySet<ParcR>(new Action<ParcR>(this.attach_ParcR), new Action<ParcR>(this.detach_ParcR));
			_Set_ParcRConto = new EntitySet<ParcRConto>(new Action<ParcRConto>(this.attach_ParcRConto), new Action<ParcRConto>(this.detach_ParcRConto));
		}

		public ParcT(string cd_ParcT) : this()
		{
			// The parameterless constructor runs first, so the defaults and child sets exist
			// before the code goes through the setter.
			this.Cd_ParcT = cd_ParcT;
		}

		[JsonIgnore]
		public override IPK IPK
		{
			get {
				// Each read builds a new PK from the current code, so an edit to Cd_ParcT after
				// the read is not reflected in a PK already taken.
				return new PK(Cd_ParcT);
			}
		}
		[JsonIgnore]
		public PK PK1
		{
			get {
				return new PK(Cd_ParcT);
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get {
				return new object[] { Cd_ParcT };
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get {
				return new string[] { Cd_ParcT.ToSqlLiteral() };
			}
		}

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			// The resource id is decoded as a single string key, then turned into the PK's filter
			// string.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<ParcT, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		private static IQueryable<ParcT> findByPK(DC dc, string Cd_ParcT)
		{
			// A shared base query for every FindByPK and FindByPK1 overload. Nothing runs against
			// the database until the caller enumerates or executes it.
			return dc.ParcT.Where(e=> e.Cd_ParcT == Cd_ParcT);
		}

		public static ParcT FindByPK(DC dc, string Cd_ParcT, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_ParcT);
			// extraWhere is a dynamic-LINQ string added as a second Where. FirstOrDefault returns
			// null when no row matches both filters.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static ParcT FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_ParcT, extraWhere);
		}

		public static ParcT FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The array goes through the PK constructor, so only its first element is used as the
			// code.
			return FindByPK(dc, new PK(pks), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_ParcT, string extraWhere = null)
		{
			// The query is filtered by key first; extraWhere and the projection are then applied
			// as dynamic LINQ strings. extraWhere runs before the projection, so it can refer
			// to any member of the entity.
			IQueryable query = findByPK(dc, Cd_ParcT);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The result is materialised with ToList, then the first item is taken. It is null
			// when no row matches.
			return query.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_ParcT, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_ParcT, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_ParcT);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// The same query as FindByPK is turned into a SqlCommand and run as a reader. The
			// caller receives the open reader and must close or dispose it.
			var cmd = dc.GetSqlCommand(query);
			return cmd.ExecReader(System.Data.CommandBehavior.Default);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_ParcT, extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The key array goes through PK, so only its first element is used.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}		

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Saving needs a context with deferred loading off. With it on, the method throws
			// before anything is attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Children are attached only when this entity is not being inserted. attachChildren is
			// passed down, so each child in turn attaches its own children.
			if (attachChildren && ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
			{
				foreach (CF ieOf in this.Set_CF)
					ieOf.AttachToContext(dc, attachChildren);
				foreach (DO ieOf in this.Set_DO)
					ieOf.AttachToContext(dc, attachChildren);
				foreach (DOTes ieOf in this.Set_DOTes)
					ieOf.AttachToContext(dc, attachChildren);
				foreach (ParcR ieOf in this.Set_ParcR)
					ieOf.AttachToContext(dc, attachChildren);
				foreach (ParcRConto ieOf in this.Set_ParcRConto)
					ieOf.AttachToContext(dc, attachChildren);
			}
		}

		public ParcT Clone(Dictionary<string, object> changes = null)
		{
			// new ParcT() supplies the default values and empty child sets, and child collections
			// are never copied. A clone therefore carries only column values.
			var cl = new ParcT();
			if (changes == null)
			{
      	// With no changes, the raw fields are copied as they are, without AdjustValue.
      	cl._Id_ParcT = this._Id_ParcT;
      	cl._Cd_ParcT = this._Cd_ParcT;
      	cl._ContiTransitori = this._ContiTransitori;
      	cl._Descrizione = this._Descrizione;
      	cl._IncassoImmediato = this._IncassoImmediato;
      	cl._Note = this._Note;
      	cl._Ts = this._Ts;
			}
			else
			{
				// Each column is looked up by its property name, and the current value is the
				// fallback. For example, changes {"Descrizione": "X"} gives AdjustValue("X",
				// false) for Descrizione and copies every other column. String columns get the
				// same AdjustValue arguments as their setters.
				cl._Id_ParcT = changes.GetValueOrDefault("Id_ParcT", this._Id_ParcT);
				cl._Cd_ParcT = AdjustValue(changes.GetValueOrDefault("Cd_ParcT", this._Cd_ParcT), false, 10);
				cl._ContiTransitori = changes.GetValueOrDefault("ContiTransitori", this._ContiTransitori);
				cl._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				cl._IncassoImmediato = changes.GetValueOrDefault("IncassoImmediato", this._IncassoImmediato);
				cl._Note = AdjustValue(changes.GetValueOrDefault("Note", this._Note));
				cl._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return cl;
		}

    public override object CloneBase(Dictionary<string, object> changes)
    {
      // The base-class entry point, so code that knows only DbmEntity can still clone a ParcT.
      return Clone(changes);
    }

		public ParcT GetOriginalEntity()
		{
			return this.GetOriginalEntity<ParcT>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ParcT, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<ParcT, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		public override string ToString()
		{
			return string.Format(System.Globalization.CultureInfo.CurrentCulture, "ParcT(Cd_ParcT: {0})", Cd_ParcT);
		}

		/// <summary>
		/// Identity column. The database generates it and it is read back after an insert. It is
		/// not the LINQ to SQL key; Cd_ParcT is.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, SqlUserTypeId=56)]
		[Column(Storage="_Id_ParcT", DbType="Int NOT NULL IDENTITY", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.OnInsert)]
		public int Id_ParcT
		{
			get { return this._Id_ParcT; }
			set {
				// An equal value returns without raising PropertyChanging or PropertyChanged. All
				// the column setters below follow this pattern.
				if (this._Id_ParcT != value)
				{
					this.SendPropertyChanging("Id_ParcT", this._Id_ParcT, value);
					this._Id_ParcT = value;
					this.SendPropertyChanged("Id_ParcT");
				}
			}
		}
    
		/// <summary>
		/// ChkExpr is the SQL check constraint that ValidateCheck_CK_ParcT_Cd_ParcT repeats in C#.
		/// </summary>
		[ColumnEx(Length=10, SqlUserTypeId=175, ChkName="CK_ParcT_Cd_ParcT", ChkExpr="([Cd_ParcT]<>'')")]
		[Column(DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ParcT
		{
			// The getter also applies AdjustValue with length 10, so fields set directly by Clone
			// are read the same way as values set through the setter.
			get { return this.AdjustValue(this._Cd_ParcT, false, 10); }
			set {
				// The comparison uses the adjusted value, so an assignment that AdjustValue maps
				// to the stored value raises no notification.
				value = this.AdjustValue(value, false, 10);
				if (this._Cd_ParcT != value)
				{
					this.SendPropertyChanging("Cd_ParcT", this._Cd_ParcT, value);
					this._Cd_ParcT = value;
					this.SendPropertyChanged("Cd_ParcT");
				}
			}
		}
    
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ContiTransitori
		{
			get { return this._ContiTransitori; }
			set {
				if (this._ContiTransitori != value)
				{
					this.SendPropertyChanging("ContiTransitori", this._ContiTransitori, value);
					this._ContiTransitori = value;
					this.SendPropertyChanged("ContiTransitori");
				}
			}
		}
    
		[ColumnEx(Length=80, SqlUserTypeId=167)]
		[Column(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			// Not null in the database, and adjusted with no length argument, unlike Cd_ParcT.
			get { return this.AdjustValue(this._Descrizione, false); }
			set {
				value = this.AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
    
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[Column(DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool IncassoImmediato
		{
			get { return this._IncassoImmediato; }
			set {
				if (this._IncassoImmediato != value)
				{
					this.SendPropertyChanging("IncassoImmediato", this._IncassoImmediato, value);
					this._IncassoImmediato = value;
					this.SendPropertyChanged("IncassoImmediato");
				}
			}
		}
    
		[ColumnEx(Length=-1, SqlUserTypeId=167)]
		[Column(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Note
		{
			// Nullable column, and it uses the one-argument AdjustValue.
			get { return this.AdjustValue(this._Note); }
			set {
				value = this.AdjustValue(value);
				if (this._Note != value)
				{
					this.SendPropertyChanging("Note", this._Note, value);
					this._Note = value;
					this.SendPropertyChanged("Note");
				}
			}
		}
    
		/// <summary>
		/// Row version column: IsVersion with AutoSync.Always makes LINQ to SQL read it back after
		/// each insert and update and use it for optimistic concurrency checks.
		/// </summary>
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get { return this._Ts; }
			set {
				if (this._Ts != value)
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// CF, DO and DOTes join on the code Cd_ParcT, while ParcR and ParcRConto join on the
		/// identity Id_ParcT.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="FK_CF_Cd_ParcT", Storage="_Set_CF", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT")]
		public EntitySet<CF> Set_CF
		{
			get {
				return this._Set_CF;
			}
			set {
				this._Set_CF.Assign(value);
			}
		}
		private void attach_CF(CF entity)
		{
			// The notification for Ref_ParcT is raised on this entity before the child's reference
			// is changed. Every attach and detach callback below follows this order.
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = this;
		}
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = default(ParcT);
		}
    
		[System.Data.Linq.Mapping.Association(Name="FK_DO_Cd_ParcT", Storage="_Set_DO", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT")]
		public EntitySet<DO> Set_DO
		{
			get {
				return this._Set_DO;
			}
			set {
				this._Set_DO.Assign(value);
			}
		}
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = this;
		}
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = default(ParcT);
		}
    
		[System.Data.Linq.Mapping.Association(Name="FK_DOTes_Cd_ParcT", Storage="_Set_DOTes", ThisKey="Cd_ParcT", OtherKey="Cd_ParcT")]
		public EntitySet<DOTes> Set_DOTes
		{
			get {
				return this._Set_DOTes;
			}
			set {
				this._Set_DOTes.Assign(value);
			}
		}
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = this;
		}
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = default(ParcT);
		}
    
		/// <summary>
		/// Joined on Id_ParcT, a value the database generates, so these children match only once
		/// the parent's identity has been read back after insert.
		/// </summary>
		[System.Data.Linq.Mapping.Association(Name="FK_ParcR_ParcT", Storage="_Set_ParcR", ThisKey="Id_ParcT", OtherKey="Id_ParcT")]
		public EntitySet<ParcR> Set_ParcR
		{
			get {
				return this._Set_ParcR;
			}
			set {
				this._Set_ParcR.Assign(value);
			}
		}
		private void attach_ParcR(ParcR entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = this;
		}
		private void detach_ParcR(ParcR entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = default(ParcT);
		}
    
		[System.Data.Linq.Mapping.Association(Name="FK_ParcRConto_Id_ParcT", Storage="_Set_ParcRConto", ThisKey="Id_ParcT", OtherKey="Id_ParcT")]
		public EntitySet<ParcRConto> Set_ParcRConto
		{
			get {
				return this._Set_ParcRConto;
			}
			set {
				this._Set_ParcRConto.Assign(value);
			}
		}
		private void attach_ParcRConto(ParcRConto entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = this;
		}
		private void detach_ParcRConto(ParcRConto entity)
		{
			this.SendPropertyChanging("Ref_ParcT");
			entity.Ref_ParcT = default(ParcT);
		}

		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// When messages is null, a new list is created here, and the caller cannot see any
			// failure names added to it.
			messages = messages ?? new List<string>();
			bool ok = true;
			// There is one check. The result is false if it fails, and its constraint name is
			// added to messages.
			if (!ValidateCheck_CK_ParcT_Cd_ParcT(messages))
				ok = false;
			return ok;
		}

		[CheckMethodAttribute(Name="CK_ParcT_Cd_ParcT", SourceCS="Cd_ParcT.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_ParcT, \"\"))", Columns="Cd_ParcT", SourceSQL="([Cd_ParcT]<>'')")]
		public bool ValidateCheck_CK_ParcT_Cd_ParcT(List<string> messages)
		{
			// For example, "AB" padded to ten characters trims to "AB" and passes, while ten
			// spaces trim to "" and add CK_ParcT_Cd_ParcT to messages.
			if (Cd_ParcT.TrimEnd() != string.Empty)
				return true;
			messages.Add(@"CK_ParcT_Cd_ParcT");
			return false;
		}

		public int SqlIdentityProperty
		{
			// ISqlIdentity reads and writes Id_ParcT through its property, so setting it raises
			// the same change notifications.
			get { return this.Id_ParcT; }
			set { this.Id_ParcT = value; }
		}

	}
}
#pragma warning restore 1591
