/*
 * Maps one row of the dbo.CGLiqPlafondS table to a LINQ to SQL entity: an identity key, thirteen
 * CessionePrec amounts, a start date, an UtilizzoPrec amount and a row-version timestamp. Every
 * property setter raises PropertyChanging and PropertyChanged only when the value actually
 * differs. The static FindByPK overloads convert a key, a PK object or an object array into the
 * same Id_CGLiqPlafondS query. They can add a dynamic LINQ filter string and a projection, and
 * return an entity, a projected object or an open data reader. The nested PK class carries the key
 * and can render it as a dynamic LINQ where clause.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// dbo.CGLiqPlafondS
	/// </summary>
	[Serializable, Table(Name="dbo.CGLiqPlafondS"), TableEx(Description= "dbo.CGLiqPlafondS", IsView = false, PrimaryKeys = "Id_CGLiqPlafondS")]
	[System.Diagnostics.DebuggerDisplay("CGLiqPlafondS [{Id_CGLiqPlafondS}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]	
	public class CGLiqPlafondS : IEntity<CGLiqPlafondS>, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Per-instance tracker created in the constructor and serialized under the
		/// "$ChangeTracker" JSON name, so its state travels with the entity.
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CGLiqPlafondS> _ChangeTracker { get; set; }

		/// <summary>
		/// Cache for the Context getter; it stays null until first read and is not copied by Clone.
		/// </summary>
		private DC context;
		public DC Context
		{
			// Resolves the context through the GetDataContext extension on first access and stores
			// it, so later reads reuse the same DC instead of resolving again.
			get { return context ?? (context = this.GetDataContext<CGLiqPlafondS, DC>()); }
		}

		#pragma warning disable 0109
		public event PropertyChangingEventHandler PropertyChanging;
		#pragma warning restore 0109
		/// <summary>
		/// Invoked by every setter just before the backing field changes, which lets LINQ to SQL
		/// snapshot the old state.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// All notifications share one args instance whose property name is empty, so listeners
			// cannot tell from it which property is about to change.
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}
		
		#pragma warning disable 0109
		public event PropertyChangedEventHandler PropertyChanged;
		#pragma warning restore 0109
		/// <summary>
		/// Invoked after the field is assigned, with the property's own name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Sets every decimal column to zero and creates a fresh change tracker; DataInizio and Ts
		/// are left at their type defaults until assigned or loaded.
		/// </summary>
		public CGLiqPlafondS()
		{
			this._ChangeTracker = new ChangeTracker<CGLiqPlafondS>();

			this._CessionePrec01 = new decimal(0);
			this._CessionePrec02 = new decimal(0);
			this._CessionePrec03 = new decimal(0);
			this._CessionePrec04 = new decimal(0);
			this._CessionePrec05 = new decimal(0);
			this._CessionePrec06 = new decimal(0);
			this._CessionePrec07 = new decimal(0);
			this._CessionePrec08 = new decimal(0);
			this._CessionePrec09 = new decimal(0);
			this._CessionePrec10 = new decimal(0);
			this._CessionePrec11 = new decimal(0);
			this._CessionePrec12 = new decimal(0);
			this._CessionePrec13 = new decimal(0);

			this._UtilizzoPrec = new decimal(0);
		}

		/// <summary>
		/// Runs before serialization and writes the field directly, bypassing the Ts setter, so no
		/// change events fire and Ts is never emitted as null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing( StreamingContext context )
		{
			this._Ts = this._Ts ?? new Binary( new byte[8] );
		}

		[OnSerialized]
		public void OnJsonSerialized( StreamingContext context )
		{
		}

		[OnDeserializing]
		public void OnJsonDeserializing( StreamingContext context )
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized( StreamingContext context )
		{
		}

		/// <summary>
		/// Both PKList properties return the same static list owned by PK, so a caller that
		/// modifies it changes the key column list for every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }

		/// <summary>
		/// PK0, PK1 and PK2 each build a new key object on every read from the current
		/// Id_CGLiqPlafondS.
		/// </summary>
		public object PK0 { get { return new PK(this.Id_CGLiqPlafondS); } }
		public PK PK1 { get { return new PK(this.Id_CGLiqPlafondS); } }
		public object[] PK2 { get { return new object[] { this.Id_CGLiqPlafondS }; } }


		/// <summary>
		/// Returns a deferred query; nothing reaches the database until a public overload
		/// enumerates it.
		/// </summary>
		private static IQueryable<CGLiqPlafondS> findByPK( DC dc, int Id_CGLiqPlafondS )
		{
			return dc.CGLiqPlafondS.Where( e => e.Id_CGLiqPlafondS == Id_CGLiqPlafondS );
		}

		/// <summary>
		/// The optional extraWhere is a dynamic LINQ expression over entity members. If it excludes
		/// the row, or no row has this key, FirstOrDefault yields null.
		/// </summary>
		public static CGLiqPlafondS FindByPK( DC dc,
			int Id_CGLiqPlafondS, string extraWhere = null )
		{
			var q = findByPK( dc, Id_CGLiqPlafondS );
			if (extraWhere != null) q = q.Where(extraWhere);
			return q.FirstOrDefault();
		}

		public static CGLiqPlafondS FindByPK( DC dc, PK pk, string extraWhere = null )
		{
			return FindByPK( dc, pk.Id_CGLiqPlafondS, extraWhere );
		}

		/// <summary>
		/// The object array goes through PK(object[]), which unboxes element 0 as int, so a long or
		/// string element, an empty array or a null array throws.
		/// </summary>
		public static CGLiqPlafondS FindByPK( DC dc, object[] pk, string extraWhere = null )
		{
			return FindByPK(dc, new PK(pk), extraWhere );
		}

		/// <summary>
		/// Returns the entity itself when projection is null, otherwise an object holding just the
		/// projected members, or null when no row matches.
		/// </summary>
		public static object FindByPK( DC dc, string projection,
			int Id_CGLiqPlafondS, string extraWhere = null )
		{
			IQueryable ret = findByPK( dc, Id_CGLiqPlafondS );
			if ( extraWhere != null )
				ret = ret.Where( extraWhere );
			// The projection is wrapped in "new(...)", so callers pass a comma-separated member
			// list such as "Id_CGLiqPlafondS, UtilizzoPrec". The filter is applied before the
			// projection, so when both are given, extraWhere can name any member of the entity,
			// in that list or not.
			if ( projection != null )
				ret = ret.Select( "new(" + projection + ")" );
			// The query is enumerated as objects, which works both for entities and for dynamic
			// new(...) projections; only the first element is returned.
			var list = ((IEnumerable<object>)ret).ToList();
			return list.Count == 0 ? null : list[0];
		}

		public static object FindByPK( DC dc, string projection, PK pk, string extraWhere = null )
		{
			return FindByPK( dc, projection, pk.Id_CGLiqPlafondS, extraWhere );
		}

		public static object FindByPK( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			return FindByPK( dc, projection, new PK( pks ), extraWhere );
		}

		/// <summary>
		/// Same filtering and projection as FindByPK, but the caller receives a DbDataReader and
		/// owns it, so it must dispose it. ExecuteReader runs on the DataContext's connection,
		/// which must be open at that point.
		/// </summary>
		public static DbDataReader FindByPK1( DC dc, string projection,
			int Id_CGLiqPlafondS, string extraWhere = null )
		{
			IQueryable ret = findByPK( dc, Id_CGLiqPlafondS );
			if ( extraWhere != null )
				ret = ret.Where( extraWhere );
			if ( projection != null )
				ret = ret.Select( "new(" + projection + ")" );
			return dc.GetCommand( ret ).ExecuteReader();
		}

		public static DbDataReader FindByPK1( DC dc, string projection, PK pk, string extraWhere = null )
		{
			return FindByPK1( dc, projection, pk.Id_CGLiqPlafondS, extraWhere );
		}

		/// <summary>
		/// Delegates to the PK overload of FindByPK1 after the same int unboxing of element 0 as
		/// the other object-array overloads.
		/// </summary>
		public static DbDataReader FindByPK1a( DC dc, string projection, object[] pks, string extraWhere = null )
		{
			return FindByPK1( dc, projection, new PK( pks ), extraWhere );
		}

		/// <summary>
		/// Throws if deferred loading is on, before attaching anything, so the entity is attached
		/// only to a context that has lazy loading switched off.
		/// </summary>
		public void AttachToContext( DC dc )
		{
			if ( dc.DeferredLoadingEnabled )
				throw new Exception( "Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false." );

			dc.AttachEntity( this );
		}

		/// <summary>
		/// Builds a new instance whose constructor first creates its own change tracker and zero
		/// decimals. The initializer then overwrites the backing fields directly, so no change
		/// events are raised. The clone has no cached context, and its Ts holds the same Binary
		/// reference as the original.
		/// </summary>
		public CGLiqPlafondS Clone()
		{
			return new CGLiqPlafondS
			{
				_Id_CGLiqPlafondS = this._Id_CGLiqPlafondS,
				_CessionePrec01 = this._CessionePrec01,
				_CessionePrec02 = this._CessionePrec02,
				_CessionePrec03 = this._CessionePrec03,
				_CessionePrec04 = this._CessionePrec04,
				_CessionePrec05 = this._CessionePrec05,
				_CessionePrec06 = this._CessionePrec06,
				_CessionePrec07 = this._CessionePrec07,
				_CessionePrec08 = this._CessionePrec08,
				_CessionePrec09 = this._CessionePrec09,
				_CessionePrec10 = this._CessionePrec10,
				_CessionePrec11 = this._CessionePrec11,
				_CessionePrec12 = this._CessionePrec12,
				_CessionePrec13 = this._CessionePrec13,
				_DataInizio = this._DataInizio,
				_UtilizzoPrec = this._UtilizzoPrec,
				_Ts = this._Ts,
			};
		}

		/// <summary>
		/// Shows only the key, for example "CGLiqPlafondS(Id_CGLiqPlafondS: 5)".
		/// </summary>
		public override string ToString()
		{
			return $"CGLiqPlafondS(Id_CGLiqPlafondS: {this._Id_CGLiqPlafondS})";
		}

		/// <summary>
		/// Shared by every SendPropertyChanging call to avoid allocating an args object per change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CGLiqPlafondS;
		/// <summary>
		/// The database generates the identity value, and AutoSync.OnInsert copies it back into
		/// this field after an insert, so a new entity keeps its default 0 until it is saved.
		/// </summary>
		[Column(Storage="_Id_CGLiqPlafondS", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length=4, Precision=10)]
		public int Id_CGLiqPlafondS
		{
			get { return this._Id_CGLiqPlafondS; }
			// Assigning the current value is a no-op: no events fire and the entity is not marked
			// changed. The same pattern is used by every property below.
			set
			{
				if(this._Id_CGLiqPlafondS != value)
				{
					this.SendPropertyChanging();
					this._Id_CGLiqPlafondS = value;
					this.SendPropertyChanged("Id_CGLiqPlafondS");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec01;
		/// <summary>
		/// numeric(18,2) stores two decimal places; UpdateCheck.WhenChanged includes this column in
		/// the optimistic concurrency check only when it was modified.
		/// </summary>
		[Column(Storage="_CessionePrec01", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec01
		{
			get { return this._CessionePrec01; }
			set
			{
				if(this._CessionePrec01 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec01 = value;
					this.SendPropertyChanged("CessionePrec01");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec02;
		[Column(Storage="_CessionePrec02", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec02
		{
			get { return this._CessionePrec02; }
			set
			{
				if(this._CessionePrec02 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec02 = value;
					this.SendPropertyChanged("CessionePrec02");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec03;
		[Column(Storage="_CessionePrec03", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec03
		{
			get { return this._CessionePrec03; }
			set
			{
				if(this._CessionePrec03 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec03 = value;
					this.SendPropertyChanged("CessionePrec03");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec04;
		[Column(Storage="_CessionePrec04", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec04
		{
			get { return this._CessionePrec04; }
			set
			{
				if(this._CessionePrec04 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec04 = value;
					this.SendPropertyChanged("CessionePrec04");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec05;
		[Column(Storage="_CessionePrec05", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec05
		{
			get { return this._CessionePrec05; }
			set
			{
				if(this._CessionePrec05 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec05 = value;
					this.SendPropertyChanged("CessionePrec05");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec06;
		[Column(Storage="_CessionePrec06", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec06
		{
			get { return this._CessionePrec06; }
			set
			{
				if(this._CessionePrec06 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec06 = value;
					this.SendPropertyChanged("CessionePrec06");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec07;
		[Column(Storage="_CessionePrec07", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec07
		{
			get { return this._CessionePrec07; }
			set
			{
				if(this._CessionePrec07 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec07 = value;
					this.SendPropertyChanged("CessionePrec07");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec08;
		[Column(Storage="_CessionePrec08", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec08
		{
			get { return this._CessionePrec08; }
			set
			{
				if(this._CessionePrec08 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec08 = value;
					this.SendPropertyChanged("CessionePrec08");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec09;
		[Column(Storage="_CessionePrec09", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec09
		{
			get { return this._CessionePrec09; }
			set
			{
				if(this._CessionePrec09 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec09 = value;
					this.SendPropertyChanged("CessionePrec09");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec10;
		[Column(Storage="_CessionePrec10", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec10
		{
			get { return this._CessionePrec10; }
			set
			{
				if(this._CessionePrec10 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec10 = value;
					this.SendPropertyChanged("CessionePrec10");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec11;
		[Column(Storage="_CessionePrec11", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec11
		{
			get { return this._CessionePrec11; }
			set
			{
				if(this._CessionePrec11 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec11 = value;
					this.SendPropertyChanged("CessionePrec11");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec12;
		[Column(Storage="_CessionePrec12", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec12
		{
			get { return this._CessionePrec12; }
			set
			{
				if(this._CessionePrec12 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec12 = value;
					this.SendPropertyChanged("CessionePrec12");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _CessionePrec13;
		[Column(Storage="_CessionePrec13", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal CessionePrec13
		{
			get { return this._CessionePrec13; }
			set
			{
				if(this._CessionePrec13 != value)
				{
					this.SendPropertyChanging();
					this._CessionePrec13 = value;
					this.SendPropertyChanged("CessionePrec13");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private DateTime _DataInizio;
		/// <summary>
		/// Not set in the constructor, so it holds DateTime's default until assigned or loaded from
		/// a row.
		/// </summary>
		[Column(Storage="_DataInizio", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4, Precision=16)]
		public DateTime DataInizio
		{
			get { return this._DataInizio; }
			set
			{
				if(this._DataInizio != value)
				{
					this.SendPropertyChanging();
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _UtilizzoPrec;
		/// <summary>
		/// Zeroed in the constructor like the thirteen CessionePrec columns.
		/// </summary>
		[Column(Storage="_UtilizzoPrec", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
		public decimal UtilizzoPrec
		{
			get { return this._UtilizzoPrec; }
			set
			{
				if(this._UtilizzoPrec != value)
				{
					this.SendPropertyChanging();
					this._UtilizzoPrec = value;
					this.SendPropertyChanged("UtilizzoPrec");
				}
			}
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// Row-version column: IsVersion makes LINQ to SQL use it for concurrency, and
		/// AutoSync.Always refreshes it from the database after each insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public Binary Ts
		{
			get { return this._Ts; }
			set
			{
				// The comparison uses Binary's != operator between the stored and the new Ts
				// value.
				if(this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Always returns true and never adds to messages, so callers relying on it get no rejected
		/// entities from this type.
		/// </summary>
		public bool ValidateChecks_All( List<string> messages = null )
		{
			return true;
		}

		/// <summary>
		/// Key holder whose fields and column list mirror the entity's single primary-key column.
		/// </summary>
		public class PK : IPK
		{
			public int Id_CGLiqPlafondS;

			/// <summary>
			/// Lazily nothing: the list is created once in the static initializer and shared by all
			/// callers of Columns, PKList1 and PKList2.
			/// </summary>
			public static List<string> Columns { get { return columns; } } static List<string> columns = new List<string> { "Id_CGLiqPlafondS" };

			public PK( int Id_CGLiqPlafondS )
			{
				this.Id_CGLiqPlafondS = Id_CGLiqPlafondS; 
			}

			/// <summary>
			/// Reads only element 0; any further elements are ignored.
			/// </summary>
			public PK( object[] pk )
			{
				this.Id_CGLiqPlafondS = (int)pk[0];
			}

			/// <summary>
			/// Builds a dynamic LINQ filter on the key, with the id text produced by the ToDLinq
			/// extension. A null or whitespace extraFilter returns the key clause alone. Otherwise
			/// both parts are wrapped in parentheses and joined with &amp;&amp;, so an extraFilter
			/// such as "UtilizzoPrec &gt; 0" cannot loosen the key match through operator
			/// precedence.
			/// </summary>
			public string ToDLinqWhere( string extraFilter = null )
			{
				string ret = $"Id_CGLiqPlafondS = {this.Id_CGLiqPlafondS.ToDLinq()}";
				if ( extraFilter.IsNullOrWhiteSpace() ) return ret;
				return "({0}) && ({1})".Merge( ret, extraFilter );
			}

			/// <summary>
			/// Renders the bare id, for example 42 becomes "42".
			/// </summary>
			public override string ToString()
			{
				return this.Id_CGLiqPlafondS.ToString();
			}

		}
	}
}
