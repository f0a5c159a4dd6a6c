/*
 * Maps one row of dbo.ARCostoItem, keyed by Cd_AR, Cd_MGEsercizio and TipoCosto, to a LINQ to SQL
 * entity with a decimal Costo, optional Info text and a row-version Ts. Property setters normalize
 * their input, raise PropertyChanging before and PropertyChanged after each real change, and the
 * Ref_AR association keeps Cd_AR and the parent's Set_ARCostoItem collection in step. Every static
 * FindByPK overload funnels into findByPK, can add a Dynamic LINQ filter and projection, and
 * returns either the first match or an open data reader. The nested PK class carries the three key
 * values in a fixed order, and the ValidateCheck methods repeat the two database check constraints
 * in code.
 */
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using Tornenix.Linq.Dynamic;
using JNS = Newtonsoft.Json.JsonPropertyAttribute;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARCostoItem")]
	[global::System.Diagnostics.DebuggerDisplay("ARCostoItem [{Cd_AR},{Cd_MGEsercizio},{TipoCosto}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Tornenix.Sme.Core.DataModels.TableEx(Description = "dbo.ARCostoItem", PrimaryKeys = "Cd_AR,Cd_MGEsercizio,TipoCosto", IsView = false)]
	[global::System.Serializable]
	public class ARCostoItem : IEntity<ARCostoItem>
	{
		public ARCostoItem()
		{
			// Key fields start as empty strings and Ts as an 8-byte array, so the getters and the
			// serialization hooks see non-null values on a new instance.
			_ChangeTracker = new ChangeTracker<ARCostoItem>();
			this._Cd_AR = string.Empty;
			this._Cd_MGEsercizio = string.Empty;
			this._TipoCosto = string.Empty;
			this._Ts = new byte[8];
			this._Ref_AR = default(System.Data.Linq.EntityRef<AR>);
		}

		[System.Runtime.Serialization.OnSerializing]
		public void OnJsonSerializing( System.Runtime.Serialization.StreamingContext context ) 
		{
			// The ?? makes the serialized form carry empty strings instead of nulls for Cd_AR and
			// Info; OnJsonDeserialized turns an empty Info back into null.
			_Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			_Info = _Info.NullSafeTrimEnd() ?? string.Empty;
		}
		[System.Runtime.Serialization.OnSerialized]
		public void OnJsonSerialized( System.Runtime.Serialization.StreamingContext context ) { }
		[System.Runtime.Serialization.OnDeserializing]
		public void OnJsonDeserializing( System.Runtime.Serialization.StreamingContext context ) { }
		[System.Runtime.Serialization.OnDeserialized]
		public void OnJsonDeserialized( System.Runtime.Serialization.StreamingContext context ) 
		{
			_Cd_AR = _Cd_AR.NullSafeTrimEnd();
			_Info = _Info.NullSafeTrimEnd();

			// Restores Info's null-for-empty convention after deserialization: an Info that
			// arrives as "" ends up null, matching what the Info column allows.
			if( _Info == string.Empty )
				_Info = null;
		}

		/// <summary>
		/// Both properties return the same static list held by PK, so a caller that modifies it
		/// changes the column list for every other caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2 { get { return PK.Columns; } }
		public object PK0 { get { return new PK(Cd_AR, Cd_MGEsercizio, TipoCosto); } }
		public PK PK1 { get { return new PK(Cd_AR, Cd_MGEsercizio, TipoCosto); } }
		public object[] PK2 { get { return new object[] { Cd_AR, Cd_MGEsercizio, TipoCosto }; } }

		/// <summary>
		/// Shared base query for every lookup overload: an equality filter on all three key columns
		/// against the given dc's ARCostoItem table.
		/// </summary>
		private static IQueryable<ARCostoItem> findByPK(DC dc, string Cd_AR, string Cd_MGEsercizio, string TipoCosto)
		{
			return dc.ARCostoItem.Where(e => e.Cd_AR == Cd_AR && e.Cd_MGEsercizio == Cd_MGEsercizio && e.TipoCosto == TipoCosto);
		}

		public static ARCostoItem FindByPK(DC dc, string Cd_AR, string Cd_MGEsercizio, string TipoCosto, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_AR, Cd_MGEsercizio, TipoCosto);
			// extraWhere is a Dynamic LINQ string parsed at run time, so a typo only fails when
			// the query is built or executed.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		public static ARCostoItem FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AR, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}

		/// <summary>
		/// The array must hold Cd_AR, Cd_MGEsercizio and TipoCosto as strings in that order,
		/// matching PK.Columns; see the PK(object[]) constructor.
		/// </summary>
		public static ARCostoItem FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_MGEsercizio, string TipoCosto, string extraWhere = null)
		{
			// Typed as the non-generic IQueryable because the Dynamic LINQ Select below changes
			// the element type to a runtime-generated class.
			IQueryable t = findByPK(dc, Cd_AR, Cd_MGEsercizio, TipoCosto);
			if( extraWhere != null )
				t = t.Where(extraWhere);
			if( projection != null )
				t = t.Select("new(" + projection + ")");
			// The query runs here and is fully materialized; since the key is complete, at most
			// one row is expected and the first is returned, or null when nothing matches.
			var result = ((IEnumerable<object>)t).ToList();
			return result.Count > 0 ? result[0] : null;
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}
		
		public static System.Data.Common.DbDataReader FindByPK1(	DC dc, string projection, 
																string Cd_AR, string Cd_MGEsercizio, string TipoCosto,
																string extraWhere = null)
		{
			IQueryable t = findByPK(dc, Cd_AR, Cd_MGEsercizio, TipoCosto);
			if( extraWhere != null )
				t = t.Where(extraWhere);
			if( projection != null )
				t = t.Select("new(" + projection + ")");
			
			// Executes the SQL command generated for the query and returns the reader still open,
			// so the caller must read and dispose it, and the connection stays busy until then.
			return dc.GetCommand(t).ExecuteReader();
		}
		
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_MGEsercizio, pk.TipoCosto, extraWhere);
		}

		/// <summary>
		/// Same as the FindByPK1 overloads, with the key given as a three-element string array in
		/// PK.Columns order.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		public void AttachToContext( DC dc ) {
			// Attaching is refused with an exception while deferred loading is on, so the caller
			// must create the context with DeferredLoadingEnabled set to false first.
			if( dc.DeferredLoadingEnabled )
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// Copies only the column fields; the copy gets its own new ChangeTracker from the
		/// constructor, and it carries no association references, event subscribers or cached
		/// Context.
		/// </summary>
		public ARCostoItem Clone() {
			return new ARCostoItem
				{
					_Cd_AR = this._Cd_AR,
					_Cd_MGEsercizio = this._Cd_MGEsercizio,
					_TipoCosto = this._TipoCosto,
					_Costo = this._Costo,
					_Info = this._Info,
					_Ts = this._Ts
				};
		}

		public override string ToString() {
			return string.Format("ARCostoItem(Cd_AR: {0},Cd_MGEsercizio: {1},TipoCosto: {2})",
								_Cd_AR, _Cd_MGEsercizio, _TipoCosto );
		}

		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_AR;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MGEsercizio;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _TipoCosto;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private decimal _Costo;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Info;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		private System.Data.Linq.EntityRef<AR> _Ref_AR;
		
		private System.Data.Linq.EntityRef<ARTipoCosto> _Ref_ARTipoCosto = default(System.Data.Linq.EntityRef<ARTipoCosto>);

		/// <summary>
		/// One shared instance with an empty property name, reused for every PropertyChanging
		/// notification so no allocation is made per change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		
		public class PK : IPK
		{
			public PK( string Cd_AR, string Cd_MGEsercizio, string TipoCosto )
			{
				this.Cd_AR = Cd_AR;
				this.Cd_MGEsercizio = Cd_MGEsercizio;
				this.TipoCosto = TipoCosto;
			}

			/// <summary>
			/// Casts each slot directly: an array shorter than three throws
			/// IndexOutOfRangeException and a non-string element throws InvalidCastException.
			/// </summary>
			public PK( Object[] pk )
			{
				Cd_AR = (string)pk[0];
				Cd_MGEsercizio = (string)pk[1];
				TipoCosto = (string)pk[2];
			}

			public string ToDLinqWhere( string extraFilter = null )
			{
				// Builds a Dynamic LINQ predicate with one equality per key column; a non-blank
				// extraFilter is combined with it through the "({0}) && ({1})" template so neither
				// side's operators can regroup the other.
				var result = "Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_MGEsercizio = " + Cd_MGEsercizio.ToDLinq() + " && TipoCosto = " + TipoCosto.ToDLinq();
				if( extraFilter.IsNullOrWhiteSpace() )
					return result;
				else
					return "({0}) && ({1})".Merge(result, extraFilter);
			}

			private static List<string> columns = new List<string>
			{
				"Cd_AR", "Cd_MGEsercizio", "TipoCosto"
			};

			public static List<string> Columns { get { return columns; } }

			public string Cd_AR;
			public string Cd_MGEsercizio;
			public string TipoCosto;

			public override string ToString()
			{
				// Concatenates without separators, so ("A1","E1","C") gives "A1E1C"; every field
				// must be non-null or ToString throws.
				return Cd_AR.ToString() + Cd_MGEsercizio.ToString() + TipoCosto.ToString();
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Description = "Codice Articolo", Length = 20, VEName = "AR", VEOtherKey = "Cd_AR", CheckName = "CK_ARCostoItem_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR ?? string.Empty;
			}
			set
			{
				// Null becomes empty and trailing blanks are cut, so "AB12  " is stored as "AB12";
				// the comparison below then ignores changes that differ only by trailing spaces.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if( this._Cd_AR != value )
				{
					// Once Ref_AR is loaded or assigned, the key can only change through Ref_AR,
					// which keeps the reference and the key consistent.
					if( this._Ref_AR.HasLoadedOrAssignedValue )
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_MGEsercizio", DbType="char(4) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 4)]
		public string Cd_MGEsercizio
		{
			get
			{
				return this._Cd_MGEsercizio ?? string.Empty;
			}
			set
			{
				// Unlike Cd_AR, this key is not trimmed; only null is turned into an empty string.
				value = value ?? string.Empty;
				if( this._Cd_MGEsercizio != value )
				{
					this.SendPropertyChanging();
					this._Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCosto", DbType="char(1) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 1)]
		public string TipoCosto
		{
			get
			{
				return this._TipoCosto ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if( this._TipoCosto != value )
				{
					this.SendPropertyChanging();
					this._TipoCosto = value;
					this.SendPropertyChanged("TipoCosto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Costo", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 9, Precision = 18, Scale = 6, Description = "Costo (per il tipo di costo si veda TipoCosto nella tavola parent ARCosto)", CheckName="CK_ARCostoItem_Costo", CheckExpr="([Costo]>=(0))")]
		public decimal Costo
		{
			get
			{
				return this._Costo;
			}
			set
			{
				if( this._Costo != value )
				{
					this.SendPropertyChanging();
					this._Costo = value;
					this.SendPropertyChanged("Costo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Info", DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Description="Eventuali informazioni su come si è ottenuto il costo in questione", Length = -1)]
		public string Info
		{
			get
			{
				return this._Info;
			}
			set
			{
				// Info keeps null as a valid value; only trailing blanks are removed before the
				// change comparison.
				value = value.NullSafeTrimEnd();
				if( this._Info != value )
				{
					this.SendPropertyChanging();
					this._Info = value;
					this.SendPropertyChanged("Info");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[Tornenix.Sme.Core.DataModels.ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts ?? new byte[8];
			}
			set
			{
				// A null value is replaced by a fresh 8-byte array, so Ts never returns null even
				// before the database has generated the row version.
				value = value ?? new byte[8];
				if( this._Ts != value )
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARCostoItem_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull = false)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning the same
				// value the first time still marks it as assigned.
				if( ((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)) )
				{
					this.SendPropertyChanging();
					if( (previousValue != null) )
					{
						this._Ref_AR.Entity = null;
						// Detaches this item from the old parent's collection before joining the
						// new one, so an item is never listed under two parents.
						previousValue.Set_ARCostoItem.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if( (value != null) )
					{
						value.Set_ARCostoItem.Add(this);
						// Writes the field directly rather than through Cd_AR, which would throw
						// because the reference now has a value; only a Ref_AR change notification
						// is raised. Setting null stores null, and the Cd_AR getter then returns
						// an empty string.
						this._Cd_AR = value.Cd_AR;
					}
					else
					{
						this._Cd_AR = default(string);
					}
					this.SendPropertyChanged("Ref_AR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name = "FK_ARCostoItem_ARTipoCosto", Storage = "_Ref_ARTipoCosto", ThisKey = "TipoCosto", OtherKey = "TipoCosto", IsForeignKey = true)]
		[Tornenix.Sme.Core.DataModels.TableEx]
		public ARTipoCosto Ref_ARTipoCosto
		{
			get { return this._Ref_ARTipoCosto.Entity; }
			// Only stores the reference: TipoCosto is not updated and no change events are raised,
			// so the key must be set separately.
			set { this._Ref_ARTipoCosto.Entity = value; }
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		protected virtual void SendPropertyChanging()
		{
			if( (this.PropertyChanging != null) )
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if( (this.PropertyChanged != null) )
			{
				this.PropertyChanged(this,
					new PropertyChangedEventArgs(propertyName));
			}
		}

		[JNS(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARCostoItem> _ChangeTracker { get; set; }
		private DC context = null;
		/// <summary>
		/// Resolved lazily on first access and cached; if the lookup yields null, it is tried again
		/// on the next access.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<ARCostoItem, DC>()); } }

		public bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool ret = true;
			// Each check runs even after an earlier one fails, so messages collects every failing
			// check name; with Cd_AR "ab" and Costo -1 both names are added and false is returned.
			if( !ValidateCheck_CK_ARCostoItem_Cd_AR(messages)) ret = false;
			if( !ValidateCheck_CK_ARCostoItem_Costo(messages)) ret = false;
			return ret;
		}

		[CheckInfo(Name = "CK_ARCostoItem_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Columns = "Cd_AR",
			Message = "")]
		public bool ValidateCheck_CK_ARCostoItem_Cd_AR(List<string> messages)
		{
			// Mirrors the database check on Cd_AR; on failure the check's name, not a readable
			// text, is added to messages.
			if( Cd_AR.NnIsUpper() ) return true;
			messages.Add("CK_ARCostoItem_Cd_AR");
			return false;
		}

		[CheckInfo(Name = "CK_ARCostoItem_Costo", SourceTS = "{0}.Costo >= 0", Columns = "Costo",
			Message = "")]
		public bool ValidateCheck_CK_ARCostoItem_Costo(List<string> messages)
		{
			// Mirrors the CK_ARCostoItem_Costo constraint: zero passes, while any negative cost
			// adds the check's name to messages.
			if( Costo >= 0 ) return true;
			messages.Add("CK_ARCostoItem_Costo");
			return false;
		}
	}
}
