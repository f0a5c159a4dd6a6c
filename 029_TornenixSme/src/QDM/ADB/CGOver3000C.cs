/*
 * Maps one row of table dbo.CGOver3000C to a LINQ to SQL entity with a string primary key, a
 * nullable description, a one-character Tipo limited to E, A, N or I, and a timestamp used as row
 * version. Property setters normalize incoming values and raise the change events, while the JSON
 * callbacks normalize the same fields around serialization. The static FindByPK overloads all
 * funnel into one key query. That query can be narrowed by a dynamic where string and projected to
 * chosen columns, and it returns an entity, a projected object or a data reader. Three child sets
 * stay linked to this entity through attach and detach callbacks, and AttachToContext carries a
 * new entity's children into the context with it.
 */
#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB {
	using System.Linq;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Data.Common;
	using System.Collections;
	using System.Diagnostics;
	using System.Runtime.Serialization;
	using Tornenix.Linq.Dynamic;
	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.Extensions;
	using Tornenix.Sme.QDM.ADB;
	using Newtonsoft.Json;
	using Tornenix.Sme.Core.DataModels;
	using Attributes = Tornenix.Sme.Core.DataModels;

	///<summary>
	///QDM CGOver3000C
	///</summary>
	[Table(Name="dbo.CGOver3000C")]
	[TableEx(Description = "dbo.CGOver3000C", PrimaryKeys="Cd_CGOver3000C", IsView = false)]
	[DebuggerDisplay("CGOver3000C [{Cd_CGOver3000C}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[global::System.Serializable()]
	public class CGOver3000C : IEntity<CGOver3000C>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGOver3000C> {

		#region Costanti

		#endregion

		#region DataContext per Entity
		/// <summary>
		/// Cache behind Context: filled on the first read of Context through GetDataContext and
		/// reused on later reads.
		/// </summary>
		private DC context;

		/// <summary>
		/// DataContext QDM_ADB generico utilizzato dall'Entity.
		/// N.B.: generato dall'estensione R# (avoid: is not Date member)
		/// </summary>
		public DC Context =>
			context ?? (context = this.GetDataContext<CGOver3000C, DC>());
		#endregion

		#region Ctor
		//-----------------------------------------------------------------------------------------

		public CGOver3000C() {
			// Every new instance, including those made by Clone, starts with its own change
			// tracker and empty child sets; the key starts as an empty string and Tipo as "N", the
			// same value as the column default.
			_ChangeTracker = new ChangeTracker<CGOver3000C>();
			_Cd_CGOver3000C = String.Empty;
			_Tipo = "N";
			// The callbacks given here run whenever an item is added to or removed from the set,
			// so the child's back reference follows set membership.
			_Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
			_Set_CGMovT = new EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
			_Set_CGOver3000R = new EntitySet<CGOver3000R>(attach_CGOver3000R, detach_CGOver3000R);
		}
		//-----------------------------------------------------------------------------------------
		#endregion

		#region Json.NET ISerializable and Events

		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Before JSON is written, a null key or description becomes an empty string and a
			// missing Ts becomes an eight-byte zero Binary, so the output always carries a value
			// for these three fields.
			_Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd() ?? string.Empty;
			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new Binary(new byte[8]);
		}

		/// <summary>
		/// After writing, the post-read normalization is run again, so the live entity returns to
		/// its usual in-memory form; for example, the empty string put into Descrizione before
		/// writing becomes null again.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) {
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) {
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {
			_Cd_CGOver3000C = _Cd_CGOver3000C.NullSafeTrimEnd();
			// An empty description is held as null, so both "" and null in the JSON end up as
			// null.
			_Descrizione = _Descrizione.NullSafeTrimEnd(); if (_Descrizione == string.Empty) _Descrizione = null;
		}
		#endregion

		#region ChangeTracking
		/// <summary>Generato da ChangeTracker.cs.ttinclude</summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<CGOver3000C> _ChangeTracker { get; set; }
		#endregion

		#region INotifyPropertyChanging and Changed
		/// <summary>
		/// One shared instance with an empty property name is reused, so PropertyChanging
		/// subscribers are never told which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised before a column field is overwritten, and also whenever a child is attached to or
		/// detached from one of the sets.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(String propertyName) {
			if (PropertyChanged != null) {
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		#region _Columns

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGOver3000C;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Tipo;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<CGMovT> _Set_CGMovT;
		private EntitySet<CGOver3000R> _Set_CGOver3000R;
		private EntityRef<CGOver3000CTipo> _Ref_CGOver3000CTipo = default(EntityRef<CGOver3000CTipo>);

		#endregion

		#region PK, PK1, PK2

		/// <summary>Ritorna [Cd_CGOver3000C]</summary>
		public static List<string> PKList1 => PK.Columns;

		/// <summary>Ritorna [Cd_CGOver3000C]</summary>
		public List<string> PKList2 => PK.Columns;

		/// <summary>Ritorna new PK([Cd_CGOver3000C])</summary>
		public object PK0 => new PK(this.Cd_CGOver3000C);

		/// <summary>Ritorna new PK([Cd_CGOver3000C])</summary>
		public PK PK1 => new PK(this.Cd_CGOver3000C);

		/// <summary>Ritorna [Cd_CGOver3000C]</summary>
		public object[] PK2 => new object[] { this.Cd_CGOver3000C };

		/// <summary>
		/// [PK 0] Ritorna chiave primaria come oggetto.
		/// [UpsI] Ritorna lista delle colonne della chiave primaria.
		/// </summary>
		public class PK : IPK {

			public PK(string Cd_CGOver3000C) {
				this.Cd_CGOver3000C = Cd_CGOver3000C;
			}
			/// <summary>
			/// The key comes from the first array element, which must be a string or null; any
			/// other type makes the cast throw, and an empty array throws on the index.
			/// </summary>
			public PK(object[] pk) {
				this.Cd_CGOver3000C = (string)pk[0];
			}

			public string Cd_CGOver3000C;

			/// <summary>
			/// [PK 0] Ritorna chiave primaria come oggetto.
			/// [UpsI] Ritorna lista delle colonne della chiave primaria.
			/// </summary>
			public static List<string> Columns => columns;
			/// <summary>
			/// Columns hands out this same list instance, and so do PKList1 and PKList2, so a
			/// change a caller makes to it is seen by every later reader.
			/// </summary>
			static List<string> columns = new List<string>() { // Elenco colonne PK per 'Upserter interno'
				"Cd_CGOver3000C",
			};

			/// <summary>
			/// Ritorna espressione LINQ DLinq per PK.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				// The key filter is returned alone when extraFilter is null or blank; otherwise
				// both parts are parenthesized and joined with &&, so key filter W and extraFilter
				// X give "(W) && (X)".
				var where = "Cd_CGOver3000C = " + Cd_CGOver3000C.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace())
					return where; else
					return "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Visualizza informazioni in formato stringa.
			/// </summary>
			public override string ToString() =>
				Cd_CGOver3000C.ToString();

		}

		#endregion

		#region Constraint

		#endregion

		#region Metodi MiniTracker

		#endregion

		#region FindByPK


		/// <summary>
		/// private Find()
		/// </summary>
		/// <param name="dc">DataContext</param>
		/// <param name="Cd_CGOver3000C">Chiave</param>
		static IQueryable<CGOver3000C> findByPK(DC dc, string Cd_CGOver3000C) {
			var pk = new { Cd_CGOver3000C = Cd_CGOver3000C };
			return
				from e in dc.CGOver3000C
				where e.Cd_CGOver3000C == pk.Cd_CGOver3000C
				select e;
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca "LINQ puro" su chiave primaria ('Upserter interno').
		/// </summary>
		public static CGOver3000C FindByPK(DC dc, string Cd_CGOver3000C, string extraWhere = null) {
			// extraWhere, when given, is applied on top of the key filter.
			var query = findByPK(dc, Cd_CGOver3000C);
			// With extraWhere the keyed row must also pass that filter; FirstOrDefault yields null
			// when no row passes.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query
				.FirstOrDefault();
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca su chiave primaria mediante PK.
		/// </summary>
		public static CGOver3000C FindByPK(DC dc, CGOver3000C.PK pk, string extraWhere = null) {
			return FindByPK(dc,
				pk.Cd_CGOver3000C, extraWhere);
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca su chiave primaria mediante array di valori.
		/// </summary>
		public static CGOver3000C FindByPK(DC dc, object[] pk, string extraWhere = null) {
			// The array is wrapped in PK, which leads on to the string overload, so the array, PK
			// and string forms all run the same query.
			return FindByPK(dc,
				new CGOver3000C.PK(pk), extraWhere);
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca su chiave primaria con colonne specifiche.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGOver3000C, string extraWhere = null) {
			// extraWhere is applied before the projection, so extraWhere can use the names of any
			// entity column, projected or not.
			IQueryable iq = findByPK(dc, Cd_CGOver3000C);
			if (extraWhere != null)
				iq = iq.Where(extraWhere);
			// projection is a member list placed inside new(...); for example, "Cd_CGOver3000C,
			// Descrizione" yields objects carrying just those two members, while a null projection
			// leaves whole entities.
			if (projection != null)
				iq = iq.Select("new("+projection+")");
			// All matching rows are materialized and the first is returned, or null when there are
			// none; the filter is on the primary key, so at most one row comes back.
			var entities = ((IEnumerable<object>)iq).ToList();
			if (entities.Count == 0)
				return null;
			return entities[0];
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca su chiave primaria con colonne specifiche.
		/// </summary>
		public static object FindByPK(DC dc, string projection, CGOver3000C.PK pk, string extraWhere = null) {
			return FindByPK(dc, projection,
				pk.Cd_CGOver3000C, extraWhere);
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ricerca su chiave primaria con colonne specifiche.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection,
				new CGOver3000C.PK(pks), extraWhere);
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ritorna SqlDataReader.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CGOver3000C, string extraWhere = null) {
			IQueryable iq = findByPK(dc, Cd_CGOver3000C);
			if (extraWhere != null)
				iq = iq.Where(extraWhere);
			if (projection != null)
				iq = iq.Select("new("+projection+")");
			// Builds the same filtered and projected query as the object-returning overload, but
			// returns the reader from executing its command; the caller reads the rows and
			// disposes the reader.
			return dc.GetCommand(iq).ExecuteReader();
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ritorna SqlDataReader.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, CGOver3000C.PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection,
				pk.Cd_CGOver3000C, extraWhere);
		}

		/// <summary>
		/// Metodo "public Type FindByPK(dc,...)" statico.
		/// Ritorna SqlDataReader.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			// Goes through the PK overload of FindByPK1 after building PK from the array.
			return FindByPK1(dc, projection,
				new CGOver3000C.PK(pks), extraWhere);
		}

		#endregion


		#region Utility

		// Collega l'entity al dc specificato, ma non come se fosse caricata dal dc.
		public void AttachToContext(DC dc) {
			// Attaching is refused while deferred loading is on, with a message saying the
			// ViewModel must be saved through a context that has DeferredLoadingEnabled=false.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext" +
					" con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this entity is marked for insert; for any other
			// change action only this entity itself is attached here.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
				Set_CGMovT.ForEach(e => e.AttachToContext(dc));
				Set_CGOver3000R.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Only the four column fields are copied; the copy has a new change tracker, empty child
		/// sets, no loaded Tipo reference and no cached context.
		/// </summary>
		public CGOver3000C Clone() {
			return new CGOver3000C {
				_Cd_CGOver3000C = this._Cd_CGOver3000C,
				_Descrizione = this._Descrizione,
				_Tipo = this._Tipo,
				_Ts = this._Ts,
			};
		}

		public override string ToString() {
			return String.Format("CGOver3000C(Cd_CGOver3000C: {0})",
				/*00*/_Cd_CGOver3000C
			);
		}

		

		#endregion

		#region Colonne

		/// <summary>
		/// DB: varchar(20)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGOver3000C", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[Attributes.ColumnExAttribute(Length = 20)]
		public string Cd_CGOver3000C {
			// A null backing field reads as an empty string, so Cd_CGOver3000C never returns null.
			get { return this._Cd_CGOver3000C ?? string.Empty; }
			set {
				// Null becomes "" and trailing spaces are removed, so "AB  " is stored as "AB";
				// assigning a value equal to the stored one after trimming raises no events.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Cd_CGOver3000C != value) {
                    this.SendPropertyChanging();
                    this._Cd_CGOver3000C = value; this.SendPropertyChanged("Cd_CGOver3000C");
				}
			}
		}

		/// <summary>
		/// DB: varchar(80)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(80) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Attributes.ColumnExAttribute(Length = 80)]
		public string Descrizione {
			get { return this._Descrizione; }
			set {
				// Trailing spaces are removed as for the key, but null is kept, because the column
				// accepts null.
				value = value.NullSafeTrimEnd();
				if (this._Descrizione != value) {
                    this.SendPropertyChanging();
                    this._Descrizione = value; this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// DB: char(1)
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Attributes.ColumnEx(Length = 1, DefaultTS = @"""N""",
			CheckName = "CK_CGOver3000C_Tipo", CheckExpr = "([Tipo]='E' OR [Tipo]='A' OR [Tipo]='N' OR [Tipo]='I')")]
		public string Tipo {
			// A null field reads as "N"; the setter also turns null into "N" and stores any other
			// value as given, without trimming.
			get { return this._Tipo ?? "N"; }
			set {
				value = value ?? "N";
				if (this._Tipo != value) {
                    this.SendPropertyChanging();
                    this._Tipo = value; this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// DB: timestamp
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[Attributes.ColumnExAttribute(Length = 8)]
		public System.Data.Linq.Binary Ts {
			// Mapped as a database-generated version column, so LINQ to SQL compares it on update
			// and delete and, with AutoSync.Always, reloads it after each insert or update.
			get { return this._Ts; }
			set {
				if (this._Ts != value) {
                    this.SendPropertyChanging();
                    this._Ts = value; this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Associazioni

		/// <summary>
		/// Children are the CGMovR rows whose Cd_CGOver3000C equals this entity's key; the other
		/// two sets are matched on the same column.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGOver3000C", Storage="_Set_CGMovR", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C")]
		public EntitySet<CGMovR> Set_CGMovR {
			get { return this._Set_CGMovR; }
			// Assign replaces the set's contents with the items of value, which runs the detach
			// and attach callbacks for the items that leave and join.
			set { this._Set_CGMovR.Assign(value); }
		}
		private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			// Sets the child's back reference to this entity; detach clears it, so a child that
			// leaves the set no longer points here.
			entity.Ref_CGOver3000C = this;
		}
		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_CGOver3000C = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_CGOver3000C", Storage="_Set_CGMovT", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C")]
		public EntitySet<CGMovT> Set_CGMovT {
			get { return this._Set_CGMovT; }
			set { this._Set_CGMovT.Assign(value); }
		}
		private void attach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CGOver3000C = this;
		}
		private void detach_CGMovT(CGMovT entity) {
			this.SendPropertyChanging();
			entity.Ref_CGOver3000C = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGOver3000R_CD_CGOver3000C", Storage="_Set_CGOver3000R", ThisKey="Cd_CGOver3000C", OtherKey="Cd_CGOver3000C")]
		public EntitySet<CGOver3000R> Set_CGOver3000R {
			get { return this._Set_CGOver3000R; }
			set { this._Set_CGOver3000R.Assign(value); }
		}
		private void attach_CGOver3000R(CGOver3000R entity) {
			this.SendPropertyChanging();
			entity.Ref_CGOver3000C = this;
		}
		private void detach_CGOver3000R(CGOver3000R entity) {
			this.SendPropertyChanging();
			entity.Ref_CGOver3000C = null;
		}

		/// <summary>
		/// The referenced CGOver3000CTipo is the one whose Tipo equals this entity's Tipo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_INTRA_CGOver3000CTipo", Storage="_Ref_CGOver3000CTipo", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		[Attributes.TableExAttribute]
		public CGOver3000CTipo Ref_CGOver3000CTipo {
			get { return this._Ref_CGOver3000CTipo.Entity; }
			set { this._Ref_CGOver3000CTipo.Entity = value; }
		}

		#endregion

		#region Validazioni Entity

		public bool ValidateChecks_All(List<string> messages = null) {
			// With a null argument, failures go into a local list the caller never sees, and only
			// the bool result reaches the caller.
			messages = messages ?? new List<string>();
			bool valid = true;
			// Each check runs even after an earlier one fails, so messages collects the name of
			// every failing check.
			if (!this.ValidateCheck_CK_CGOver3000C_Tipo(messages)) valid = false;
			return valid;
		}

		/// <summary>
		/// Nome: Check=CK_CGOver3000C_Tipo; 
		/// Test: {0}.Tipo.trimEnd() === "E" || {0}.Tipo.trimEnd() === "A" || {0}.Tipo.trimEnd() === "N" || {0}.Tipo.trimEnd() === "I"; 
		/// ErrMsg: ; 
		/// Cols: Tipo
		/// </summary>
		[Attributes.CheckInfo(Name = "CK_CGOver3000C_Tipo", SourceTS = "({0}.Tipo.trimEnd() === \"E\" || {0}.Tipo.trimEnd() === \"A\" || {0}.Tipo.trimEnd() === \"N\" || {0}.Tipo.trimEnd() === \"I\")", Message = "", Columns = "Tipo")]
		public bool ValidateCheck_CK_CGOver3000C_Tipo(System.Collections.Generic.List<string> messages) {
			// Passes when NnIn accepts Tipo against E, A, N and I; on failure the check's name,
			// not a readable message, is added to messages.
			if(this.Tipo.NnIn("E","A","N","I")) return true;
			messages.Add("CK_CGOver3000C_Tipo"); return false;
		}
		#endregion

	}
}
#pragma warning restore 1591
