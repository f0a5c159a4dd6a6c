/*
 * Maps the dbo.CFEsenzione table to a LINQ to SQL entity with an identity key, two required
 * foreign keys to Aliquota and CF, date, amount and text columns, and a timestamp version column.
 * The static FindByPK overloads all start from the private findByPK key query, optionally add a
 * Dynamic LINQ filter string and projection, and return the entity, a projected object or an open
 * SqlDataReader. Property setters compare before writing and only then call SendPropertyChanging
 * and SendPropertyChanged, which feed the change tracking inherited from DbmEntity. The
 * association setters keep the foreign-key code and the parent's Set_CFEsenzione collection in
 * step. ValidateChecks_All runs C# copies of the table's CHECK constraints, and the nested PK
 * class carries the key and turns it into filter strings, expressions and resource ids.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Xml.Serialization;
    using Tornenix;
    using Tornenix.Data.Linq;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;

    [global::System.Serializable()]
    [global::System.Diagnostics.DebuggerStepThrough()]
    [global::System.Diagnostics.DebuggerDisplay("CFEsenzione [{Id_CFEsenzione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFEsenzione")]
    [DbTable(Name = "dbo.CFEsenzione", PrimaryKeys = "Id_CFEsenzione")]
    public class CFEsenzione : DbmEntity, ISqlIdentity
    {

		public CFEsenzione()
        {
            // The tracker is assigned first, before the property assignments below run their
            // change notifications.
            this.ChangeTracker = new ChangeTracker();
			// Three and seven spaces match the char(3) and char(7) column widths. Both go through
			// the setters, and the references are still at their default there, so the foreign-key
			// guard in each setter does not throw.
			this.Cd_Aliquota = "   ";
			this.Cd_CF = "       ";
			// Importo 0 and TipoDichiarazione 3 match the DefaultTS values "0" and "3" on those
			// columns. Together they satisfy CK_CFEsenzione_TipoDichiarazione_2, because a type of
			// 3 allows a zero amount.
			this.Importo = ((decimal)(0));
			this.TipoDichiarazione = ((byte)(3));
			this.Utilizzoiniziale = ((decimal)(0));
			// Default EntityRef values report HasLoadedOrAssignedValue as false, so Cd_Aliquota
			// and Cd_CF stay writable until a parent entity is loaded or assigned.
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CF = default(EntityRef<CF>);
		}

		/// <summary>
		/// Runs every default above first, then sets only the key, so all other columns keep those
		/// defaults.
		/// </summary>
		public CFEsenzione(int id_CFEsenzione) : this()
		{
			this.Id_CFEsenzione = id_CFEsenzione;
		}

        /// <summary>
        /// Each read builds a new PK from the current Id_CFEsenzione, so a later change of the id
        /// shows up on the next read; IPK and PK1 return equal keys but separate instances.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override global::Tornenix.DBM.IPK IPK
        {
            get
            {
				return new PK(this.Id_CFEsenzione);
            }
        }

        [Newtonsoft.Json.JsonIgnore]
    	public PK PK1
    	{
    		get
    		{
				return new PK(this.Id_CFEsenzione);
			}
    	}


        /// <summary>
        /// A one-element array in the same form that the PK(object[]) constructor and the object[]
        /// FindByPK overloads read back.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { Id_CFEsenzione };
            }
        }

        [Newtonsoft.Json.JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { Id_CFEsenzione.ToSqlLiteral() };
            }
        }





		#region static methods

		/// <summary>
		/// Decodes the key from the resource id through the PK constructor and returns a Dynamic
		/// LINQ filter string. With an extra filter such as "Importo &gt; 0", the result is the key
		/// condition and that filter joined by &amp;&amp; in parentheses.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, through Convert.ToInt32: further elements are ignored, and an empty
        /// array throws IndexOutOfRangeException.
        /// </summary>
        public static Expression<Func<CFEsenzione, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

		/// <summary>
		/// Returns a deferred query, so nothing reaches the database until a caller enumerates it.
		/// Every FindByPK and FindByPK1 overload builds on it.
		/// </summary>
		private static IQueryable<CFEsenzione> findByPK(DC dc, int Id_CFEsenzione)
		{
			return from e in dc.CFEsenzione
				   where e.Id_CFEsenzione == Id_CFEsenzione
				   select e;
		}

        /// <summary>
        /// Find by primary key 
        /// </summary>
        public static CFEsenzione FindByPK(DC dc, int Id_CFEsenzione, string extraWhere = null)
        {
			// The extraWhere string is a Dynamic LINQ predicate applied after the key filter.
			// Because the key is an identity column, at most one row matches, and FirstOrDefault
			// returns null when there is no row or the filter excludes it.
			if (extraWhere != null)
				return findByPK(dc, Id_CFEsenzione).Where(extraWhere).FirstOrDefault();
			return findByPK(dc, Id_CFEsenzione).FirstOrDefault();
		}

        /// <summary>
        /// Find by primary key 
        /// </summary>
        public static CFEsenzione FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // Unwraps the int from the key; a null pk throws before any query is built.
            return FindByPK(dc, pk.Id_CFEsenzione, extraWhere);
        }

        /// <summary>
        /// Find by primary key 
        /// </summary>
        public static CFEsenzione FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_CFEsenzione, string extraWhere = null)
        {
			// The query stays on the primary key filter. extraWhere filters the entity first, so it
			// may refer to any of its members, and the projection is then applied as a Dynamic LINQ
			// "new(...)" selection.
			var qry = (IQueryable)findByPK(dc, Id_CFEsenzione);
            if (extraWhere != null)
				qry = qry.Where(extraWhere);
			if (projection != null)
				qry = qry.Select("new(" + projection + ")");
            // The result is typed object because a projection yields a dynamically built type.
            // Without a projection the entity itself comes back, and an empty result gives null.
            return qry.ToList<object>().FirstOrDefault();
		}

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CFEsenzione, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }


        /// <summary>
        /// Builds the same query as the projected FindByPK but runs its SQL through
        /// dc.GetSqlCommand and returns the open reader. Nothing here closes it, so the caller owns
        /// the reader and must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CFEsenzione, string extraWhere = null)
        {
			var qry = (IQueryable)findByPK(dc, Id_CFEsenzione);
            if (extraWhere != null)
				qry = qry.Where(extraWhere);
			if (projection != null)
				qry = qry.Select("new(" + projection + ")");
            return dc.GetSqlCommand(qry).ExecReader();
		}

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CFEsenzione, extraWhere);
        }

        /// <summary>
        /// Accepts the key as an object array and routes it through the PK overload.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

		#endregion



        //============

		#region AttachToContext
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
            // The check runs before base.AttachToContext, so a context with deferred loading on
            // throws without attaching anything. The message says that saving the Model needs a
            // DataContext with DeferredLoadingEnabled=false.
            if (dc.DeferredLoadingEnabled == true)
			    throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
			if (attachChildren)
			{
                var z = this.ChangeTracker.ChangeAction;
			}
		}
		#endregion

		#region Clone
		/// <summary>
		/// The copy comes from the default constructor, so it gets a new ChangeTracker and empty
		/// Aliquota and CF references. Only column backing fields are copied, so no change
		/// notifications fire and no foreign-key guard runs.
		/// </summary>
		public CFEsenzione Clone(Dictionary<string, object> changes = null)
		{
            var e = new CFEsenzione();

            if (changes == null)
            {
                e._Id_CFEsenzione = this._Id_CFEsenzione;
                e._Anno_C = this._Anno_C;
                e._Anno_F = this._Anno_F;
                e._Cd_Aliquota = this._Cd_Aliquota;
                e._Cd_CF = this._Cd_CF;
                e._DataFine = this._DataFine;
                e._DataInizio = this._DataInizio;
                e._DataOperazione = this._DataOperazione;
                e._DataRevoca = this._DataRevoca;
                e._Dichiarazione = this._Dichiarazione;
                e._Importo = this._Importo;
                e._Numero_C = this._Numero_C;
                e._Numero_F = this._Numero_F;
                e._Protocollo = this._Protocollo;
                e._TipoDichiarazione = this._TipoDichiarazione;
                e._Utilizzoiniziale = this._Utilizzoiniziale;
                e._Ts = this._Ts;
            }
            else
            {
                // Each column takes the dictionary entry under its property name, or keeps the
                // current value when the key is absent. Text and date values pass through
                // AdjustValue with the same arguments their setters use, while the id, years,
                // amounts, type and Ts are taken as given. For example {"Importo": 10m} yields a
                // copy that differs only in Importo. No check method runs here.
                e._Id_CFEsenzione = changes.GetValueOrDefault("Id_CFEsenzione", this._Id_CFEsenzione);
                e._Anno_C = changes.GetValueOrDefault("Anno_C", this._Anno_C);
                e._Anno_F = changes.GetValueOrDefault("Anno_F", this._Anno_F);
                e._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", this._Cd_Aliquota), false, 3);
                e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", this._Cd_CF), false, 7);
                e._DataFine = AdjustValue(changes.GetValueOrDefault("DataFine", this._DataFine));
                e._DataInizio = AdjustValue(changes.GetValueOrDefault("DataInizio", this._DataInizio));
                e._DataOperazione = AdjustValue(changes.GetValueOrDefault("DataOperazione", this._DataOperazione));
                e._DataRevoca = AdjustValue(changes.GetValueOrDefault("DataRevoca", this._DataRevoca));
                e._Dichiarazione = AdjustValue(changes.GetValueOrDefault("Dichiarazione", this._Dichiarazione), true);
                e._Importo = changes.GetValueOrDefault("Importo", this._Importo);
                e._Numero_C = AdjustValue(changes.GetValueOrDefault("Numero_C", this._Numero_C), true);
                e._Numero_F = AdjustValue(changes.GetValueOrDefault("Numero_F", this._Numero_F), true);
                e._Protocollo = AdjustValue(changes.GetValueOrDefault("Protocollo", this._Protocollo), true);
                e._TipoDichiarazione = changes.GetValueOrDefault("TipoDichiarazione", this._TipoDichiarazione);
                e._Utilizzoiniziale = changes.GetValueOrDefault("Utilizzoiniziale", this._Utilizzoiniziale);
                e._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
			return e;
		}

        /// <summary>
        /// Lets base-class code clone an entity without knowing its concrete type; the result is a
        /// CFEsenzione typed as object.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }
		#endregion

		#region GetOriginalEntity, IsMemberModified, GetMemberOriginalValue
		/// <summary>
		/// A typed wrapper over the generic base helper, so callers need not name the entity type.
		/// </summary>
		public CFEsenzione GetOriginalEntity()
		{
			return this.GetOriginalEntity<CFEsenzione>();
        }

        /// <summary>
        /// The lambda selects the member to inspect, for example x =&gt; x.Importo.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFEsenzione, T>> lamdba) {
            return this.GetMemberOriginalValue<CFEsenzione, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CFEsenzione, T>> lamdba) {
			return this.IsMemberModified<CFEsenzione, T>(lamdba);
        }
		#endregion


        //============ 

		#region ToString

		public override string ToString()
		{return string.Format("CFEsenzione(Id_CFEsenzione: {0})", this.Id_CFEsenzione);}

		#endregion



        /// <summary>
        /// Clone and the association setters write these backing fields directly, bypassing the
        /// property setters and their notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_CFEsenzione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Anno_C;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<int> _Anno_F;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CF;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataFine;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataInizio;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataOperazione;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Nullable<System.DateTime> _DataRevoca;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Dichiarazione;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Importo;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero_C;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Numero_F;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Protocollo;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoDichiarazione;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Utilizzoiniziale;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
        /// <summary>
        /// These hold the loaded or assigned parent entity. Their HasLoadedOrAssignedValue flag is
        /// what locks the matching Cd_ setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota;
		
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF;

		/// <summary>
		/// The database generates this identity value. AutoSync.OnInsert makes LINQ to SQL read it
		/// back after the insert, so a new entity holds 0 until changes are submitted.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 10,
			SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Id_CFEsenzione", DbType = "int Indentity(1,1) Not Null", IsPrimaryKey = true, IsDbGenerated = true, CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync = global::System.Data.Linq.Mapping.AutoSync.OnInsert)]
		public int Id_CFEsenzione
		{
			get
			{
				return this._Id_CFEsenzione;
			}
			set
			{
				// Comparing first means that assigning the current value raises no notifications
				// and does not mark the member as changed. Every column setter below follows this
				// pattern.
				if ((this._Id_CFEsenzione != value))
				{
					this.SendPropertyChanging("Id_CFEsenzione", this._Id_CFEsenzione, value);
					this._Id_CFEsenzione = value;
					this.SendPropertyChanged("Id_CFEsenzione");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 10,
			SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Anno_C", DbType = "int Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<int> Anno_C
		{
			get
			{
				return this._Anno_C;
			}
			set
			{
				// The lifted != on nullable ints treats null and null as equal, so setting null
				// over null is not a change.
				if ((this._Anno_C != value))
				{
					this.SendPropertyChanging("Anno_C", this._Anno_C, value);
					this._Anno_C = value;
					this.SendPropertyChanged("Anno_C");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 10,
			SqlUserTypeId = 56)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Anno_F", DbType = "int Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<int> Anno_F
		{
			get
			{
				return this._Anno_F;
			}
			set
			{
				if ((this._Anno_F != value))
				{
					this.SendPropertyChanging("Anno_F", this._Anno_F, value);
					this._Anno_F = value;
					this.SendPropertyChanged("Anno_F");
				}
			}
		}
		
		/// <summary>
		/// The ColumnAttribute has no Storage, so LINQ to SQL reads and writes this column through
		/// the property itself, and values loaded from the database also pass through the setter.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 3,
			SqlUserTypeId = 175,
			VEName = "Aliquota")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(3) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, CanBeNull =false)]
		public string Cd_Aliquota
		{
			get
			{
				// The getter normalises too, so values written straight to the field, such as by
				// Clone or by the association setter clearing it to null, come back through
				// AdjustValue.
				return this.AdjustValue(this._Cd_Aliquota, false, 3);
			}
			set
			{
				// The value is normalised before the comparison, so two inputs that AdjustValue
				// maps to the same stored value count as no change.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_Aliquota != value))
				{
					// Once Ref_Aliquota is loaded or assigned, the code can only change through
					// that reference; a direct write throws
					// ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
					this._Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 7,
			SqlUserTypeId = 175,
			VEName = "CF")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "char(7) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, CanBeNull =false)]
		public string Cd_CF
		{
			get
			{
				return this.AdjustValue(this._Cd_CF, false, 7);
			}
			set
			{
				// Same rule as Cd_Aliquota: normalise to the char(7) width, then refuse a change
				// once Ref_CF holds a value.
				value = AdjustValue(value, false, 7);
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
		
		/// <summary>
		/// The four date columns are nullable smalldatetime values and are normalised through
		/// AdjustValue on both read and write.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 16,
			SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataFine
		{
			get
			{
				return this.AdjustValue(this._DataFine);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._DataFine != value))
				{
					this.SendPropertyChanging("DataFine", this._DataFine, value);
					this._DataFine = value;
					this.SendPropertyChanged("DataFine");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 16,
			SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataInizio
		{
			get
			{
				return this.AdjustValue(this._DataInizio);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._DataInizio != value))
				{
					this.SendPropertyChanging("DataInizio", this._DataInizio, value);
					this._DataInizio = value;
					this.SendPropertyChanged("DataInizio");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 16,
			SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataOperazione
		{
			get
			{
				return this.AdjustValue(this._DataOperazione);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._DataOperazione != value))
				{
					this.SendPropertyChanging("DataOperazione", this._DataOperazione, value);
					this._DataOperazione = value;
					this.SendPropertyChanged("DataOperazione");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 4,
			Precision = 16,
			SqlUserTypeId = 58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "smalldatetime Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> DataRevoca
		{
			get
			{
				return this.AdjustValue(this._DataRevoca);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._DataRevoca != value))
				{
					this.SendPropertyChanging("DataRevoca", this._DataRevoca, value);
					this._DataRevoca = value;
					this.SendPropertyChanged("DataRevoca");
				}
			}
		}
		
		/// <summary>
		/// Length -1 stands for varchar(max). The nullable varchar columns pass true to
		/// AdjustValue, while the char Not Null codes pass false together with their width.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = -1,
			SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(max) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Dichiarazione
		{
			get
			{
				return this.AdjustValue(this._Dichiarazione, true);
			}
			set
			{
                value = AdjustValue(value, true);
				if ((this._Dichiarazione != value))
				{
					this.SendPropertyChanging("Dichiarazione", this._Dichiarazione, value);
					this._Dichiarazione = value;
					this.SendPropertyChanged("Dichiarazione");
				}
			}
		}
		
		/// <summary>
		/// Stored as given, with no normalisation. CK_CFEsenzione_TipoDichiarazione_2 allows a zero
		/// value only when TipoDichiarazione is 3.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 9,
			Precision = 18,
			Scale = 2,
			SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Importo", DbType = "numeric(18,2) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, CanBeNull =false)]
		public decimal Importo
		{
			get
			{
				return this._Importo;
			}
			set
			{
				if ((this._Importo != value))
				{
					this.SendPropertyChanging("Importo", this._Importo, value);
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 16,
			SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(16) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Numero_C
		{
			get
			{
				return this.AdjustValue(this._Numero_C, true);
			}
			set
			{
                value = AdjustValue(value, true);
				if ((this._Numero_C != value))
				{
					this.SendPropertyChanging("Numero_C", this._Numero_C, value);
					this._Numero_C = value;
					this.SendPropertyChanged("Numero_C");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 16,
			SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(16) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Numero_F
		{
			get
			{
				return this.AdjustValue(this._Numero_F, true);
			}
			set
			{
                value = AdjustValue(value, true);
				if ((this._Numero_F != value))
				{
					this.SendPropertyChanging("Numero_F", this._Numero_F, value);
					this._Numero_F = value;
					this.SendPropertyChanged("Numero_F");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 23,
			SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType = "varchar(23) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
        public string Protocollo
		{
			get
			{
				return this.AdjustValue(this._Protocollo, true);
			}
			set
			{
                value = AdjustValue(value, true);
				if ((this._Protocollo != value))
				{
					this.SendPropertyChanging("Protocollo", this._Protocollo, value);
					this._Protocollo = value;
					this.SendPropertyChanged("Protocollo");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any byte; only 1, 2 and 3 pass the ChkExpr constraint. Setting 0
		/// succeeds here and is caught later by ValidateCheck_CK_CFEsenzione_TipoDichiarazione_1 or
		/// by the database.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 1,
			Precision = 3,
			SqlUserTypeId = 48,
			ChkName = "CK_CFEsenzione_TipoDichiarazione_1",
			ChkExpr = "([TipoDichiarazione]=(3) OR [TipoDichiarazione]=(2) OR [TipoDichiarazione]=(1))",
			DefaultTS = "3")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TipoDichiarazione", DbType = "tinyint Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, CanBeNull =false)]
		public byte TipoDichiarazione
		{
			get
			{
				return this._TipoDichiarazione;
			}
			set
			{
				if ((this._TipoDichiarazione != value))
				{
					this.SendPropertyChanging("TipoDichiarazione", this._TipoDichiarazione, value);
					this._TipoDichiarazione = value;
					this.SendPropertyChanged("TipoDichiarazione");
				}
			}
		}
		
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 9,
			Precision = 18,
			Scale = 2,
			SqlUserTypeId = 108,
			DefaultTS = "0")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Utilizzoiniziale", DbType = "numeric(18,2) Not Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, CanBeNull =false)]
		public decimal Utilizzoiniziale
		{
			get
			{
				return this._Utilizzoiniziale;
			}
			set
			{
				if ((this._Utilizzoiniziale != value))
				{
					this.SendPropertyChanging("Utilizzoiniziale", this._Utilizzoiniziale, value);
					this._Utilizzoiniziale = value;
					this.SendPropertyChanged("Utilizzoiniziale");
				}
			}
		}
		
		/// <summary>
		/// A timestamp version column. LINQ to SQL uses it for the optimistic concurrency check on
		/// update and delete, and AutoSync.Always refreshes it after every insert and update.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(
			Length = 8,
			SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Ts", DbType = "timestamp Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true, AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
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
		
        /// <summary>
        /// Assigning a parent moves this entity between the parents' Set_CFEsenzione collections
        /// and copies the parent's Cd_Aliquota into the foreign-key field.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFEsenzione_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota.Entity;
				// The second condition lets the first assignment run even when the value equals
				// the current one (for example null), which marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota");
					if ((previousValue != null))
					{
						this._Ref_Aliquota.Entity = null;
						// The reference is cleared before the old parent's collection is updated,
						// so it no longer points at that parent during the removal.
						previousValue.Set_CFEsenzione.Remove(this);
					}
					this._Ref_Aliquota.Entity = value;
					if ((value != null))
					{
						value.Set_CFEsenzione.Add(this);
						// Writes the backing field, not the Cd_Aliquota property, because the
						// reference now has a value and the property's guard would throw.
						this._Cd_Aliquota = value.Cd_Aliquota;
					}
					else
					{
						// Clearing the parent sets the code to null in the field; reads still pass
						// it through AdjustValue.
						this._Cd_Aliquota = default(string);
					}
					this.SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
		
        /// <summary>
        /// Same flow as Ref_Aliquota. With DeleteOnNull=true, LINQ to SQL deletes this row on
        /// submit when Ref_CF is set to null, instead of saving a null key.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        [global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFEsenzione_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				CF previousValue = this._Ref_CF.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CF");
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_CFEsenzione.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_CFEsenzione.Add(this);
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


		/// <summary>
		/// Every check runs, with no stop at the first failure, so messages collects each failing
		/// constraint name in order. With Importo 0, TipoDichiarazione 1 and DataFine before
		/// DataInizio, it returns false with CK_CFEsenzione_DataFine and
		/// CK_CFEsenzione_TipoDichiarazione_2. When null is passed, a local list is used and only
		/// the bool reaches the caller.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			if (messages == null) messages = new List<string>();

			bool ok = true;
			if (!ValidateCheck_CK_CFEsenzione_DataFine(messages)) ok = false;

			if (!ValidateCheck_CK_CFEsenzione_TipoDichiarazione_1(messages)) ok = false;

			if (!ValidateCheck_CK_CFEsenzione_TipoDichiarazione_2(messages)) ok = false;

			return ok;
		}

		/// <summary>
		/// The attribute keeps the same constraint in SQL, C# and TS forms, and the method body
		/// follows SourceCS. In SQL, a CHECK rejects only a false result, so a row with either date
		/// NULL passes there.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(
			Name = "CK_CFEsenzione_DataFine",
			SourceSQL = "([DataFine]>=[DataInizio])",
			SourceCS = "(sf.GE(DataFine, DataInizio)).IsNotFalse()",
			SourceTS = "sf.IsNotFalse(sf.GE({0}.DataFine, {0}.DataInizio))",
			Columns = "DataFine,DataInizio")]
		public bool ValidateCheck_CK_CFEsenzione_DataFine(List<string> messages) {
			if ((sf.GE(this.DataFine, this.DataInizio)).IsNotFalse())
				return true;
			else
			{
				// The constraint name, not a text message, is the entry added for a failure.
				messages.Add("CK_CFEsenzione_DataFine");
				return false;
			};
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(
			Name = "CK_CFEsenzione_TipoDichiarazione_1",
			SourceSQL = "([TipoDichiarazione]=(3) OR [TipoDichiarazione]=(2) OR [TipoDichiarazione]=(1))",
			SourceCS = "sf.In(TipoDichiarazione, 3, 2, 1)",
			SourceTS = "sf.IsNotFalse(({0}.TipoDichiarazione === 3 || {0}.TipoDichiarazione === 2 || {0}.TipoDichiarazione === 1))",
			Columns = "TipoDichiarazione")]
		public bool ValidateCheck_CK_CFEsenzione_TipoDichiarazione_1(List<string> messages) {
			// Default instances pass, because the constructor sets 3.
			if (sf.In(this.TipoDichiarazione, 3, 2, 1))
				return true;
			else
			{
				messages.Add("CK_CFEsenzione_TipoDichiarazione_1");
				return false;
			};
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(
			Name = "CK_CFEsenzione_TipoDichiarazione_2",
			SourceSQL = "([Importo]<>(0) OR [TipoDichiarazione]=(3))",
			SourceCS = "Importo != 0 || TipoDichiarazione == 3",
			SourceTS = "sf.IsNotFalse(sf.OR(sf.NE({0}.Importo, 0), sf.EQ({0}.TipoDichiarazione, 3)))",
			Columns = "Importo,TipoDichiarazione")]
		public bool ValidateCheck_CK_CFEsenzione_TipoDichiarazione_2(List<string> messages) {
			// Examples: Importo 0 with type 3 passes, Importo 0 with type 2 fails, and Importo 5
			// passes with any type.
			if ((this.Importo != 0 || this.TipoDichiarazione == 3))
				return true;
			else
			{
				messages.Add("CK_CFEsenzione_TipoDichiarazione_2");
				return false;
			};
		}


		#region SqlIdentity members

		/// <summary>
		/// Exposes the identity through ISqlIdentity so that shared code can read or set the
		/// generated key; writes go through the Id_CFEsenzione setter and raise its notifications.
		/// </summary>
		public int SqlIdentityProperty { get { return Id_CFEsenzione; } set { Id_CFEsenzione = value; } }

		#endregion

		#region class PK

		/// <summary>
		/// A value holder for the single int key. It converts to Dynamic LINQ strings, LINQ
		/// expressions and resource ids, and always reports the ERP domain.
		/// </summary>
		public class PK : IPK, IResourceId
		{
		    public int Id_CFEsenzione;

			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(int Id_CFEsenzione)
			{
				this.Id_CFEsenzione = Id_CFEsenzione;
			}

			public PK(int Id_CFEsenzione)
			{
				initialize(Id_CFEsenzione);
			}

			/// <summary>
			/// Reads only pk[0] through Convert.ToInt32, which accepts numeric and numeric-string
			/// values and turns a null element into 0. An empty array throws.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToInt32(pk[0]));
			}

	        /// <summary>
	        /// The key is decoded from the resource id as an int and then passes through the
	        /// object[] constructor.
	        /// </summary>
	        public PK(ResourceId resourceId, DC dc = null)
			    : this(resourceId.DecodeKey(typeof(int)), dc)
            { }

	        /* to DLinq Where string */
	        public string ToDLinqWhere(string extraFilter = null)
	        {
                // A null or whitespace extraFilter leaves the key condition alone; otherwise both
                // parts are parenthesised and joined with &&.
                var where = "Id_CFEsenzione = " + Id_CFEsenzione.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace())
                    return where;
                else
                    return "({0}) && ({1})".Merge(where, extraFilter);
	        }

			/* to Linq Expression<Func<CFEsenzione, bool>>  */
			public Expression<Func<CFEsenzione, bool>> ToWhere() {
				// The lambda reads this PK's field when it is evaluated, not when ToWhere is
				// called, so changing Id_CFEsenzione afterwards changes the filter.
				return e => e.Id_CFEsenzione == Id_CFEsenzione;
			}

        	public string ToResourceId(bool skipTenant = false)
        	{
        		// Encodes only the id. The ResourceId constructor above reads it back with
        		// DecodeKey as an int.
        		return ResourceId.Encode(Id_CFEsenzione);
        	}

			public override string ToString() {
				// Returns only the number, for example "42", unlike the entity's ToString, which
				// adds the class and column name.
				return Id_CFEsenzione.ToString();
        	}
		}
		#endregion
    }
}
