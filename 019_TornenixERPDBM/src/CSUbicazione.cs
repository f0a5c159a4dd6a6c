/*
 * Maps the dbo.CSUbicazione table to an entity with a string key, a description and a timestamp
 * version column, plus a one-to-many set of CS rows joined on Cd_CSUbicazione. Every static
 * FindByPK and FindByPK1 overload ends in the private findByPK query, which can be narrowed by a
 * dynamic-LINQ where string and reshaped by a projection. FindByPK returns an entity or projected
 * object, while FindByPK1 returns an open SqlDataReader. The nested PK class holds the key and
 * turns it into a dynamic-LINQ filter, an expression tree or a resource id, and the object-array
 * and resource-id lookups go through it. Property setters run values through AdjustValue and send
 * change notifications only when the value really differs.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
namespace Tornenix.ERP.DBM
{
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CSUbicazione")]
	[DbTable(Name = "dbo.CSUbicazione", PrimaryKeys = "Cd_CSUbicazione")]
	[DebuggerStepThrough()]
	[Serializable()]
    [DebuggerDisplay("CSUbicazione [{Cd_CSUbicazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	public class CSUbicazione : DbmEntity
	{
 		
		#region Private Fields

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CSUbicazione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CS> _Set_CS;

		#endregion

		#region Constructors
		public CSUbicazione() 
		{
		    // Created before the property assignments below, which go through the notifying
		    // setters rather than writing the fields directly.
		    this.ChangeTracker = new ChangeTracker();
			Cd_CSUbicazione = String.Empty;
			Descrizione = String.Empty;
			// Eight bytes to match the column's Length of 8; the column is IsDbGenerated with
			// AutoSync.Always, so it is reread from the database.
			Ts = new System.Data.Linq.Binary(new byte[8]);
			// The callbacks run when CS entities are added to or removed from the set, keeping
			// each child's Ref_CSUbicazione pointed at this row.
			this._Set_CS = new EntitySet<CS>(new Action<CS>(this.attach_CS), new Action<CS>(this.detach_CS));
		}

		/// <summary>
		/// Chains to the parameterless constructor so the tracker, the defaults and the child set
		/// exist before the key is assigned.
		/// </summary>
		public CSUbicazione(string cd_CSUbicazione) : this()
		{
			Cd_CSUbicazione = cd_CSUbicazione;
		}
		#endregion

		#region Public Properties

		[JsonIgnore]
		public override IPK IPK
		{
			get
			{
				// A new PK is built on every read, so changing Cd_CSUbicazione later does not
				// alter a PK obtained earlier.
				return new PK(Cd_CSUbicazione);
			}
		}

		[JsonIgnore]
		public PK PK1
		{
			get
			{
				return new PK(Cd_CSUbicazione);
			}
		}

		[JsonIgnore]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] 
				{
					Cd_CSUbicazione		
				};
			}
		}

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] 
				{
					Cd_CSUbicazione.ToSqlLiteral()		
				};
			}
		}
		#endregion


		#region Static PK methods	
		/// <summary>
		/// Decodes the resource id into a PK and yields "Cd_CSUbicazione = &lt;literal&gt;", or
		/// "(that) &amp;&amp; (extraFilter)" when a filter is given.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is used, converted to a string by the PK constructor.
		/// </summary>
		public static Expression<Func<CSUbicazione, bool>> PkToWhere(object[] pks)
		{
			return (new PK(pks)).ToWhere();
		}

		/// <summary>
		/// Returns the query without running it, so callers can add filters and projections before
		/// it executes.
		/// </summary>
		private static IQueryable<CSUbicazione> findByPK(DC dc, string Cd_CSUbicazione)
		{
			var e = dc.CSUbicazione.Where(q => q.Cd_CSUbicazione == Cd_CSUbicazione);
 
			return e;
		}

		public static CSUbicazione FindByPK(DC dc, string Cd_CSUbicazione, string extraWhere = null)
		{
			var e = findByPK(dc, Cd_CSUbicazione);
			// Only a null extraWhere skips the extra dynamic-LINQ filter.
			if (extraWhere != null) e = e.Where(extraWhere);  
			// The key is the primary key, so at most one row matches; null is returned when none
			// does.
			return e.FirstOrDefault();
 		}

		public static CSUbicazione FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CSUbicazione, extraWhere);
		}

		public static CSUbicazione FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		public static object FindByPK(DC dc, string projection, string Cd_CSUbicazione, string extraWhere = null)
		{
			// Declared as the non-generic IQueryable so that the projected query, whose element
			// type is anonymous, can be stored in the same variable.
			IQueryable e1 = findByPK(dc, Cd_CSUbicazione); 

			if(extraWhere != null)
			{
				e1 = e1.Where(extraWhere);
			}

			// extraWhere is applied before the projection. So extraWhere can name any member of
			// CSUbicazione, projected or not.
			if(projection != null)
			{
				// A projection such as "Cd_CSUbicazione, Descrizione" becomes
				// "new(Cd_CSUbicazione, Descrizione)", so the result is an anonymous object, not a
				// CSUbicazione.
				e1 = e1.Select("new(" + projection + ")");
			}

			// The query is materialized before taking the first item; with no match the result is
			// null.
			return e1.ToList<object>().FirstOrDefault(); 
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CSUbicazione, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CSUbicazione, string extraWhere = null)
		{
			IQueryable e1 = findByPK(dc, Cd_CSUbicazione); 

			if(extraWhere != null)
			{
				e1 = e1.Where(extraWhere);
			}

			if(projection != null)
			{
				e1 = e1.Select("new(" + projection + ")");
			}
			// Instead of materializing objects, the query is turned into a SqlCommand and run as a
			// reader; the caller receives the open reader and is responsible for closing it.
			return dc.GetSqlCommand(e1).ExecReader();
		}

		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CSUbicazione, extraWhere);
		}

		/// <summary>
		/// Object-array form; it resolves through the PK overload of FindByPK1.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region CRUD Methods

        public void AttachToContext(DC dc,  bool attachChildren = true)
		{
            // The check runs before anything is attached; per the exception text, saving requires
            // a context with DeferredLoadingEnabled set to false.
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
			// Children are attached only when requested and when this entity is not pending
			// insert; each CS is attached with its own children too.
			if(attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert) )
			{
				foreach (var s in Set_CS)
				{
					s.AttachToContext(dc,true);
				}
			}
		}

		public CSUbicazione Clone(Dictionary<string, object> changes = null)
		{
			// The clone gets its own tracker and an empty Set_CS; CS children are not copied.
			CSUbicazione clone = new CSUbicazione();

			// Without changes the fields are copied directly, bypassing the setters and their
			// notifications.
			if(changes == null)
			{
				clone._Cd_CSUbicazione = this._Cd_CSUbicazione;
				clone._Descrizione = this._Descrizione;
				clone._Ts = this._Ts;
				
			}
			else
			{
				// Each column is looked up in changes by name with the current field as fallback,
				// e.g. {"Descrizione": "X"} gives a clone with Descrizione "X" and the same key
				// and Ts.
				clone._Cd_CSUbicazione = AdjustValue(changes.GetValueOrDefault("Cd_CSUbicazione", _Cd_CSUbicazione));
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
				clone._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			return clone;
		}
 		/// <summary>
 		/// Lets the base class clone the entity without knowing its concrete type.
 		/// </summary>
 		public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

		public CSUbicazione GetOriginalEntity()
		{
			return base.GetOriginalEntity<CSUbicazione>();
		}

		public override string ToString() 
		{
			return string.Format("CSUbicazione(Cd_CSUbicazione: {0})", Cd_CSUbicazione);
		}
 
		/// <summary>
		/// The lambda picks the member, e.g. x =&gt; x.Descrizione, whose value is read from the
		/// original entity.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CSUbicazione, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CSUbicazione, T>(lamdba);
		}

		public bool IsMemberModified<T>(Expression<Func<CSUbicazione, T>> lamdba)
		{
			return base.IsMemberModified<CSUbicazione, T>(lamdba);
		}
 		#endregion

		#region Public Properties
		[ColumnEx(Length = 20, SqlUserTypeId = 167, ChkExpr = "([Cd_CSUbicazione]=upper([Cd_CSUbicazione]) collate Latin1_General_CS_AS AND [Cd_CSUbicazione]<>'')", ChkName = "CK_CSUbicazione_Cd_CSUbicazione")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CSUbicazione
		{
			get
			{
				// The stored value is passed through AdjustValue on read as well as on write.
				return AdjustValue(this._Cd_CSUbicazione);
			}
			set
			{
				// Adjusted before comparing, so an assignment equal to the current value after
				// adjustment raises no notification.
				value = AdjustValue(value); 
				if ((this._Cd_CSUbicazione != value))
				{
					// Changing is sent with old and new values before the field is written and
					// Changed after, so listeners see the old value first.
					this.SendPropertyChanging("Cd_CSUbicazione", this._Cd_CSUbicazione, value);
					this._Cd_CSUbicazione = value;
					this.SendPropertyChanged("Cd_CSUbicazione");
				}
			}
		}
		
		[ColumnEx(Length = 50, SqlUserTypeId = 167)]
		[Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return AdjustValue(this._Descrizione);
			}
			set
			{
				value = AdjustValue(value); 
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		[ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always)]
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

		#endregion

		#region Foreign Keys	
		/// <summary>
		/// Links CS rows whose Cd_CSUbicazione equals this entity's key.
		/// </summary>
		[Association(Name="FK_CS_CSUbicazione", Storage="_Set_CS", ThisKey="Cd_CSUbicazione", OtherKey="Cd_CSUbicazione")]
		public EntitySet<CS> Set_CS
		{
			get
			{
				return this._Set_CS;
			}
			set
			{
				// Assign replaces the contents of the existing set instead of the instance, so the
				// attach and detach callbacks stay wired.
				this._Set_CS.Assign(value);
			}
		}
		#endregion

	
		#region Foreign Key References

		private void attach_CS(CS entity)
		{
			// Notifies the change before the child's back reference is set to this row.
			this.SendPropertyChanging("Ref_CSUbicazione");
			entity.Ref_CSUbicazione = this;
		}
		
		private void detach_CS(CS entity)
		{
			this.SendPropertyChanging("Ref_CSUbicazione");
			// Clears the child's back reference when it leaves the set.
			entity.Ref_CSUbicazione = null;
		}

		#endregion

		#region CheckMethods
		/// <summary>
		/// Every check runs even after one fails; when no list is passed the failed names go to a
		/// local list the caller never sees.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			if(messages == null)
			{
				messages = new List<string>();	
			}

			bool result = true;
			if(!ValidateCheck_CK_CSUbicazione_Cd_CSUbicazione(messages))
			{
				result = false;
			}
 			return result;
		}
		
		#region check methods generated by annotations
        [CheckMethod(Name = "CK_CSUbicazione_Cd_CSUbicazione", SourceCS = "sf.NnIsUpper(Cd_CSUbicazione) && Cd_CSUbicazione.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.AND(sf.isUpperCase(sf.trimEnd({0}.Cd_CSUbicazione)), sf.NE(sf.trimEnd({0}.Cd_CSUbicazione), \"\")))", Columns = "Cd_CSUbicazione", SourceSQL = "([Cd_CSUbicazione]=upper([Cd_CSUbicazione]) collate Latin1_General_CS_AS AND [Cd_CSUbicazione]<>'')")]		
		public bool ValidateCheck_CK_CSUbicazione_Cd_CSUbicazione(List<string> messages)
		{
 			// C# mirror of the SQL check constraint; a key of only spaces fails because TrimEnd
 			// leaves an empty string.
 			if(sf.NnIsUpper(Cd_CSUbicazione) && Cd_CSUbicazione.TrimEnd() != String.Empty)
			{
				return true;
			}
			else
			{
				// The constraint name is added, not a descriptive message.
				messages.Add("CK_CSUbicazione_Cd_CSUbicazione");
				return false;
			}
		}

 		#endregion

		#endregion
	/// <summary>
	/// Key of CSUbicazione, a single string column.
	/// </summary>
	public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
	{
		public string Cd_CSUbicazione;

		public Domain Domain
		{
			get
			{
				return Domain.ERP;
			}
		}

		private void initialize(string Cd_CSUbicazione)
		{
			this.Cd_CSUbicazione = Cd_CSUbicazione;
		}
		public PK(string Cd_CSUbicazione)
		{
			initialize(Cd_CSUbicazione);
		}

		/// <summary>
		/// Only pk[0] is read; Convert.ToString turns a null element into an empty string, and an
		/// empty array throws.
		/// </summary>
		public PK(object[] pk, DC dc = null)
		{
			initialize(Convert.ToString(pk[0]));
		}
 
		/// <summary>
		/// Decodes the resource id into an object array of strings and hands it to the array
		/// constructor.
		/// </summary>
		public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
		{
		}
		
		public string ToDLinqWhere(string extraFilter = null)
		{
			var result = "Cd_CSUbicazione = " + Cd_CSUbicazione.ToDLinq();

			// The base filter and extraFilter are each wrapped in parentheses before joining with
			// &&, so operators in extraFilter cannot bind to the key comparison.
			return extraFilter.IsNullOrWhiteSpace() ? result : "({0}) && ({1})".Merge(result, extraFilter);
		}

		public Expression<Func<CSUbicazione, bool>> ToWhere()
		{
			// The lambda reads this PK's field when the expression is evaluated, not when it is
			// built.
			return p => p.Cd_CSUbicazione == Cd_CSUbicazione;
		}

		public string ToResourceId(bool skipTenant = false)
		{
			// Only the key value is encoded.
			return ResourceId.Encode(Cd_CSUbicazione);
		}

		public override string ToString()
		{
			return Cd_CSUbicazione.ToString();
		}
	}
	}
}
