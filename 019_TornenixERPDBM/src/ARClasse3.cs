/*
 * Maps the dbo.ARClasse3 table to a LINQ to SQL entity keyed by three char(3) codes, and adds
 * lookup, cloning, context-attach and validation helpers around it. Column properties pass values
 * through AdjustValue and raise SendPropertyChanging/SendPropertyChanged only on a real change;
 * the key setters refuse to change a code while a loaded parent reference depends on it. The two
 * parent references and the two child sets keep both sides of each association in step: assigning
 * a parent copies its codes into this row, and adding a child to a set makes this row its parent.
 * Every find method starts from one private key query and may layer a dynamic-LINQ filter and
 * projection on it, while the nested PK type turns keys from strings, object arrays or resource
 * ids into filters.
 */
using System.Diagnostics;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data.SqlClient;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.Linq.Dynamic;
using Tornenix.ERP;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using d = System.DateTime;
using dv = System.DateTime;
using s = System.String;
using i = System.Int32;
using l = System.Int64;
using b = System.Boolean;
using Tornenix.Attributes;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Classe di articolo (Terzo livello).
	/// </summary>
	[Serializable]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARClasse3")]
	[DbTable(Name="dbo.ARClasse3", PrimaryKeys="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
	[DebuggerDisplay("ARClasse3 [{Cd_ARClasse1},{Cd_ARClasse2},{Cd_ARClasse3}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[DebuggerStepThrough]
	public class ARClasse3 : DbmEntity 
	{
		#region Construcors

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ARClasse3_Def;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Parent reference used by the Cd_ARClasse1 setter check: while it holds a loaded or
		/// assigned value, that code cannot be changed directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		
		
		/// <summary>
		/// Parent reference keyed by both Cd_ARClasse1 and Cd_ARClasse2, so it blocks direct
		/// changes to either code.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		
		/// <summary>
		/// Child rows whose three codes match this row's key; the constructor wires attach/detach
		/// callbacks so membership and the child's parent reference stay consistent.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AR> _Set_AR;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AROther> _Set_AROther;
		
		public ARClasse3()
		{
			// The tracker is created before the assignments below, because those go through the
			// full property setters rather than the backing fields.
			ChangeTracker = new ChangeTracker();


			// Key codes start as three blanks, so a default-constructed row fails
			// CK_ARClasse3_Cd_ARClasse3 until a real third-level code is set.
			Cd_ARClasse1 = "   ";
			Cd_ARClasse2 = "   ";
			Cd_ARClasse3 = "   ";
			ARClasse3_Def = false;
			Descrizione = string.Empty;
			Provvigione = string.Empty;
			Sconto = string.Empty;
			// Both references are still default here, so the key setters above did not hit the
			// ForeignKeyReferenceAlreadyHasValueException checks.
			_Ref_ARClasse1 = default(EntityRef<ARClasse1>);
			_Ref_ARClasse2 = default(EntityRef<ARClasse2>);
			// The callbacks run when an entity is added to or removed from the set, and they set
			// or clear that entity's Ref_ARClasse3.
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
		}

		/// <summary>
		/// Chains to the default constructor so the tracker, default values and child sets exist
		/// before the key setters run. No reference has been assigned yet, so setting the codes
		/// cannot throw.
		/// </summary>
		public ARClasse3(string cd_ARClasse1, string cd_ARClasse2, string cd_ARClasse3) : this()
		{
			Cd_ARClasse1 = cd_ARClasse1;
			Cd_ARClasse2 = cd_ARClasse2;
			Cd_ARClasse3 = cd_ARClasse3;
		}
		#endregion


		#region Primary key and ToString()

		[JsonIgnore]
		public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3); }}
		
		[JsonIgnore]
		public PK PK1 { get { return new PK(Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3); }}

		/// <summary>
		/// Elenco dei valori della Primary key.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3}; }}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_ARClasse1.ToSqlLiteral(), Cd_ARClasse2.ToSqlLiteral(), Cd_ARClasse3.ToSqlLiteral()}; }}

		/// <summary>
		/// Decodes the resource id into three string codes and returns the same dynamic-LINQ key
		/// filter as PK.ToDLinqWhere, optionally combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// Uses only the first three elements of pks, converted with Convert.ToString; fewer than
		/// three elements throw IndexOutOfRangeException.
		/// </summary>
		public static Expression<Func<ARClasse3, bool>>  PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		#endregion

		#region Find methods

		/// <summary>
		/// Returns an unexecuted query, so the public overloads can add a filter or projection
		/// before anything reaches the database.
		/// </summary>
		private static IQueryable<ARClasse3> findByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3 )
		{
			return dc.ARClasse3.Where(e => e.Cd_ARClasse1 == Cd_ARClasse1 && e.Cd_ARClasse2 == Cd_ARClasse2 && e.Cd_ARClasse3 == Cd_ARClasse3);
		}

		/// <summary>
		/// extraWhere is a dynamic-LINQ string applied after the key filter. Because the key is the
		/// full primary key, at most one row matches. Null is returned when no row matches or
		/// extraWhere excludes it.
		/// </summary>
		public static ARClasse3 FindByPK(DC dc, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null)
		{
			var q = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			return q.FirstOrDefault();
		}

		public static ARClasse3 FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}

		/// <summary>
		/// A null element becomes an empty string through Convert.ToString, which matches no stored
		/// code of three characters.
		/// </summary>
		public static ARClasse3 FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// The projection string is placed inside "new(...)" for the dynamic LINQ Select. The extra
		/// filter is applied before the projection, so it may refer to any member of the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the dynamic Select below replaces the
			// element type with a runtime-built one.
			IQueryable q = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			// With a null projection, the whole ARClasse3 entity is returned as an object.
			if (projection != null)
				q = q.Select("new(" + projection + ")");
			// ToList materializes the matching rows first; with a full key match that is at most
			// one row.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Builds the same query as the projection overload, but executes its SQL directly and
		/// returns the reader positioned before the first row. The caller owns the reader and must
		/// read and dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			if (extraWhere != null)
				q = q.Where(extraWhere);
			if (projection != null)
				q = q.Select("new(" + projection + ")");
		    SqlCommand cmd = dc.GetSqlCommand(q);
		    SqlDataReader dr = cmd.ExecReader(CommandBehavior.Default);
			return dr;
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_ARClasse1, pk.Cd_ARClasse2, pk.Cd_ARClasse3, extraWhere);
		}

		/// <summary>
		/// Takes the object-array key; it differs from the other FindByPK1 overloads only in how
		/// the key arrives.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region AttachToContext

		/// <summary>
		/// Attaches this row and, unless it is marked for insert, all loaded AR and AROther
		/// children, each of which attaches its own children in turn. The parent is attached before
		/// its children.
		/// </summary>
		public void AttachToContext(DC dc, b attachChildren = true)
		{
			// The context must have deferred loading switched off; otherwise the method throws
			// before attaching anything.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			// Rows marked for insert skip their children, so those children stay detached from dc
			// by this call.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var child in Set_AR)
					child.AttachToContext(dc, true);
				foreach (var child in Set_AROther)
					child.AttachToContext(dc, true);
			}
		}
		
		#endregion
		#region Clone
		
		/// <summary>
		/// Builds a new row with its own change tracker and empty child sets; references and
		/// children are never copied. Without changes, the backing fields are copied directly, so
		/// no setter, notification or foreign-key check runs. With changes, each property whose
		/// name is a key takes the dictionary value and the rest keep this row's values. For
		/// example, {"Descrizione": "X"} gives the same three codes and Ts, with Descrizione "X".
		/// </summary>
		public ARClasse3 Clone(Dictionary<string, object> changes = null)
		{
			var clone = new ARClasse3();
			if (changes == null)
			{
				clone._Cd_ARClasse1 = this._Cd_ARClasse1;
				clone._Cd_ARClasse2 = this._Cd_ARClasse2;
				clone._Cd_ARClasse3 = this._Cd_ARClasse3;
				clone._ARClasse3_Def = this._ARClasse3_Def;
				clone._Descrizione = this._Descrizione;
				clone._Provvigione = this._Provvigione;
				clone._Sconto = this._Sconto;
				clone._Ts = this._Ts;
			}
			else
			{
				// Dictionary values for codes and strings go through the same AdjustValue calls
				// the getters use, with length 3 for the key codes.
				clone._Cd_ARClasse1 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse1", this._Cd_ARClasse1), false, 3);
				clone._Cd_ARClasse2 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse2", this._Cd_ARClasse2), false, 3);
				clone._Cd_ARClasse3 = AdjustValue(changes.GetValueOrDefault("Cd_ARClasse3", this._Cd_ARClasse3), false, 3);
				clone._ARClasse3_Def = changes.GetValueOrDefault("ARClasse3_Def", this._ARClasse3_Def);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._Provvigione = AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione), false);
				clone._Sconto = AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}
		
		/// <summary>
		/// Non-generic entry point for the base class; it forwards to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		#endregion
		#region GetOriginalEntity
		
		/// <summary>
		/// Typed wrappers over the DbmEntity generics, so callers can pass lambdas such as e =&gt;
		/// e.Sconto without naming the entity type.
		/// </summary>
		public ARClasse3 GetOriginalEntity()
		{
			return GetOriginalEntity<ARClasse3>();
		}

		public T GetMemberOriginalValue<T>(Expression<Func<ARClasse3, T>> lamdba)
		{
			return GetMemberOriginalValue<ARClasse3, T>(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<ARClasse3, T>> lamdba)
		{
			return IsMemberModified<ARClasse3, T>(lamdba);
		}
		
		#endregion
		#region ToString
		
		public override string ToString()
		{
			return string.Format("ARClasse3(Cd_ARClasse1: {0},Cd_ARClasse2: {1},Cd_ARClasse3: {2})", this.Cd_ARClasse1, this.Cd_ARClasse2, this.Cd_ARClasse3);
		}
		
		#endregion
		#region Columns
		
		/// <summary>
		/// Codice classe di primo livello.
		/// </summary>
		/// <remarks>
		/// Tipo: Char(3)
		/// </remarks>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe di primo livello.", VEName = "ARClasse1")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse1 
		{
			// Both getter and setter pass through AdjustValue with the char(3) length, so the
			// comparison in the setter is made on the adjusted value.
			get
			{
				return AdjustValue(this._Cd_ARClasse1, false, 3);
			}
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false, 3);
				// The adjusted value is compared with the raw field, so an assignment that adjusts
				// to the stored value causes no notification or check.
				if (this._Cd_ARClasse1 != value)
				{
					// Si deve controllare che la relazione "ARClasse3 (Ref_ARClasse1) - ARClasse1 (Set_ARClasse3)" non sia sdoppiata, 
					// ovvero con una delle due svuotata e l'altra valorizzata.
					if (this._Ref_ARClasse1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					// Si deve controllare che la relazione "ARClasse3 (Ref_ARClasse2) - ARClasse2 (Set_ARClasse3)" non sia sdoppiata, 
					// ovvero con una delle due svuotata e l'altra valorizzata.
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					// The changing notification carries both the old and the new value and is sent
					// before the field is overwritten.
					SendPropertyChanging("Cd_ARClasse1", this._Cd_ARClasse1, value);
					this._Cd_ARClasse1 = value;
					SendPropertyChanged("Cd_ARClasse1");
				}
			}
		}
		
		/// <summary>
		/// Codice classe di secondo livello.
		/// </summary>
		/// <remarks>
		/// Tipo: Char(3)
		/// </remarks>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe di secondo livello.", VEName = "ARClasse2")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse2 
		{
			get
			{
				return AdjustValue(this._Cd_ARClasse2, false, 3);
			}
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false, 3);
				if (this._Cd_ARClasse2 != value)
				{
					// Si deve controllare che la relazione "ARClasse3 (Ref_ARClasse2) - ARClasse2 (Set_ARClasse3)" non sia sdoppiata, 
					// ovvero con una delle due svuotata e l'altra valorizzata.
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging("Cd_ARClasse2", this._Cd_ARClasse2, value);
					this._Cd_ARClasse2 = value;
					SendPropertyChanged("Cd_ARClasse2");
				}
			}
		}
		
		/// <summary>
		/// Codice classe di terzo livello.
		/// </summary>
		/// <remarks>
		/// Tipo: Char(3)
		/// </remarks>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice classe di terzo livello.", ChkName = "CK_ARClasse3_Cd_ARClasse3", ChkExpr = "([Cd_ARClasse3] <> '')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARClasse3 
		{
			get
			{
				return AdjustValue(this._Cd_ARClasse3, false, 3);
			}
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false, 3);
				// No reference check is needed: neither parent association includes Cd_ARClasse3.
				// This code is only the key the child sets join on.
				if (this._Cd_ARClasse3 != value)
				{
					SendPropertyChanging("Cd_ARClasse3", this._Cd_ARClasse3, value);
					this._Cd_ARClasse3 = value;
					SendPropertyChanged("Cd_ARClasse3");
				}
			}
		}
		
		/// <summary>
		/// Se TRUE, ARClasse3 di Default: viene inserita da trigger di inserimento di nuovi articoli nel caso non venga specificata la classe (1/2/3)!
		/// </summary>
		/// <remarks>
		/// Tipo: Bit
		/// </remarks>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Flag che indica se la classe e` di default inserita da trigger di inserimento di nuovi articoli nel caso non venga specificata la classe (1/2/3)!")]
		[Column(Storage = "_ARClasse3_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool ARClasse3_Def 
		{
			get
			{
				return this._ARClasse3_Def;
			}
			set
			{
				// Il valore Null non è ammesso.

				if (this._ARClasse3_Def != value)
				{
					SendPropertyChanging("ARClasse3_Def", this._ARClasse3_Def, value);
					this._ARClasse3_Def = value;
					SendPropertyChanged("ARClasse3_Def");
				}
			}
		}
		
		/// <summary>
		/// Descrizione classe di terzo livello.
		/// </summary>
		/// <remarks>
		/// Tipo: VarChar(50)
		/// </remarks>
		[ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione classe di terzo livello.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione 
		{
			get
			{
				// Called without a length, unlike the key codes; the varchar(50) limit is not
				// applied in the property itself.
				return AdjustValue(this._Descrizione, false);
			}
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false);
				if (this._Descrizione != value)
				{
					SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		/// <remarks>
		/// Tipo: VarChar(10)
		/// </remarks>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_ARClasse3_Provvigione", ChkExpr = "([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione 
		{
			get
			{
				return AdjustValue(this._Provvigione, false);
			}
			// Any string is accepted here. Whether it is a valid percentage expression is tested
			// only by ValidateCheck_CK_ARClasse3_Provvigione.
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false);
				if (this._Provvigione != value)
				{
					SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					SendPropertyChanged("Provvigione");
				}
			}
		}
		
		/// <summary>
		/// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)
		/// </summary>
		/// <remarks>
		/// Tipo: VarChar(10)
		/// </remarks>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_ARClasse3_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[Column(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto 
		{
			get
			{
				return AdjustValue(this._Sconto, false);
			}
			// Like Provvigione, the setter does not validate; CK_ARClasse3_Sconto is applied only
			// by ValidateChecks_All.
			set
			{
				// Il valore Null non è ammesso.
				value = AdjustValue(value, false);
				if (this._Sconto != value)
				{
					SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					SendPropertyChanged("Sconto");
				}
			}
		}
		
		/// <summary>
		/// Timestamp per data di ultima modifica.
		/// </summary>
		/// <remarks>
		/// Tipo: Timestamp
		/// </remarks>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Null", UpdateCheck=UpdateCheck.WhenChanged, IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			// The database generates this row version (IsDbGenerated, IsVersion), and LINQ to SQL
			// uses it for optimistic concurrency when updating or deleting. AutoSync.Always
			// reloads it after each insert and update.
			get
			{
				return this._Ts;
			}
			set
			{
				if (this._Ts != value)
				{
					SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		
		#endregion
		#region Associations
		
		[JsonIgnore]
		[AssociationEx (IsNullable = false)]
		[Association(Name="FK_ARClasse3_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
		public ARClasse1 Ref_ARClasse1
		{
			get
			{
				return this._Ref_ARClasse1.Entity;
			}
			set
			{
				var previousValue = this._Ref_ARClasse1.Entity;
				// The block also runs when the value is unchanged but the reference was never
				// loaded or assigned, so the first assignment always marks it as assigned.
				if ((previousValue != value) || (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_ARClasse1");
					if (previousValue != null)
					{
						// The reference is cleared before removing this row from the old parent's
						// set, so a callback from that removal that reassigns this property finds
						// nothing left to change.
						this._Ref_ARClasse1.Entity = null;
						previousValue.Set_ARClasse3.Remove(this);
					}
					this._Ref_ARClasse1.Entity = value;
					if (value != null)
					{
						value.Set_ARClasse3.Add(this);
						// The backing field is written directly: the Cd_ARClasse1 setter would
						// throw here, because the reference has just been assigned.
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
					}
					else
					{
						// Clearing the reference sets the code to null rather than to the three
						// blanks the constructor uses.
						this._Cd_ARClasse1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse1");
				}
			}
		}
		
		[JsonIgnore]
		[AssociationEx (IsNullable = false)]
		[Association(Name="FK_ARClasse3_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public ARClasse2 Ref_ARClasse2
		{
			get
			{
				return this._Ref_ARClasse2.Entity;
			}
			set
			{
		    	var previousValue = this._Ref_ARClasse2.Entity;
		    	// Same rules as Ref_ARClasse1, but this association covers two codes. It also has
		    	// DeleteOnNull=true, so when the reference is set to null, LINQ to SQL deletes
		    	// this row on SubmitChanges.
		    	if ((previousValue != value) || (this._Ref_ARClasse2.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging("Ref_ARClasse2");
					if (previousValue != null)
				    {
		    			this._Ref_ARClasse2.Entity = null;
		    			previousValue.Set_ARClasse3.Remove(this);
				    }
		    		this._Ref_ARClasse2.Entity = value;
		    		if( value != null )
				    {
				       	value.Set_ARClasse3.Add(this);
				        // Overwrites Cd_ARClasse1 as well, so a value copied earlier through
				        // Ref_ARClasse1 is replaced by this parent's first-level code.
				        this._Cd_ARClasse1 = value.Cd_ARClasse1;
				        this._Cd_ARClasse2 = value.Cd_ARClasse2;
		    		}
		    		else
				    {
		    			this._Cd_ARClasse1 = default(string);
		    			this._Cd_ARClasse2 = default(string);
		    		}
					this.SendPropertyChanged("Ref_ARClasse2");
				}
			}
		}
		
		[Association(Name="FK_AR_ARClasse3", Storage="_Set_AR", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public EntitySet<AR> Set_AR
		{
			get
			{
				return this._Set_AR;
			}
			set
			{
				// Assign replaces the set's contents, which runs detach_AR for each removed row
				// and attach_AR for each added one.
				this._Set_AR.Assign(value);
			}
		}
		/// <summary>
		/// Called by the EntitySet when an AR is added. It sets the child's Ref_ARClasse3 to this
		/// row, so adding through the set and assigning the reference give the same state.
		/// </summary>
		private void attach_AR(AR entity)
		{
			this.SendPropertyChanging("Ref_ARClasse3");
			entity.Ref_ARClasse3 = this;
		}

		/// <summary>
		/// Called when an AR is removed from the set; the child's reference is cleared. The
		/// notification is raised on this row under the name Ref_ARClasse3.
		/// </summary>
		private void detach_AR(AR entity)
		{
			this.SendPropertyChanging("Ref_ARClasse3");
			entity.Ref_ARClasse3 = null;
		}
				
		
		[Association(Name="FK_AROther_ARClasse3", Storage="_Set_AROther", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public EntitySet<AROther> Set_AROther
		{
			get
			{
				return this._Set_AROther;
			}
			set
			{
				this._Set_AROther.Assign(value);
			}
		}
		/// <summary>
		/// Same pattern as attach_AR, for AROther children.
		/// </summary>
		private void attach_AROther(AROther entity)
		{
			this.SendPropertyChanging("Ref_ARClasse3");
			entity.Ref_ARClasse3 = this;
		}

		private void detach_AROther(AROther entity)
		{
			this.SendPropertyChanging("Ref_ARClasse3");
			entity.Ref_ARClasse3 = null;
		}
				
		#endregion

		#region Table Checks
		
		/// <summary>
		/// Every check is evaluated even after one fails, so messages collects the name of each
		/// failing check. For example, a blank Cd_ARClasse3 together with an invalid Sconto returns
		/// false with messages ["CK_ARClasse3_Cd_ARClasse3", "CK_ARClasse3_Sconto"]. If no list is
		/// passed, the names go into a local list the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool isValid = true;
			if (!ValidateCheck_CK_ARClasse3_Cd_ARClasse3(messages)) isValid = false;
			if (!ValidateCheck_CK_ARClasse3_Provvigione(messages)) isValid = false;
			if (!ValidateCheck_CK_ARClasse3_Sconto(messages)) isValid = false;
			
			return isValid;
		}
		
		[CheckMethod(Name = "CK_ARClasse3_Cd_ARClasse3", SourceCS = "Cd_ARClasse3.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_ARClasse3, \"\"))", Columns="Cd_ARClasse3", SourceSQL="([Cd_ARClasse3] <> '')")]
		public bool ValidateCheck_CK_ARClasse3_Cd_ARClasse3(List<string> messages)
		{
			// TrimEnd makes a code of only blanks count as empty. The constructor default "   "
			// therefore fails, matching the SQL check [Cd_ARClasse3] <> ''.
			if (Cd_ARClasse3.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_ARClasse3_Cd_ARClasse3");
			return false;
		}
		
		[CheckMethod(Name = "CK_ARClasse3_Provvigione", SourceCS = "(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns="Provvigione", SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_ARClasse3_Provvigione(List<string> messages)
		{
			// Uses the expression recorded in the attribute's SourceCS. On failure, the check
			// name, not a readable message, is appended.
			if ((sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse())
				return true;
			messages.Add("CK_ARClasse3_Provvigione");
			return false;
		}
		
		[CheckMethod(Name = "CK_ARClasse3_Sconto", SourceCS = "(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = "sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_ARClasse3_Sconto(List<string> messages)
		{
			if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse())
				return true;
			messages.Add("CK_ARClasse3_Sconto");
			return false;
		}
	
		#endregion

		/// <summary>
		/// Value object for the three-part key, used by the find methods, filters and resource ids.
		/// Its fields are public and mutable.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			#region PK

			public string Cd_ARClasse1;
			public string Cd_ARClasse2;
			public string Cd_ARClasse3;

			public Domain Domain { get { return Domain.ERP; }}
			#endregion
			
			private void initialize(string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3)
			{
				this.Cd_ARClasse1 = Cd_ARClasse1;
				this.Cd_ARClasse2 = Cd_ARClasse2;
				this.Cd_ARClasse3 = Cd_ARClasse3;
			}

			public PK(string Cd_ARClasse1, string Cd_ARClasse2, string Cd_ARClasse3)
			{
				initialize(Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			}
		
			public PK(object[] pk, DC dc = null)
			{
				// Only the first three elements are read, in the order Cd_ARClasse1, Cd_ARClasse2,
				// Cd_ARClasse3. Convert.ToString turns a null element into an empty string.
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToString(pk[2]));
			}
			
			/// <summary>
			/// Decodes the resource id into three strings and passes the resulting array to the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string), typeof(string)), dc)
			{
			}
		
			public string ToDLinqWhere(string extraFilter = null)
			{
				// Each code is rendered with ToDLinq and the comparisons are joined with &&, in
				// the same key order as PKAsObjectArray.
				var sFilter = 	"Cd_ARClasse1 = " + Cd_ARClasse1.ToDLinq() + " && " +
																		"Cd_ARClasse2 = " + Cd_ARClasse2.ToDLinq() + " && " +
																		"Cd_ARClasse3 = " + Cd_ARClasse3.ToDLinq();
				// A null or whitespace extraFilter returns the key filter alone. Otherwise both
				// parts are wrapped in parentheses, so an extraFilter containing || cannot attach
				// to just the last key comparison.
				if (extraFilter.IsNullOrWhiteSpace())
					return sFilter;
				else
					return "({0}) && ({1})".Merge(sFilter, extraFilter);
			}
			
			/// <summary>
			/// Elements of type <see cref="ARClasse3"/> that match this PK.
			/// </summary>
			public Expression<Func<ARClasse3, bool>> ToWhere()
			{
				// The lambda captures this PK instance, so its fields are read when the expression
				// is evaluated; changing them afterwards changes what the filter matches.
				return e => e.Cd_ARClasse1 == this.Cd_ARClasse1 && 	e.Cd_ARClasse2 == this.Cd_ARClasse2 && 	e.Cd_ARClasse3 == this.Cd_ARClasse3;
			}
			
			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes the three codes in the same order the ResourceId constructor decodes
				// them.
				return ResourceId.Encode(Cd_ARClasse1, Cd_ARClasse2, Cd_ARClasse3);
			}
			#region ToString
			
			public override string ToString()
			{
				// Joins the codes with hyphens, so the codes "A1 ", "B2 " and "C3 " give "A1 -B2
				// -C3 ", with any trailing blanks kept.
				return this.Cd_ARClasse1.ToString() + "-" + this.Cd_ARClasse2.ToString() + "-" + this.Cd_ARClasse3.ToString();
			}
			
			#endregion
		}
	}
}
