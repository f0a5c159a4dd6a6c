/*
 * Maps one row of dbo.AE_NaturaGiuridica to a change-tracked entity: a two-character code as
 * primary key, an int minimum capital, a description and a non-resident flag, plus the CF rows
 * that point back to it by the same code. Static finders build a LINQ query on the key, may narrow
 * it with a dynamic-LINQ filter string and a projection, and return an entity, a projected object
 * or an open SqlDataReader. The nested PK class holds the key and turns it into expression,
 * dynamic-where and resource-id forms. Saving goes through AttachToContext, which requires a
 * context with deferred loading turned off.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.Reflection;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{       [DbTable(Name = "dbo.AE_NaturaGiuridica", PrimaryKeys="Cd_AE_NaturaGiuridica")]
        [global::System.Data.Linq.Mapping.Table(Name = "dbo.AE_NaturaGiuridica")]
        [Serializable()]
    [System.Diagnostics.DebuggerStepThrough()]
    [DebuggerDisplay("AE_NaturaGiuridica [{Cd_AE_NaturaGiuridica}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class AE_NaturaGiuridica : Tornenix.DBM.DbmEntity
	{
    	#region Fields
		/// <summary>
		/// Key storage; the property passes it through AdjustValue(..., false, 2) on both read and
		/// write, so callers see the adjusted form even when Clone writes the field directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_AE_NaturaGiuridica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _CapitaleLegaleMinimo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _NonResidente;
		#endregion

		#region Set parents

		#endregion

		#region Set his chidren

			/// <summary>
			/// Holds child CF rows; built in the constructor with callbacks that set or clear each
			/// child's back reference as rows are added or removed.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CF> _Set_CF;
		#endregion

		#region Ctors

		public AE_NaturaGiuridica()
        {
            // The tracker is created before the setters below raise their change notifications.
            ChangeTracker = new ChangeTracker();
            // The default key is two spaces, which trims to empty, so a new instance fails
            // ValidateChecks_All until a real code is set.
            this.Cd_AE_NaturaGiuridica = "  ";
			this.CapitaleLegaleMinimo = 0;
			this.Descrizione = string.Empty;
			this.NonResidente = false;
			
			_Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
		}
		
		        /// <summary>
		        /// Runs the default constructor first, then sets the key through the setter so it
		        /// goes through AdjustValue.
		        /// </summary>
		        public AE_NaturaGiuridica(string cd_AE_NaturaGiuridica)
		: this()
        {
			this.Cd_AE_NaturaGiuridica = cd_AE_NaturaGiuridica;
        }
        #endregion

		#region PK/IPK
		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// Builds a new PK on every read; PK1 returns the same key under its concrete type.
				return new PK(this.Cd_AE_NaturaGiuridica);
			}
		}
		[JsonIgnore]
		public AE_NaturaGiuridica.PK PK1
		{
			get
			{
				return new PK(this.Cd_AE_NaturaGiuridica);
			}
		}
		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				// Single-element array; PK(object[]) reads only index 0, so the order here must
				// stay key-first.
				return new object[] {Cd_AE_NaturaGiuridica};
			}
		}
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] {Cd_AE_NaturaGiuridica.ToSqlLiteral()};
			}
		}
		#endregion
		#region Static Finder

		/// <summary>
		/// The ResourceId is decoded to the key by the PK constructor, which then renders the
		/// dynamic-LINQ where string.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new AE_NaturaGiuridica.PK(resourceId).ToDLinqWhere(extraFilter);
		}
		public static Expression<Func<AE_NaturaGiuridica, bool>> PkToWhere(object[] pks)
		{
			return new AE_NaturaGiuridica.PK(pks).ToWhere();
		}
		private static IQueryable<AE_NaturaGiuridica> findByPK(DC dc, string Cd_AE_NaturaGiuridica)
		{
			// Deferred query; nothing reaches the database until a caller enumerates it.
			return dc.AE_NaturaGiuridica.Where(e => e.Cd_AE_NaturaGiuridica == Cd_AE_NaturaGiuridica);
		}
		public static AE_NaturaGiuridica FindByPK(DC dc, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_AE_NaturaGiuridica); 
			if (extraWhere != null)
			{
				// extraWhere is a dynamic-LINQ string added as a further Where on top of the key
				// filter.
				query = query.Where(extraWhere);
			}
			// Returns null when no row matches the key and filter.
			return query.FirstOrDefault();
		}
		
		public static AE_NaturaGiuridica FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}
		
		public static AE_NaturaGiuridica FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			// The PK built here takes pks[0] through Convert.ToString and ignores the dc argument.
			return FindByPK(dc, new AE_NaturaGiuridica.PK(pks, dc), extraWhere);
		}
		public static object FindByPK(DC dc, string projection, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_AE_NaturaGiuridica);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			
			if (projection != null)
			{
				// The projection is a member list wrapped as new(...), so "Descrizione,
				// NonResidente" becomes "new(Descrizione, NonResidente)" and yields an anonymous
				// object; with a null projection the entity itself is returned.
				query = query.Select("new(" + projection + ")");
			}
			// Materializes every matching row, then takes the first or null.
			return query.ToList<object>().FirstOrDefault();
		}
		
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}
		
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new AE_NaturaGiuridica.PK(pks, dc), extraWhere);
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AE_NaturaGiuridica, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_AE_NaturaGiuridica);
			if (extraWhere != null)
			{
				query = query.Where(extraWhere);
			}
			
			if (projection != null)
			{
				query = query.Select("new(" + projection + ")");
			}
			// Translates the query into a SQL command and executes it; the returned reader is open
			// and left to the caller to read and dispose.
			return dc.GetSqlCommand(query).ExecReader();
		}
		
		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_AE_NaturaGiuridica, extraWhere);
		}
		
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new AE_NaturaGiuridica.PK(pks, dc), extraWhere);
		}
		
		#endregion	

		
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Refuses contexts with deferred loading on, with an Italian message saying such a
			// context cannot be used to save.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			
			base.AttachToContext(dc);
			
			// Children are attached only when this entity is not pending insert, so a new parent
			// does not attach its child rows here.
			if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
			foreach(CF itemCF in Set_CF)
			{
				itemCF.AttachToContext(dc);
			}
			}
		}

		/// <summary>
		/// Returns a new detached entity with its own fresh tracker and an empty Set_CF; children
		/// are never copied. Each field comes from the changes entry named like its property, else
		/// from this instance; for example {"Descrizione": "X"} keeps the key and copies everything
		/// except the description.
		/// </summary>
		public AE_NaturaGiuridica Clone(Dictionary<string, object> changes = null)
		{
			var clone = new AE_NaturaGiuridica();
			if (changes == null)
			{
			
			clone._Cd_AE_NaturaGiuridica = this._Cd_AE_NaturaGiuridica;
			clone._CapitaleLegaleMinimo = this._CapitaleLegaleMinimo;
			clone._Descrizione = this._Descrizione;
			clone._NonResidente = this._NonResidente;
			}
			else
			{
				// String values from the dictionary are normalized the same way the property
				// setters do it.
				clone._Cd_AE_NaturaGiuridica = this.AdjustValue(changes.GetValueOrDefault("Cd_AE_NaturaGiuridica", this._Cd_AE_NaturaGiuridica), false, 2);
				clone._CapitaleLegaleMinimo = changes.GetValueOrDefault("CapitaleLegaleMinimo", this._CapitaleLegaleMinimo);
				clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._NonResidente = changes.GetValueOrDefault("NonResidente", this._NonResidente);
			}
			return clone;
		}

	    public override object CloneBase(Dictionary<string, object> changes)
		{
		    return Clone(changes);
		}

	    public AE_NaturaGiuridica GetOriginalEntity()
	    {
	        return this.GetOriginalEntity<AE_NaturaGiuridica>();
	    }

        public T GetMemberOriginalValue<T>(Expression<Func<AE_NaturaGiuridica, T>> lamdba)
        {
            return base.GetMemberOriginalValue<AE_NaturaGiuridica, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<AE_NaturaGiuridica, T>> lamdba)
        {
            return base.IsMemberModified<AE_NaturaGiuridica, T>(lamdba);
        }

		public override string ToString()
	    {
            return string.Format("AE_NaturaGiuridica(Cd_AE_NaturaGiuridica: {0})", Cd_AE_NaturaGiuridica);
        }



	[ColumnExAttribute(Length = 2, SqlUserTypeId = 175, ChkName = "CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica", ChkExpr = "([Cd_AE_NaturaGiuridica]<>'')")]
	[Column(DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AE_NaturaGiuridica
		{
		    // Normalized on every read, not only when stored.
		    get { return this.AdjustValue(_Cd_AE_NaturaGiuridica, false, 2); }
			set
			{
		        value = this.AdjustValue(value, false, 2);
				// Compares after normalizing, so assigning an equivalent value raises no
				// notifications.
				if (_Cd_AE_NaturaGiuridica != value)
				{
					this.SendPropertyChanging("Cd_AE_NaturaGiuridica", _Cd_AE_NaturaGiuridica, value);
					_Cd_AE_NaturaGiuridica = value;
					this.SendPropertyChanged("Cd_AE_NaturaGiuridica");
				}
			}
		}

		    
	[ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS ="0")]
	[Column(Storage="_CapitaleLegaleMinimo", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int CapitaleLegaleMinimo
		{
		    get { return _CapitaleLegaleMinimo; }
			set
			{
				if (_CapitaleLegaleMinimo != value)
				{
					this.SendPropertyChanging("CapitaleLegaleMinimo", _CapitaleLegaleMinimo, value);
					_CapitaleLegaleMinimo = value;
					this.SendPropertyChanged("CapitaleLegaleMinimo");
				}
			}
		}

		    
	[ColumnExAttribute(Length = 100, SqlUserTypeId = 167, DefaultTS ="\"\"")]
	[Column(DbType="varchar(100) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
		    get { return this.AdjustValue(_Descrizione, false); }
			set
			{
		        value = this.AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		    
	[ColumnExAttribute(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS ="false")]
	[Column(Storage="_NonResidente", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool NonResidente
		{
		    get { return _NonResidente; }
			set
			{
				if (_NonResidente != value)
				{
					this.SendPropertyChanging("NonResidente", _NonResidente, value);
					_NonResidente = value;
					this.SendPropertyChanged("NonResidente");
				}
			}
		}

	
	
		
	[Association(Name="FK_CF_AE_NaturaGiuridica", Storage="_Set_CF", ThisKey="Cd_AE_NaturaGiuridica", OtherKey="Cd_AE_NaturaGiuridica")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			// Assign replaces the contents of the existing set, so the set instance and its
			// attach/detach callbacks stay in place.
			set { _Set_CF.Assign(value); }
		}
	private void attach_CF(CF entity)
		{
			// Raises the changing notification before the child's reference is switched to this
			// entity.
			this.SendPropertyChanging("Ref_AE_NaturaGiuridica");
			entity.Ref_AE_NaturaGiuridica = this;
		}
		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_AE_NaturaGiuridica");
			entity.Ref_AE_NaturaGiuridica = null;
		}
		
	public override bool ValidateChecks_All(List<string> messages = null)
	{
		// A null list is replaced so checks can still add to it, though the caller then cannot
		// read the messages.
		messages = messages ?? new List<string>();
		bool success = true;
		
		// Only one check exists, so the result equals that check's outcome; further checks would
		// go through the same success flag.
		if (!ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica(messages))
		{
			success = false;
		}
		
		return success;
	}
		
		
		[CheckMethod(Name = "CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica", SourceCS = "Cd_AE_NaturaGiuridica.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_AE_NaturaGiuridica, \"\"))", Columns = "Cd_AE_NaturaGiuridica", SourceSQL = "([Cd_AE_NaturaGiuridica]<>'')")]
        public bool ValidateCheck_CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica(List<string> messages)
        {
            // TrimEnd makes an all-space code such as the default "  " fail, matching the SQL
            // check, which ignores trailing blanks when comparing with ''.
            if (Cd_AE_NaturaGiuridica.TrimEnd() != String.Empty)
			{
				return true;
			}
			// On failure the constraint name is added to messages, not a readable text.
			messages.Add("CK_AE_NaturaGiuridica_Cd_AE_NaturaGiuridica");
			return false;
        }
		#region class PK
		public class PK : IPK, IResourceId
		{
			public string Cd_AE_NaturaGiuridica;
		    public Domain Domain
		    {
		        get { return Domain.ERP; }
		    }	

            private void initialize(string Cd_AE_NaturaGiuridica)
            { 
                this.Cd_AE_NaturaGiuridica = Cd_AE_NaturaGiuridica;
            }

			public PK(string Cd_AE_NaturaGiuridica)
			{
			    initialize(Cd_AE_NaturaGiuridica);
			}
			
			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is used; Convert.ToString turns a null element into an
				// empty string, which then fails the key check.
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// DecodeKey returns the key parts typed as string, cast to object[] for the array
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{}

            public string ToDLinqWhere(string extraFilter = null)
		    {
		        var where = "Cd_AE_NaturaGiuridica = " + Cd_AE_NaturaGiuridica.ToDLinq();
		        // A null or blank filter returns the key clause alone; otherwise both parts are
		        // wrapped in parentheses and joined with &&.
		        if (extraFilter.IsNullOrWhiteSpace())
                    return where;
		        return "({0}) && ({1})".Merge(where, extraFilter);
		    }

		    public Expression<Func<AE_NaturaGiuridica, bool>> ToWhere()
		    {
		        // The lambda reads this PK's field, so it compares against whatever value the
		        // field holds when the query runs.
		        return e => e.Cd_AE_NaturaGiuridica == Cd_AE_NaturaGiuridica;
		    }

	        public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value as a one-element array, the same shape
                // PK(ResourceId) decodes.
                return ResourceId.Encode(new object[] {Cd_AE_NaturaGiuridica});
            }

	        public override string ToString()
		    {
	            return Cd_AE_NaturaGiuridica.ToString();
	        }
		}
		#endregion
	}
}
