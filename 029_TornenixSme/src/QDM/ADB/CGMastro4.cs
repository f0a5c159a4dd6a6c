/*
 * Maps one row of dbo.CGMastro4 to an entity for LINQ to SQL. The row holds a key code, a parent
 * code, a description, a balance section, an account type and a row version. Property setters turn
 * null into defaults and raise PropertyChanging/PropertyChanged so a DataContext can track edits.
 * They also keep the CGMastro3 parent reference and the CGConto child set in step on both sides.
 * Every static lookup overload funnels into the private findByPK query, then optionally adds a
 * Dynamic LINQ filter and projection. The validation methods restate the database check
 * constraints in C# and collect the names of the checks that fail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Diagnostics.DebuggerDisplay("CGMastro4 [{Cd_CGMastro4}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.CGMastro4"), Serializable]
	[TableEx(Description = "dbo.CGMastro4", IsView = false, PrimaryKeys = "Cd_CGMastro4")]
	public class CGMastro4 : IEntity<CGMastro4>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGMastro4>
	{
		/// <summary>
		/// One shared instance with an empty property name is passed by SendPropertyChanging for
		/// every property, so a PropertyChanging handler cannot tell which member is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private DC context = null;

		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<CGMastro4> _ChangeTracker {get; set; }

		/// <summary>
		/// Lazily resolves and caches the context on first access; if GetDataContext returns null,
		/// the next access tries again.
		/// </summary>
		public DC Context { get { return this.context ?? (this.context = this.GetDataContext<CGMastro4, DC>()); }}

		#region PropertyChanging

		/// <summary>
		/// Typed wrapper for the single-column primary key, used by the FindByPK overloads and the
		/// PK1/PK0 accessors.
		/// </summary>
		public class PK : IPK
		{
			public string Cd_CGMastro4;

			#region Columns

			public static List<String> Columns { get { return columns; } }
			private static List<String> columns = new List<string>(new[] { "Cd_CGMastro4" });

			#endregion

			#region Costruttori

			public PK(string Cd_CGMastro4) { this.Cd_CGMastro4=Cd_CGMastro4; }
			/// <summary>
			/// Expects at least one element with a string at index 0; an empty array throws
			/// IndexOutOfRangeException and a non-string throws InvalidCastException.
			/// </summary>
			public PK(object[] pk) { this.Cd_CGMastro4=(string)pk[0]; }

			#endregion

			#region ToDLinqWhere(string extraFilter = null)

			public string ToDLinqWhere(string extraFilter = null)
			{
				string where = "Cd_CGMastro4 = " + this.Cd_CGMastro4.ToDLinq();

				// A null or whitespace extraFilter leaves only the key condition; otherwise the
				// key condition and the filter are placed into the "({0}) && ({1})" template so
				// both must hold.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			#endregion

			#region override ToString()
			public override string ToString() { return this.Cd_CGMastro4.ToString(); }
			#endregion
		}

		public event PropertyChangingEventHandler PropertyChanging;
		protected virtual void SendPropertyChanging() { if (this.PropertyChanging!=null) { this.PropertyChanging(this, emptyChangingEventArgs); } }
		#endregion

		#region PropertyChanged

		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanged(string propertyName) { if (this.PropertyChanged!=null) { this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
		#endregion

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGMastro4;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGMastro3;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _SezioneBilancio;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private byte _TipoConto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;

		private EntityRef<CGMastro3> _Ref_CGMastro3;
		private EntitySet<CGConto> _Set_CGConto;
		private EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio = default(EntityRef<CGSezioneBilancio>);

		#region Construction

		/// <summary>
		/// The defaults set here match the getter fallbacks and the DefaultTS values on the
		/// columns. _TipoConto stays 0, which fails the TipoConto check until it is set to 1 or 2.
		/// The EntitySet callbacks keep each child's back reference in step when children are added
		/// or removed.
		/// </summary>
		public CGMastro4()
		{
			_ChangeTracker = new ChangeTracker<CGMastro4>();
			_Cd_CGMastro4 = string.Empty;
			_Cd_CGMastro3 = string.Empty;
			_Descrizione = "<descrizione mancante>";
			_SezioneBilancio = "P";
			_Ref_CGMastro3 = default(EntityRef<CGMastro3>);
			_Set_CGConto = new EntitySet<CGConto>(new Action<CGConto>(attach_CGConto), new Action<CGConto>(detach_CGConto));
		}

		#endregion

		#region Serializations

		/// <summary>
		/// Runs before the object is serialized. A null description becomes an empty string here,
		/// not the default text, and a null Ts is replaced with a new 8-byte Binary so Ts is never
		/// written as null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			#region Simple properties

			_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
			_Ts = _Ts ?? new System.Data.Linq.Binary(new byte[8]);
			#endregion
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
			#region Simple properties

			// No null coalescing here, so a null description can remain; the Descrizione getter
			// still returns the default text in that case.
			_Descrizione = _Descrizione.NullSafeTrimEnd();
			#endregion
		}

		#endregion

		#region My PK

		#region static property PKList, PKList1, PKList2
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// Returns the same key as PK1, boxed as object, built fresh on each call.
		/// </summary>
		public object PK0 { get { return new PK(this.Cd_CGMastro4); } }
		public PK PK1 { get { return new PK(this.Cd_CGMastro4); } }
		public object[] PK2 { get { return new object[] { this.Cd_CGMastro4 }; } }
		#endregion

		#region FindByPK

		/// <summary>
		/// Only composes the key-equality query; nothing runs until a caller enumerates it.
		/// </summary>
		private static IQueryable<CGMastro4> findByPK(DC dc, string Cd_CGMastro4) { return dc.CGMastro4.Where(e => e.Cd_CGMastro4==Cd_CGMastro4); }
		/// <summary>
		/// extraWhere is a Dynamic LINQ string applied after the key filter. The result is null
		/// when no row matches or the filter excludes the match.
		/// </summary>
		public static CGMastro4 FindByPK(DC dc, string Cd_CGMastro4, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CGMastro4: Cd_CGMastro4);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CGMastro4 FindByPK(DC dc, PK pk, string extraWhere = null) { return CGMastro4.FindByPK(dc, Cd_CGMastro4: pk.Cd_CGMastro4, extraWhere: extraWhere); }
		public static CGMastro4 FindByPK(DC dc, object[] pk, string extraWhere = null) { return CGMastro4.FindByPK(dc, new PK(pk), extraWhere: extraWhere); }

		public static object FindByPK(DC dc, string projection, string Cd_CGMastro4, string extraWhere = null)
		{
			// extraWhere is applied before the projection. With a projection, the filter can
			// still name any member of the entity, listed in it or not.
			IQueryable query = findByPK(dc, Cd_CGMastro4: Cd_CGMastro4); if (extraWhere != null) { query = query.Where(extraWhere); } if (projection != null) { query = query.Select("new(" + projection + ")"); }
			// The cast works because a projected or unprojected query yields reference-type rows.
			// Materializing is cheap since the key matches at most one row, and the first row is
			// returned as either the entity or the projected object.
			var results = ((IEnumerable<object>)query).ToList();
			if (results.Count == 0) { return null; }
			return results[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return CGMastro4.FindByPK(dc, projection, Cd_CGMastro4: pk.Cd_CGMastro4, extraWhere: extraWhere); }
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return CGMastro4.FindByPK(dc, projection, new PK(pks), extraWhere: extraWhere); }

		/// <summary>
		/// Builds the same query as the projection overload but hands back a raw reader instead of
		/// objects. The caller owns the reader and must dispose it, and the context's connection
		/// must be open for ExecuteReader to succeed.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CGMastro4, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CGMastro4: Cd_CGMastro4); if (extraWhere != null) { query = query.Where(extraWhere); } if (projection != null) { query = query.Select("new(" + projection + ")"); }
			return dc.GetCommand(query).ExecuteReader();
		}

		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return CGMastro4.FindByPK1(dc, projection, Cd_CGMastro4: pk.Cd_CGMastro4, extraWhere: extraWhere); }
		/// <summary>
		/// Equivalent to the object[] overloads of FindByPK, under a separate name.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return CGMastro4.FindByPK1(dc, projection, new PK(pks), extraWhere: extraWhere); }
		#endregion
		#endregion

		#region AttachToContext

		public void AttachToContext(DC dc)
		{
			// This check runs before anything is attached, so a context with deferred loading
			// enabled rejects the call and no state changes.
			if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			dc.AttachEntity(this);

			// Only an entity marked for insert also attaches its child accounts, each through its
			// own AttachToContext. For any other change action, only this entity is attached.
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
			{
				var entities = Set_CGConto;
				entities.ForEach(e => e.AttachToContext(dc));
			}
		}
		#endregion

		#region Clone

		/// <summary>
		/// Copies the column fields only. The copy gets a fresh ChangeTracker and an empty child
		/// set from the constructor, and neither parent reference is carried over.
		/// </summary>
		public CGMastro4 Clone()
		{
			return new CGMastro4 {
				_Cd_CGMastro4 = this._Cd_CGMastro4,
				_Cd_CGMastro3 = this._Cd_CGMastro3,
				_Descrizione = this._Descrizione,
				_SezioneBilancio = this._SezioneBilancio,
				_TipoConto = this._TipoConto,
				_Ts = this._Ts,
			};
		}

		#endregion

		#region ToString

		public override string ToString()
		{
			return String.Format("CGMastro4(Cd_CGMastro4: {0})", _Cd_CGMastro4);
		}

		#endregion

		#region Columns

		/// <summary>
		/// Null is stored as an empty string, and events fire only when the value actually differs.
		/// The database check rejects an empty code, so a key left at its default fails
		/// ValidateCheck_CK_CGMastro4_Cd_CGMastro4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro4", DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=12, CheckName="CK_CGMastro4_Cd_CGMastro4", CheckExpr="([Cd_CGMastro4] <> '')")]
		public string Cd_CGMastro4
		{
			get { return this._Cd_CGMastro4 ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (this._Cd_CGMastro4 != value)
				{
					SendPropertyChanging();
					this._Cd_CGMastro4 = value;
					SendPropertyChanged("Cd_CGMastro4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGMastro3", DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=12, VEName="CGMastro3", VEOtherKey="Cd_CGMastro3")]
		public string Cd_CGMastro3
		{
			get { return this._Cd_CGMastro3 ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (this._Cd_CGMastro3 != value)
				{
					// Once the parent reference is loaded or assigned, the code cannot be changed
					// directly; assign Ref_CGMastro3 instead, which rewrites _Cd_CGMastro3 itself.
					if (this._Ref_CGMastro3.HasLoadedOrAssignedValue) { throw new ForeignKeyReferenceAlreadyHasValueException(); }
					this.SendPropertyChanging();
					this._Cd_CGMastro3 = value;
					this.SendPropertyChanged("Cd_CGMastro3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=60, DefaultTS="\"<descrizione mancante>\"", Description = "Descrizione del conto.")]
		public string Descrizione
		{
			get { return this._Descrizione ?? "<descrizione mancante>"; }
			set
			{
				// Null becomes the default text, and trailing spaces are trimmed before comparing.
				// For example, setting "Cassa  " when "Cassa" is stored changes nothing and raises
				// no events.
				value = value ?? "<descrizione mancante>";
				value=value.TrimEnd();
				if (this._Descrizione != value)
				{
					SendPropertyChanging();
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length=1, DefaultTS="\"P\"", Description = "Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine", CheckName = "CK_CGMastro4_SezioneBilancio", CheckExpr = "([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))")]
		[Column(Storage="_SezioneBilancio", DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string SezioneBilancio
		{
			get { return this._SezioneBilancio ?? "P"; }
			set
			{
				value = value ?? "P";
				if (this._SezioneBilancio != value)
				{
					SendPropertyChanging();
					this._SezioneBilancio = value;
					SendPropertyChanged("SezioneBilancio");
				}
			}
		}

		/// <summary>
		/// The check allows only 1 or 2; the constructor leaves it at 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged), ColumnEx(Length=1, Precision=3, Description = "Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:        Non Gestito  (1)", CheckName = "CK_CGMastro4_TipoConto", CheckExpr = "([TipoConto] = 2 or [TipoConto] = 1)")]
		public byte TipoConto
		{
			get { return this._TipoConto; }
			set
			{
				if (this._TipoConto != value)
				{
					SendPropertyChanging();
					this._TipoConto = value;
					SendPropertyChanged("TipoConto");
				}
			}
		}

		/// <summary>
		/// Row-version column used for optimistic concurrency. The database generates it and the
		/// context refreshes it after each write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always), ColumnEx(Length=8)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				if (this._Ts != value)
				{
					SendPropertyChanging();
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		#endregion

		#region References

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro4_CGMastro3", Storage="_Ref_CGMastro3", ThisKey="Cd_CGMastro3", OtherKey="Cd_CGMastro3", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true), ColumnRef(CanBeNull=false)]
		public CGMastro3 Ref_CGMastro3
		{
			get { return this._Ref_CGMastro3.Entity; }
			set
			{
				var previousValue = this._Ref_CGMastro3.Entity;
				// The block also runs when the reference has never been loaded or assigned, so the
				// first assignment takes effect even when it equals the current entity.
				if (((previousValue != value) || (this._Ref_CGMastro3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before removing this row from the old parent's
						// child set. That removal can trigger the old parent's detach callback,
						// which sets this property back to null, and clearing first means that
						// nested call finds nothing left to change.
						this._Ref_CGMastro3.Entity = null;
						previousValue.Set_CGMastro4.Remove(this);
					}
					this._Ref_CGMastro3.Entity = value;
					if ((value != null))
					{
						value.Set_CGMastro4.Add(this);
						// The code is written straight to the field, bypassing the guarded
						// Cd_CGMastro3 setter, and no separate change event is raised for
						// Cd_CGMastro3.
						this._Cd_CGMastro3 = value.Cd_CGMastro3;
					}
					else
					{
						// Leaves the field null; the Cd_CGMastro3 getter then reports an empty
						// string.
						this._Cd_CGMastro3 = default(string);
					}
					this.SendPropertyChanged("Ref_CGMastro3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGConto_CGMastro4", Storage="_Set_CGConto", ThisKey="Cd_CGMastro4", OtherKey="Cd_CGMastro4")]
		public EntitySet<CGConto> Set_CGConto
		{
			get { return this._Set_CGConto; }
			// Assign replaces the set's contents and runs attach_CGConto or detach_CGConto for
			// each child added or removed.
			set { this._Set_CGConto.Assign(value); }
		}

		[TableExAttribute]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMastro4_CGSezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio", IsForeignKey=true)]
		public CGSezioneBilancio Ref_CGSezioneBilancio
		{
			get { return this._Ref_CGSezioneBilancio.Entity; }
			// Sets only the reference; SezioneBilancio is not updated from the assigned entity.
			set { this._Ref_CGSezioneBilancio.Entity = value; }
		}

		private void attach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging();
			// Points the child's back reference at this row, so adding a child to Set_CGConto also
			// sets its parent side.
			entity.Ref_CGMastro4 = this;
		}

		private void detach_CGConto(CGConto entity)
		{
			this.SendPropertyChanging();
			// Clears the child's back reference when it leaves Set_CGConto.
			entity.Ref_CGMastro4 = null;
		}
		#endregion

		#region entweb 'pre-validate'/'validate' methods

		#region ValidateChecks_All
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// When no list is passed, failure names go to a local list that the caller never sees;
			// only the boolean result is returned.
			messages = messages ?? new List<string>();
			var ok = true;

			// Every check runs without short-circuiting, so all failures are recorded. For
			// example, an empty code with TipoConto 0 returns false and adds two names.
			if (ValidateCheck_CK_CGMastro4_Cd_CGMastro4(messages) == false) { ok = false; }

			if (ValidateCheck_CK_CGMastro4_SezioneBilancio(messages) == false) { ok = false; }

			if (ValidateCheck_CK_CGMastro4_TipoConto(messages) == false) { ok = false; }

			return ok;
		}
		#endregion

		#region ValidateCheck_CK_CGMastro4_Cd_CGMastro4
		[CheckInfo(
			Name = "CK_CGMastro4_Cd_CGMastro4",
			SourceTS = "!!{0}.Cd_CGMastro4.trimEnd()",
			Message = "",
			Columns = "Cd_CGMastro4")]
		public bool ValidateCheck_CK_CGMastro4_Cd_CGMastro4(List<string> messages)
		{
			// TrimEnd makes a code of only spaces, such as "   ", fail just as an empty one does.
			if (Cd_CGMastro4.TrimEnd() != string.Empty ) { return true; }

			messages.Add("CK_CGMastro4_Cd_CGMastro4");
			return false;
		}
		#endregion

		#region ValidateCheck_CK_CGMastro4_SezioneBilancio
		[CheckInfo(
			Name = "CK_CGMastro4_SezioneBilancio",
			SourceTS = "({0}.SezioneBilancio.trimEnd() === \"O\" || {0}.SezioneBilancio.trimEnd() === \"E\" || {0}.SezioneBilancio.trimEnd() === \"P\")",
			Message = "",
			Columns = "SezioneBilancio")]
		public bool ValidateCheck_CK_CGMastro4_SezioneBilancio(List<string> messages)
		{
			// Compares against the same three letters as the database CheckExpr: O, E and P.
			if (this.SezioneBilancio.NnIn("O", "E", "P")) { return true; }

			messages.Add("CK_CGMastro4_SezioneBilancio");
			return false;
		}
		#endregion

		#region ValidateCheck_CK_CGMastro4_TipoConto
		[CheckInfo(
			Name = "CK_CGMastro4_TipoConto",
			SourceTS = "({0}.TipoConto === 2 || {0}.TipoConto === 1)",
			Message = "",
			Columns = "TipoConto")]
		public bool ValidateCheck_CK_CGMastro4_TipoConto(List<string> messages)
		{
			// Casting to int lets the byte be compared with the int literals 1 and 2, so a new
			// instance with TipoConto 0 fails this check.
			if (((int)this.TipoConto).In(2, 1)) { return true; }

			messages.Add("CK_CGMastro4_TipoConto");
			return false;
		}
		#endregion
		#endregion
	}
}
