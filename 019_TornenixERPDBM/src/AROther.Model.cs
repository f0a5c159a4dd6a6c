/*
 * Maps the dbo.AROther table onto an entity for LINQ to SQL and the Tornenix DBM layer, with one
 * mapped property per column plus nine parent references built from those key columns. Lookups by
 * key build a query with findByPK, may narrow it with a dynamic LINQ filter and projection, and
 * return an entity, an anonymous object or an open data reader. Every property setter runs its
 * value through AdjustValue, skips writes that change nothing, and raises changing and changed
 * notifications around the write. Parent reference setters keep each parent's Set_AROther
 * collection and this row's key columns in step. The ValidateCheck_* methods mirror the table's
 * CHECK constraints so a row can be checked in memory before it is saved, and the nested PK class
 * carries the key used by lookups, filters and resource ids.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlClient;
	using System.Diagnostics;

	using Tornenix.Serialization;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Newtonsoft.Json;

	/// <summary>Contiene i dati di ogni singolo articolo diverso (AROther).</summary>
	[DebuggerStepThrough]
	[DebuggerDisplay("AROther [{Cd_AROther}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.AROther")]
	[DbTable(Name = "dbo.AROther", PrimaryKeys = "Cd_AROther")]
	[Serializable()]
	public class AROther : DbmEntity
	{
		/// <summary>
		/// Sets the non-null string columns to non-null starting values and Prezzo to zero, and
		/// gives the entity its own ChangeTracker; nullable columns such as Cd_CF or NoteAROther
		/// stay null.
		/// </summary>
		public AROther()
		{
			ChangeTracker = new ChangeTracker();
			Cd_AROther = string.Empty;
			// Two spaces, one per character of the char(2) NOT NULL column; this is the same
			// length AdjustValue is given for this column everywhere else.
			Cd_ARMisura = "  ";
			Descrizione = string.Empty;
			DescrizioneCodiceAlternativo = string.Empty;
			Modello = string.Empty;
			Prezzo = 0m;
			Sconto = string.Empty;
			// A default EntityRef has no loaded or assigned value, so the foreign-key setters
			// below can change the key codes freely until a parent is loaded or assigned.
			_Ref_ARClasse1 = default(EntityRef<ARClasse1>);
			_Ref_ARClasse2 = default(EntityRef<ARClasse2>);
			_Ref_ARClasse3 = default(EntityRef<ARClasse3>);
			_Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			_Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
			_Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
			_Ref_ARMarca = default(EntityRef<ARMarca>);
			_Ref_ARMisura = default(EntityRef<ARMisura>);
			_Ref_CF = default(EntityRef<CF>);
		}
		
		/// <summary>
		/// Chains to the default constructor first, so the key is assigned through the normal
		/// setter after all the other defaults are in place.
		/// </summary>
		public AROther(string cd_AROther) : this()
		{
			Cd_AROther = cd_AROther;
		}
		
		/// <summary>
		/// Builds a new PK on each read from the current Cd_AROther, so changing the returned
		/// object's field does not change the entity.
		/// </summary>
		[JsonIgnore]
		public override Tornenix.DBM.IPK IPK => PK1;
		
		[JsonIgnore]
		public Tornenix.ERP.DBM.AROther.PK PK1 => new Tornenix.ERP.DBM.AROther.PK(Cd_AROther);

		/// <summary>
		/// Holds the one key column in the same order that PK(object[]) reads it back, with the key
		/// at index 0.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[]{Cd_AROther};

		/// <summary>
		/// Same single key, but rendered with ToSqlLiteral for callers that build SQL text.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[]{Cd_AROther.ToSqlLiteral()};

		/// <summary>
		/// Decodes the resource id into a PK and returns its dynamic LINQ filter, with extraFilter
		/// joined by &amp;&amp; when it is not blank.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new Tornenix.ERP.DBM.AROther.PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		
		/// <summary>
		/// The array must hold the key at index 0; only that element is read and turned into a
		/// string.
		/// </summary>
		public static Expression<Func<AROther, bool>> PkToWhere(object[] pks)
		{
			return new Tornenix.ERP.DBM.AROther.PK(pks).ToWhere();
		}
		
		
		/// <summary>
		/// The query is deferred and nothing runs until a caller enumerates it; the lambda compares
		/// against the captured argument, so LINQ to SQL sends the key as a parameter.
		/// </summary>
		static IQueryable<Tornenix.ERP.DBM.AROther> findByPK(DC dc, string Cd_AROther)
		{
			return dc.AROther.Where(e => e.Cd_AROther == Cd_AROther);
		}
		
		
	    /// <summary>
	    /// extraWhere, when given, is applied as a dynamic LINQ filter on top of the key.
	    /// </summary>
	    public static Tornenix.ERP.DBM.AROther FindByPK(DC dc, string Cd_AROther, string extraWhere = null)
		{
			// The typed query is held as a non-generic IQueryable so the string-based dynamic LINQ
			// Where can be applied to it.
			IQueryable linq = findByPK(dc, Cd_AROther);
			if (extraWhere != null)
				linq = linq.Where(extraWhere);
			// Cast restores the entity type after the dynamic filter; FirstOrDefault gives null
			// when no row matches the key or the extra filter removes it.
			return linq.Cast<Tornenix.ERP.DBM.AROther>().FirstOrDefault();
		}

		/// <summary>
		/// Unpacks the PK and defers to the string overload, so the same null-on-miss rule holds.
		/// </summary>
		public static Tornenix.ERP.DBM.AROther FindByPK(DC dc, Tornenix.ERP.DBM.AROther.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AROther, extraWhere);
		}
		
		/// <summary>
		/// The object array is turned into a PK first; an empty array fails there before any query
		/// is built.
		/// </summary>
		public static Tornenix.ERP.DBM.AROther FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new Tornenix.ERP.DBM.AROther.PK(pks, dc), extraWhere);
		}
		
		/// <summary>
		/// The projection is wrapped in "new(...)" for dynamic LINQ, so it must be a
		/// comma-separated member list such as "Cd_AROther, Descrizione". The extra filter is
		/// applied before the projection, so it can refer to any member of the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_AROther, string extraWhere = null)
		{
			// The filter is applied before the projection, so a projection that drops a member
			// does not hide it from extraWhere.
			IQueryable linq = findByPK(dc, Cd_AROther);
			if (extraWhere != null)
				linq = linq.Where(extraWhere);
			if (projection != null)
				linq = linq.Select("new(" + projection + ")");
			// With a null projection the whole entity is returned as an object; because the key is
			// the primary key at most one row comes back.
			return linq.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, Tornenix.ERP.DBM.AROther.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_AROther, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new Tornenix.ERP.DBM.AROther.PK(pks, dc), extraWhere);
		}
		
		// Version of FindByPK that returns the reader ready to read the result
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AROther, string extraWhere = null)
		{
			// Builds the same query as the projecting FindByPK but runs it as a plain SQL command
			// instead of materialising objects.
			IQueryable linq = findByPK(dc, Cd_AROther);
			if (extraWhere != null)
				linq = linq.Where(extraWhere);
			if (projection != null)
				linq = linq.Select("new(" + projection + ")");
			// The reader is returned open and unread; the caller owns it and must read it and
			// close or dispose it.
			return dc.GetSqlCommand(linq).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, Tornenix.ERP.DBM.AROther.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_AROther, extraWhere);
		}
		
		/// <summary>
		/// Despite the different name, it does the same as the other FindByPK1 overloads, taking
		/// the key as an object array turned into a PK.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new Tornenix.ERP.DBM.AROther.PK(pks, dc), extraWhere);
		}
		
		
		#region AttachToContext
		
		/// <summary>
		/// Adds this entity to the context through the base implementation; a context that loads
		/// relations lazily is rejected first.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// The check comes before base.AttachToContext, so a wrongly set up context leaves the
			// entity unattached.
			if(dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
				
			base.AttachToContext(dc);
			if (attachChildren)
			{
				var changeAction = this.ChangeTracker.ChangeAction;
			}
		}
		#endregion
		
		#region Clone
		
	    /// <summary>
	    /// Returns a new, unattached AROther with a fresh ChangeTracker; the parent references are
	    /// not copied, so the clone carries key codes but no loaded parents.
	    /// </summary>
	    public AROther Clone(Dictionary<string, object> changes = null)
		{
			AROther c = new AROther();
			// With no changes the backing fields are copied as they are, bypassing the setters, so
			// no notifications are raised and no AdjustValue runs.
			if (changes == null)
			{
			    c._Cd_AROther = this._Cd_AROther;
			    c._Cd_ARClasse1 = this._Cd_ARClasse1;
			    c._Cd_ARClasse2 = this._Cd_ARClasse2;
			    c._Cd_ARClasse3 = this._Cd_ARClasse3;
			    c._Cd_ARGruppo1 = this._Cd_ARGruppo1;
			    c._Cd_ARGruppo2 = this._Cd_ARGruppo2;
			    c._Cd_ARGruppo3 = this._Cd_ARGruppo3;
			    c._Cd_ARMarca = this._Cd_ARMarca;
			    c._Cd_ARMisura = this._Cd_ARMisura;
			    c._Cd_CF = this._Cd_CF;
			    c._CodiceAlternativo = this._CodiceAlternativo;
			    c._Descrizione = this._Descrizione;
			    c._DescrizioneCodiceAlternativo = this._DescrizioneCodiceAlternativo;
			    c._Modello = this._Modello;
			    c._NoteAROther = this._NoteAROther;
			    c._Prezzo = this._Prezzo;
			    c._Sconto = this._Sconto;
			    // The row version is copied too, so a clone saved as an update carries the same
			    // concurrency token as the source.
			    c._Ts = this._Ts;
			
			}
			else
			{
			    // Each value is looked up by property name with the current field as the fallback,
			    // then run through AdjustValue with the same arguments as the property; a key
			    // missing from the dictionary keeps the source value.
			    c._Cd_AROther = this.AdjustValue(changes.GetValueOrDefault("Cd_AROther", this._Cd_AROther), false);
			    c._Cd_ARClasse1 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARClasse1", this._Cd_ARClasse1), true, 3);
			    c._Cd_ARClasse2 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARClasse2", this._Cd_ARClasse2), true, 3);
			    c._Cd_ARClasse3 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARClasse3", this._Cd_ARClasse3), true, 3);
			    c._Cd_ARGruppo1 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1), true, 3);
			    c._Cd_ARGruppo2 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo2", this._Cd_ARGruppo2), true, 3);
			    c._Cd_ARGruppo3 = this.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo3", this._Cd_ARGruppo3), true, 3);
			    c._Cd_ARMarca = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMarca", this._Cd_ARMarca), true);
			    c._Cd_ARMisura = this.AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", this._Cd_ARMisura), false, 2);
			    c._Cd_CF = this.AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), true, 7);
			    c._CodiceAlternativo = this.AdjustValue(changes.GetValueOrDefault("CodiceAlternativo", this._CodiceAlternativo), true);
			    c._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
			    c._DescrizioneCodiceAlternativo = this.AdjustValue(changes.GetValueOrDefault("DescrizioneCodiceAlternativo", this._DescrizioneCodiceAlternativo), false);
			    c._Modello = this.AdjustValue(changes.GetValueOrDefault("Modello", this._Modello), false);
			    c._NoteAROther = this.AdjustValue(changes.GetValueOrDefault("NoteAROther", this._NoteAROther), true);
			    // Prezzo and Ts are not strings, so they are taken as given, with no AdjustValue
			    // step.
			    c._Prezzo = changes.GetValueOrDefault("Prezzo", this._Prezzo);
			    c._Sconto = this.AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto), false);
			    c._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return c;
		}
		
		/// <summary>
		/// Lets base-class code clone without knowing the concrete type; it follows the same rules
		/// as Clone.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
		    return Clone(changes);
		}		
		
		/// <summary>
		/// A typed wrapper over the base helper, so callers get an AROther without a cast.
		/// </summary>
		public AROther GetOriginalEntity()
		{
			return this.GetOriginalEntity<AROther>();
		}
		#endregion
		
		#region GetMemberOriginalValue
		/// <summary>
		/// The lambda names the member whose original value is wanted, for example e =&gt;
		/// e.Prezzo, and the base helper does the lookup.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<AROther, T>> lamdba)
		{
		    return this.GetMemberOriginalValue<AROther, T>(lamdba);
		}
		#endregion
		
		#region IsMemberModified
		/// <summary>
		/// Takes the same kind of member lambda as GetMemberOriginalValue and returns whether that
		/// member counts as changed.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<AROther, T>> lamdba)
		{
		    return this.IsMemberModified<AROther, T>(lamdba);
		}
		#endregion
		
		public override string ToString()
		{
		    return $"AROther(Cd_AROther: {Cd_AROther})";
		}
		
		#region Attributi e Properties
		
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AROther;
		
		/// <summary>
		/// The CHECK expression here is the same one that ValidateCheck_CK_AROther_Cd_AROther
		/// mirrors in C#.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167, ChkName = "CK_AROther_Cd_AROther", ChkExpr = "([Cd_AROther]=upper([Cd_AROther]) collate Latin1_General_CS_AS AND [Cd_AROther]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_AROther
		{
			get
			{
				// The getter normalises too, so a value stored straight into the field, as Clone
				// and the reference setters do, still reads back normalised.
				return this.AdjustValue(this._Cd_AROther, false);
			}
			set
			{
				// The value is normalised before the comparison, so assigning a value that
				// normalises to the current one raises no notifications.
				value = this.AdjustValue(value, false);
				if ((this._Cd_AROther != value))
				{
					// The changing notification gets the old and the new value before the field is
					// written; the changed notification follows the write.
					this.SendPropertyChanging("Cd_AROther", this._Cd_AROther, value);
					this._Cd_AROther = value;
					this.SendPropertyChanged("Cd_AROther");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse1;
		
		/// <summary>
		/// In every string column the AdjustValue flag is true where the column allows null and
		/// false where it does not, and the number, when given, is the char column length.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARClasse1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARClasse1
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse1, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARClasse1 != value))
				{
					// Cd_ARClasse1 is part of the key of all three class references, so it may not
					// change while any of them holds a loaded or assigned parent.
					if (this._Ref_ARClasse1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARClasse1", this._Cd_ARClasse1, value);
					this._Cd_ARClasse1 = value;
					this.SendPropertyChanged("Cd_ARClasse1");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse2;
		
		/// <summary>
		/// Only Ref_ARClasse2 and Ref_ARClasse3 use Cd_ARClasse2 in their keys, so Ref_ARClasse1 is
		/// not checked here.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARClasse2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARClasse2
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse2, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARClasse2 != value))
				{
					if (this._Ref_ARClasse2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARClasse2", this._Cd_ARClasse2, value);
					this._Cd_ARClasse2 = value;
					this.SendPropertyChanged("Cd_ARClasse2");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse3;
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARClasse3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARClasse3
		{
			get
			{
				return this.AdjustValue(this._Cd_ARClasse3, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARClasse3 != value))
				{
					// Only Ref_ARClasse3 uses this column, so it is the only reference checked.
					if (this._Ref_ARClasse3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARClasse3", this._Cd_ARClasse3, value);
					this._Cd_ARClasse3 = value;
					this.SendPropertyChanged("Cd_ARClasse3");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo1;
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARGruppo1
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo1, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARGruppo1 != value))
				{
					// Same rule as the class columns: Cd_ARGruppo1 is in the keys of all three
					// group references, so any loaded or assigned one blocks the change.
					if (this._Ref_ARGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARGruppo1", this._Cd_ARGruppo1, value);
					this._Cd_ARGruppo1 = value;
					this.SendPropertyChanged("Cd_ARGruppo1");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo2;
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo2")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARGruppo2
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo2, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARGruppo2 != value))
				{
					// Cd_ARGruppo2 is in the keys of Ref_ARGruppo2 and Ref_ARGruppo3 only.
					if (this._Ref_ARGruppo2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARGruppo2", this._Cd_ARGruppo2, value);
					this._Cd_ARGruppo2 = value;
					this.SendPropertyChanged("Cd_ARGruppo2");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo3;
		
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ARGruppo3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARGruppo3
		{
			get
			{
				return this.AdjustValue(this._Cd_ARGruppo3, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_ARGruppo3 != value))
				{
					// Only Ref_ARGruppo3 uses Cd_ARGruppo3.
					if (this._Ref_ARGruppo3.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARGruppo3", this._Cd_ARGruppo3, value);
					this._Cd_ARGruppo3 = value;
					this.SendPropertyChanged("Cd_ARGruppo3");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMarca;
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "ARMarca")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARMarca
		{
			get
			{
				return this.AdjustValue(this._Cd_ARMarca, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._Cd_ARMarca != value))
				{
					// The key of Ref_ARMarca is this one column; once that parent is loaded or
					// assigned, the code can only change through the reference.
					if (this._Ref_ARMarca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMarca", this._Cd_ARMarca, value);
					this._Cd_ARMarca = value;
					this.SendPropertyChanged("Cd_ARMarca");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura;
		
		/// <summary>
		/// Not null at the database and without the nullable flag in AdjustValue, unlike the other
		/// foreign keys here.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, VEName = "ARMisura")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Cd_ARMisura
		{
			get
			{
				return this.AdjustValue(this._Cd_ARMisura, false, 2);
			}
			set
			{
				value = this.AdjustValue(value, false, 2);
				if ((this._Cd_ARMisura != value))
				{
					if (this._Ref_ARMisura.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ARMisura", this._Cd_ARMisura, value);
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;
		
		/// <summary>
		/// Cd_CF also governs CodiceAlternativo through
		/// ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo.
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "CF")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_CF
		{
			get
			{
				return this.AdjustValue(this._Cd_CF, true, 7);
			}
			set
			{
				value = this.AdjustValue(value, true, 7);
				if ((this._Cd_CF != value))
				{
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CodiceAlternativo;
		
		/// <summary>
		/// No parent reference uses this column, so its setter has no foreign-key check.
		/// </summary>
		[ColumnEx(Length = 20, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.Never)]
		public string CodiceAlternativo
		{
			get
			{
				return this.AdjustValue(this._CodiceAlternativo, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._CodiceAlternativo != value))
				{
					this.SendPropertyChanging("CodiceAlternativo", this._CodiceAlternativo, value);
					this._CodiceAlternativo = value;
					this.SendPropertyChanged("CodiceAlternativo");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		/// <summary>
		/// DefaultTS gives an empty string, matching the empty string the constructor assigns.
		/// </summary>
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DescrizioneCodiceAlternativo;
		
		[ColumnEx(Length = 80, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DescrizioneCodiceAlternativo
		{
			get
			{
				return this.AdjustValue(this._DescrizioneCodiceAlternativo, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._DescrizioneCodiceAlternativo != value))
				{
					this.SendPropertyChanging("DescrizioneCodiceAlternativo", this._DescrizioneCodiceAlternativo, value);
					this._DescrizioneCodiceAlternativo = value;
					this.SendPropertyChanged("DescrizioneCodiceAlternativo");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Modello;
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, DefaultTS = "\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Modello
		{
			get
			{
				return this.AdjustValue(this._Modello, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Modello != value))
				{
					this.SendPropertyChanging("Modello", this._Modello, value);
					this._Modello = value;
					this.SendPropertyChanged("Modello");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteAROther;
		
		/// <summary>
		/// Length -1 stands for varchar(max) here.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.Never)]
		public string NoteAROther
		{
			get
			{
				return this.AdjustValue(this._NoteAROther, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NoteAROther != value))
				{
					this.SendPropertyChanging("NoteAROther", this._NoteAROther, value);
					this._NoteAROther = value;
					this.SendPropertyChanged("NoteAROther");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Prezzo;
		
		/// <summary>
		/// The CHECK constraint requires a value of zero or more; ValidateCheck_CK_AROther_Prezzo
		/// tests the same rule in memory.
		/// </summary>
		[ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0", ChkName = "CK_AROther_Prezzo", ChkExpr = "([Prezzo] >= 0)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prezzo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public decimal Prezzo
		{
			get
			{
				return this._Prezzo;
			}
			set
			{
				// A decimal needs no AdjustValue step, so the raw value is compared and stored.
				if ((this._Prezzo != value))
				{
					this.SendPropertyChanging("Prezzo", this._Prezzo, value);
					this._Prezzo = value;
					this.SendPropertyChanged("Prezzo");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		
		/// <summary>
		/// The CHECK constraint calls a database function on the text;
		/// ValidateCheck_CK_AROther_Sconto runs the matching in-memory test.
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName = "CK_AROther_Sconto", ChkExpr = "([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Sconto
		{
			get
			{
				return this.AdjustValue(this._Sconto, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		/// <summary>
		/// The database generates this rowversion and AutoSync Always makes LINQ to SQL read it
		/// back after each insert and update; as the version member it is the concurrency check,
		/// which is why every other column has UpdateCheck Never.
		/// </summary>
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=System.Data.Linq.Mapping.AutoSync.Always)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary overloads !=, so two Binary instances holding the same bytes count as
				// equal and raise no notification.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		
		/// <summary>
		/// Keeps this row, the parent's Set_AROther collection and the Cd_ARClasse1 code in step
		/// whenever the parent is assigned.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARClasse1 Ref_ARClasse1
		{
			get
			{
				return this._Ref_ARClasse1.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARClasse1 previousValue = this._Ref_ARClasse1.Entity;
				// Even assigning the same entity does the work when nothing was loaded or assigned
				// yet, which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_ARClasse1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARClasse1");
					// The old parent is detached and this row removed from its collection before
					// the new parent is stored.
					if ((previousValue != null))
					{
						this._Ref_ARClasse1.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse1.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						// The key is written straight to the backing field, because the
						// Cd_ARClasse1 setter would throw now that the reference holds a value;
						// AdjustValue and the column notifications are skipped.
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
					}
					else
					{
						// Clearing the parent also clears the key column, so the row no longer
						// points at any class.
						this._Cd_ARClasse1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse1");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		
		/// <summary>
		/// The association key is the pair Cd_ARClasse1 and Cd_ARClasse2, so assigning a parent
		/// overwrites both columns, and clearing it nulls both.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARClasse2 Ref_ARClasse2
		{
			get
			{
				return this._Ref_ARClasse2.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARClasse2 previousValue = this._Ref_ARClasse2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARClasse2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARClasse2");
					if ((previousValue != null))
					{
						this._Ref_ARClasse2.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse2.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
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
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse3> _Ref_ARClasse3;
		
		/// <summary>
		/// The key spans all three class columns, so assigning an ARClasse3 with codes A, B and C
		/// sets Cd_ARClasse1 to A, Cd_ARClasse2 to B and Cd_ARClasse3 to C.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARClasse3", Storage="_Ref_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARClasse3 Ref_ARClasse3
		{
			get
			{
				return this._Ref_ARClasse3.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARClasse3 previousValue = this._Ref_ARClasse3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARClasse3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARClasse3");
					if ((previousValue != null))
					{
						this._Ref_ARClasse3.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARClasse3.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARClasse1 = value.Cd_ARClasse1;
						this._Cd_ARClasse2 = value.Cd_ARClasse2;
						this._Cd_ARClasse3 = value.Cd_ARClasse3;
					}
					else
					{
						this._Cd_ARClasse1 = default(string);
						this._Cd_ARClasse2 = default(string);
						this._Cd_ARClasse3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARClasse3");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		/// <summary>
		/// Works like Ref_ARClasse1, but for the one-column group key Cd_ARGruppo1.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARGruppo1 previousValue = this._Ref_ARGruppo1.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo1");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo1.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo1");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		/// <summary>
		/// Works like Ref_ARClasse2: it writes or clears both Cd_ARGruppo1 and Cd_ARGruppo2.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARGruppo2 Ref_ARGruppo2
		{
			get
			{
				return this._Ref_ARGruppo2.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARGruppo2 previousValue = this._Ref_ARGruppo2.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo2.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo2");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo2.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo2.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo2");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		
		/// <summary>
		/// Works like Ref_ARClasse3: all three group columns are copied from the parent, or nulled
		/// together when the parent is cleared.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARGruppo3 Ref_ARGruppo3
		{
			get
			{
				return this._Ref_ARGruppo3.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARGruppo3 previousValue = this._Ref_ARGruppo3.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARGruppo3.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARGruppo3");
					if ((previousValue != null))
					{
						this._Ref_ARGruppo3.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARGruppo3.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARGruppo1 = value.Cd_ARGruppo1;
						this._Cd_ARGruppo2 = value.Cd_ARGruppo2;
						this._Cd_ARGruppo3 = value.Cd_ARGruppo3;
					}
					else
					{
						this._Cd_ARGruppo1 = default(string);
						this._Cd_ARGruppo2 = default(string);
						this._Cd_ARGruppo3 = default(string);
					}
					this.SendPropertyChanged("Ref_ARGruppo3");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARMarca> _Ref_ARMarca;
		
		/// <summary>
		/// Single-column association: assigning a brand copies its Cd_ARMarca, and clearing it sets
		/// the column to null.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARMarca", Storage="_Ref_ARMarca", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARMarca Ref_ARMarca
		{
			get
			{
				return this._Ref_ARMarca.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARMarca previousValue = this._Ref_ARMarca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMarca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARMarca");
					if ((previousValue != null))
					{
						this._Ref_ARMarca.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARMarca.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARMarca = value.Cd_ARMarca;
					}
					else
					{
						this._Cd_ARMarca = default(string);
					}
					this.SendPropertyChanged("Ref_ARMarca");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARMisura> _Ref_ARMisura;
		
		/// <summary>
		/// Marked not nullable at the model level, unlike the other associations, because
		/// Cd_ARMisura is a NOT NULL column.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public Tornenix.ERP.DBM.ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ARMisura.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ARMisura");
					if ((previousValue != null))
					{
						this._Ref_ARMisura.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_ARMisura.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_ARMisura = value.Cd_ARMisura;
					}
					else
					{
						this._Cd_ARMisura = default(string);
					}
					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;
		
		/// <summary>
		/// Assigning a CF copies its Cd_CF; clearing it nulls Cd_CF, and
		/// ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo then fails if CodiceAlternativo is
		/// still set.
		/// </summary>
		[JsonIgnore]
		[AssociationEx(IsNullable = true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AROther_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public Tornenix.ERP.DBM.CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_AROther.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_AROther.Add(this);
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		#endregion
		
		#region Validazione Checks
		
		/// <summary>
		/// Runs all seven checks and returns true only if all of them pass; the name of each
		/// failing constraint is added to messages.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null list the names go into a local list the caller never sees, and only the
			// boolean result gets back.
			messages = messages ?? new List<string>();
			
			var result = true;
			// Each check runs even after one fails, so a single call collects every failing
			// constraint, not only the first.
			if(!this.ValidateCheck_CK_AROther_Cd_ARClasse123(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_Cd_ARGruppo123(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_Cd_AROther(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_Prezzo(messages))
				result = false;
			if(!this.ValidateCheck_CK_AROther_Sconto(messages))
				result = false;
			return result;
		}
		
		/// <summary>
		/// The three class codes must be all null or all set; for example, Cd_ARClasse1 set with
		/// Cd_ARClasse2 null fails.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Cd_ARClasse123", SourceSQL="([Cd_ARClasse1] is null and [Cd_ARClasse2] is null and [Cd_ARClasse3] is null or [Cd_ARClasse1] is not null and [Cd_ARClasse2] is not null and [Cd_ARClasse3] is not null)", SourceCS="Cd_ARClasse1 == null && Cd_ARClasse2 == null && Cd_ARClasse3 == null || Cd_ARClasse1 != null && Cd_ARClasse2 != null && Cd_ARClasse3 != null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_ARClasse1), sf.IsNull({0}.Cd_ARClasse2)), sf.IsNull({0}.Cd_ARClasse3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_ARClasse1), sf.IsNotNull({0}.Cd_ARClasse2)), sf.IsNotNull({0}.Cd_ARClasse3))))", Columns="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3")]
		public bool ValidateCheck_CK_AROther_Cd_ARClasse123(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if(Cd_ARClasse1 == null && Cd_ARClasse2 == null && Cd_ARClasse3 == null || Cd_ARClasse1 != null && Cd_ARClasse2 != null && Cd_ARClasse3 != null)
			   return true;
			
			// The message added is the constraint name, not readable text.
			messages.Add("CK_AROther_Cd_ARClasse123");
			return false;
		}
		
		
		
		/// <summary>
		/// Same all-or-none rule for the three group codes; two set and one null fails.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Cd_ARGruppo123", SourceSQL="([Cd_ARGruppo1] is null and [Cd_ARGruppo2] is null and [Cd_ARGruppo3] is null or [Cd_ARGruppo1] is not null and [Cd_ARGruppo2] is not null and [Cd_ARGruppo3] is not null)", SourceCS="Cd_ARGruppo1 == null && Cd_ARGruppo2 == null && Cd_ARGruppo3 == null || Cd_ARGruppo1 != null && Cd_ARGruppo2 != null && Cd_ARGruppo3 != null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.AND(sf.IsNull({0}.Cd_ARGruppo1), sf.IsNull({0}.Cd_ARGruppo2)), sf.IsNull({0}.Cd_ARGruppo3)), sf.AND(sf.AND(sf.IsNotNull({0}.Cd_ARGruppo1), sf.IsNotNull({0}.Cd_ARGruppo2)), sf.IsNotNull({0}.Cd_ARGruppo3))))", Columns="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3")]
		public bool ValidateCheck_CK_AROther_Cd_ARGruppo123(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if(Cd_ARGruppo1 == null && Cd_ARGruppo2 == null && Cd_ARGruppo3 == null || Cd_ARGruppo1 != null && Cd_ARGruppo2 != null && Cd_ARGruppo3 != null)
			   return true;
			
			messages.Add("CK_AROther_Cd_ARGruppo123");
			return false;
		}
		
		
		
		/// <summary>
		/// The key must pass sf.NnIsUpper and must not be blank after TrimEnd, so a key of only
		/// spaces fails.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Cd_AROther", SourceSQL="([Cd_AROther]=upper([Cd_AROther]) collate Latin1_General_CS_AS AND [Cd_AROther]<>'')", SourceCS="sf.NnIsUpper(Cd_AROther) && Cd_AROther.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.AND(sf.isUpperCase(sf.trimEnd({0}.Cd_AROther)), sf.NE(sf.trimEnd({0}.Cd_AROther), \"\")))", Columns="Cd_AROther")]
		public bool ValidateCheck_CK_AROther_Cd_AROther(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if(sf.NnIsUpper(Cd_AROther) && Cd_AROther.TrimEnd() != String.Empty)
			   return true;
			
			messages.Add("CK_AROther_Cd_AROther");
			return false;
		}
		
		
		
		/// <summary>
		/// An alternative code is allowed only with a Cd_CF: Cd_CF null with CodiceAlternativo set
		/// fails, while any row with a Cd_CF passes.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Cd_CF_CodiceAlternativo", SourceSQL="([Cd_CF] is null and [CodiceAlternativo] is null or [Cd_CF] is not null)", SourceCS="Cd_CF == null && CodiceAlternativo == null || Cd_CF != null", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull({0}.Cd_CF), sf.IsNull(sf.trimEnd({0}.CodiceAlternativo))), sf.IsNotNull({0}.Cd_CF)))", Columns="Cd_CF,CodiceAlternativo")]
		public bool ValidateCheck_CK_AROther_Cd_CF_CodiceAlternativo(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if(Cd_CF == null && CodiceAlternativo == null || Cd_CF != null)
			   return true;
			
			messages.Add("CK_AROther_Cd_CF_CodiceAlternativo");
			return false;
		}
		
		
		
		/// <summary>
		/// Passes when there is no alternative code and DescrizioneCodiceAlternativo is blank after
		/// TrimEnd, or when there is a non-empty alternative code; a null code with a description
		/// fails.
		/// </summary>
		[CheckMethod(Name="CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo", SourceSQL="([CodiceAlternativo] is null and [DescrizioneCodiceAlternativo] = '' or [CodiceAlternativo] is not null and [CodiceAlternativo] <> '')", SourceCS="(sf.OR(CodiceAlternativo == null && DescrizioneCodiceAlternativo.TrimEnd() == String.Empty, sf.AND(CodiceAlternativo != null, sf.NE(CodiceAlternativo, String.Empty)))).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.OR(sf.AND(sf.IsNull(sf.trimEnd({0}.CodiceAlternativo)), sf.EQ(sf.trimEnd({0}.DescrizioneCodiceAlternativo), \"\")), sf.AND(sf.IsNotNull(sf.trimEnd({0}.CodiceAlternativo)), sf.NE(sf.trimEnd({0}.CodiceAlternativo), \"\"))))", Columns="CodiceAlternativo,DescrizioneCodiceAlternativo")]
		public bool ValidateCheck_CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if((sf.OR(CodiceAlternativo == null && DescrizioneCodiceAlternativo.TrimEnd() == String.Empty, sf.AND(CodiceAlternativo != null, sf.NE(CodiceAlternativo, String.Empty)))).IsNotFalse())
			   return true;
			
			messages.Add("CK_AROther_CodiceAlternativo_DescrizioneCodiceAlternativo");
			return false;
		}
		
		
		
		/// <summary>
		/// Zero passes and a negative price such as -0.01 fails, the same as the CHECK on Prezzo.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Prezzo", SourceSQL="([Prezzo] >= 0)", SourceCS="Prezzo >= 0", SourceTS="sf.IsNotFalse(sf.GE({0}.Prezzo, 0))", Columns="Prezzo")]
		public bool ValidateCheck_CK_AROther_Prezzo(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if(Prezzo >= 0)
			   return true;
			
			messages.Add("CK_AROther_Prezzo");
			return false;
		}
		
		
		
		/// <summary>
		/// The result rests on sf.PercStrValid for the Sconto text; the check passes unless
		/// IsNotFalse reports false.
		/// </summary>
		[CheckMethod(Name="CK_AROther_Sconto", SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))", SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns="Sconto")]
		public bool ValidateCheck_CK_AROther_Sconto(List<string> messages)
		{
			// Va eseguita la logica del SourceCS del CheckMethod
			if((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse())
			   return true;
			
			messages.Add("CK_AROther_Sconto");
			return false;
		}
		#endregion
		
		#region Pk Class
		/// <summary>
		/// Key of an AROther row: only Cd_AROther, always in the ERP domain; used for lookups,
		/// dynamic LINQ filters and resource ids.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Fixed to the ERP domain for every key.
			/// </summary>
			public Domain Domain
			{
			    get { return Domain.ERP; }
			}
			/// <summary>
			/// A public mutable field; the queries and filters built from this PK read it when they
			/// are used.
			/// </summary>
			public string Cd_AROther;
			
			void initialize(string Cd_AROther)
			{
				this.Cd_AROther = Cd_AROther;
			}
			
			public PK(string Cd_AROther)
			{
				initialize(Cd_AROther);
			}

			/// <summary>
			/// Only the first element is read, through Convert.ToString, so a null element becomes
			/// an empty string and any extra elements are ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]));
			}
			
			/// <summary>
			/// The decoded key is cast to an object array and passed to the array constructor, so
			/// it follows the same first-element rule.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
				: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{}
			
			/// <summary>
			/// Builds a dynamic LINQ condition on the single key column, rendering the value with
			/// ToDLinq.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Cd_AROther = " + Cd_AROther.ToDLinq();
				// For key ABC with extra filter Prezzo > 0 the result is (Cd_AROther = <ABC
				// rendered by ToDLinq>) && (Prezzo > 0); a null or blank extra filter returns the
				// key condition alone.
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}
			
			
			/// <summary>
			/// The lambda captures this PK rather than copying the value, so changing Cd_AROther
			/// before the expression is run changes the filter.
			/// </summary>
			public Expression<Func<AROther, bool>> ToWhere()
			{
				return e => e.Cd_AROther == Cd_AROther;
			}
			
			/// <summary>
			/// Only the key value is encoded into the resource id, which is the form the ResourceId
			/// constructor decodes.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_AROther);
			}
			
			/// <summary>
			/// Returns the bare key value, with no type name around it, unlike the entity's
			/// ToString.
			/// </summary>
			public override string ToString()
			{
				return Cd_AROther.ToString();
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
