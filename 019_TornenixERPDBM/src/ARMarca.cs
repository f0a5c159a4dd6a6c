/*
 * Maps the dbo.ARMarca table to a LINQ to SQL entity with a string key Cd_ARMarca, two text
 * columns and a row-version timestamp, and links it to child AR and AROther rows through the same
 * key. Every static FindByPK and FindByPK1 overload ends in one private query on the DC context;
 * string, object-array and ResourceId keys are first turned into the nested PK class. The optional
 * extraWhere and projection strings are then applied as dynamic LINQ. Property setters normalise
 * values with AdjustValue and raise change notifications only on a real change, which feeds the
 * ChangeTracker the constructor creates.
 */
namespace Tornenix.ERP.DBM
{
#pragma warning disable 1591

	using System;
	using System.ComponentModel;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Linq;
	using System.Linq.Expressions;
	using System.Collections.Generic;
	
	using System.Diagnostics.CodeAnalysis;

	using Tornenix.Data;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;

	using Newtonsoft.Json;

	/// <summary>
	/// Table drives the LINQ to SQL mapping, while DbTable gives the library's own layer the table
	/// name and key column list.
	/// </summary>
	[DebuggerStepThrough, Serializable]
	[DebuggerDisplay("ARMarca [{Cd_ARMarca}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.ARMarca")]
	[DbTable(Name = "dbo.ARMarca", PrimaryKeys = "Cd_ARMarca")]
	public class ARMarca : DbmEntity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMarca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteARMarca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

		/// <summary>
		/// The two EntitySet fields get attach and detach callbacks in the constructor, so adding
		/// or removing a child also updates that child's back reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AR> _Set_AR;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<AROther> _Set_AROther;
		
        public ARMarca()
		{
			// The tracker is created before any property is set, so it already exists when the
			// setters below raise their notifications.
			this.ChangeTracker = new ChangeTracker();
			this.Cd_ARMarca = string.Empty;
			this.Descrizione = string.Empty;
			// The byte array converts implicitly to Binary, so a new entity has an eight-byte zero
			// timestamp until the database generates the real one.
			this.Ts = new byte[8];
			this._Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
			this._Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
		}

        /// <summary>
        /// Runs the parameterless constructor first, so the tracker and child sets exist before the
        /// key is assigned.
        /// </summary>
        public ARMarca(string cd_ARMarca) : this()
        {
			this.Cd_ARMarca = cd_ARMarca;
		}
        /// <summary>
        /// Each read builds a new PK from the current key, so the result follows later changes to
        /// Cd_ARMarca.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK { get { return new PK(Cd_ARMarca); } }
        [JsonIgnore]
        public PK PK1
        {
            get { return new PK(Cd_ARMarca); }
        }

