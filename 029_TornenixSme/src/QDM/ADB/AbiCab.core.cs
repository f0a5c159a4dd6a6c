// -------------------------------------------------------
// Tornenix.Sme.QDM.ADB.AbiCab.core.cs
// -------------------------------------------------------

#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Linq;
	using Tornenix.Linq.Dynamic;
	using System.Linq.Expressions;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Json;
	using Newtonsoft.Json;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	using Tornenix.Sme.QDM.ADB;

	[Table(Name="dbo.AbiCab")]
	[TableEx(PrimaryKeys="Id_AbiCab", Description="dbo.AbiCab", IsView=false)]
	[DebuggerDisplay("AbiCab [{Id_AbiCab}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public partial class AbiCab : IEntity<AbiCab>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<AbiCab>
	{
		/// <summary>
		/// One shared instance is passed on every PropertyChanging raise, so subscribers always
		/// receive an empty property name rather than the property being changed.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// PKList1, PKList2 and PK.Columns all return the same static list instance, so adding to
		/// or removing from it changes the key column list seen through all three.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		/// <summary>
		/// PK0 and PK1 build a new PK on each read, and PK2 a new array whose order matches
		/// PK.Columns; none of them follows later changes to Id_AbiCab.
		/// </summary>
		public object PK0 { get { return new PK(Id_AbiCab); } }
		public PK PK1 { get { return new PK(Id_AbiCab); } }
		public object[] PK2 { get { return new object[] { Id_AbiCab }; } }
		/// <summary>
		/// Cache for the Context property; it stays null until Context is first read.
		/// </summary>
		private DC context;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_AbiCab;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_AbiCab;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _BicCode;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _BicKey;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _CAP;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Nazione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Provincia;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Filiale;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Indirizzo;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Localita;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Obsoleto;
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// Only builds the key-filtered query; nothing reaches the database until a caller
		/// enumerates it, so the public overloads can still append a Dynamic LINQ filter first.
		/// </summary>
		private static IQueryable<AbiCab> findByPK(DC dc, int Id_AbiCab)
		{
			return dc.AbiCab.Where(e => e.Id_AbiCab == Id_AbiCab);
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ predicate added after the key filter; the result is null
		/// both when no row has the key and when the row exists but extraWhere excludes it.
		/// </summary>
		public static AbiCab FindByPK(DC dc, int Id_AbiCab, string extraWhere = null)
		{
			var query = findByPK(dc, Id_AbiCab);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static AbiCab FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_AbiCab, extraWhere);
		}

		/// <summary>
		/// Goes through PK(object[]), so pk must hold at least one element and its first element
		/// must be a boxed int.
		/// </summary>
		public static AbiCab FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, int Id_AbiCab, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_AbiCab);
			if (extraWhere != null) q = q.Where(extraWhere);
			// extraWhere is applied before the projection, so extraWhere can name any member of
			// the entity, projected or not. Dynamic LINQ's new(...) produces a runtime type,
			// which is why the result is object.
			if (projection != null) q = q.Select("new(" + projection + ")");
			// The key filter matches one row at most, so the list holds zero or one element; with
			// a null projection that element is the AbiCab entity itself, returned as object.
			List<object> l = ((IEnumerable<object>)q).ToList();
			return l.Count > 0 ? l[0] : null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_AbiCab, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same query as the projecting FindByPK but executes its generated command
		/// directly and returns the open reader; the caller owns the reader and must dispose it.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_AbiCab, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_AbiCab);
			if (extraWhere != null) q = q.Where(extraWhere);
			if (projection != null) q = q.Select("new(" + projection + ")");
			return dc.GetCommand(q).ExecuteReader();
		}

		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_AbiCab, extraWhere);
		}

		/// <summary>
		/// Same as the PK overload of FindByPK1, after converting the array through PK(object[]).
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		#region Context e attach

		/// <summary>
		/// The context is resolved once through GetDataContext and then cached; if that call
		/// returns null, the next read tries again.
		/// </summary>
		public DC Context
		{
			get { return context ?? (context = this.GetDataContext<AbiCab, DC>()); }
		}

		public void AttachToContext(DC dc)
		{
			// The check runs before AttachEntity, so a context with deferred loading on makes this
			// throw without attaching anything.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			var ca = this._ChangeTracker.ChangeAction;
		}
		#endregion




		#region Clone

		/// <summary>
		/// Copies backing fields directly, so no change events fire and no trimming or default
		/// substitution happens. The clone gets its own new ChangeTracker and no context, and its
		/// Ref_Nazione and Ref_Provincia start unloaded, while the foreign key codes are copied.
		/// </summary>
		public AbiCab Clone()
		{
			return new AbiCab
							{
								_Id_AbiCab = _Id_AbiCab,
								_Cd_AbiCab = _Cd_AbiCab,
								_BicCode = _BicCode,
								_BicKey = _BicKey,
								_CAP = _CAP,
								_Cd_Nazione = _Cd_Nazione,
								_Cd_Provincia = _Cd_Provincia,
								_Descrizione = _Descrizione,
								_Filiale = _Filiale,
								_Indirizzo = _Indirizzo,
								_Localita = _Localita,
								_Obsoleto = _Obsoleto,
								_Ts = _Ts
							};
		}
		#endregion

		/// <summary>
		/// Shows only the key, e.g. "AbiCab(Id_AbiCab: 5)", and never reads any other column.
		/// </summary>
		public override string ToString()
		{
			return String.Format("AbiCab(Id_AbiCab: {0})", _Id_AbiCab);
		}

		/// <summary>
		/// Serialized by Json.NET under the "$ChangeTracker" name; a new instance is created in
		/// every constructor call.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<AbiCab> _ChangeTracker { get; set; }
		/// <summary>
		/// Fields are assigned directly, so no change events fire during construction; the nullable
		/// code columns (Cd_AbiCab, BicCode, BicKey, Cd_Nazione, Cd_Provincia) are left null.
		/// </summary>
		public AbiCab()
		{
			_ChangeTracker = new ChangeTracker<AbiCab>();

			// Default db
			this._CAP = string.Empty;
			// The same placeholder the Descrizione getter and setter put in place of null,
			// matching the column's DefaultTS.
			this._Descrizione = "<Descrizione Mancante>";
			this._Filiale = string.Empty;
			this._Indirizzo = string.Empty;
			this._Localita = string.Empty;
			this._Obsoleto = false;

			// Default ref
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
		}

		/// <summary>
		/// The changes are made on the live object and are not undone after serialization, so once
		/// it is serialized the entity itself keeps, for example, BicCode = "" instead of null.
		/// Only OnJsonDeserialized, on the receiving copy, turns the empty codes back into null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Riempiamo di valori di default i campi NULLABLE altrimenti la string avrà proprietà "undefined".
			this._Cd_AbiCab = this._Cd_AbiCab ?? string.Empty;
			this._BicCode = this._BicCode ?? string.Empty;
			this._BicKey = this._BicKey ?? string.Empty;
			// The trailing whitespace on the varchar columns is trimmed here as well, and the ??
			// covers a null result.
			this._CAP = this._CAP.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_Nazione = this._Cd_Nazione ?? string.Empty;
			this._Cd_Provincia = this._Cd_Provincia ?? string.Empty;
			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;
			this._Filiale = this._Filiale.NullSafeTrimEnd() ?? string.Empty;
			this._Indirizzo = this._Indirizzo.NullSafeTrimEnd() ?? string.Empty;
			this._Localita = this._Localita.NullSafeTrimEnd() ?? string.Empty;
			// A null Ts is replaced by 8 zero bytes, matching the column's Length 8;
			// OnJsonDeserialized does not undo this, so the round-tripped copy has an 8-byte Ts
			// rather than null.
			this._Ts = this._Ts ?? new byte[8];
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{ }

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{ }

		/// <summary>
		/// Reverses OnJsonSerializing on the deserialized copy: the Not Null varchar columns keep
		/// "" but lose trailing blanks, while the nullable char codes go from "" back to null. For
		/// example, Cd_Nazione "" becomes null, but CAP "" stays "".
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Allineamento DB trimEnd
			this._CAP = this._CAP.NullSafeTrimEnd();
			this._Descrizione = this._Descrizione.NullSafeTrimEnd();
			this._Filiale = this._Filiale.NullSafeTrimEnd();
			this._Indirizzo = this._Indirizzo.NullSafeTrimEnd();
			this._Localita = this._Localita.NullSafeTrimEnd();
			// Se il campo è NULLable, allineamento per null-area.
			if (this._Cd_AbiCab == String.Empty) this._Cd_AbiCab = null;
			if (this._BicCode == String.Empty) this._BicCode = null;
			if (this._BicKey == String.Empty) this._BicKey = null;
			if (this._Cd_Nazione == String.Empty) this._Cd_Nazione = null;
			if (this._Cd_Provincia == String.Empty) this._Cd_Provincia = null;
		}
		#region Notify property changing

		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Every column setter calls this before writing its backing field and only when the value
		/// actually differs, so listeners see the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		#endregion


		#region Notify property changed

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new args carrying the real property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		#endregion
		#region Column mapping

		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert copies it back into the entity
		/// after an insert; before that it holds the default 0.
		/// </summary>
		[Column(Storage="_Id_AbiCab", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length=4, Precision=(byte)10)]
		public int Id_AbiCab
		{
			get
			{
				return this._Id_AbiCab;
			}
			set
			{
				if ((this._Id_AbiCab != value))
				{
					this.SendPropertyChanging();
					this._Id_AbiCab = value;
					this.SendPropertyChanged("Id_AbiCab");
				}
			}
		}

		/// <summary>
		/// A nullable char column: the setter neither trims nor replaces null, unlike the Not Null
		/// varchar columns below; ValidateCheck_CK_AbiCab_Cd_AbiCab mirrors the CheckExpr given
		/// here.
		/// </summary>
		[Column(Storage="_Cd_AbiCab", DbType="char(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, CheckName="CK_AbiCab_Cd_AbiCab", CheckExpr="([Cd_AbiCab] <> '')")]
		public string Cd_AbiCab
		{
			get
			{
				return this._Cd_AbiCab;
			}
			set
			{
				if ((this._Cd_AbiCab != value))
				{
					this.SendPropertyChanging();
					this._Cd_AbiCab = value;
					this.SendPropertyChanged("Cd_AbiCab");
				}
			}
		}

		[Column(Storage="_BicCode", DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=11)]
		public string BicCode
		{
			get
			{
				return this._BicCode;
			}
			set
			{
				if ((this._BicCode != value))
				{
					this.SendPropertyChanging();
					this._BicCode = value;
					this.SendPropertyChanged("BicCode");
				}
			}
		}

		[Column(Storage="_BicKey", DbType="char(8) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=8)]
		public string BicKey
		{
			get
			{
				return this._BicKey;
			}
			set
			{
				if ((this._BicKey != value))
				{
					this.SendPropertyChanging();
					this._BicKey = value;
					this.SendPropertyChanged("BicKey");
				}
			}
		}

		/// <summary>
		/// The setter turns null into "" and trims trailing whitespace before comparing, so
		/// assigning "20100  " when the field holds "20100" raises no events; the getter never
		/// returns null.
		/// </summary>
		[Column(Storage="_CAP", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=10, DefaultTS="\"\"")]
		public System.String CAP
		{
			get
			{
				return this._CAP ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._CAP != value))
				{
					this.SendPropertyChanging();
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		}

		/// <summary>
		/// Cd_Nazione is part of the keys of both associations, so once either Ref_Nazione or
		/// Ref_Provincia has a loaded or assigned entity this setter throws. To change it then,
		/// assign the reference property instead; the check is skipped when the value is unchanged.
		/// </summary>
		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=2, VEName="Nazione", VEOtherKey="Cd_Nazione", CheckName="CK_AbiCab_Cd_Nazione", CheckExpr="([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					if ((this._Ref_Nazione.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if ((this._Ref_Provincia.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		}

		/// <summary>
		/// Only Ref_Provincia is checked here, because Cd_Provincia belongs to that association
		/// alone.
		/// </summary>
		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=3, VEName="Provincia", VEThisKey="Cd_Nazione,Cd_Provincia", VEOtherKey="Cd_Nazione,Cd_Provincia", CheckName="CK_AbiCab_Cd_Provincia", CheckExpr="([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia;
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					if ((this._Ref_Provincia.HasLoadedOrAssignedValue))
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		}

		/// <summary>
		/// Only null becomes the placeholder; an empty or all-blank string is trimmed to "" and
		/// stored as "".
		/// </summary>
		[Column(Storage="_Descrizione", DbType="varchar(110) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=110, DefaultTS="\"<Descrizione Mancante>\"")]
		public System.String Descrizione
		{
			get
			{
				return this._Descrizione ?? "<Descrizione Mancante>";
			}
			set
			{
				value = value ?? "<Descrizione Mancante>";
				value = value.TrimEnd();
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[Column(Storage="_Filiale", DbType="varchar(70) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=70, DefaultTS="\"\"")]
		public System.String Filiale
		{
			get
			{
				return this._Filiale ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Filiale != value))
				{
					this.SendPropertyChanging();
					this._Filiale = value;
					this.SendPropertyChanged("Filiale");
				}
			}
		}

		[Column(Storage="_Indirizzo", DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=100, DefaultTS="\"\"")]
		public System.String Indirizzo
		{
			get
			{
				return this._Indirizzo ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Indirizzo != value))
				{
					this.SendPropertyChanging();
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		}

		[Column(Storage="_Localita", DbType="varchar(110) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=110, DefaultTS="\"\"")]
		public System.String Localita
		{
			get
			{
				return this._Localita ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if ((this._Localita != value))
				{
					this.SendPropertyChanging();
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		}

		/// <summary>
		/// A plain bit column with no normalization; the constructor default false matches
		/// DefaultTS.
		/// </summary>
		[Column(Storage="_Obsoleto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=(byte)1, DefaultTS="false")]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if ((this._Obsoleto != value))
				{
					this.SendPropertyChanging();
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use Ts for optimistic concurrency checks on update and
		/// delete, and AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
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
		/// Unloaded by default; HasLoadedOrAssignedValue stays false until the reference is loaded
		/// or assigned, which is what lets the code setters run freely.
		/// </summary>
		private EntityRef<Nazione> _Ref_Nazione;

		[Association(Name="FK_AbiCab_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			// The condition also passes when the reference was never loaded, so assigning null to
			// an unloaded reference still runs and clears Cd_Nazione. The old parent's Set_AbiCab
			// loses this entity and the new one gains it. The key is written straight to
			// _Cd_Nazione, because the Cd_Nazione setter would throw now that the reference is
			// assigned.
			set
			{
				Nazione previousValue = this._Ref_Nazione.Entity;
				if (((previousValue != value) || (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_AbiCab.Remove(this);
					}
					this._Ref_Nazione.Entity = value;
					if ((value != null))
					{
						value.Set_AbiCab.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						this._Cd_Nazione = default(string);
					}
					this.SendPropertyChanged("Ref_Nazione");
				}
			}
		}


		private EntityRef<Provincia> _Ref_Provincia;

		/// <summary>
		/// The key has two columns, so assigning a Provincia copies both Cd_Nazione and
		/// Cd_Provincia from it, and assigning null clears both.
		/// </summary>
		[Association(Name="FK_AbiCab_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				Provincia previousValue = this._Ref_Provincia.Entity;
				if (((previousValue != value) || (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_AbiCab.Remove(this);
					}
					this._Ref_Provincia.Entity = value;
					if ((value != null))
					{
						value.Set_AbiCab.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = default(string);
						this._Cd_Provincia = default(string);
					}
					this.SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		#endregion
		#region Checks

		/// <summary>
		/// All six checks run with no short-circuit, so messages collects the name of every failing
		/// check. A null list is replaced with a local one, so the names are dropped but the
		/// combined result is still returned.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool isValid = true;
			if (!ValidateCheck_CK_AbiCab_Cd_AbiCab(messages)) isValid = false;
			if (!ValidateCheck_CK_AbiCab_Cd_AbiCab_BicCode(messages)) isValid = false;
			if (!ValidateCheck_CK_AbiCab_Cd_AbiCab_Cd_Nazione(messages)) isValid = false;
			if (!ValidateCheck_CK_AbiCab_Cd_Nazione(messages)) isValid = false;
			if (!ValidateCheck_CK_AbiCab_Cd_Nazione_Cd_Provincia(messages)) isValid = false;
			if (!ValidateCheck_CK_AbiCab_Cd_Provincia(messages)) isValid = false;

			return isValid;
		}

		/// <summary>
		/// On failure, the check's name, not a readable text, is added to messages.
		/// </summary>
		[CheckInfo(Name = "CK_AbiCab_Cd_AbiCab", SourceTS = "!!{0}.Cd_AbiCab.trimEnd()", Message = "", Columns = "Cd_AbiCab")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab(List<string> messages)
		{
			bool isValid = (sf.NE(Cd_AbiCab, string.Empty).IsNotFalse());
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_AbiCab");
				return false;
			}
			return true;
		}

		[CheckInfo(Name = "CK_AbiCab_Cd_AbiCab_BicCode", SourceTS = "!{0}.BicCode.trimEnd() || !{0}.Cd_AbiCab.trimEnd()", Message = "", Columns = "BicCode,Cd_AbiCab")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab_BicCode(List<string> messages)
		{
			// Fails only when both are null; an empty string counts as present here. For example,
			// BicCode null with Cd_AbiCab null adds "CK_AbiCab_Cd_AbiCab_BicCode".
			bool isValid = ((BicCode != null || Cd_AbiCab != null));
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_AbiCab_BicCode");
				return false;
			}
			return true;
		}

		[CheckInfo(Name = "CK_AbiCab_Cd_AbiCab_Cd_Nazione", SourceTS = "!{0}.Cd_AbiCab.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && {0}.Cd_Nazione.trimEnd() !== \"SM\"", Message = "", Columns = "Cd_AbiCab,Cd_Nazione")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab_Cd_Nazione(List<string> messages)
		{
			bool isValid = (sf.OR(new bool?(Cd_AbiCab != null), sf.AND(sf.NE(Cd_Nazione, "IT"), sf.NE(Cd_Nazione, "SM"))).IsNotFalse());
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_AbiCab_Cd_Nazione");
				return false;
			}
			return true;
		}

		[CheckInfo(Name = "CK_AbiCab_Cd_Nazione", SourceTS = "{0}.Cd_Nazione.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Nazione")]
		public bool ValidateCheck_CK_AbiCab_Cd_Nazione(List<string> messages)
		{
			bool isValid = (sf.NIsUpper(Cd_Nazione).IsNotFalse());
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_Nazione");
				return false;
			}
			return true;
		}

		[CheckInfo(Name = "CK_AbiCab_Cd_Nazione_Cd_Provincia", SourceTS = "!{0}.Cd_Nazione.trimEnd() && !{0}.Cd_Provincia.trimEnd() || !!{0}.Cd_Nazione.trimEnd() && !!{0}.Cd_Provincia.trimEnd() || {0}.Cd_Nazione.trimEnd() !== \"IT\" && !{0}.Cd_Nazione.trimEnd()", Message = "", Columns = "Cd_Nazione,Cd_Provincia")]
		public bool ValidateCheck_CK_AbiCab_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			// The first operand is true when both codes are set or both are null; the second
			// handles the remaining mixed cases.
			bool isValid = (sf.OR(new bool?((Cd_Nazione != null && Cd_Provincia != null) || (Cd_Nazione == null && Cd_Provincia == null)), sf.AND(sf.NE(Cd_Nazione, "IT"), new bool?(Cd_Nazione != null))).IsNotFalse());
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_Nazione_Cd_Provincia");
				return false;
			}
			return true;
		}

		[CheckInfo(Name = "CK_AbiCab_Cd_Provincia", SourceTS = "{0}.Cd_Provincia.trimEnd().isUpperCase()", Message = "", Columns = "Cd_Provincia")]
		public bool ValidateCheck_CK_AbiCab_Cd_Provincia(List<string> messages)
		{
			bool isValid = (sf.NIsUpper(Cd_Provincia).IsNotFalse());
			if (!isValid)
			{
				messages.Add("CK_AbiCab_Cd_Provincia");
				return false;
			}
			return true;
		}

		#endregion
	}
	#region PKs

	public partial class AbiCab
	{
		/// <summary>PK (Id_AbiCab)</summary>
		public class PK : IPK
		{
			/// <summary>
			/// A public mutable field, so a PK can be changed after construction, and the entity's
			/// PK0, PK1 and PK2 build a new one on every read.
			/// </summary>
			public int Id_AbiCab;

			public PK(int Id_AbiCab)
			{
				this.Id_AbiCab = Id_AbiCab;
			}

			/// <summary>
			/// The cast unboxes, so pk[0] must be a boxed Int32 exactly; a boxed long or a string
			/// throws InvalidCastException, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(Object[] pk)
			{
				Id_AbiCab = (System.Int32)pk[0];
			}

			/// <summary>
			/// With a null or blank extraFilter only the key filter is returned; otherwise both are
			/// joined with the "({0}) &amp;&amp; ({1})" template, so each side keeps its own
			/// precedence.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var f = "Id_AbiCab = " + this.Id_AbiCab.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? f : "({0}) && ({1})".Merge(f, extraFilter);
			}

			public override string ToString()
			{
				return Id_AbiCab.ToString();
			}

			/// <summary>
			/// One static list is shared by every caller of Columns, PKList1 and PKList2.
			/// </summary>
			static List<string> columns = new List<string> { "Id_AbiCab" };
			public static List<string> Columns { get { return columns; } }
		}
	}

	#endregion
}
