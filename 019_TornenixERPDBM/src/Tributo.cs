/*
 * Maps a row of the dbo.Tributo table, keyed by the four-character Cd_Tributo, to a change-tracked
 * entity that has LINQ to SQL mapping attributes and seven child collections linked through the
 * same code. Lookups all go through one private query on dc.Tributo. Each FindByPK overload
 * narrows that query with an optional Dynamic LINQ filter and projection, then either materializes
 * a row or opens a SqlDataReader. String setters normalize values with AdjustValue, and every
 * setter raises changing and changed notifications only when the stored field actually differs.
 * The nested PK class carries the key between object arrays, resource ids, Dynamic LINQ strings
 * and expression trees, and the check methods restate the table's SQL CHECK expressions in C#.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using Tornenix.Extensions;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The LINQ to SQL Table attribute and DbTable both name dbo.Tributo, and DbTable lists
	/// Cd_Tributo as the primary key that PK and the FindByPK overloads rely on.
	/// DebuggerStepThrough makes the debugger step over this class's members.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Tributo")]
	[DbTable(Name = "dbo.Tributo", PrimaryKeys = "Cd_Tributo")]
	[Serializable, DebuggerDisplay("Tributo [{Cd_Tributo}] (ChangeAction: {ChangeTracker.ChangeAction}) "), DebuggerStepThrough]
	public class Tributo : DbmEntity
	{
		#region Campi
		/// <summary>
		/// These backing fields are hidden from the debugger. Clone writes them directly, so the
		/// copy gets its values without going through the setters or their change notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_Tributo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Boolean _AbilitaAnno;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Byte _AbilitaCampiErario;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Byte _AbilitaCampiIci;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Byte _AbilitaImporto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _DescTipoTributo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Perc_Imponibile;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		#endregion

		#region Routine di costruzione, AttachToContext, Clone, PK, ToString
		/// <summary>
		/// ChangeTracker is assigned first, so it already exists when the property assignments
		/// below run through their setters. Each EntitySet gets an attach and detach callback pair
		/// that keeps the child's Ref_Tributo in step with membership. Ts is not set here, so a new
		/// entity has no version value.
		/// </summary>
		public Tributo()
		{
			ChangeTracker = new ChangeTracker();

			// The default code is four spaces, the full column width. A code made only of spaces
			// still fails CK_Tributo_Cd_Tributo, because that check trims trailing spaces.
			this.Cd_Tributo = "    ";
			this.AbilitaAnno = false;
			this.AbilitaCampiErario = (byte)0;
			this.AbilitaCampiIci = (byte)0;
			this.AbilitaImporto = (byte)0;
			this.Descrizione = string.Empty;
			this.DescTipoTributo = string.Empty;
			this.Perc_Imponibile = decimal.Zero;
			_Set_CGLiqCTAnno = new EntitySet<CGLiqCTAnno>(new Action<CGLiqCTAnno>(this.attach_CGLiqCTAnno), new Action<CGLiqCTAnno>(this.detach_CGLiqCTAnno));
			_Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(new Action<F24CreditiDebiti>(this.attach_F24CreditiDebiti), new Action<F24CreditiDebiti>(this.detach_F24CreditiDebiti));
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(new Action<F24DelegaErario>(this.attach_F24DelegaErario), new Action<F24DelegaErario>(this.detach_F24DelegaErario));
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(new Action<F24DelegaIci>(this.attach_F24DelegaIci), new Action<F24DelegaIci>(this.detach_F24DelegaIci));
			_Set_F24DelegaRegione = new EntitySet<F24DelegaRegione>(new Action<F24DelegaRegione>(this.attach_F24DelegaRegione), new Action<F24DelegaRegione>(this.detach_F24DelegaRegione));
			_Set_RAAnagrafe = new EntitySet<RAAnagrafe>(new Action<RAAnagrafe>(this.attach_RAAnagrafe), new Action<RAAnagrafe>(this.detach_RAAnagrafe));
			_Set_RAMovT = new EntitySet<RAMovT>(new Action<RAMovT>(this.attach_RAMovT), new Action<RAMovT>(this.detach_RAMovT));
			
		}

		/// <summary>
		/// Runs the parameterless constructor first, so all defaults and entity sets exist, then
		/// replaces the code through the setter, which normalizes it with AdjustValue at length 4.
		/// </summary>
		public Tributo(System.String cd_Tributo) : this()
		{
			this.Cd_Tributo = cd_Tributo;
		}

		[JsonIgnore]
		public override IPK IPK { get { return this.PK1; } }

		[JsonIgnore]
		public PK PK1 { get { return new PK((System.String)Cd_Tributo); } }

		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] {
			this.Cd_Tributo
			}; } }

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] {
				Cd_Tributo.ToSqlLiteral()
				}; } }

		/// <summary>
		/// Decodes the resource id into a PK and returns that PK's Dynamic LINQ filter text, with
		/// extraFilter ANDed in when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only the first element of pks is used, converted with Convert.ToString. The returned
		/// expression reads the PK's field whenever it is evaluated.
		/// </summary>
		public static Expression<Func<Tributo, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}
		
		/// <summary>
		/// Returns a deferred query, so nothing reaches the database until a caller enumerates it,
		/// and the public overloads can still append filters and projections. Because Cd_Tributo is
		/// the primary key, the query matches at most one row.
		/// </summary>
		private static IQueryable<Tributo> findByPK(DC dc, System.String Cd_Tributo)
		{
			return from e in dc.Tributo where (e.Cd_Tributo == Cd_Tributo) select e;
		}

		public static Tributo FindByPK(DC dc, System.String Cd_Tributo, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_Tributo);
			// extraWhere is a Dynamic LINQ string applied on top of the key match, and null skips
			// it. FirstOrDefault returns null when no row passes both filters.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static Tributo FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_Tributo, extraWhere);
		}

		public static Tributo FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The object-array overload goes through PK, which keeps only pks[0]. For example, new
			// object[] { "1001" } ends up as FindByPK(dc, "1001", extraWhere). An empty array
			// throws when PK reads pks[0].
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// Applies extraWhere before the projection, so a filter given together with a projection
		/// sees every member of the entity. Returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, System.String Cd_Tributo, string extraWhere = null)
		{
			// Typed as non-generic IQueryable because the projection below changes the element
			// type to a dynamically built class.
			IQueryable tmp = findByPK(dc, Cd_Tributo);
			if (extraWhere != null)
				tmp = tmp.Where(extraWhere);
			// When projection is null, the full Tributo entity comes back instead of a projected
			// object.
			if (projection != null)
				tmp = tmp.Select("new(" + projection + ")");
			// ToList<object> executes the query and materializes the result. With the primary-key
			// filter, at most one element is in the list.
			return tmp.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_Tributo, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but does not materialize it. It turns
		/// the query into a command through dc.GetSqlCommand and returns the reader from
		/// ExecReader, which the caller must read and dispose.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, System.String Cd_Tributo, string extraWhere = null)
		{
			IQueryable tmp = findByPK(dc, Cd_Tributo);
			if (extraWhere != null)
				tmp = tmp.Where(extraWhere);
			if (projection != null)
				tmp = tmp.Select("new(" + projection + ")");
			return dc.GetSqlCommand(tmp).ExecReader();
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_Tributo, extraWhere);
		}

		/// <summary>
		/// The object-array variant converts pks through PK, using the first element only, then
		/// calls the PK overload of FindByPK1.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws before anything is attached when the context has deferred loading enabled.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// This entity is attached through the base class before any child is attached.
			base.AttachToContext(dc);
			// Children in all seven sets are attached recursively, each call passing
			// attachChildren true. If attachChildren is false, or this entity's change action is
			// Insert, only this entity is attached.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (var e in Set_CGLiqCTAnno)
					e.AttachToContext(dc, true);
				foreach (var e in Set_F24CreditiDebiti)
					e.AttachToContext(dc, true);
				foreach (var e in Set_F24DelegaErario)
					e.AttachToContext(dc, true);
				foreach (var e in Set_F24DelegaIci)
					e.AttachToContext(dc, true);
				foreach (var e in Set_F24DelegaRegione)
					e.AttachToContext(dc, true);
				foreach (var e in Set_RAAnagrafe)
					e.AttachToContext(dc, true);
				foreach (var e in Set_RAMovT)
					e.AttachToContext(dc, true);
				
			}
		}

		/// <summary>
		/// Copies column values only. The child sets are not copied, so the copy has the empty sets
		/// and the fresh ChangeTracker that its constructor creates. With changes null, every
		/// field, including Ts, is copied as it is stored.
		/// </summary>
		public Tributo Clone(Dictionary<string, object> changes = null)
		{
			var newItem = new Tributo();
			if (changes == null)
			{
				newItem._Cd_Tributo = this._Cd_Tributo;
				newItem._AbilitaAnno = this._AbilitaAnno;
				newItem._AbilitaCampiErario = this._AbilitaCampiErario;
				newItem._AbilitaCampiIci = this._AbilitaCampiIci;
				newItem._AbilitaImporto = this._AbilitaImporto;
				newItem._Descrizione = this._Descrizione;
				newItem._DescTipoTributo = this._DescTipoTributo;
				newItem._Perc_Imponibile = this._Perc_Imponibile;
				newItem._Ts = this._Ts;
				
			}
			else
			{
				// Each column is looked up in changes by property name, with this instance's field
				// passed as the fallback. Strings pass through AdjustValue with the same arguments
				// their getters use. For example, changes holding only "Descrizione" gives a copy
				// that differs only in the adjusted description. Only these nine names are read,
				// so any other key has no effect.
				newItem._Cd_Tributo = AdjustValue(changes.GetValueOrDefault("Cd_Tributo", this._Cd_Tributo), false, 4);
				newItem._AbilitaAnno = changes.GetValueOrDefault("AbilitaAnno", this._AbilitaAnno);
				newItem._AbilitaCampiErario = changes.GetValueOrDefault("AbilitaCampiErario", this._AbilitaCampiErario);
				newItem._AbilitaCampiIci = changes.GetValueOrDefault("AbilitaCampiIci", this._AbilitaCampiIci);
				newItem._AbilitaImporto = changes.GetValueOrDefault("AbilitaImporto", this._AbilitaImporto);
				newItem._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
				newItem._DescTipoTributo = AdjustValue(changes.GetValueOrDefault("DescTipoTributo", this._DescTipoTributo), false);
				newItem._Perc_Imponibile = changes.GetValueOrDefault("Perc_Imponibile", this._Perc_Imponibile);
				newItem._Ts = changes.GetValueOrDefault("Ts", this._Ts);
				
			}
			return newItem;
		}

		/// <summary>
		/// Non-generic entry point for callers holding a DbmEntity; it forwards to Clone, so the
		/// result is a Tributo.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// Recupero l'istanza originale della entity, ovvero la sua controparte presente (o presunta) sul db.
		/// </summary>
		/// <returns>Istanza della entity, cosi come presente o presunta sul DB.</returns>
		public Tributo GetOriginalEntity()
		{
			return (Tributo)GetOriginalEntity<Tributo>();
		}

		/// <summary>
		/// Recupero il valore originale della proprietà della entity, ovvero il suo valore presente (o presunto) sul db.
		/// </summary>
		/// <param name="lamdba">Lambda espression con l'accesso alla proprietà della entity</param>
		/// <returns>Valore della proprietà della entity, così come presente o presunto sul DB.</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<Tributo, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Funzione di comodo che determina se una proprietà della entity risulta alterata o meno (sia da codice che da db a seguito di un update o refresh).
		/// </summary>
		/// <param name="lamdba">Accesso alla proprietà della entity da verificare. In caso di nullable utilizzare (item.asd ?? item.jkl)</param>
		/// <returns>True, se valore originale != valore attuale, false, se valore attuale == da quello originale.</returns>
		public bool IsMemberModified<T>(Expression<Func<Tributo, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Shows only the key, read through the normalizing getter.
		/// </summary>
		public override string ToString() => $"Tributo(Cd_Tributo: {Cd_Tributo})";

		#endregion

		#region Colonne

		/// <summary>
		/// ColumnEx records the length 4 and the CHECK constraint that
		/// ValidateCheck_CK_Tributo_Cd_Tributo restates. UpdateCheck.WhenChanged makes LINQ to SQL
		/// use this member for concurrency checking only when it has been changed.
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_Tributo_Cd_Tributo", ChkExpr = "([Cd_Tributo] <> '')")]
		[Column(DbType = "char(4) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_Tributo
		{
			get { return AdjustValue(_Cd_Tributo, false, 4); }
			set
			{
				// Normalizing before the comparison means that an assignment differing only in
				// what AdjustValue changes raises no notification. SendPropertyChanging receives
				// the old and new values before the field changes, and SendPropertyChanged follows
				// once the field holds the new value.
				value = AdjustValue(value, false, 4);
				if (_Cd_Tributo != value)
				{
					SendPropertyChanging("Cd_Tributo", _Cd_Tributo, value);
					this._Cd_Tributo = value;
					SendPropertyChanged("Cd_Tributo");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		public System.Boolean AbilitaAnno
		{
			get { return _AbilitaAnno; }
			set
			{
				// Same pattern without normalization: an equal assignment is skipped, so neither
				// notification fires.
				if (_AbilitaAnno != value)
				{
					SendPropertyChanging("AbilitaAnno", _AbilitaAnno, value);
					this._AbilitaAnno = value;
					SendPropertyChanged("AbilitaAnno");
				}
			}
		}

		/// <summary>
		/// A byte is never below 0, so only the upper bound of 3 can reject a value. The setter
		/// accepts any byte, and in this class the range is checked only by
		/// ValidateCheck_CK_Tributo_AbilitaCampiErario.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", ChkName = "CK_Tributo_AbilitaCampiErario", ChkExpr = "([AbilitaCampiErario]>=(0) AND [AbilitaCampiErario]<=(3))")]
		public System.Byte AbilitaCampiErario
		{
			get { return _AbilitaCampiErario; }
			set
			{
				if (_AbilitaCampiErario != value)
				{
					SendPropertyChanging("AbilitaCampiErario", _AbilitaCampiErario, value);
					this._AbilitaCampiErario = value;
					SendPropertyChanged("AbilitaCampiErario");
				}
			}
		}

		/// <summary>
		/// The constraint name and its SQL expression spell the column AbilitaCampiICI, while the
		/// property is AbilitaCampiIci. The check method keeps the constraint's spelling.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", ChkName = "CK_Tributo_AbilitaCampiICI", ChkExpr = "([AbilitaCampiICI]>=(0) AND [AbilitaCampiICI]<=(3))")]
		public System.Byte AbilitaCampiIci
		{
			get { return _AbilitaCampiIci; }
			set
			{
				if (_AbilitaCampiIci != value)
				{
					SendPropertyChanging("AbilitaCampiIci", _AbilitaCampiIci, value);
					this._AbilitaCampiIci = value;
					SendPropertyChanged("AbilitaCampiIci");
				}
			}
		}

		/// <summary>
		/// The valid range is 0 to 3. For example, 4 makes ValidateCheck_CK_Tributo_AbilitaImporto
		/// add its constraint name to the messages list.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", ChkName = "CK_Tributo_AbilitaImporto", ChkExpr = "([AbilitaImporto]>=(0) AND [AbilitaImporto]<=(3))")]
		public System.Byte AbilitaImporto
		{
			get { return _AbilitaImporto; }
			set
			{
				if (_AbilitaImporto != value)
				{
					SendPropertyChanging("AbilitaImporto", _AbilitaImporto, value);
					this._AbilitaImporto = value;
					SendPropertyChanged("AbilitaImporto");
				}
			}
		}

		/// <summary>
		/// Passes true to AdjustValue, where DescTipoTributo passes false. Clone uses the same
		/// flags, so a copy's strings match what these getters return.
		/// </summary>
		[ColumnEx(Length = 150, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		public System.String Descrizione
		{
			get { return AdjustValue(_Descrizione, true); }
			set
			{
				value = AdjustValue(value, true);
				if (_Descrizione != value)
				{
					SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length = 40, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[Column(DbType = "varchar(40) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String DescTipoTributo
		{
			get { return AdjustValue(_DescTipoTributo, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_DescTipoTributo != value)
				{
					SendPropertyChanging("DescTipoTributo", _DescTipoTributo, value);
					this._DescTipoTributo = value;
					SendPropertyChanged("DescTipoTributo");
				}
			}
		}

		/// <summary>
		/// Storage names the backing field, so rows loaded by LINQ to SQL set _Perc_Imponibile
		/// directly without raising notifications. No range check exists for this value.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0")]
		[Column(Storage = "_Perc_Imponibile", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal Perc_Imponibile
		{
			get { return _Perc_Imponibile; }
			set
			{
				if (_Perc_Imponibile != value)
				{
					SendPropertyChanging("Perc_Imponibile", _Perc_Imponibile, value);
					this._Perc_Imponibile = value;
					SendPropertyChanged("Perc_Imponibile");
				}
			}
		}

		/// <summary>
		/// Row version column. IsDbGenerated with AutoSync.Always makes LINQ to SQL read the new
		/// value back after inserts and updates, and IsVersion makes it the token compared for
		/// optimistic concurrency.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					SendPropertyChanged("Ts");
				}
			}
		}
		

		#endregion

		#region Associazioni
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<CGLiqCTAnno> _Set_CGLiqCTAnno;

		/// <summary>
		/// Holds the child rows whose Cd_Tributo equals this code. The setter copies the given
		/// items into the existing set through Assign, so the field keeps the instance created in
		/// the constructor along with its callbacks.
		/// </summary>
		[Association(Name = "FK_CGLiqCTAnno_Tributo", Storage = "_Set_CGLiqCTAnno", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<CGLiqCTAnno> Set_CGLiqCTAnno
		{
			get { return this._Set_CGLiqCTAnno; }
			set { this._Set_CGLiqCTAnno.Assign(value); }
		}

		/// <summary>
		/// Called by the EntitySet when a child is added. It raises a changing notification for
		/// Ref_Tributo on this entity, then points the child back here. The detach callback does
		/// the same but sets the back reference to null.
		/// </summary>
		private void attach_CGLiqCTAnno(CGLiqCTAnno entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_CGLiqCTAnno(CGLiqCTAnno entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;

		/// <summary>
		/// Same association pattern as Set_CGLiqCTAnno, for F24CreditiDebiti rows.
		/// </summary>
		[Association(Name = "FK_F24CreditiDebiti_Tributo", Storage = "_Set_F24CreditiDebiti", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti
		{
			get { return this._Set_F24CreditiDebiti; }
			set { this._Set_F24CreditiDebiti.Assign(value); }
		}

		private void attach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_F24CreditiDebiti(F24CreditiDebiti entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<F24DelegaErario> _Set_F24DelegaErario;

		/// <summary>
		/// Same association pattern, for F24DelegaErario rows.
		/// </summary>
		[Association(Name = "FK_F24DelegaErario_Tributo", Storage = "_Set_F24DelegaErario", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return this._Set_F24DelegaErario; }
			set { this._Set_F24DelegaErario.Assign(value); }
		}

		private void attach_F24DelegaErario(F24DelegaErario entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaErario(F24DelegaErario entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<F24DelegaIci> _Set_F24DelegaIci;

		/// <summary>
		/// Same association pattern, for F24DelegaIci rows.
		/// </summary>
		[Association(Name = "FK_F24DelegaIci_Tributo", Storage = "_Set_F24DelegaIci", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get { return this._Set_F24DelegaIci; }
			set { this._Set_F24DelegaIci.Assign(value); }
		}

		private void attach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaIci(F24DelegaIci entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<F24DelegaRegione> _Set_F24DelegaRegione;

		/// <summary>
		/// Same association pattern, for F24DelegaRegione rows.
		/// </summary>
		[Association(Name = "FK_F24DelegaRegione_Tributo", Storage = "_Set_F24DelegaRegione", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<F24DelegaRegione> Set_F24DelegaRegione
		{
			get { return this._Set_F24DelegaRegione; }
			set { this._Set_F24DelegaRegione.Assign(value); }
		}

		private void attach_F24DelegaRegione(F24DelegaRegione entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_F24DelegaRegione(F24DelegaRegione entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<RAAnagrafe> _Set_RAAnagrafe;

		/// <summary>
		/// Same association pattern, for RAAnagrafe rows.
		/// </summary>
		[Association(Name = "FK_RAAnagrafe_Tributo", Storage = "_Set_RAAnagrafe", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<RAAnagrafe> Set_RAAnagrafe
		{
			get { return this._Set_RAAnagrafe; }
			set { this._Set_RAAnagrafe.Assign(value); }
		}

		private void attach_RAAnagrafe(RAAnagrafe entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_RAAnagrafe(RAAnagrafe entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.EntitySet<RAMovT> _Set_RAMovT;

		/// <summary>
		/// Same association pattern, for RAMovT rows.
		/// </summary>
		[Association(Name = "FK_RAMovT_Tributo", Storage = "_Set_RAMovT", ThisKey = "Cd_Tributo", OtherKey = "Cd_Tributo")]
		public EntitySet<RAMovT> Set_RAMovT
		{
			get { return this._Set_RAMovT; }
			set { this._Set_RAMovT.Assign(value); }
		}

		private void attach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = this;
		}

		private void detach_RAMovT(RAMovT entity)
		{
			this.SendPropertyChanging("Ref_Tributo");
			entity.Ref_Tributo = null;
		}
#endregion

		#region Funzioni di verifica dei Check

		/// <summary>
		/// Runs all four checks without short-circuiting, so messages collects the name of every
		/// failing constraint, not just the first. If messages is null, a local list is used
		/// instead; the returned bool is still correct, but the caller never sees the collected
		/// names.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool isValid = true;
			if (!ValidateCheck_CK_Tributo_AbilitaCampiErario(messages))
				isValid = false;
			if (!ValidateCheck_CK_Tributo_AbilitaCampiICI(messages))
				isValid = false;
			if (!ValidateCheck_CK_Tributo_AbilitaImporto(messages))
				isValid = false;
			if (!ValidateCheck_CK_Tributo_Cd_Tributo(messages))
				isValid = false;
			return isValid;
		}
		
		/// <summary>
		/// messages must be non-null whenever the value fails, because the failure path adds to it.
		/// For example, 5 fails the upper bound and adds "CK_Tributo_AbilitaCampiErario".
		/// </summary>
		[CheckMethod(Name = "CK_Tributo_AbilitaCampiErario", SourceCS = "AbilitaCampiErario >= 0 && AbilitaCampiErario <= 3", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.AbilitaCampiErario, 0), sf.LE({0}.AbilitaCampiErario, 3)))", Columns = "AbilitaCampiErario", SourceSQL = "([AbilitaCampiErario]>=(0) AND [AbilitaCampiErario]<=(3))")]
		public bool ValidateCheck_CK_Tributo_AbilitaCampiErario(List<string> messages)
		{
			if (this.AbilitaCampiErario >= 0 && this.AbilitaCampiErario <= 3)
				return true;
			messages.Add("CK_Tributo_AbilitaCampiErario");
			return false;
		}
		
		[CheckMethod(Name = "CK_Tributo_AbilitaCampiICI", SourceCS = "AbilitaCampiIci >= 0 && AbilitaCampiIci <= 3", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.AbilitaCampiIci, 0), sf.LE({0}.AbilitaCampiIci, 3)))", Columns = "AbilitaCampiIci", SourceSQL = "([AbilitaCampiICI]>=(0) AND [AbilitaCampiICI]<=(3))")]
		public bool ValidateCheck_CK_Tributo_AbilitaCampiICI(List<string> messages)
		{
			if (this.AbilitaCampiIci >= 0 && this.AbilitaCampiIci <= 3)
				return true;
			messages.Add("CK_Tributo_AbilitaCampiICI");
			return false;
		}
		
		[CheckMethod(Name = "CK_Tributo_AbilitaImporto", SourceCS = "AbilitaImporto >= 0 && AbilitaImporto <= 3", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.AbilitaImporto, 0), sf.LE({0}.AbilitaImporto, 3)))", Columns = "AbilitaImporto", SourceSQL = "([AbilitaImporto]>=(0) AND [AbilitaImporto]<=(3))")]
		public bool ValidateCheck_CK_Tributo_AbilitaImporto(List<string> messages)
		{
			if (this.AbilitaImporto >= 0 && this.AbilitaImporto <= 3)
				return true;
			messages.Add("CK_Tributo_AbilitaImporto");
			return false;
		}
		
		/// <summary>
		/// TrimEnd makes a code of spaces count as empty. This matches SQL Server comparing strings
		/// while ignoring trailing spaces, so '    ' &lt;&gt; '' is false in the database too.
		/// </summary>
		[CheckMethod(Name = "CK_Tributo_Cd_Tributo", SourceCS = "Cd_Tributo.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_Tributo, \"\"))", Columns = "Cd_Tributo", SourceSQL = "([Cd_Tributo] <> '')")]
		public bool ValidateCheck_CK_Tributo_Cd_Tributo(List<string> messages)
		{
			if (this.Cd_Tributo.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_Tributo_Cd_Tributo");
			return false;
		}
#endregion

		#region Class PK
		/// <summary>
		/// Key holder used by the lookups, resource-id conversion and filter builders. Its public
		/// field is read at the moment each filter is built or evaluated.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			public System.String Cd_Tributo;

			/// <summary>
			/// Every key of this type reports the ERP domain.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(System.String Cd_Tributo)
			{
				this.Cd_Tributo = Cd_Tributo;
			}

			// ============================================================
			public PK(System.String Cd_Tributo)
			{
				this.initialize(Cd_Tributo);
			}

			/// <summary>
			/// Reads only pk[0] through Convert.ToString, so a non-string value becomes its string
			/// form and a null element becomes an empty string.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a single string key and passes the resulting array to the
			/// object-array constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(String)), dc) { }

			public string ToDLinqWhere(string extraFilter = null)
			{
				// The key clause is joined with extraFilter in two parenthesized parts linked by
				// &&. A null or blank extraFilter returns the key clause alone. For example, code
				// "1001" with extraFilter "AbilitaAnno" yields "(Cd_Tributo = <literal>) &&
				// (AbilitaAnno)".
				string whereClause = $"Cd_Tributo = " + this.Cd_Tributo.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? whereClause : "({0}) && ({1})".Merge(whereClause, extraFilter);
			}

			public Expression<Func<Tributo, bool>> ToWhere()
			{
				// The lambda captures this PK rather than a copy of the code, so it reads
				// Cd_Tributo each time it is evaluated or translated.
				return (e => e.Cd_Tributo == Cd_Tributo);
			}

			public override string ToString() => Cd_Tributo.ToString();

			/// <summary>
			/// Wraps the code in a one-element array before encoding, the same single-key layout
			/// that the ResourceId constructor reads back.
			/// </summary>
			public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(new object[] { this.Cd_Tributo });
			
		}
		#endregion
	}
}
