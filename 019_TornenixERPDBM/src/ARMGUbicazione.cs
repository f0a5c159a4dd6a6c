/*
 * Maps one row of the dbo.ARMGUbicazione table, keyed by Cd_AR, Cd_MG and Cd_MGUbicazione, as a
 * change-tracked entity linked by foreign keys to AR, MG and MGUbicazione. The nested PK type
 * carries the three codes and turns them into a Dynamic LINQ filter string, a typed lambda or a
 * resource id. The static FindByPK overloads all funnel into the private findByPK query, which can
 * be narrowed by a string filter and then materialised, projected or streamed. Key setters
 * normalise values through AdjustValue and refuse to change a key once its association is loaded
 * or assigned. The association setters keep each parent's Set_ARMGUbicazione collection and the
 * key fields in step.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// DbTable's PrimaryKeys lists the key columns in the same order that PK, PKAsObjectArray,
	/// PKAsSqlLiteralArray and the resource id encoding use.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARMGUbicazione")]
	[DbTable(Name="dbo.ARMGUbicazione", PrimaryKeys="Cd_AR,Cd_MG,Cd_MGUbicazione")]
	[global::System.Diagnostics.DebuggerDisplay("ARMGUbicazione [{Cd_AR},{Cd_MG},{Cd_MGUbicazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	[global::System.Diagnostics.DebuggerStepThroughAttribute()]
	public class ARMGUbicazione : DbmEntity
	{

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_AR;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_MG;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_MGUbicazione;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DefaultMGUbicazione;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Binary _Ts;

		/// <summary>
		/// The HasLoadedOrAssignedValue flag of these holders is what makes the matching key
		/// setters throw.
		/// </summary>
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<AR> _Ref_AR;

    	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<MG> _Ref_MG;

    	[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntityRef<MGUbicazione> _Ref_MGUbicazione;
    

		public ARMGUbicazione()
		{
			// The tracker is created before the defaults below go through the property setters.
			this.ChangeTracker = new ChangeTracker();
			
			Cd_AR = string.Empty;
			// Five spaces match the char(5) length of the Cd_MG column.
			Cd_MG = "     ";
			Cd_MGUbicazione = string.Empty;
			DefaultMGUbicazione = false;
			// The byte array converts implicitly to Binary, and its eight bytes match the
			// timestamp column's Length=8.
			Ts = new byte[8];
			this._Ref_AR = default(EntityRef<AR>);
			this._Ref_MG = default(EntityRef<MG>);
			this._Ref_MGUbicazione = default(EntityRef<MGUbicazione>);

		}
		
		/// <summary>
		/// The keys go through the property setters, so they are normalised by AdjustValue just as
		/// later assignments would be.
		/// </summary>
		public ARMGUbicazione(string cd_AR, string cd_MG, string cd_MGUbicazione
			) : this()
		{
			this.Cd_AR = cd_AR;
			this.Cd_MG = cd_MG;
			this.Cd_MGUbicazione = cd_MGUbicazione;

		}

		/// <summary>
		/// A new PK is built on each read, so it is a snapshot and does not follow later key
		/// changes on the entity.
		/// </summary>
		[JsonIgnore()]
		public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_AR, Cd_MG, Cd_MGUbicazione); }}
		
		
		[JsonIgnore()]
		public PK PK1 { get { return new PK(Cd_AR, Cd_MG, Cd_MGUbicazione); }}

		
		
		[JsonIgnore()]
		public override object[] PKAsObjectArray { get 
		{
				return new object[]{Cd_AR,Cd_MG,Cd_MGUbicazione};
		}}

		
		
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray { get 
		{
				return new string[]{Cd_AR.ToSqlLiteral(),Cd_MG.ToSqlLiteral(),Cd_MGUbicazione.ToSqlLiteral()};
		}}

		
		/// <summary>
		/// The resource id is decoded into three strings in key order before the filter is built.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
		    return new ARMGUbicazione.PK(resourceId).ToDLinqWhere(extraFilter);
		} 
		
		public static Expression<Func<ARMGUbicazione, bool>> PkToWhere(object[] pks)
		{
		    return new ARMGUbicazione.PK(pks).ToWhere();
		}

		public class PK : IPK, IResourceId
		{
			
			public string Cd_AR; 
			public string Cd_MG; 
			public string Cd_MGUbicazione; 
			
			
			public Domain Domain { get { return Domain.ERP; } }
			
			private void initialize(string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
			{
				this.Cd_AR = Cd_AR; 
				this.Cd_MG = Cd_MG; 
				this.Cd_MGUbicazione = Cd_MGUbicazione; 
			}
			public PK(string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
			{
				initialize(Cd_AR, Cd_MG, Cd_MGUbicazione);
			}

			/// <summary>
			/// Needs at least three elements, which are read in key order. A null element becomes
			/// an empty string through Convert.ToString, and any extra elements are ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]), Convert.ToString(pk[1]), Convert.ToString(pk[2]));
			}

			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string), typeof(string), typeof(string)), dc)
			{
			}
			
				
			/// <summary>
			/// Each value is rendered by ToDLinq. For example, codes A1, M1 and U1 with extraFilter
			/// "DefaultMGUbicazione" give the key filter and the extra filter, each in parentheses
			/// and joined by &amp;&amp;. The parentheses keep an extra filter that contains || from
			/// loosening the key match.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
			    string pkFilter = "Cd_AR = " + Cd_AR.ToDLinq() 
			                          
			                          + " && " + "Cd_MG = " + Cd_MG.ToDLinq() 
			                          
			                          + " && " + "Cd_MGUbicazione = " + Cd_MGUbicazione.ToDLinq() 
			                          ;
			    
			    // A null or blank extra filter leaves the key filter alone.
			    if (extraFilter.IsNullOrWhiteSpace()) return pkFilter;
			    
			    return "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}

			public Expression<Func<ARMGUbicazione, bool>> ToWhere()
			{
				// The lambda reads the fields of this PK instance, so changing them after building
				// the expression changes what it matches.
				return e => 
						e.Cd_AR == Cd_AR
				    	
				    	 && e.Cd_MG == Cd_MG
				    	
				    	 && e.Cd_MGUbicazione == Cd_MGUbicazione
				    	;
			}

			public string ToResourceId(bool skipTenant=false)
			{
				// The order used here is the order PK(ResourceId) decodes.
				return ResourceId.Encode( Cd_AR, Cd_MG, Cd_MGUbicazione );
			}
			
			public override string ToString()
			{
				// Codes A1, M1 and U1 give "A1-M1-U1". Cd_MG appears with whatever padding it
				// holds.
				return Cd_AR.ToString() + "-" + Cd_MG.ToString() + "-" + Cd_MGUbicazione.ToString();
			}

		}
		
		
		public static ARMGUbicazione FindByPK(DC dc, PK pk, string extraWhere=null)
		{
			// The extraWhere argument is passed on together with the key parts.
			return FindByPK(dc, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		public static ARMGUbicazione FindByPK(DC dc, object[] pks, string extraWhere=null)
		{
			// The extraWhere argument is passed on here as well.
			return FindByPK(dc, new PK(pks,dc), extraWhere);
		}
		
		private static IQueryable<ARMGUbicazione> findByPK(DC dc, string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
		{
			IQueryable<ARMGUbicazione> query;
			
			// The query is only built here and is not run. Callers narrow it and then run it, so
			// the key comparison happens in the database query.
			query = dc.ARMGUbicazione.Where(e => e.Cd_AR == Cd_AR && e.Cd_MG == Cd_MG && e.Cd_MGUbicazione == Cd_MGUbicazione);
			
			return query;
			    
		}	    
		
		public static ARMGUbicazione FindByPK(DC dc,string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere=null)
		{
			IQueryable<ARMGUbicazione> query;
			
			query = findByPK(dc, Cd_AR,Cd_MG,Cd_MGUbicazione);
			
			// extraWhere is a Dynamic LINQ string and is added after the key filter, so it can
			// only narrow the result.
			if (extraWhere != null)
				query = query.Where(extraWhere);
			
			// Returns null when no row matches the key and the filter together.
			return query.FirstOrDefault();
			    
		}	    

		// SQL projection
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		// SQL projection
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			return FindByPK(dc, projection, new PK(pks,dc), extraWhere);
		}
		
		// SQL projection
		public static object FindByPK(DC dc, string projection, 
				string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere=null)
		{
			IQueryable query;
			
			query = findByPK(dc, Cd_AR,Cd_MG,Cd_MGUbicazione);
				
			// extraWhere is applied before the projection, so it can name any member of the entity,
			// projected or not.
			if (extraWhere != null)
				query = query.Where(extraWhere);
			
			// projection is a Dynamic LINQ member list wrapped in new(...). When it is null the
			// query still yields whole ARMGUbicazione entities, so that is the object returned.
			if (projection != null)
				query = query.Select("new(" + projection + ")");
	    	
	    
			// The three codes form the primary key, so at most one row can match and listing
			// before FirstOrDefault reads at most that row.
			return query.ToList<object>().FirstOrDefault(); 
		}	  
				
		// SQL projection, stream fetch
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere=null)
		{
			return FindByPK1(dc, projection, pk.Cd_AR, pk.Cd_MG, pk.Cd_MGUbicazione, extraWhere);
		}

		// SQL projection
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			// Converts the array to a PK and goes through the PK overload of FindByPK1.
			return FindByPK1(dc, projection, new PK(pks,dc), extraWhere);
		}
		
		// SQL projection, stream fetch
		public static SqlDataReader FindByPK1(DC dc, string projection, 
				string Cd_AR, string Cd_MG, string Cd_MGUbicazione, string extraWhere=null)
		{
			IQueryable query;
			
			query = findByPK(dc, Cd_AR,Cd_MG,Cd_MGUbicazione);
				
			if (extraWhere != null)
				query = query.Where(extraWhere);
			
			if (projection != null)
				query = query.Select("new(" + projection + ")");
	    	
	    	// The composed query, including the filter and projection, is translated into a
	    	// SqlCommand rather than run through LINQ.
	    	SqlCommand sqlCmd = dc.GetSqlCommand(query);
	    
	   	 	// This method neither reads nor closes the returned reader, so that is left to the
	   	 	// caller.
	   	 	return sqlCmd.ExecReader();	    
		}

		
		public void AttachToContext(DC dc, bool attachChildren=true)
		{
			// A context with deferred loading switched on is refused before anything is attached.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}			
			
			base.AttachToContext(dc);
    		
    		if (attachChildren)
    		{
    			var changeAction = this.ChangeTracker.ChangeAction;
    		}
		}
		
		
		
		
		
		public ARMGUbicazione Clone(Dictionary<string, object> changes = null)
		{
			var clb = new ARMGUbicazione();

    		// Without a changes dictionary, the column fields are copied directly. This bypasses
    		// the setters, so no change notifications fire and no foreign-key checks run.
    		// Associations are not copied, and the clone gets its own new ChangeTracker from the
    		// constructor.
    		if (changes == null)
    		{
				clb._Cd_AR = this._Cd_AR;
				clb._Cd_MG = this._Cd_MG;
				clb._Cd_MGUbicazione = this._Cd_MGUbicazione;
				clb._DefaultMGUbicazione = this._DefaultMGUbicazione;
				// Ts is the same Binary reference as the source's.
				clb._Ts = this._Ts;
			}
			else
			{
                // A key missing from changes keeps the current value. For example, changes
                // {"Cd_MG": "M1"} copy Cd_AR and Cd_MGUbicazione from this, and pass "M1" through
                // AdjustValue with length 5 as the Cd_MG property does.
                clb._Cd_AR = AdjustValue(changes.GetValueOrDefault<string>("Cd_AR",this._Cd_AR), false);
                clb._Cd_MG = AdjustValue(changes.GetValueOrDefault<string>("Cd_MG",this._Cd_MG), false, 5);
                clb._Cd_MGUbicazione = AdjustValue(changes.GetValueOrDefault<string>("Cd_MGUbicazione",this._Cd_MGUbicazione), false);
                clb._DefaultMGUbicazione = changes.GetValueOrDefault<bool>("DefaultMGUbicazione",this._DefaultMGUbicazione);
                clb._Ts = changes.GetValueOrDefault<Binary>("Ts",this._Ts);
			}

			return clb;
		}
		
		
		/// <summary>
		/// Lets callers that only know the base type clone with overrides. A null dictionary gives
		/// a plain copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}
		
		
		public ARMGUbicazione GetOriginalEntity()
		{
			return this.GetOriginalEntity<ARMGUbicazione>();
		}
		
		
		public T GetMemberOriginalValue<T>(Expression<Func<ARMGUbicazione, T>> lamdba)
		{
			return base.GetMemberOriginalValue<ARMGUbicazione, T>(lamdba);			
		}
		
		public bool IsMemberModified<T>(Expression<Func<ARMGUbicazione, T>> lamdba)
		{
			return base.IsMemberModified<ARMGUbicazione, T>(lamdba);
		}
		
		
		public override string ToString()
		{
			return String.Format("ARMGUbicazione(Cd_AR: {0},Cd_MG: {1},Cd_MGUbicazione: {2})", Cd_AR, Cd_MG, Cd_MGUbicazione);
		}

		[ColumnEx(Length=20, SqlUserTypeId=167, VEName="AR")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get
			{
				// The getter and setter normalise in the same way, so reads never see a raw stored
				// value.
				return this.AdjustValue(this._Cd_AR, false);
			}
			set
			{
				value = this.AdjustValue(value, false);				
				// The comparison uses the normalised value, so assigning an equivalent string
				// changes nothing and raises no events.
				if ((this._Cd_AR != value))
				{
					// Once AR is loaded or assigned, Cd_AR must stay equal to its key, so the
					// change is refused.
					if (this._Ref_AR.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_AR), this._Cd_AR, value);
					this._Cd_AR = value;
					this.SendPropertyChanged(nameof(Cd_AR));
				}
			}
		}
		
		[ColumnEx(Length=5, SqlUserTypeId=175, VEName="MG")]
		[Column(DbType="char(5) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MG
		{
			get
			{
				return this.AdjustValue(this._Cd_MG, false, 5);
			}
			set
			{
				value = this.AdjustValue(value, false, 5);				
				if ((this._Cd_MG != value))
				{
					// Cd_MG is part of two foreign keys, so a loaded MG or MGUbicazione reference
					// blocks the change.
					if (this._Ref_MG.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_MG), this._Cd_MG, value);
					this._Cd_MG = value;
					this.SendPropertyChanged(nameof(Cd_MG));
				}
			}
		}
		
		[ColumnEx(Length=20, SqlUserTypeId=167, VEName="MGUbicazione")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione
		{
			get
			{
				return this.AdjustValue(this._Cd_MGUbicazione, false);
			}
			set
			{
				value = this.AdjustValue(value, false);				
				if ((this._Cd_MGUbicazione != value))
				{
					// Only the MGUbicazione reference uses this column, so Ref_AR and Ref_MG do
					// not block it.
					if (this._Ref_MGUbicazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_MGUbicazione), this._Cd_MGUbicazione, value);
					this._Cd_MGUbicazione = value;
					this.SendPropertyChanged(nameof(Cd_MGUbicazione));
				}
			}
		}
		
		[ColumnEx(Length=1, DefaultTS="false", SqlUserTypeId=104, Precision=1)]
		[Column(Storage="_DefaultMGUbicazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool DefaultMGUbicazione
		{
			get
			{
				return this._DefaultMGUbicazione;
			}
			set
			{
				// The flag is a plain bool with no normalisation, and only a real change raises
				// the events.
				if ((this._DefaultMGUbicazione != value))
				{
					this.SendPropertyChanging(nameof(DefaultMGUbicazione), this._DefaultMGUbicazione, value);
					this._DefaultMGUbicazione = value;
					this.SendPropertyChanged(nameof(DefaultMGUbicazione));
				}
			}
		}
		
		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true)]
		public Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Ts is the version column that the database generates. AutoSync.Always re-reads
				// it after each insert or update, and IsVersion makes LINQ to SQL use it for
				// concurrency checks, so it is not normally set by hand.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging(nameof(Ts), this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged(nameof(Ts));
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_ARMGUbicazione_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE" , DeleteOnNull=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}		// we don't use Assign because we want a combination of <> and !object.ReferenceEquals()
			set
			{
                var previousValue = this._Ref_AR.Entity;
				// The body also runs when the reference has never been loaded or assigned, even if
				// the value passed equals the current one.
				if (((previousValue != value) 
							|| (this._Ref_AR.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_AR));
					// The entity is removed from the old parent's collection before the new parent
					// is attached. Moving from AR x to AR y removes it from x.Set_ARMGUbicazione,
					// adds it to y's collection, and sets _Cd_AR to y.Cd_AR.
					if ((previousValue != null))
					{
						this._Ref_AR.Entity = null;
						previousValue.Set_ARMGUbicazione.Remove(this);
					}
					this._Ref_AR.Entity = value;
					if ((value != null))
					{
						value.Set_ARMGUbicazione.Add(this);
						// The field is written directly because the Cd_AR setter would throw now
						// that the reference is assigned.
						_Cd_AR = value.Cd_AR;
					}
					else
					{
						// Clearing the reference also clears the key. With DeleteOnNull=true, LINQ
						// to SQL deletes the row on submit when this reference is set to null.
						_Cd_AR = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_AR));
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_ARMGUbicazione_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}		// we don't use Assign because we want a combination of <> and !object.ReferenceEquals()
			set
			{
                var previousValue = this._Ref_MG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_MG));
					if ((previousValue != null))
					{
						this._Ref_MG.Entity = null;
						previousValue.Set_ARMGUbicazione.Remove(this);
					}
					this._Ref_MG.Entity = value;
					if ((value != null))
					{
						value.Set_ARMGUbicazione.Add(this);
						// Only Cd_MG is copied, because MG is matched on that column alone.
						_Cd_MG = value.Cd_MG;
					}
					else
					{
						_Cd_MG = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_MG));
				}
			}
		}
		
		[JsonIgnore()]
		[AssociationEx(IsNullable = false)]
		[Association(Name="FK_ARMGUbicazione_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MG,Cd_MGUbicazione", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		public MGUbicazione Ref_MGUbicazione
		{
			get
			{
				return this._Ref_MGUbicazione.Entity;
			}		// we don't use Assign because we want a combination of <> and !object.ReferenceEquals()
			set
			{
                var previousValue = this._Ref_MGUbicazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGUbicazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging(nameof(Ref_MGUbicazione));
					if ((previousValue != null))
					{
						this._Ref_MGUbicazione.Entity = null;
						previousValue.Set_ARMGUbicazione.Remove(this);
					}
					this._Ref_MGUbicazione.Entity = value;
					if ((value != null))
					{
						value.Set_ARMGUbicazione.Add(this);
						// This association's key covers both columns, so assigning it also
						// overwrites the Cd_MG that Ref_MG may have set. When the two parents
						// disagree, the value set last wins.
						_Cd_MG = value.Cd_MG;
						_Cd_MGUbicazione = value.Cd_MGUbicazione;
					}
					else
					{
						_Cd_MG = default(string);
						_Cd_MGUbicazione = default(string);
					}
					this.SendPropertyChanged(nameof(Ref_MGUbicazione));
				}
			}
		}
			

		/// <summary>
		/// No column checks are defined for this table: the method returns true and leaves messages
		/// untouched.
		/// </summary>
		override public bool ValidateChecks_All(List<string> messages = null)
		{
		    return true;        	
		}

	}

}
