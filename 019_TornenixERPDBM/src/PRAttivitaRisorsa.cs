/*
 * Maps one row of the dbo.PRAttivitaRisorsa table to an entity that LINQ to SQL can query and
 * save, and that the DbmEntity base tracks. Every column setter passes old and new values to
 * SendPropertyChanging and SendPropertyChanged, so the ChangeTracker sees each edit, and the two
 * association properties keep the foreign-key codes and both sides of each relation in step. The
 * static FindByPK and FindByPK1 overloads turn an int, a PK, an object array or a ResourceId into
 * one key query from findByPK, then optionally add a Dynamic LINQ filter and projection before
 * running it. Clone copies backing fields, and ValidateChecks_All runs C# versions of the table's
 * check constraints and collects the names of those that fail. The nested PK class carries the key
 * and renders it as a Dynamic LINQ string, an expression tree or a resource id.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	/// <summary>PRAttivitaRisorsa</summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRAttivitaRisorsa")]
	[DbTable(Name = "dbo.PRAttivitaRisorsa", PrimaryKeys = nameof(Id_PRAttivitaRisorsa))]
	[DebuggerStepThrough()]
	[DebuggerDisplay("PRAttivitaRisorsa [{" + nameof(Id_PRAttivitaRisorsa) + "}] (ChangeAction: {ChangeTracker." + nameof(ChangeTracker.ChangeAction) + "}) ")]
    [Serializable()]
	public class PRAttivitaRisorsa : DbmEntity, ISqlIdentity
    {
		#region Constructors
		/// <summary>
		/// Gives a fresh ChangeTracker and non-null defaults: the two codes start empty, the four
		/// factors and Sequenza start at zero, and Ts starts as 8 bytes, the length declared for
		/// the timestamp column. These assignments go through the public setters, so they pass
		/// through AdjustValue and the change notifications like any later edit.
		/// </summary>
		public PRAttivitaRisorsa() : base() 
		{
			ChangeTracker = new ChangeTracker();		
			Cd_PRAttivita = string.Empty;
			Cd_PRRisorsa = string.Empty;
			FattAttesa = 0.0M;
			FattAttrezzaggio = 0.0M;
			FattCoda = 0.0M;
			FattEsecuzione = 0.0M;
			Sequenza = 0;
			Ts = new byte[8];
			_Ref_PRAttivita = default(EntityRef<PRAttivita>);
			_Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
        }
		
		/// <summary>
		/// Runs the default constructor first, then writes the key through its setter, so every
		/// other column keeps its default.
		/// </summary>
		public PRAttivitaRisorsa(int id_PRAttivitaRisorsa) : this()
		{
			Id_PRAttivitaRisorsa = id_PRAttivitaRisorsa;
		}
		#endregion Constructors
		
		#region Fields
		/// <summary>Storage del campo <see cref="Id_PRAttivitaRisorsa" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Id_PRAttivitaRisorsa;
		
		/// <summary>Storage del campo <see cref="Cd_PRAttivita" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_PRAttivita;
		
		/// <summary>Storage del campo <see cref="Cd_PRRisorsa" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _Cd_PRRisorsa;
		
		/// <summary>Storage del campo <see cref="FattAttesa" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _FattAttesa;
		
		/// <summary>Storage del campo <see cref="FattAttrezzaggio" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _FattAttrezzaggio;
		
		/// <summary>Storage del campo <see cref="FattCoda" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _FattCoda;
		
		/// <summary>Storage del campo <see cref="FattEsecuzione" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Decimal _FattEsecuzione;
		
		/// <summary>Storage del campo <see cref="NotePrAttivitaRisorsa" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.String _NotePrAttivitaRisorsa;
		
		/// <summary>Storage del campo <see cref="Sequenza" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Int32 _Sequenza;
		
		/// <summary>Storage del campo <see cref="Ts" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>Storage del campo <see cref="Ref_PRAttivita" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRAttivita> _Ref_PRAttivita;

		/// <summary>Storage del campo <see cref="Ref_PRRisorsa" /></summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		
		#endregion Fields
		#region Properties
		
		/// <summary>Per il<see cref="ChangeTracker" /></summary>
		[JsonIgnore()]
		public override IPK IPK
		{
			// Builds a new PK on each read, so it reflects the current Id, but two reads never
			// return the same object.
			get{return new PK(this.Id_PRAttivitaRisorsa);}		
		}
		
		[JsonIgnore()]
		public PRAttivitaRisorsa.PK PK1
		{
			get{return new PK(this.Id_PRAttivitaRisorsa);}		
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			// One element because the key has a single column; this matches PK(object[]), which
			// reads only element 0.
			get{return new object[]{Id_PRAttivitaRisorsa};}
		}

		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			// Same single key, rendered as SQL literal text by ToSqlLiteral.
			get{return new string[]{Id_PRAttivitaRisorsa.ToSqlLiteral()};}
		}

		#endregion Properties
		#region Static members

        
        /// <summary>Where in sintassi Dynamic Linq a partire dalla PK passata o dallo ResourceId</summary>
        public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
        {
			// The PK(ResourceId) constructor decodes the resource id into the integer key;
			// PK.ToDLinqWhere then joins any extra filter to it with &&.
			return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        
		/// <summary>Espressione condizionale facilmente 'iniettabile' in una lambda expression a partire dalla PK passata come array</summary>
		public static Expression<Func<PRAttivitaRisorsa, bool>> PkToWhere(object[] pks)
		{
			// pks[0] goes through Convert.ToInt32, so 42, 42L and "42" all give the same
			// expression; an empty array throws before any query is built.
			return new PK(pks).ToWhere();
		}


		private static IQueryable<PRAttivitaRisorsa> findByPK(DC dc, int Id_PRAttivitaRisorsa)
		{
			// Shared base for every FindByPK and FindByPK1 overload. It stays an unexecuted
			// IQueryable, so later filters and projections become part of the same SQL statement.
			return dc.PRAttivitaRisorsa.Where(e => e.Id_PRAttivitaRisorsa == Id_PRAttivitaRisorsa);
		}
		
		public static PRAttivitaRisorsa FindByPK(DC dc, int Id_PRAttivitaRisorsa, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRAttivitaRisorsa);
			// extraWhere is Dynamic LINQ text parsed at run time, so a misspelled column shows up
			// as an exception here, not at compile time.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this Id or when extraWhere rules it out, so callers
			// must check for null.
			return (PRAttivitaRisorsa)query.FirstOrDefault();
		}

		public static PRAttivitaRisorsa FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRAttivitaRisorsa, extraWhere);
		}

		public static PRAttivitaRisorsa FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The PK constructor converts pks[0] to int; it reads no other element.
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Untyped lookup. It returns an anonymous object holding the projected members when
		/// projection is given, the entity itself when projection is null, and null when no row
		/// matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_PRAttivitaRisorsa, string extraWhere = null)
		{
			// Cast to the non-generic IQueryable, because the string-based Where and Select
			// results are assigned back to q.
			var q = findByPK(dc, Id_PRAttivitaRisorsa)  as IQueryable;
            if (extraWhere != null)
            {
				q = q.Where(extraWhere);
            }
			if (projection != null)
			{
				// extraWhere is applied before the projection, so extraWhere is evaluated against
				// the entity. With projection "Sequenza, FattCoda", a filter "Sequenza >
				// 0" resolves, and so does a filter on Cd_PRRisorsa, although that column
				// is not projected.
				q = q.Select("new(" + projection + ")");
			}
			// Id is the primary key, so ToList yields at most one row, and FirstOrDefault returns
			// it or null.
			return q.ToList<object>().FirstOrDefault();
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PRAttivitaRisorsa, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the query the same way as the object-returning FindByPK, but returns an open
		/// SqlDataReader instead of materialized objects. The caller owns the reader and must
		/// dispose it.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, int Id_PRAttivitaRisorsa, string extraWhere = null)
		{
			var q = findByPK(dc, Id_PRAttivitaRisorsa) as IQueryable;
            if (extraWhere != null)
            {
				q = q.Where(extraWhere);
            }
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			// Gets a SQL command for the composed query from the context and executes it, so
			// filter and projection run in the database.
			return dc.GetSqlCommand(q).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PRAttivitaRisorsa, extraWhere);  	    
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// The key comes from pks[0] through the PK constructor, then follows the PK overload
			// of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);  	    
		}
		
		#endregion Static members
		#region Management clone
		
		/// <summary>Collega l' istanza all' oggetto DataContext specificato.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws when deferred loading is enabled. The check runs before base.AttachToContext,
			// so a rejected context never gets this entity attached.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); 
		
			base.AttachToContext(dc);
			if (attachChildren)
			{
				var ca = ChangeTracker.ChangeAction;
			}
		}

        /// <summary>Crea un clone intelligente, in base ai CloneObjectPolicy</summary>
		public PRAttivitaRisorsa Clone(Dictionary<string, object> changes = null)
		{
			// The clone gets its own ChangeTracker from the default constructor. Fields are
			// written directly, so no change notifications fire. Association references stay
			// empty: the clone keeps the Cd_ codes but not the Ref_ entities.
			var e = new PRAttivitaRisorsa();
			// il tracking delle modifiche viene lasciato al ChangeAction.None

            if (changes == null)
            {
    			// With no changes, each column field is copied as is; _Ts is the same Binary
    			// reference as in the source.
    			e._Id_PRAttivitaRisorsa = this._Id_PRAttivitaRisorsa;
				e._Cd_PRAttivita = this._Cd_PRAttivita;
				e._Cd_PRRisorsa = this._Cd_PRRisorsa;
				e._FattAttesa = this._FattAttesa;
				e._FattAttrezzaggio = this._FattAttrezzaggio;
				e._FattCoda = this._FattCoda;
				e._FattEsecuzione = this._FattEsecuzione;
				e._NotePrAttivitaRisorsa = this._NotePrAttivitaRisorsa;
				e._Sequenza = this._Sequenza;
				e._Ts = this._Ts;

            }
            else
            {
    			// Each column uses the value in changes under its property name when one is there,
    			// and otherwise the source value. Example: changes {"Sequenza": 3} gives a copy
    			// that differs only in Sequenza = 3. String columns pass through AdjustValue with
    			// the same flag their setters use.
    			e._Id_PRAttivitaRisorsa = changes.GetValueOrDefault<System.Int32>(nameof(Id_PRAttivitaRisorsa), this._Id_PRAttivitaRisorsa);
				e._Cd_PRAttivita = base.AdjustValue(changes.GetValueOrDefault<System.String>(nameof(Cd_PRAttivita), this._Cd_PRAttivita), false);
				e._Cd_PRRisorsa = base.AdjustValue(changes.GetValueOrDefault<System.String>(nameof(Cd_PRRisorsa), this._Cd_PRRisorsa), false);
				e._FattAttesa = changes.GetValueOrDefault<System.Decimal>(nameof(FattAttesa), this._FattAttesa);
				e._FattAttrezzaggio = changes.GetValueOrDefault<System.Decimal>(nameof(FattAttrezzaggio), this._FattAttrezzaggio);
				e._FattCoda = changes.GetValueOrDefault<System.Decimal>(nameof(FattCoda), this._FattCoda);
				e._FattEsecuzione = changes.GetValueOrDefault<System.Decimal>(nameof(FattEsecuzione), this._FattEsecuzione);
				e._NotePrAttivitaRisorsa = base.AdjustValue(changes.GetValueOrDefault<System.String>(nameof(NotePrAttivitaRisorsa), this._NotePrAttivitaRisorsa), true);
				e._Sequenza = changes.GetValueOrDefault<System.Int32>(nameof(Sequenza), this._Sequenza);
				e._Ts = changes.GetValueOrDefault<System.Data.Linq.Binary>(nameof(Ts), this._Ts);

            }
            return e;
		}
		
		/// <summary><see cref="Clone(Dictionary{string, object})" /></summary>
        public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

#pragma warning disable 1591		
		public PRAttivitaRisorsa GetOriginalEntity()
		{
			// Typed wrapper over the base helper, returning the entity as it was before the
			// pending edits.
			return GetOriginalEntity<PRAttivitaRisorsa>();
		}
		
		public T GetMemberOriginalValue<T>(Expression<Func<PRAttivitaRisorsa, T>> lamdba)
		{
			// The lambda names one member, e.g. x => x.Sequenza, and its value from before the
			// pending edits is returned.
			return GetMemberOriginalValue<PRAttivitaRisorsa, T>(lamdba);
		}	
		
		public bool IsMemberModified<T>(Expression<Func<PRAttivitaRisorsa, T>> lamdba)
		{
			// True when the member picked by the lambda differs from its original value.
			return IsMemberModified<PRAttivitaRisorsa, T>(lamdba);
		}
#pragma warning restore 1591
		#endregion Management clone

		#region ToString  override			
		/// <summary>To string.</summary>
      public override string ToString() =>
         $"PRAttivitaRisorsa(Id_PRAttivitaRisorsa: {Id_PRAttivitaRisorsa})";
		#endregion ToString  override		
		
		#region Columns properties
		
		/// <summary>
		/// Identity key. IsDbGenerated with AutoSync.OnInsert means the database assigns the value
		/// on insert and LINQ to SQL copies it back into this property after SubmitChanges.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.Column(Storage = "_Id_PRAttivitaRisorsa", AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Int32 Id_PRAttivitaRisorsa
		{
			get{ return _Id_PRAttivitaRisorsa;}
			set
			{				
				// Writing the same value returns early, so no notification fires and the tracker
				// never marks an unchanged column as modified; every column setter here follows
				// this pattern.
				if (_Id_PRAttivitaRisorsa != value)
				{
					// Old and new values are sent before the field is written, so the original
					// value is still there when the change is recorded.
					SendPropertyChanging(nameof(Id_PRAttivitaRisorsa), _Id_PRAttivitaRisorsa, value);		
					_Id_PRAttivitaRisorsa = value;		
					SendPropertyChanged(nameof(Id_PRAttivitaRisorsa));
				}
			}		 
		}
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName ="PRAttivita")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_PRAttivita
		{
			// The getter also applies AdjustValue, so values written straight to the field by
			// Clone or the association setter are normalized on read as well.
			get{ return base.AdjustValue(_Cd_PRAttivita, false);}
			set
			{				
				value = base.AdjustValue(value, false);
				
				// The comparison uses the adjusted value, so input that AdjustValue maps to the
				// stored value counts as no change.
				if (_Cd_PRAttivita != value)
				{

					// Once Ref_PRAttivita is loaded or assigned, a different code can only come
					// from that reference. Setting the code directly throws, so code and reference
					// never disagree. Re-assigning the same code passes the earlier equality test
					// and does not throw.
					if (this._Ref_PRAttivita.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging(nameof(Cd_PRAttivita), _Cd_PRAttivita, value);		
					_Cd_PRAttivita = value;		
					SendPropertyChanged(nameof(Cd_PRAttivita));
				}
			}		 
		}
		
		[ColumnEx(Length = 20, SqlUserTypeId = 167, VEName ="PRRisorsa")]
		[Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String Cd_PRRisorsa
		{
			get{ return base.AdjustValue(_Cd_PRRisorsa, false);}
			set
			{				
				value = base.AdjustValue(value, false);
				
				if (_Cd_PRRisorsa != value)
				{

					// Same rule for Ref_PRRisorsa: a new code can't be written directly once the
					// reference holds a value.
					if (this._Ref_PRRisorsa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging(nameof(Cd_PRRisorsa), _Cd_PRRisorsa, value);		
					_Cd_PRRisorsa = value;		
					SendPropertyChanged(nameof(Cd_PRRisorsa));
				}
			}		 
		}
		
		/// <summary>
		/// Precision 9 with scale 6 leaves three integer digits, e.g. 123.456789. The setter
		/// accepts negative values; the &gt;= 0 rule is checked only by
		/// ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa and by the database constraint.
		/// </summary>
		[ColumnEx(Length = 5, Precision = 9, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0.0", ChkName = "CK_PRAttivitaRisorsa_FattAttesa", ChkExpr = "([FattAttesa] >= 0)")]
		public System.Decimal FattAttesa
		{
			get{ return _FattAttesa;}
			set
			{				
				if (_FattAttesa != value)
				{
					SendPropertyChanging(nameof(FattAttesa), _FattAttesa, value);		
					_FattAttesa = value;		
					SendPropertyChanged(nameof(FattAttesa));
				}
			}		 
		}
		
		/// <summary>
		/// Same range as FattAttesa; its &gt;= 0 rule is checked by
		/// ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio, not here.
		/// </summary>
		[ColumnEx(Length = 5, Precision = 9, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0.0", ChkName = "CK_PRAttivitaRisorsa_FattAttrezzaggio", ChkExpr = "([FattAttrezzaggio] >= 0)")]
		public System.Decimal FattAttrezzaggio
		{
			get{ return _FattAttrezzaggio;}
			set
			{				
				if (_FattAttrezzaggio != value)
				{
					SendPropertyChanging(nameof(FattAttrezzaggio), _FattAttrezzaggio, value);		
					_FattAttrezzaggio = value;		
					SendPropertyChanged(nameof(FattAttrezzaggio));
				}
			}		 
		}
		
		/// <summary>
		/// Its &gt;= 0 rule is checked by ValidateCheck_CK_PRAttivitaRisorsa_FattCoda and by the
		/// combined Fatt check.
		/// </summary>
		[ColumnEx(Length = 5, Precision = 9, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0.0", ChkName = "CK_PRAttivitaRisorsa_FattCoda", ChkExpr = "([FattCoda] >= 0)")]
		public System.Decimal FattCoda
		{
			get{ return _FattCoda;}
			set
			{				
				if (_FattCoda != value)
				{
					SendPropertyChanging(nameof(FattCoda), _FattCoda, value);		
					_FattCoda = value;		
					SendPropertyChanged(nameof(FattCoda));
				}
			}		 
		}
		
		/// <summary>
		/// Its &gt;= 0 rule is checked by ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione and by
		/// the combined Fatt check.
		/// </summary>
		[ColumnEx(Length = 5, Precision = 9, Scale = 6, SqlUserTypeId = 108, DefaultTS = "0.0", ChkName = "CK_PRAttivitaRisorsa_FattEsecuzione", ChkExpr = "([FattEsecuzione] >= 0)")]
		public System.Decimal FattEsecuzione
		{
			get{ return _FattEsecuzione;}
			set
			{				
				if (_FattEsecuzione != value)
				{
					SendPropertyChanging(nameof(FattEsecuzione), _FattEsecuzione, value);		
					_FattEsecuzione = value;		
					SendPropertyChanged(nameof(FattEsecuzione));
				}
			}		 
		}
		
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public System.String NotePrAttivitaRisorsa
		{
			// AdjustValue gets true for this nullable column and false for the two non-null codes;
			// getter, setter and Clone all use the same flag.
			get{ return base.AdjustValue(_NotePrAttivitaRisorsa, true);}
			set
			{				
				value = base.AdjustValue(value, true);
				
				if (_NotePrAttivitaRisorsa != value)
				{
					SendPropertyChanging(nameof(NotePrAttivitaRisorsa), _NotePrAttivitaRisorsa, value);		
					_NotePrAttivitaRisorsa = value;		
					SendPropertyChanged(nameof(NotePrAttivitaRisorsa));
				}
			}		 
		}
		
		/// <summary>Numero di sequenza per tenere le attività in un ordine lineare e non solo a grafo</summary>
		[ColumnEx(Description = "Numero di sequenza per tenere le attività in un ordine lineare e non solo a grafo", Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0", ChkName = "CK_PrAttivitaRisorsa_Sequenza", ChkExpr = "([Sequenza] >= 0)")]
		[Column(Storage = nameof(_Sequenza), DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public System.Int32 Sequenza
		{
			// The setter accepts any int; the >= 0 rule lives in
			// ValidateCheck_CK_PrAttivitaRisorsa_Sequenza.
			get{ return _Sequenza;}
			set
			{				
				if (_Sequenza != value)
				{
					SendPropertyChanging(nameof(Sequenza), _Sequenza, value);		
					_Sequenza = value;		
					SendPropertyChanged(nameof(Sequenza));
				}
			}		 
		}

		/// <summary>
		/// Row version. IsVersion makes LINQ to SQL compare it on update and delete for optimistic
		/// concurrency, and AutoSync.Always reloads it after each insert and update. An update from
		/// a stale copy raises ChangeConflictException.
		/// </summary>
		[Column(Storage = nameof(_Ts), DbType = "timestamp Not Null", CanBeNull = false, AutoSync = AutoSync.Always,
			IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true)]
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		public System.Data.Linq.Binary Ts
		{
			get{ return _Ts;}
			set
			{				
				if (_Ts != value)
				{
					SendPropertyChanging(nameof(Ts), _Ts, value);		
					_Ts = value;		
					SendPropertyChanged(nameof(Ts));
				}
			}		 
		}	


		/// <summary>
		/// DeleteOnNull means that setting this reference to null and submitting deletes this row
		/// instead of leaving it without a parent activity.
		/// </summary>
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name = "FK_PRAttivitaRisorsa_PrAttivita", Storage = "_Ref_PRAttivita", ThisKey = "Cd_PRAttivita", OtherKey = "Cd_PRAttivita", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull=true)]
		public PRAttivita Ref_PRAttivita
		{
			get
			{
				return this._Ref_PRAttivita.Entity;
			}
			set
			{
				PRAttivita previousValue = this._Ref_PRAttivita.Entity;
				// Also runs when the reference was never loaded or assigned, so a first
				// assignment, even of null, marks it assigned and sets the code.
				if (((previousValue != value) 
							|| (this._Ref_PRAttivita.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRAttivita");
					// This row leaves the old parent's Set_PRAttivitaRisorsa before joining the
					// new one, so it is never in two parents' sets.
					if ((previousValue != null))
					{
						this._Ref_PRAttivita.Entity = null;
						previousValue.Set_PRAttivitaRisorsa.Remove(this);
					}
					this._Ref_PRAttivita.Entity = value;
					if ((value != null))
					{
						value.Set_PRAttivitaRisorsa.Add(this);
						// The code is written to the field, not through Cd_PRAttivita, whose
						// setter would throw now that the reference holds a value.
						this._Cd_PRAttivita = value.Cd_PRAttivita;
					}
					else
					{
						// Clearing the reference makes the stored code null, not empty; the getter
						// then returns AdjustValue(null, false).
						this._Cd_PRAttivita = default(string);
					}
					this.SendPropertyChanged("Ref_PRAttivita");
				}
			}
		}
		[JsonIgnore()]
		[AssociationEx(IsNullable=false)]
		[Association(Name = "FK_PRAttivitaRisorsa_PrRisorsa", Storage = "_Ref_PRRisorsa", ThisKey = "Cd_PRRisorsa", OtherKey = "Cd_PRRisorsa", IsForeignKey = true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				// Same two-sided bookkeeping as Ref_PRAttivita. This association has no
				// DeleteOnNull, so setting it to null only clears Cd_PRRisorsa.
				PRRisorsa previousValue = this._Ref_PRRisorsa.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PRRisorsa.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_PRRisorsa");
					if ((previousValue != null))
					{
						this._Ref_PRRisorsa.Entity = null;
						previousValue.Set_PRAttivitaRisorsa.Remove(this);
					}
					this._Ref_PRRisorsa.Entity = value;
					if ((value != null))
					{
						value.Set_PRAttivitaRisorsa.Add(this);
						this._Cd_PRRisorsa = value.Cd_PRRisorsa;
					}
					else
					{
						this._Cd_PRRisorsa = default(string);
					}
					this.SendPropertyChanged("Ref_PRRisorsa");
				}
			}
		}

		#endregion Columns properties
				
		#region ValidateChecks_All
				
		/// <summary><see cref="Tornenix.DBM.DbmEntity.ValidateChecks_All"/></summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is swapped for a local one, so failure names are lost to the caller but
			// the boolean result still holds.
			messages = (messages ?? new List<string>());
		    bool ok = true;


			// Every check runs even after a failure, so messages collects each failing name.
			// Example: FattCoda = -1 and Sequenza = -2 give false plus
			// "CK_PRAttivitaRisorsa_FattCoda" and "CK_PrAttivitaRisorsa_Sequenza".
			if (!ValidateCheck_CK_PRAttivitaRisorsa_Fatt(messages)) ok = false;
			if (!ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa(messages)) ok = false;
			if (!ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio(messages)) ok = false;
			if (!ValidateCheck_CK_PRAttivitaRisorsa_FattCoda(messages)) ok = false;
			if (!ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione(messages)) ok = false;
			if (!ValidateCheck_CK_PrAttivitaRisorsa_Sequenza(messages)) ok = false;

		    return ok;
		}
		#endregion ValidateChecks_All		
		
		#region ValidateChecks		
		
		/// <summary>
		/// Passes when at least one factor is &gt;= 0. Example: -1, -1, -1, 0 passes; four values
		/// of -1 fail. The attribute holds the same condition for C#, TS and SQL.
		/// </summary>
		[CheckMethod(Name = "CK_PRAttivitaRisorsa_Fatt", SourceCS = "FattAttesa >= 0 || FattAttrezzaggio >= 0 || FattEsecuzione >= 0 || FattCoda >= 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.OR(sf.OR(sf.GE({0}.FattAttesa, 0), sf.GE({0}.FattAttrezzaggio, 0)), sf.GE({0}.FattEsecuzione, 0)), sf.GE({0}.FattCoda, 0)))", Columns = "FattAttesa,FattAttrezzaggio,FattCoda,FattEsecuzione", SourceSQL = "([FattAttesa] >= 0 or [FattAttrezzaggio] >= 0 or [FattEsecuzione] >= 0 or [FattCoda] >= 0)")]
		public bool ValidateCheck_CK_PRAttivitaRisorsa_Fatt(List<string> messages)
		{ 
			if (FattAttesa >= 0 || FattAttrezzaggio >= 0 || FattEsecuzione >= 0 || FattCoda >= 0) return true;
			messages.Add("CK_PRAttivitaRisorsa_Fatt");
			return false;
		}

		/// <summary>
		/// messages must not be null when calling a single check directly; only ValidateChecks_All
		/// replaces null. On failure, the constraint name is added and false is returned.
		/// </summary>
		[CheckMethod(Name = "CK_PRAttivitaRisorsa_FattAttesa", SourceCS = "FattAttesa >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.FattAttesa, 0))", Columns = "FattAttesa", SourceSQL = "([FattAttesa] >= 0)")]
		public bool ValidateCheck_CK_PRAttivitaRisorsa_FattAttesa(List<string> messages)
		{ 
			if (FattAttesa >= 0) return true;
			messages.Add("CK_PRAttivitaRisorsa_FattAttesa");
			return false;
		}

		[CheckMethod(Name = "CK_PRAttivitaRisorsa_FattAttrezzaggio", SourceCS = "FattAttrezzaggio >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.FattAttrezzaggio, 0))", Columns = "FattAttrezzaggio", SourceSQL = "([FattAttrezzaggio] >= 0)")]
		public bool ValidateCheck_CK_PRAttivitaRisorsa_FattAttrezzaggio(List<string> messages)
		{ 
			if (FattAttrezzaggio >= 0) return true;
			messages.Add("CK_PRAttivitaRisorsa_FattAttrezzaggio");
			return false;
		}

		[CheckMethod(Name = "CK_PRAttivitaRisorsa_FattCoda", SourceCS = "FattCoda >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.FattCoda, 0))", Columns = "FattCoda", SourceSQL = "([FattCoda] >= 0)")]
		public bool ValidateCheck_CK_PRAttivitaRisorsa_FattCoda(List<string> messages)
		{ 
			if (FattCoda >= 0) return true;
			messages.Add("CK_PRAttivitaRisorsa_FattCoda");
			return false;
		}

		[CheckMethod(Name = "CK_PRAttivitaRisorsa_FattEsecuzione", SourceCS = "FattEsecuzione >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.FattEsecuzione, 0))", Columns = "FattEsecuzione", SourceSQL = "([FattEsecuzione] >= 0)")]
		public bool ValidateCheck_CK_PRAttivitaRisorsa_FattEsecuzione(List<string> messages)
		{ 
			if (FattEsecuzione >= 0) return true;
			messages.Add("CK_PRAttivitaRisorsa_FattEsecuzione");
			return false;
		}

		/// <summary>
		/// The name keeps the casing of the constraint, "PrAttivitaRisorsa", so the message matches
		/// what the database reports.
		/// </summary>
		[CheckMethod(Name = "CK_PrAttivitaRisorsa_Sequenza", SourceCS = "Sequenza >= 0", SourceTS = "sf.IsNotFalse(sf.GE({0}.Sequenza, 0))", Columns = "Sequenza", SourceSQL = "([Sequenza] >= 0)")]
		public bool ValidateCheck_CK_PrAttivitaRisorsa_Sequenza(List<string> messages)
		{ 
			if (Sequenza >= 0) return true;
			messages.Add("CK_PrAttivitaRisorsa_Sequenza");
			return false;
		}



		#endregion ValidateChecks		
		
		#region ISqlIdentity

#pragma warning disable 1591
		/// <summary>
		/// The identity contract maps to Id_PRAttivitaRisorsa; the setter goes through the
		/// property, so change notifications fire.
		/// </summary>
		public int SqlIdentityProperty
        {
            get => this.Id_PRAttivitaRisorsa;
            set => this.Id_PRAttivitaRisorsa = value;
        }
#pragma warning restore 1591
		#endregion ISqlIdentity
	
		#region class PK

		/// <summary>Chiave primaria.</summary>
		public class PK : IPK, IResourceId
		{
#pragma warning disable 1591
	    	public int Id_PRAttivitaRisorsa;

			/// <summary>
			/// Always reports the ERP domain, whatever the key value.
			/// </summary>
			public Domain Domain => Domain.ERP;

			private void initialize(int Id_PRAttivitaRisorsa) 
			{
                this.Id_PRAttivitaRisorsa = Id_PRAttivitaRisorsa;
			}
			
			public PK(int Id_PRAttivitaRisorsa)
			{
				 initialize(Id_PRAttivitaRisorsa);
			}

 			/// <summary>
 			/// Convert.ToInt32 accepts values like 7, 7L or "7". A non-numeric string throws
 			/// FormatException, and an empty array throws IndexOutOfRangeException.
 			/// </summary>
 			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

			/// <summary>
			/// The resource id is decoded with int as the key type, and the result goes through the
			/// object-array constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[]) resourceId.DecodeKey(typeof(int)), dc)
			{
			}

			/// <summary>Where in sintassi Dynamic Linq</summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
                string pkWhere = $"{nameof(Id_PRAttivitaRisorsa)} = {Id_PRAttivitaRisorsa.ToDLinq()}"; 
				// With extraFilter null or whitespace, only the key condition comes back.
				// Otherwise both parts are wrapped in parentheses and joined with &&, so an
				// extraFilter containing || cannot widen the match beyond this key.
				return extraFilter.IsNullOrWhiteSpace() ? pkWhere : "({0}) && ({1})".Merge(pkWhere, extraFilter);
			}

			/// <summary>Condizione condizionale WHERE</summary>
			public Expression<Func<PRAttivitaRisorsa, bool>> ToWhere() => 
				e => e.Id_PRAttivitaRisorsa == Id_PRAttivitaRisorsa;

            /// <summary>
            /// Encodes only the integer key into the resource id string.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => Tornenix.DBM.ResourceId.Encode(Id_PRAttivitaRisorsa);

			/// <summary>
			/// Returns the bare id with no entity name, unlike the entity's own ToString.
			/// </summary>
			public override string ToString() => Id_PRAttivitaRisorsa.ToString();

#pragma warning restore 1591
		}

		#endregion class PK
		

    }
}
