/*
 * Maps the dbo.AbiCab table for LINQ to SQL and the Tornenix DBM layer. Each column is a private
 * field behind a property whose setter runs string values through AdjustValue, ignores writes that
 * leave the value unchanged, and raises changing and changed notifications around the store. The
 * static FindByPK overloads take an int key, a nested PK or an object array, and all of them build
 * the same key-filtered query. Cd_Nazione belongs to both foreign keys, to Nazione and to
 * Provincia. So the key setters refuse changes once a reference is loaded or assigned, while the
 * reference setters write the key fields directly and keep each parent's Set_AbiCab collection in
 * step. The ValidateCheck methods repeat the table's CHECK constraints in C#, and the nested PK
 * turns the single int key into filters and resource ids.
 */
namespace Tornenix.ERP.DBM
{ 
	using Dranotra.Data.SqlServer;
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Xml.Linq;
	using Newtonsoft.Json;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;			
	using Tornenix.Linq.Dynamic;  

	/// <summary>
	/// Both table attributes name dbo.AbiCab: Table drives LINQ to SQL mapping, DbTable gives the
	/// DBM layer the table name and its primary key list.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("AbiCab [{Id_AbiCab}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.AbiCab")]
	[DbTable(Name = "dbo.AbiCab", 
		PrimaryKeys = "Id_AbiCab")]
	public class AbiCab : DbmEntity, ISqlIdentity
	{ 

		#region Define fields of the table

		/// <summary>
		/// Backing fields hold the raw stored values; Clone and the reference setters write them
		/// directly, so those writes skip the property setters and their notifications.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int _Id_AbiCab; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_AbiCab; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _BicCode; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _BicKey; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _CAP; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_Nazione; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Cd_Provincia; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Descrizione; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Filiale; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Indirizzo; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		string _Localita; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		bool _Obsoleto; 

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		System.Data.Linq.Binary _Ts; 

		/// <summary>
		/// Parent references for the two foreign keys; their HasLoadedOrAssignedValue state decides
		/// whether Cd_Nazione and Cd_Provincia may still be changed through their setters.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<Nazione> _Ref_Nazione;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		EntityRef<Provincia> _Ref_Provincia;

		#endregion Define fields of the table 

		#region Define constructors

		public AbiCab()
		{
			// ChangeTracker is assigned before the property writes below, which go through the
			// setters and their change notifications.
			this.ChangeTracker = new ChangeTracker();
			// The not-null varchar columns start as empty strings and Obsoleto as false, matching
			// their DefaultTS values; the nullable char columns stay null.
			this.CAP = String.Empty;
			this.Descrizione = String.Empty;
			this.Filiale = String.Empty;
			this.Indirizzo = String.Empty;
			this.Localita = String.Empty;
			this.Obsoleto = false;

			// A default EntityRef has neither a loaded nor an assigned value, so the key setters
			// accept changes until a reference is set.
			_Ref_Nazione = default(EntityRef<Nazione>);
			_Ref_Provincia = default(EntityRef<Provincia>);
		}

		/// <summary>
		/// The key goes through the Id_AbiCab setter, so changing it from the default 0 raises the
		/// usual notifications.
		/// </summary>
		public AbiCab(int id_AbiCab) : this()
		{
			this.Id_AbiCab = id_AbiCab;
		}

		#endregion

		#region Define primary key  
 