        [JsonIgnore]
        public override Object[] PKAsObjectArray { get { return new Object[] { Cd_ARMarca }; } }
		
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_ARMarca.ToSqlLiteral() }; } }

        /// <summary>
        /// The ResourceId is decoded by the PK constructor, and the first decoded element becomes
        /// the key string that the filter compares against.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<ARMarca, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Returns an unexecuted query, so callers can add filters or a projection before anything
        /// reaches the database.
        /// </summary>
        static IQueryable<ARMarca> findByPK(DC dc, string Cd_ARMarca)
        {
			return dc.ARMarca.Where(e => e.Cd_ARMarca == Cd_ARMarca);
		}

        public static ARMarca FindByPK(DC dc, string Cd_ARMarca, string extraWhere = null)
        {
			var q = findByPK(dc, Cd_ARMarca);
			// The dynamic extraWhere is added as a second Where, so it narrows the key match; a
			// row that fails it gives null, just like a missing key.
			if (extraWhere != null) { q = q.Where(extraWhere); }
			return q.FirstOrDefault();
		}

        public static ARMarca FindByPK(DC dc, PK pk, string extraWhere = null)
        {
           return ARMarca.FindByPK(dc,pk.Cd_ARMarca, extraWhere);
        }
        
        /// <summary>
        /// Only the first array element is used as the key, through the PK constructor.
        /// </summary>
        public static ARMarca FindByPK(DC dc, Object[] pks, string extraWhere = null)
        {
			return ARMarca.FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_ARMarca, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_ARMarca);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            // extraWhere is applied before the projection, so it can refer to any member of ARMarca,
            // projected or not.
            if (projection != null) { q = q.Select($"new({projection})"); }
            // A projection such as "Cd_ARMarca, Descrizione" is run as "new(Cd_ARMarca,
            // Descrizione)", so the result is an object of that generated type rather than an
            // ARMarca.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_ARMarca, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            return ARMarca.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Same query as the projection overload of FindByPK, but it is turned into a SqlCommand
        /// and its reader is returned instead of a materialised object.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARMarca, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_ARMarca);
            if (extraWhere != null) { q = q.Where(extraWhere); }
            if (projection != null) { q = q.Select($"new({projection})"); }
            return dc.GetSqlCommand(q).ExecReader(); ;
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_ARMarca, extraWhere);
        }

        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
			// Saving needs a context with deferred loading turned off; any other context is
			// rejected before anything is attached.
			if ( dc.DeferredLoadingEnabled ) { throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
			base.AttachToContext(dc);

			// Children are attached only when attachChildren is true and this entity is not marked
			// for insert.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{	foreach (AR childEntity in Set_AR) { childEntity.AttachToContext(dc); }
			}
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{	foreach (AROther childEntity in Set_AROther) { childEntity.AttachToContext(dc); }
			}
		}

    //  Method used to clone the Model. Usefull when one need to save or store in Session or Cache a stable copy of itself.
    public ARMarca Clone(Dictionary<string, object> changes = null)
    {
      // Only the four column fields are copied; the clone gets a new tracker and empty child sets
      // from its constructor, and the fields are written directly so no setter notifications fire.
      ARMarca clone = new ARMarca();
      if (changes == null)
      {
        clone._Cd_ARMarca = _Cd_ARMarca;
        clone._Descrizione = _Descrizione;
        clone._NoteARMarca = _NoteARMarca;
        clone._Ts = _Ts;
      }
      else
      {
        // Each change is looked up by property name, and a missing key keeps the current value;
        // for example, changes holding only "Descrizione" copy the other three fields unchanged.
        clone._Cd_ARMarca = AdjustValue(changes.GetValueOrDefault("Cd_ARMarca", _Cd_ARMarca), false);
        clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
        clone._NoteARMarca = AdjustValue(changes.GetValueOrDefault("NoteARMarca", _NoteARMarca), true);
        // Ts is copied by reference, so the clone and the source share the same Binary instance.
        clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
      }      
      return clone;
    }	

    //  Method used to clone the Model. Usefull when one need to save or store in Session or Cache a stable copy of itself.

    public override object CloneBase(Dictionary<string, object> changes)
    {
      // Lets base-class code clone without knowing the concrete type.
      return Clone(changes);

    }	

    public ARMarca GetOriginalEntity()
    {
      return this.GetOriginalEntity<ARMarca>();	}	

    /// <summary>
    /// The lambda picks the member, for example e =&gt; e.Descrizione, and the call passes on to
    /// the generic base helper typed for ARMarca.
    /// </summary>
    public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARMarca, T>> lamdba)
    {
      return this.GetMemberOriginalValue<ARMarca, T>(lamdba);	}	

    public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARMarca, T>> lamdba)
    {
      return this.IsMemberModified<ARMarca, T>(lamdba);	}

  public override string ToString()
  {
    return String.Format("ARMarca(Cd_ARMarca: {0})", Cd_ARMarca);
  }

    
    [ColumnEx(Length=20, SqlUserTypeId = 167, ChkName="CK_ARMarca_Cd_ARMarca", ChkExpr="([Cd_ARMarca] <> \'\')")]
		[ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMarca
    {
			get
      {
				return this.AdjustValue(this._Cd_ARMarca, false);
			}
			set
      {
				value = this.AdjustValue(value, false);
				if ((this._Cd_ARMarca != value))
        {
					this.SendPropertyChanging("Cd_ARMarca", this._Cd_ARMarca, value);
					this._Cd_ARMarca = value;
					this.SendPropertyChanged("Cd_ARMarca");
				}
			}
		}

    
    [ColumnEx(Length=60, SqlUserTypeId = 167, DefaultTS="\"\"")]
		[ColumnAttribute(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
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

    
    [ColumnEx(Length=-1, SqlUserTypeId = 167, Description="Messaggio da visualizzare in caso di blocco.")]
		[ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string NoteARMarca
    {
			get
      {
				return this.AdjustValue(this._NoteARMarca, true);
			}
			set
      {
				value = this.AdjustValue(value, true);
				if ((this._NoteARMarca != value))
        {
					this.SendPropertyChanging("NoteARMarca", this._NoteARMarca, value);
					this._NoteARMarca = value;
					this.SendPropertyChanged("NoteARMarca");
				}
			}
		}

    
    [ColumnEx(Length=8, SqlUserTypeId = 189)]
		[ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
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
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

    
		[AssociationAttribute(Name="FK_AR_ARMarca", Storage="_Set_AR", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca")]
		public EntitySet<AR> Set_AR
    {
			get
      {
				return this._Set_AR;
			}
			set
      {
				// Assign replaces the set's contents, which runs detach_AR for removed rows and
				// attach_AR for added ones.
				this._Set_AR.Assign(value);
			}
		}
				
		
		private void attach_AR(AR entity)
    {
			this.SendPropertyChanging("Ref_ARMarca");
			// Sets the child's back reference so it points at this ARMarca.
			entity.Ref_ARMarca = this;
		}
		
		private void detach_AR(AR entity)
    {
			this.SendPropertyChanging("Ref_ARMarca");
			// Clears the back reference of a child that is removed from the set.
			entity.Ref_ARMarca = null;
		}
		
    
		[AssociationAttribute(Name="FK_AROther_ARMarca", Storage="_Set_AROther", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca")]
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
				
		
		private void attach_AROther(AROther entity)
    {
			this.SendPropertyChanging("Ref_ARMarca");
			// Same back-reference upkeep as attach_AR, for AROther children.
			entity.Ref_ARMarca = this;
		}
		
		private void detach_AROther(AROther entity)
    {
			this.SendPropertyChanging("Ref_ARMarca");
			entity.Ref_ARMarca = null;
		}
  
    public override bool ValidateChecks_All(List<string> messages = null)
    {
      // Callers may pass no list; the messages are then gathered in a list that is thrown away.
      messages = messages ?? new List<string>();
      bool check = true;
      
  					// Each failing check adds its constraint name to messages, and the result is
  					// false if any check fails.
  					if (!ValidateCheck_CK_ARMarca_Cd_ARMarca(messages))
						{ check = false; }
			
	
      return check;
      
    } //	ValidateChecks_All

    
	[CheckMethod(Name= "CK_ARMarca_Cd_ARMarca", SourceCS="Cd_ARMarca.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE(sf.trimEnd({0}.Cd_ARMarca), \"\"))", Columns= "Cd_ARMarca", SourceSQL= "([Cd_ARMarca] <> \'\')")]
    public bool ValidateCheck_CK_ARMarca_Cd_ARMarca(List<string> messages)
    {
      // The C# form of the table's SQL check; trimming trailing blanks makes "  " fail here as it
      // does in SQL Server, whose string comparison ignores trailing spaces. The messages list
      // must not be null when this method is called directly.
      if (Cd_ARMarca.TrimEnd() != String.Empty)
        return true;
      else 
      { 
        messages.Add("CK_ARMarca_Cd_ARMarca");
        return false;
      }
    }	/*  Cd_ARMarca  */
		
			/// <summary>
			/// A key holder for ARMarca that can be built from a string, an object array or a
			/// ResourceId and turned back into filters or a resource id.
			/// </summary>
			public class PK : IPK, IResourceId
		{
			public string Cd_ARMarca;
			public Domain Domain
      {
        get { return Domain.ERP; }
		}
      

			private void initialize(string Cd_ARMarca)
      {
				this.Cd_ARMarca = Cd_ARMarca;			
			}
      
			public PK(string Cd_ARMarca)
      {
				initialize(Cd_ARMarca);
			}
      
			public PK(Object[] pk, DC dc = null)
      {
				// Convert.ToString turns a non-string key such as 42 into "42" and a null element
				// into an empty string.
				initialize(Convert.ToString(pk[0]));
			}
      
			/// <summary>
			/// DecodeKey is asked for string parts, and the result is passed to the object-array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
      {
			}

			// Method to return the string in a DLinq format.
			public string ToDLinqWhere(string extraFilter = null)
      {
        // Each part is wrapped in parentheses when an extra filter is given, so an || inside
        // extraFilter cannot bind with the key test.
        string filter = $"Cd_ARMarca = {this.Cd_ARMarca.ToDLinq() }";
            
        if (extraFilter.IsNullOrWhiteSpace()) { return filter; }
        else { return "({0}) && ({1})".Merge(filter, extraFilter); }
			}

			public Expression<Func<ARMarca, bool>> ToWhere()
      {
			// The lambda captures this PK, so the key field is read when the expression is
			// translated, not when it is built.
			return e => e.Cd_ARMarca == Cd_ARMarca;
			} // ToWhere
			
            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value into a resource id, the reverse of the ResourceId
                // constructor.
                return ResourceId.Encode(Cd_ARMarca);
            }
            public override string ToString()
            {
                return Cd_ARMarca.ToString();
            }
            
		} //	PK

	} //	ARMarca

	#pragma warning restore 1591
}
