/*
 * Maps a transport-reason row, keyed by a three-character code, to an entity with a description, a
 * row-version stamp and two child collections of DO and DOTes rows linked by that code. All static
 * FindByPK and FindByPK1 overloads end in one private query on the code. That query can be
 * narrowed by a Dynamic LINQ filter and projected, and the overloads return the entity, a
 * projected object or a SqlDataReader. The nested PK type carries the code between strings, object
 * arrays, resource ids, Dynamic LINQ text and expressions. The setters and ValidateCheck mirror
 * the table's column sizes and check constraint.
 */
using Tornenix;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Causale di trasporto.
	/// </summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DOTrasporto [{Cd_DOTrasporto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOTrasporto")]
	[DbTable(Name = "dbo.DOTrasporto", PrimaryKeys = "Cd_DOTrasporto")]
	public class DOTrasporto : DbmEntity
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_DOTrasporto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;

        #region DOTrasporto

		public DOTrasporto()
		{
			// The tracker is created before the properties are set, because the setters report
			// changes through SendPropertyChanging and SendPropertyChanged.
			this.ChangeTracker = new ChangeTracker();
			Cd_DOTrasporto = "   ";
			Descrizione = String.Empty;
			// The attach and detach callbacks keep each child's Ref_DOTrasporto in step when rows
			// are added to or removed from the sets.
			_Set_DO = new EntitySet<DO>(attach_DO, detach_DO);
			_Set_DOTes = new EntitySet<DOTes>(attach_DOTes, detach_DOTes);
		}

		public DOTrasporto(string cd_DOTrasporto)
			: this()
		{
			Cd_DOTrasporto = cd_DOTrasporto;
		}

        #endregion

        [JsonIgnore]
		public override Tornenix.DBM.IPK IPK
        {
            // Each key accessor builds a new object from the current code, so a key read before
            // the code changes does not follow later changes.
            get { return new PK(Cd_DOTrasporto); }
        }

        [JsonIgnore]
        public PK PK1 { get { return new PK(Cd_DOTrasporto); } }
        [JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Cd_DOTrasporto }; } }
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_DOTrasporto.ToSqlLiteral() }; } }

		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		public static Expression<Func<DOTrasporto, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

        private static IQueryable<DOTrasporto> findByPK (DC dc, string Cd_DOTrasporto)
        { 
            // The lambda is translated by LINQ to SQL into a WHERE on the key column, so the query
            // is not run here.
            return dc.DOTrasporto.Where(e => e.Cd_DOTrasporto == Cd_DOTrasporto);
        }


        public static DOTrasporto FindByPK(DC dc, string Cd_DOTrasporto, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_DOTrasporto);
            // The Dynamic LINQ filter is added after the key filter and can only narrow the
            // one-row result; FirstOrDefault yields null when nothing matches.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static DOTrasporto FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_DOTrasporto, extraWhere);
        }

        public static DOTrasporto FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }
        

        /// <summary>
        /// The projection is wrapped in "new(...)", so it must be a comma-separated list of members
        /// in Dynamic LINQ syntax, for example "Cd_DOTrasporto, Descrizione". When extraWhere is
        /// given, it applies to the entity before the projection, so it can name any member.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_DOTrasporto, string extraWhere = null)
        {
            // The result is typed as non-generic IQueryable because the Dynamic LINQ Select
            // produces an anonymous type that is not known at compile time.
            IQueryable query = findByPK(dc, Cd_DOTrasporto);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // ToList runs the query and boxes each projected row, so at most one anonymous object
            // or null is returned.
            return query.ToList<object>().FirstOrDefault();            
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DOTrasporto, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }


        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_DOTrasporto, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_DOTrasporto);
            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");
            // The projected query is turned into SQL and run directly; with
            // CommandBehavior.Default, closing the reader does not close the connection.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DOTrasporto, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }


        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving needs a context with deferred loading turned off; otherwise this throws
            // before anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);

            // Children are attached only when requested and only when this entity is not marked
            // for insert.
            if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert)
            {
				foreach (var e in Set_DO) e.AttachToContext(dc);
				foreach (var e in Set_DOTes) e.AttachToContext(dc);
            }
        }

        /// <summary>
        ///Restituisce un clone di questa classe inserendo nel clone le eventuali modifiche passate in ingresso
        ///</summary>
        public DOTrasporto Clone(Dictionary<string, object> changes = null)
		{
			// The constructor sets the blank default code through the setter, and the field
			// assignments below then overwrite it. The clone gets a fresh ChangeTracker and empty
			// child sets.
			var clone = new DOTrasporto();
			if (null == changes)
			{
				// Fields are copied directly, bypassing the setters, so no change notifications
				// are raised on the clone.
				clone._Cd_DOTrasporto = this._Cd_DOTrasporto;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
			}
			else
			{
				// Changes are looked up by property name and fall back to the current value. For
				// example, {"Descrizione": "X"} keeps the code and Ts and replaces only the
				// description. Strings go through the same AdjustValue calls as the setters.
				clone._Cd_DOTrasporto = AdjustValue(changes.GetValueOrDefault("Cd_DOTrasporto", this._Cd_DOTrasporto), false, 3);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			}
			return clone;
		}

		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

        /// <summary>
        ///Restituisce i valori originali dell'entità
        ///</summary>
        public DOTrasporto GetOriginalEntity()
        {
            return this.GetOriginalEntity<DOTrasporto>();
        }

        /// <summary>
        ///Restituisce il valore originale della proprietà individuata dalla lamdba passata in ingresso
        ///</summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DOTrasporto, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }
		
        /// <summary>
        ///Indica se la proprietà individuata dalla lamdba è stata modificata.
        ///</summary>
        public bool IsMemberModified<T>(Expression<Func<DOTrasporto, T>> lamdba)
        {
			return base.IsMemberModified(lamdba);
        }

		public override string ToString()
		{
			return String.Format("DOTrasporto(Cd_DOTrasporto: {0})", Cd_DOTrasporto);
		}



        #region Properties
		[ColumnEx(Length=3, SqlUserTypeId=175, Description="Codice Causale di Trasporto.", ChkName="CK_DOTrasporto_Cd_DOTrasporto", ChkExpr="([Cd_DOTrasporto] <> '')")]
		[Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOTrasporto
		{
			// Both getter and setter apply AdjustValue with length 3, matching the char(3) column.
			get { return AdjustValue(_Cd_DOTrasporto, false, 3); }
			set
			{
				value = AdjustValue(value, false, 3);
				// The comparison uses the adjusted value, so assigning an equivalent value raises
				// no notifications and marks nothing as changed.
				if (_Cd_DOTrasporto != value)
				{
					// The old and new values are passed before the field changes, while the
					// previous value can still be read.
					this.SendPropertyChanging("Cd_DOTrasporto", _Cd_DOTrasporto, value);
					_Cd_DOTrasporto = value;
					this.SendPropertyChanged("Cd_DOTrasporto");
				}
			}
		}

		[ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS=@"""""", Description="Descrizione causale di trasporto.")]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			get { return AdjustValue(_Descrizione, false); }
			set
			{
				value = AdjustValue(value, false);
				if (_Descrizione != value)
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[ColumnEx(Length=8, SqlUserTypeId=189)]
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.Never, IsVersion=true, AutoSync=AutoSync.Always)]
		public Binary Ts
		{
			get { return _Ts; }
			set
			{
				if (_Ts != value)
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		[Association(Name="FK_DO_DOTrasporto", Storage="_Set_DO", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto")]
		public EntitySet<DO> Set_DO
		{
			get { return _Set_DO; }
			// Assign replaces the set's contents, which runs the detach and attach callbacks for
			// the rows that leave and enter.
			set { _Set_DO.Assign(value); }
		}
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_DOTrasporto");
			entity.Ref_DOTrasporto = this;
		}
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_DOTrasporto");
			entity.Ref_DOTrasporto = null;
		}

		[Association(Name="FK_DOTes_DOTrasporto", Storage="_Set_DOTes", ThisKey="Cd_DOTrasporto", OtherKey="Cd_DOTrasporto")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return _Set_DOTes; }
			set { _Set_DOTes.Assign(value); }
		}
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOTrasporto");
			entity.Ref_DOTrasporto = this;
		}
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_DOTrasporto");
			entity.Ref_DOTrasporto = null;
		}

        #endregion

        #region Validazione dei Check

        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced, so callers that only need the boolean may pass nothing.
            // Each failing check adds its constraint name.
            messages = messages ?? new List<string>();
            var ok = true;
            if (!ValidateCheck_CK_DOTrasporto_Cd_DOTrasporto(messages)) ok = false;

            return ok;
        }

	    /// <summary>
	    ///Check Client-Side:  resolvecheck_ SourceCS=Cd_DOTrasporto.TrimEnd() != String.Empty
	    ///Check JavaScript-Side:  resolvecheck_ SourceTS=sf.IsNotFalse(sf.NE({0}.Cd_DOTrasporto, ""))
	    ///Check SQL-Side:  resolvecheck_ SourceSQL=([Cd_DOTrasporto] <> '')
	    ///</summary>
		[CheckMethod(Name="CK_DOTrasporto_Cd_DOTrasporto", SourceCS=@"Cd_DOTrasporto.TrimEnd() != String.Empty", SourceTS=@"sf.IsNotFalse(sf.NE({0}.Cd_DOTrasporto, """"))", Columns="Cd_DOTrasporto", SourceSQL=@"([Cd_DOTrasporto] <> '')")]
		public bool ValidateCheck_CK_DOTrasporto_Cd_DOTrasporto(List<string> messages)
        {
			// TrimEnd reduces a code made only of spaces, such as the constructor's blank default,
			// to empty, so it fails here. A code like "A  " passes.
			if (Cd_DOTrasporto.TrimEnd() != String.Empty)
				return true;
			
			messages.Add("CK_DOTrasporto_Cd_DOTrasporto");
			return false;
        }
        #endregion

        public class PK : Tornenix.DBM.IPK, IResourceId
        {
        	public Domain Domain { get { return Domain.ERP; } }

        /// <summary>
        /// The key value is a public field, and ToWhere and ToDLinqWhere read it each time they are
        /// used.
        /// </summary>
        public string Cd_DOTrasporto;

			private void initialize(string Cd_DOTrasporto)
			{
				this.Cd_DOTrasporto = Cd_DOTrasporto;
			}
			
		    public PK(string Cd_DOTrasporto)
		    {
		        initialize(Cd_DOTrasporto);
		    }

		    public PK(object[] pk, DC dc = null)
		    {
		        // Only the first element is used, and dc is not read. Convert.ToString turns a
		        // null element into an empty string.
		        initialize(Convert.ToString(pk[0]));
		    }

		    public PK(ResourceId resourceId, DC dc = null)
		         : this((object[])resourceId.DecodeKey(typeof(string)), dc)
		    {
		    }

		    public string ToDLinqWhere(string extraFilter = null)
		    {
		    	var w = "Cd_DOTrasporto = " + Cd_DOTrasporto.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) return w;
				// Each side is parenthesised, so an extra filter containing || cannot change how
				// it combines with the key condition.
				return "({0}) && ({1})".Merge(w, extraFilter);
			}

		    public Expression<Func<DOTrasporto, bool>> ToWhere()
		    {
                // The lambda captures this PK instance, so the code is read when the expression is
                // evaluated, not when it is built.
                return e => e.Cd_DOTrasporto == Cd_DOTrasporto;
		    }

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_DOTrasporto);
			}

			public override string ToString()
			{
				return Cd_DOTrasporto.ToString();
			}
		}
	}
}