		/// <summary>
		/// IPK and PK1 each build a new PK on every read; two reads give two separate instances
		/// holding the same key.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				return new PK(Id_AbiCab);
			}
		}

		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Id_AbiCab); 
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{ 
				return new object[] { Id_AbiCab}; 
			}
		}	

		/// <summary>
		/// Renders the key with ToSqlLiteral so it can be placed in SQL text, one entry per key
		/// column.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{ 
				return new string[] { Id_AbiCab.ToSqlLiteral()};
			}
		}

		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ filter, optionally
		/// combined with extraFilter.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Reads pks[0] as the int key and returns a typed predicate for use with LINQ queries.
		/// </summary>
		public static Expression<Func<AbiCab, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		} 
 
		#endregion 

	#region Define static methods to retrieve entity by primary key  
 
		/// <summary>
		/// Builds a deferred query filtered by the key; nothing runs until a caller enumerates it.
		/// Every FindByPK and FindByPK1 overload starts from this query.
		/// </summary>
		static IQueryable<AbiCab> findByPK(DC dc, int Id_AbiCab)
		{
			return dc. 
				AbiCab.
				Where(e => e.Id_AbiCab == Id_AbiCab);
		} 

		/// <summary>
		/// extraWhere, when given, is applied on top of the key filter.
		/// </summary>
		public static AbiCab FindByPK(DC dc, int Id_AbiCab, string extraWhere = null)
		{ 
			var query = findByPK(dc, Id_AbiCab);
			// extraWhere is Dynamic LINQ text parsed against AbiCab, so it can only narrow the
			// single-key result further.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault gives null when the key does not exist or extraWhere excludes the
			// row.
			return query.FirstOrDefault();
		}

		public static AbiCab FindByPK(DC dc, AbiCab.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_AbiCab, extraWhere);
		}

		/// <summary>
		/// The array goes through PK, which reads only its first element.
		/// </summary>
		public static AbiCab FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new AbiCab.PK(pks, dc), extraWhere);
		}
 
		/// <summary>
		/// The projection is Dynamic LINQ text wrapped in new(...), and extraWhere is applied before
		/// the projection, so it can refer to any member of the entity. Returns null when no row
		/// matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_AbiCab, string extraWhere = null)
		{ 	
			// Kept as a non-generic IQueryable because the Dynamic LINQ projection yields a
			// runtime-created type that has no static element type.
			IQueryable source = findByPK(dc, Id_AbiCab);

			if (extraWhere != null) {
				source = source.Where(extraWhere);
			}

			if (projection != null)	{
				// For example, a projection of "Descrizione, CAP" becomes the selector
				// "new(Descrizione, CAP)".
				source = source.Select("new(" + projection + ")"); 
			}

			// ToList runs the query and materializes the rows; the key filter limits them to the
			// matching row, and FirstOrDefault picks it or null.
			return source.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, AbiCab.PK pk, string extraWhere = null)
		{ 
			return FindByPK(dc, projection, pk.Id_AbiCab, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{ 
			return FindByPK(dc, projection, new AbiCab.PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same key, filter and projection query but turns it into a SqlCommand and
		/// returns the reader from ExecReader instead of materialized objects; a SqlDataReader
		/// holds its connection until it is disposed.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_AbiCab, string extraWhere = null)
		{ 
			IQueryable source = findByPK(dc, Id_AbiCab);

			if (extraWhere != null) {
				source = source.Where(extraWhere);
			}

			if (projection != null)	{
				source = source.Select("new(" + projection + ")"); 
			}

			return dc.GetSqlCommand(source).ExecReader(); 
		}

		public static SqlDataReader FindByPK1(DC dc, string projection, AbiCab.PK pk, string extraWhere = null)
		{ 
			return FindByPK1(dc, projection, pk.Id_AbiCab, extraWhere);
		}

		/// <summary>
		/// Takes the key as an object array and forwards through a PK built from pks[0].
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{ 
			return FindByPK1(dc, projection, new AbiCab.PK(pks, dc), extraWhere);
		}
  
	#endregion 

	#region Define methods that work with entity
 
		/// <summary>
		/// Attaches this entity to the context through the base class, after first requiring
		/// deferred loading to be off.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{ 
			// A context with deferred loading enabled is rejected before anything is attached.
			if (dc.DeferredLoadingEnabled) {
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}

			base.AttachToContext(dc);

			if (attachChildren) { 
				switch(this.ChangeTracker.ChangeAction) {
					case ChangeAction.None:
						break;
					case ChangeAction.Insert:
						break;
					case ChangeAction.Update:
						break;
					case ChangeAction.Delete:
						break;
				}				
			}
		}
 
		/// <summary>
		/// Returns a new entity with a fresh ChangeTracker from the parameterless constructor; the
		/// Nazione and Provincia references are not copied.
		/// </summary>
		public AbiCab Clone(Dictionary<string, object> changes = null)
		{  			
			var newEntity = new AbiCab();

			// With no changes, every column field is copied raw, including Id_AbiCab and the Ts
			// version value.
			if (changes == null) {
				newEntity._Id_AbiCab = _Id_AbiCab;
				newEntity._Cd_AbiCab = _Cd_AbiCab;
				newEntity._BicCode = _BicCode;
				newEntity._BicKey = _BicKey;
				newEntity._CAP = _CAP;
				newEntity._Cd_Nazione = _Cd_Nazione;
				newEntity._Cd_Provincia = _Cd_Provincia;
				newEntity._Descrizione = _Descrizione;
				newEntity._Filiale = _Filiale;
				newEntity._Indirizzo = _Indirizzo;
				newEntity._Localita = _Localita;
				newEntity._Obsoleto = _Obsoleto;
				newEntity._Ts = _Ts;
			}
			else {
				// Each column is looked up by its property name, and the current value is the
				// fallback. For example, changes holding only "Descrizione" give a copy that
				// differs in that column alone.
				newEntity._Id_AbiCab = changes.GetValueOrDefault("Id_AbiCab", _Id_AbiCab);
				// String values are passed through AdjustValue with the same fixed-length flag and
				// length as the matching property.
				newEntity._Cd_AbiCab = AdjustValue(changes.GetValueOrDefault("Cd_AbiCab", _Cd_AbiCab), true, 10);
				newEntity._BicCode = AdjustValue(changes.GetValueOrDefault("BicCode", _BicCode), true, 11);
				newEntity._BicKey = AdjustValue(changes.GetValueOrDefault("BicKey", _BicKey), true, 8);
				newEntity._CAP = AdjustValue(changes.GetValueOrDefault("CAP", _CAP), false);
				newEntity._Cd_Nazione = AdjustValue(changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione), true, 2);
				newEntity._Cd_Provincia = AdjustValue(changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia), true, 3);
				newEntity._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				newEntity._Filiale = AdjustValue(changes.GetValueOrDefault("Filiale", _Filiale), false);
				newEntity._Indirizzo = AdjustValue(changes.GetValueOrDefault("Indirizzo", _Indirizzo), false);
				newEntity._Localita = AdjustValue(changes.GetValueOrDefault("Localita", _Localita), false);
				newEntity._Obsoleto = changes.GetValueOrDefault("Obsoleto", _Obsoleto);
				newEntity._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}

			return newEntity;
		}

		/// <summary>
		/// Untyped entry point for the base class; it forwards to the typed Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{  			
			return this.Clone(changes);
		}
		
		public AbiCab GetOriginalEntity()
		{
			return GetOriginalEntity<AbiCab>();
		}
		
		/// <summary>
		/// Typed wrappers over the base methods so callers can pass a lambda such as e =&gt; e.CAP.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<AbiCab, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}
		
		public bool IsMemberModified<T>(Expression<Func<AbiCab, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}
		
		public override string ToString()
		{
			return String.Format("AbiCab(Id_AbiCab: {0})", 
				Id_AbiCab);
		}

	#endregion

	#region Define properties 

		/// <summary>
		/// An identity column generated by the database; AutoSync.OnInsert makes LINQ to SQL read
		/// the new value back after an insert.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = (int)SysSystemTypes.Int)]
		[Column(Storage="_Id_AbiCab", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_AbiCab
		{
			get
			{
				return this._Id_AbiCab;
			} 
			set
			{
				if(this._Id_AbiCab != value)
				{ 
					this.SendPropertyChanging("Id_AbiCab", this._Id_AbiCab, value);
					this._Id_AbiCab = value;
					this.SendPropertyChanged("Id_AbiCab");
				}
			}
		} 

		/// <summary>
		/// Getter and setter both run the value through AdjustValue with fixed length 10. The
		/// comparison happens after adjustment, so assigning a value that adjusts to the stored one
		/// changes nothing and raises no notification.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = (int)SysSystemTypes.Char,
			ChkName = "CK_AbiCab_Cd_AbiCab", ChkExpr = "([Cd_AbiCab] <> '')")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="char(10) Null")]
		public string Cd_AbiCab
		{
			get
			{
				return this.AdjustValue(this._Cd_AbiCab, true, 10);
			} 
			set
			{
				value = this.AdjustValue(value, true, 10);
				if(this._Cd_AbiCab != value)
				{ 
					this.SendPropertyChanging("Cd_AbiCab", this._Cd_AbiCab, value);
					this._Cd_AbiCab = value;
					this.SendPropertyChanged("Cd_AbiCab");
				}
			}
		} 

		[ColumnEx(Length = 11, SqlUserTypeId = (int)SysSystemTypes.Char)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="char(11) Null")]
		public string BicCode
		{
			get
			{
				return this.AdjustValue(this._BicCode, true, 11);
			} 
			set
			{
				value = this.AdjustValue(value, true, 11);
				if(this._BicCode != value)
				{ 
					this.SendPropertyChanging("BicCode", this._BicCode, value);
					this._BicCode = value;
					this.SendPropertyChanged("BicCode");
				}
			}
		} 

		[ColumnEx(Length = 8, SqlUserTypeId = (int)SysSystemTypes.Char)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="char(8) Null")]
		public string BicKey
		{
			get
			{
				return this.AdjustValue(this._BicKey, true, 8);
			} 
			set
			{
				value = this.AdjustValue(value, true, 8);
				if(this._BicKey != value)
				{ 
					this.SendPropertyChanging("BicKey", this._BicKey, value);
					this._BicKey = value;
					this.SendPropertyChanged("BicKey");
				}
			}
		} 

		/// <summary>
		/// CAP and the other not-null varchar columns call AdjustValue with false and no length,
		/// unlike the char columns.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = (int)SysSystemTypes.Varchar, DefaultTS = "\"\"")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, DbType="varchar(10) Not Null")]
		public string CAP
		{
			get
			{
				return this.AdjustValue(this._CAP, false);
			} 
			set
			{
				value = this.AdjustValue(value, false);
				if(this._CAP != value)
				{ 
					this.SendPropertyChanging("CAP", this._CAP, value);
					this._CAP = value;
					this.SendPropertyChanged("CAP");
				}
			}
		} 

		/// <summary>
		/// Cd_Nazione is a key column of both FK_AbiCab_Nazione and FK_AbiCab_Provincia, as the
		/// ThisKey lists of the two associations show.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = (int)SysSystemTypes.Char, VEName = "Nazione",
			ChkName = "CK_AbiCab_Cd_Nazione", ChkExpr = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="char(2) Null")]
		public string Cd_Nazione
		{
			get
			{
				return this.AdjustValue(this._Cd_Nazione, true, 2);
			} 
			set
			{
				value = this.AdjustValue(value, true, 2);
				if(this._Cd_Nazione != value)
				{
					// Once Ref_Nazione has a loaded or assigned value, changing the key directly
					// throws ForeignKeyReferenceAlreadyHasValueException; the reference must be
					// changed instead.
					if (this._Ref_Nazione.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}

					// The same guard applies to Ref_Provincia, because Cd_Nazione is part of the
					// Provincia key.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Nazione", this._Cd_Nazione, value);
					this._Cd_Nazione = value;
					this.SendPropertyChanged("Cd_Nazione");
				}
			}
		} 

		[ColumnEx(Length = 3, SqlUserTypeId = (int)SysSystemTypes.Char, VEName = "Provincia",
			ChkName = "CK_AbiCab_Cd_Provincia", ChkExpr = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, DbType="char(3) Null")]
		public string Cd_Provincia
		{
			get
			{
				return this.AdjustValue(this._Cd_Provincia, true, 3);
			} 
			set
			{
				value = this.AdjustValue(value, true, 3);
				if(this._Cd_Provincia != value)
				{
					// Cd_Provincia belongs only to the Provincia association, so only
					// Ref_Provincia is checked.
					if (this._Ref_Provincia.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Provincia", this._Cd_Provincia, value);
					this._Cd_Provincia = value;
					this.SendPropertyChanged("Cd_Provincia");
				}
			}
		} 

		[ColumnEx(Length = 110, SqlUserTypeId = (int)SysSystemTypes.Varchar, DefaultTS = "\"\"")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, DbType="varchar(110) Not Null")]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			} 
			set
			{
				value = this.AdjustValue(value, false);
				if(this._Descrizione != value)
				{ 
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		} 

		[ColumnEx(Length = 70, SqlUserTypeId = (int)SysSystemTypes.Varchar, DefaultTS = "\"\"")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, DbType="varchar(70) Not Null")]
		public string Filiale
		{
			get
			{
				return this.AdjustValue(this._Filiale, false);
			} 
			set
			{
				value = this.AdjustValue(value, false);
				if(this._Filiale != value)
				{ 
					this.SendPropertyChanging("Filiale", this._Filiale, value);
					this._Filiale = value;
					this.SendPropertyChanged("Filiale");
				}
			}
		} 

		[ColumnEx(Length = 100, SqlUserTypeId = (int)SysSystemTypes.Varchar, DefaultTS = "\"\"")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, DbType="varchar(100) Not Null")]
		public string Indirizzo
		{
			get
			{
				return this.AdjustValue(this._Indirizzo, false);
			} 
			set
			{
				value = this.AdjustValue(value, false);
				if(this._Indirizzo != value)
				{ 
					this.SendPropertyChanging("Indirizzo", this._Indirizzo, value);
					this._Indirizzo = value;
					this.SendPropertyChanged("Indirizzo");
				}
			}
		} 

		[ColumnEx(Length = 110, SqlUserTypeId = (int)SysSystemTypes.Varchar, DefaultTS = "\"\"")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, DbType="varchar(110) Not Null")]
		public string Localita
		{
			get
			{
				return this.AdjustValue(this._Localita, false);
			} 
			set
			{
				value = this.AdjustValue(value, false);
				if(this._Localita != value)
				{ 
					this.SendPropertyChanging("Localita", this._Localita, value);
					this._Localita = value;
					this.SendPropertyChanged("Localita");
				}
			}
		} 

		/// <summary>
		/// Obsoleto and Ts have no AdjustValue step and compare the raw values.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = (int)SysSystemTypes.Bit, DefaultTS = "false")]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, CanBeNull=false, Storage="_Obsoleto", DbType="bit Not Null")]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			} 
			set
			{
				if(this._Obsoleto != value)
				{ 
					this.SendPropertyChanging("Obsoleto", this._Obsoleto, value);
					this._Obsoleto = value;
					this.SendPropertyChanged("Obsoleto");
				}
			}
		} 

		/// <summary>
		/// IsVersion makes LINQ to SQL use Ts for optimistic concurrency, and AutoSync.Always
		/// refreshes it after each insert and update.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = (int)SysSystemTypes.Timestamp)]
		[Column(UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, IsVersion=true)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			} 
			set
			{
				if(this._Ts != value)
				{ 
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		} 

     
		/// <summary>
		/// Sets the parent Nazione and keeps both sides consistent: this entity leaves the old
		/// parent's Set_AbiCab collection and joins the new one's.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_AbiCab_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
        {
            get
            {
				return this._Ref_Nazione.Entity;
            }
			set
			{
				var previousValue = this._Ref_Nazione.Entity;

				// The setter also runs when the reference has never been loaded or assigned, even
				// for the same value, so that the first assignment marks it as assigned.
				if (((previousValue != value) 
							|| (this._Ref_Nazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Nazione");

					// The old link is cleared before this entity is removed from the old parent's
					// collection.
					if (previousValue != null)
					{
						this._Ref_Nazione.Entity = null;
						previousValue.Set_AbiCab.Remove(this);
					}

					this._Ref_Nazione.Entity = value;

					if (value != null)
					{
						value.Set_AbiCab.Add(this);
						// The key is copied from the parent into the field, so the Cd_Nazione
						// setter guard and its notifications are bypassed.
						this._Cd_Nazione = value.Cd_Nazione;
					}
					else
					{
						// Setting the reference to null also sets the key to null.
						this._Cd_Nazione = null;
					}

					this.SendPropertyChanged("Ref_Nazione");
				}
			}
        }

     
		/// <summary>
		/// Provincia is keyed by both Cd_Nazione and Cd_Provincia, so assigning it overwrites both
		/// key fields, or sets both to null when the value is null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[Association(Name="FK_AbiCab_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
        {
            get
            {
				return this._Ref_Provincia.Entity;
            }
			set
			{
				var previousValue = this._Ref_Provincia.Entity;

				if (((previousValue != value) 
							|| (this._Ref_Provincia.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Provincia");

					if (previousValue != null)
					{
						this._Ref_Provincia.Entity = null;
						previousValue.Set_AbiCab.Remove(this);
					}

					this._Ref_Provincia.Entity = value;

					if (value != null)
					{
						value.Set_AbiCab.Add(this);
						this._Cd_Nazione = value.Cd_Nazione;
						this._Cd_Provincia = value.Cd_Provincia;
					}
					else
					{
						this._Cd_Nazione = null;
						this._Cd_Provincia = null;
					}

					this.SendPropertyChanged("Ref_Provincia");
				}
			}
        }
		#endregion Define properties

		#region Define methods that validate checks of the table

		/// <summary>
		/// Runs every check without stopping at the first failure, so messages ends up with the
		/// names of all failed constraints. It returns true only when none fail.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// When no list is passed, a private one is created, and the caller then gets only the
			// boolean result.
			messages = messages ?? new List<string>();

			var result = true;

			if (ValidateCheck_CK_AbiCab_Cd_AbiCab(messages) == false) {
				result = false;
			}

			if (ValidateCheck_CK_AbiCab_Cd_AbiCab_BicCode(messages) == false) {
				result = false;
			}

			if (ValidateCheck_CK_AbiCab_Cd_AbiCab_Cd_Nazione(messages) == false) {
				result = false;
			}

			if (ValidateCheck_CK_AbiCab_Cd_Nazione(messages) == false) {
				result = false;
			}

			if (ValidateCheck_CK_AbiCab_Cd_Nazione_Cd_Provincia(messages) == false) {
				result = false;
			}

			if (ValidateCheck_CK_AbiCab_Cd_Provincia(messages) == false) {
				result = false;
			}

			return result;
		}  	

		/// <summary>
		/// Mirrors the SourceSQL condition ([Cd_AbiCab] &lt;&gt; ''): an empty code fails. Under
		/// SQL CHECK rules a null code does not make the constraint false.
		/// </summary>
		[CheckMethod(Columns = "Cd_AbiCab",
			Name = "CK_AbiCab_Cd_AbiCab",
			SourceCS = "(sf.NE(Cd_AbiCab, String.Empty)).IsNotFalse()", 
			SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_AbiCab, \"\"))", 
			SourceSQL = "([Cd_AbiCab] <> '')")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab(List<string> messages)
		{
			if ((sf.NE(Cd_AbiCab, String.Empty)).IsNotFalse())
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_AbiCab");
			return false;
		}

		/// <summary>
		/// A plain C# null test: the check fails only when both BicCode and Cd_AbiCab are null
		/// after AdjustValue.
		/// </summary>
		[CheckMethod(Columns = "BicCode,Cd_AbiCab",
			Name = "CK_AbiCab_Cd_AbiCab_BicCode",
			SourceCS = "BicCode != null || Cd_AbiCab != null", 
			SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.BicCode), sf.IsNotNull({0}.Cd_AbiCab)))", 
			SourceSQL = "([BicCode] is not null or [Cd_AbiCab] is not null)")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab_BicCode(List<string> messages)
		{
			if (BicCode != null || Cd_AbiCab != null)
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_AbiCab_BicCode");
			return false;
		}

		/// <summary>
		/// Per SourceSQL, rows for IT or SM must have Cd_AbiCab. For example, Cd_AbiCab null with
		/// Cd_Nazione "IT" fails, while null with "FR" passes.
		/// </summary>
		[CheckMethod(Columns = "Cd_AbiCab,Cd_Nazione",
			Name = "CK_AbiCab_Cd_AbiCab_Cd_Nazione",
			SourceCS = "(sf.OR(Cd_AbiCab != null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), sf.NE(Cd_Nazione, \"SM\")))).IsNotFalse()", 
			SourceTS = "sf.IsNotFalse(sf.OR(sf.IsNotNull({0}.Cd_AbiCab), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.NE({0}.Cd_Nazione, \"SM\"))))", 
			SourceSQL = "([Cd_AbiCab] is not null or [Cd_Nazione] <> 'IT' and [Cd_Nazione] <> 'SM')")]
		public bool ValidateCheck_CK_AbiCab_Cd_AbiCab_Cd_Nazione(List<string> messages)
		{
			if ((sf.OR(Cd_AbiCab != null, sf.AND(sf.NE(Cd_Nazione, "IT"), sf.NE(Cd_Nazione, "SM")))).IsNotFalse())
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_AbiCab_Cd_Nazione");
			return false;
		}

		/// <summary>
		/// SourceSQL compares the value with its upper-case form under the case-sensitive collation
		/// Latin1_General_CS_AS, so "it" is rejected there while "IT" passes.
		/// </summary>
		[CheckMethod(Columns = "Cd_Nazione",
			Name = "CK_AbiCab_Cd_Nazione",
			SourceCS = "(sf.NIsUpper(Cd_Nazione)).IsNotFalse()", 
			SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Nazione))", 
			SourceSQL = "([Cd_Nazione]=upper([Cd_Nazione]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_AbiCab_Cd_Nazione(List<string> messages)
		{
			if ((sf.NIsUpper(Cd_Nazione)).IsNotFalse())
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_Nazione");
			return false;
		}

		/// <summary>
		/// Per SourceSQL, the row passes when both codes are set, when both are null, or when a
		/// nation other than IT is set. For example, "IT" with no province fails, and "FR" with no
		/// province passes.
		/// </summary>
		[CheckMethod(Columns = "Cd_Nazione,Cd_Provincia",
			Name = "CK_AbiCab_Cd_Nazione_Cd_Provincia",
			SourceCS = "(sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, \"IT\"), Cd_Nazione != null))).IsNotFalse()", 
			SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.AND(sf.IsNotNull({0}.Cd_Nazione), sf.IsNotNull({0}.Cd_Provincia)), sf.AND(sf.IsNull({0}.Cd_Nazione), sf.IsNull({0}.Cd_Provincia))), sf.AND(sf.NE({0}.Cd_Nazione, \"IT\"), sf.IsNotNull({0}.Cd_Nazione))))", 
			SourceSQL = "([Cd_Nazione] is not null and [Cd_Provincia] is not null or [Cd_Nazione] is null and [Cd_Provincia] is null or [Cd_Nazione] <> 'IT' and [Cd_Nazione] is not null)")]
		public bool ValidateCheck_CK_AbiCab_Cd_Nazione_Cd_Provincia(List<string> messages)
		{
			if ((sf.OR(Cd_Nazione != null && Cd_Provincia != null || Cd_Nazione == null && Cd_Provincia == null, sf.AND(sf.NE(Cd_Nazione, "IT"), Cd_Nazione != null))).IsNotFalse())
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_Nazione_Cd_Provincia");
			return false;
		}

		/// <summary>
		/// Same upper-case rule as the Cd_Nazione check, applied to the province code.
		/// </summary>
		[CheckMethod(Columns = "Cd_Provincia",
			Name = "CK_AbiCab_Cd_Provincia",
			SourceCS = "(sf.NIsUpper(Cd_Provincia)).IsNotFalse()", 
			SourceTS = "sf.IsNotFalse(sf.isUpperCase({0}.Cd_Provincia))", 
			SourceSQL = "([Cd_Provincia]=upper([Cd_Provincia]) collate Latin1_General_CS_AS)")]
		public bool ValidateCheck_CK_AbiCab_Cd_Provincia(List<string> messages)
		{
			if ((sf.NIsUpper(Cd_Provincia)).IsNotFalse())
			{
				return true;
			}
			
			messages.Add("CK_AbiCab_Cd_Provincia");
			return false;
		}
		#endregion Define methods that validate checks of the table

	#region Define implementation of ISqlIdentity 

		/// <summary>
		/// Implements ISqlIdentity through the Id_AbiCab property, so writes go through its setter
		/// and notifications.
		/// </summary>
		public int SqlIdentityProperty
		{
			get
			{
				return Id_AbiCab;
			}
			set
			{
				Id_AbiCab = value;
			}
		}  	
		#endregion 

	/// <summary>
	/// Value object for the single-column key, shared by the finders, the key properties and
	/// resource id conversion.
	/// </summary>
	public class PK : IPK, IResourceId
	{
	 	#region Define the property of the item  
 		
		/// <summary>
		/// A public mutable field; predicates built by ToWhere read it when they are evaluated.
		/// </summary>
		public int Id_AbiCab;
 
		public Domain Domain
		{
			get 
			{
				return Domain.ERP;
			} 
		}  
		#endregion 

	 	#region Define the constructors of the item  

		void initialize(int Id_AbiCab)
		{
			this.Id_AbiCab = Id_AbiCab;
		}

		public PK(int Id_AbiCab)
		{
			initialize(Id_AbiCab);
		}

		/// <summary>
		/// Only pk[0] is read, so an empty array throws IndexOutOfRangeException. Convert.ToInt32
		/// turns a null element into 0 and throws on text that is not a number.
		/// </summary>
		public PK(object[] pk, DC dc = null)
		{
			initialize(Convert.ToInt32(pk[0]));
		}
  
		/// <summary>
		/// Decodes the resource id as int values and forwards them to the object-array constructor.
		/// </summary>
		public PK(ResourceId resourceId, DC dc = null) : 
			this((object[])resourceId.DecodeKey(typeof(int)), dc)
		{
		} 
		#endregion

		#region Define the methods of the item  

		/// <summary>
		/// Builds Dynamic LINQ text comparing Id_AbiCab with the ToDLinq form of the key.
		/// </summary>
		public string ToDLinqWhere(string extraFilter = null)
		{
			var result = "Id_AbiCab = " + Id_AbiCab.ToDLinq();

			// A null or whitespace extraFilter leaves the key comparison alone; otherwise both
			// parts are wrapped in parentheses and joined with &&.
			return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
		}

		/// <summary>
		/// The lambda captures this PK instance, so it compares against the value Id_AbiCab holds
		/// when the expression is evaluated or translated.
		/// </summary>
		public Expression<Func<AbiCab, bool>> ToWhere()
		{ 
			return e => e.Id_AbiCab == Id_AbiCab;
		}

		/// <summary>
		/// Encodes only the key value through ResourceId.Encode.
		/// </summary>
		public string ToResourceId(bool skipTenant = false)
		{ 
			return ResourceId.Encode(Id_AbiCab);
		}

		/// <summary>
		/// Returns the key as plain text, for example "42" for key 42.
		/// </summary>
		public override string ToString()
		{
			return Id_AbiCab.ToString();
		} 
		#endregion						
	}  
 	}
}
