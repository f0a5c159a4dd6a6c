/*
 * Maps rows of dbo.CFGruppo2 onto a LINQ to SQL entity derived from DbmEntity, keyed by the pair
 * of three-character codes Cd_CFGruppo1 and Cd_CFGruppo2. All static FindByPK variants funnel into
 * the private findByPK query. They then optionally narrow it with a dynamic LINQ filter string and
 * a projection, and return an entity, a projected object or a SqlDataReader. Column setters
 * normalize through AdjustValue, skip no-op writes and raise changing/changed notifications.
 * Foreign key setters refuse a new code once the matching reference is loaded, while the reference
 * setters and EntitySet callbacks keep both ends of each relationship in step. The nested PK class
 * carries the key for lookups, where-expressions and resource ids. The ValidateCheck methods
 * repeat the table's check constraints on the client.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using System.Diagnostics;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// The DbTableAttribute lists the primary keys in the order Cd_CFGruppo1, Cd_CFGruppo2. PK,
	/// PKAsObjectArray and the object[] lookups all use that same order.
	/// </summary>
	[global::System.Serializable]
	[DebuggerDisplay("CFGruppo2 [{Cd_CFGruppo1},{Cd_CFGruppo2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGruppo2")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name="dbo.CFGruppo2",PrimaryKeys="Cd_CFGruppo1,Cd_CFGruppo2")]
	[DebuggerStepThrough]
	public class CFGruppo2: Tornenix.DBM.DbmEntity 
	{
	
		/// <summary>
		/// The key fields start as three spaces, filling the char(3) width. The Cd_CFGruppo2 check
		/// exists to reject a code that is blank after trimming, so a real code must be assigned
		/// before validation passes.
		/// </summary>
		public CFGruppo2()
		{
			// Created before any of the assignments below, which go through the property setters
			// and so raise change notifications.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
			this.Cd_CFGruppo1 = "   ";
			this.Cd_CFGruppo2 = "   ";
			this.Descrizione = String.Empty;
			this.Provvigione = string.Empty;
			this.Sconto = string.Empty;
			// A default EntityRef has no loaded or assigned value. That is what lets the Cd_CACda
			// and Cd_CFGruppo1 setters accept new codes until a reference is set.
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			// Each child set gets attach/detach callbacks, so adding or removing a child in the
			// set also updates that child's Ref_CFGruppo2.
			this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
			this._Set_CFGruppo3 = new EntitySet<CFGruppo3>(new Action<CFGruppo3>(this.attach_CFGruppo3), new Action<CFGruppo3>(this.detach_CFGruppo3));
			this._Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(this.attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(this.detach_LSSCARCFGruppo));
			this._Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
		}
	
		/// <summary>
		/// Chains to the default constructor so the tracker and child sets exist first. No
		/// reference is assigned yet, so the key setters cannot throw here.
		/// </summary>
		public CFGruppo2(String cd_CFGruppo1, String cd_CFGruppo2)
			: this()
		{
			this.Cd_CFGruppo1 = cd_CFGruppo1;
			this.Cd_CFGruppo2 = cd_CFGruppo2;
		}
		
		/// <summary>
		/// A new PK is built from the current key values on each call. A PK taken earlier does not
		/// follow later key changes.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override Tornenix.DBM.IPK IPK
		{
			get
			{
				return new CFGruppo2.PK(Cd_CFGruppo1,Cd_CFGruppo2);
			}
		}
		
		[Newtonsoft.Json.JsonIgnore()]
		public CFGruppo2.PK PK1
		{
			get
			{
				return new CFGruppo2.PK(Cd_CFGruppo1,Cd_CFGruppo2);
			}
		}
		
		/// <summary>
		/// Same order as the PrimaryKeys list in DbTableAttribute, so index 0 is Cd_CFGruppo1 and
		/// index 1 is Cd_CFGruppo2.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		public override object[] PKAsObjectArray
		{
			get
			{
				return new object[] {Cd_CFGruppo1,Cd_CFGruppo2};
			}
		}
		
		[Newtonsoft.Json.JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{
			get
			{
				return new string[] {Cd_CFGruppo1.ToSqlLiteral(),Cd_CFGruppo2.ToSqlLiteral()};
			}
		}
		
		/// <summary>
		/// Decodes the resource id into the two string codes via PK(ResourceId), then returns the
		/// dynamic LINQ filter text built by PK.ToDLinqWhere.
		/// </summary>
		public static string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter =null)
		{
			return new CFGruppo2.PK(resourceId).ToDLinqWhere(extraFilter);
		}
		
		/// <summary>
		/// pks must hold at least two elements; a shorter array throws IndexOutOfRangeException
		/// when PK reads pks[1].
		/// </summary>
		public static Expression<Func<CFGruppo2,bool>> PkToWhere(object[] pks)
		{
			return new CFGruppo2.PK(pks).ToWhere();
		}
		
		/// <summary>
		/// The query stays deferred, so callers can append a filter or a projection before anything
		/// runs. Because both key columns are matched by equality, it yields at most one row.
		/// </summary>
		private static IQueryable<CFGruppo2> findByPK(DC dc, String Cd_CFGruppo1, String Cd_CFGruppo2)
		{
			return (IQueryable<CFGruppo2>)dc.CFGruppo2.Where(e => e.Cd_CFGruppo1==Cd_CFGruppo1 && e.Cd_CFGruppo2==Cd_CFGruppo2);
		}
	
		/// <summary>
		/// Returns null when no row has these codes, or when extraWhere, a dynamic LINQ string,
		/// excludes the row.
		/// </summary>
		public static CFGruppo2 FindByPK(DC dc, String Cd_CFGruppo1, String Cd_CFGruppo2, String extraWhere=null)
		{
			var entity = findByPK(dc,Cd_CFGruppo1,Cd_CFGruppo2);
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			return (CFGruppo2)entity.FirstOrDefault();
		}
		
		/// <summary>
		/// pk must not be null, since its fields are read directly.
		/// </summary>
		public static CFGruppo2 FindByPK(DC dc, CFGruppo2.PK pk, String extraWhere=null)
		{
			var entity = findByPK(dc,pk.Cd_CFGruppo1,pk.Cd_CFGruppo2);
			if (extraWhere != null) entity = entity.Where(extraWhere);
			return (CFGruppo2)entity.FirstOrDefault();
		}
		
		/// <summary>
		/// Convert.ToString turns a null element into an empty string. For example, { "A01", null }
		/// searches for Cd_CFGruppo2 == "" rather than failing.
		/// </summary>
		public static CFGruppo2 FindByPK(DC dc, object[] pks, String extraWhere=null)
		{
			var entity = findByPK(dc,Convert.ToString(pks[0]),Convert.ToString(pks[1]));
			if (extraWhere != null) entity = entity.Where(extraWhere);
			return (CFGruppo2)entity.FirstOrDefault();
		}
		
		
		/// <summary>
		/// A projection such as "Descrizione, Sconto" becomes "new(Descrizione, Sconto)" and yields
		/// a dynamic object with those two members. A null projection yields the whole entity typed
		/// as object.
		/// </summary>
		public static object FindByPK(DC dc, String projection, String Cd_CFGruppo1, String Cd_CFGruppo2, String extraWhere=null)
		{
			IQueryable entity = findByPK(dc,Cd_CFGruppo1,Cd_CFGruppo2);
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			// extraWhere is applied before the projection. Field names in extraWhere can
			// therefore refer to any of the entity columns, projected or not.
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			return entity.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, String projection, CFGruppo2.PK pk, String extraWhere=null)
		{
			IQueryable entity = findByPK(dc,pk.Cd_CFGruppo1,pk.Cd_CFGruppo2);
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			return entity.ToList<object>().FirstOrDefault();
		}
		public static object FindByPK(DC dc, String projection, object[] pks, String extraWhere=null)
		{
			IQueryable entity = findByPK(dc,Convert.ToString(pks[0]),Convert.ToString(pks[1]));
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			return entity.ToList<object>().FirstOrDefault();
		}
		
		/// <summary>
		/// Composes the same filter and projection as FindByPK. The query is turned into a
		/// SqlCommand by dc.GetSqlCommand instead of being run through LINQ, and the open reader is
		/// left to the caller to read and close.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, String Cd_CFGruppo1, String Cd_CFGruppo2, String extraWhere=null)
		{
			IQueryable entity = findByPK(dc, Cd_CFGruppo1,Cd_CFGruppo2);
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			System.Data.SqlClient.SqlCommand cmd = dc.GetSqlCommand(entity);
			return cmd.ExecReader();
		}
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, String projection, CFGruppo2.PK pk, String extraWhere=null)
		{
			IQueryable entity = findByPK(dc, pk.Cd_CFGruppo1,pk.Cd_CFGruppo2);
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			System.Data.SqlClient.SqlCommand cmd = dc.GetSqlCommand(entity);
			return cmd.ExecReader();
		}
		/// <summary>
		/// Takes the key as an object array, with the same index and null rules as
		/// FindByPK(object[]).
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere=null)
		{
			IQueryable entity = findByPK(dc, Convert.ToString(pks[0]),Convert.ToString(pks[1]));
			if (extraWhere!=null) entity = entity.Where(extraWhere);
			if (projection!=null) entity = entity.Select("new(" + projection + ")");
			System.Data.SqlClient.SqlCommand cmd = dc.GetSqlCommand(entity);
			return cmd.ExecReader();
		}

		/// <summary>
		/// Fails up front if the context lazy-loads; the message asks for a DataContext with
		/// DeferredLoadingEnabled=false in order to save. Children are walked only when this entity
		/// is not marked for Insert, and attachChildren is passed down so each level follows the
		/// same rule.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren=true)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The entity itself is attached before any of its children.
			base.AttachToContext(dc);
			if(attachChildren && (ChangeTracker.ChangeAction!=System.Data.Linq.ChangeAction.Insert))
			{
				foreach(var item in Set_CF)
				{
					item.AttachToContext(dc, attachChildren);
				}
				foreach(var item in Set_CFGruppo3)
				{
					item.AttachToContext(dc, attachChildren);
				}
				foreach(var item in Set_LSSCARCFGruppo)
				{
					item.AttachToContext(dc, attachChildren);
				}
				foreach(var item in Set_LSSCCFGruppoARGruppo)
				{
					item.AttachToContext(dc, attachChildren);
				}
			}
		}
		/// <summary>
		/// With no changes, the seven column fields are copied straight across, bypassing the
		/// setters, so no notifications fire. References are not copied, and the child sets of the
		/// clone are the empty ones made by the constructor. With changes, each column is looked up
		/// by its property name, falls back to the current value, and goes through AdjustValue with
		/// the same arguments as its setter. Ts is not adjusted. Dictionary keys other than these
		/// seven names are ignored. For example, { "Descrizione": "Nuovo" } copies everything else
		/// and replaces only Descrizione.
		/// </summary>
		public CFGruppo2 Clone(Dictionary<string,object> changes=null)
		{
			var cloned = new CFGruppo2();
			if (changes==null)
			{
				cloned._Cd_CFGruppo1=_Cd_CFGruppo1;
				cloned._Cd_CFGruppo2=_Cd_CFGruppo2;
				cloned._Cd_CACda=_Cd_CACda;
				cloned._Descrizione=_Descrizione;
				cloned._Provvigione=_Provvigione;
				cloned._Sconto=_Sconto;
				cloned._Ts=_Ts;
			}
			else
			{
				cloned._Cd_CFGruppo1=AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo1", _Cd_CFGruppo1), false, 3);
				cloned._Cd_CFGruppo2=AdjustValue(changes.GetValueOrDefault("Cd_CFGruppo2", _Cd_CFGruppo2), false, 3);
				cloned._Cd_CACda=AdjustValue(changes.GetValueOrDefault("Cd_CACda", _Cd_CACda), true);
				cloned._Descrizione=AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione));
				cloned._Provvigione=AdjustValue(changes.GetValueOrDefault("Provvigione", _Provvigione));
				cloned._Sconto=AdjustValue(changes.GetValueOrDefault("Sconto", _Sconto));
				cloned._Ts=changes.GetValueOrDefault("Ts", _Ts);
			}
			return cloned;
		}
		/// <summary>
		/// Lets code that only knows the base type produce a typed clone.
		/// </summary>
		public override object CloneBase(Dictionary<string,object> changes)
		{
			return Clone(changes);
		}
		public CFGruppo2 GetOriginalEntity()
		{
			return this.GetOriginalEntity<CFGruppo2>();
		}
		/// <summary>
		/// Called as GetMemberOriginalValue(e =&gt; e.Sconto), for example; the work is done by the
		/// generic base method.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CFGruppo2, T>> lamdba)
		{
			return base.GetMemberOriginalValue<CFGruppo2, T>(lamdba);
		}
		public bool IsMemberModified<T>(Expression<Func<CFGruppo2, T>> lamdba)
		{
			return base.IsMemberModified<CFGruppo2, T>(lamdba);
		}
		
		/// <summary>
		/// For codes "A01" and "B02" this gives "CFGruppo2(Cd_CFGruppo1: A01,Cd_CFGruppo2: B02)".
		/// </summary>
		public override string ToString()
		{
			return String.Format("CFGruppo2(Cd_CFGruppo1: {0},Cd_CFGruppo2: {1})", Cd_CFGruppo1, Cd_CFGruppo2);
		}
		/// <summary>
		/// Both the getter and the setter apply AdjustValue(…, false, 3), so the inequality test
		/// compares normalized values. Assigning an equal value raises no notification.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3,SqlUserTypeId=175,Description="Codice gruppo cliente/fornitore primo livello.",VEName="CFGruppo1")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CFGruppo1
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo1, false, 3);
			}
			set
			{
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo1 != value))
				{
					// Once Ref_CFGruppo1 holds a loaded or assigned entity, the code can only
					// change by assigning a different Ref_CFGruppo1. Writing the code directly
					// throws ForeignKeyReferenceAlreadyHasValueException.
					if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CFGruppo1", this._Cd_CFGruppo1, value);
					this._Cd_CFGruppo1 = value;
					this.SendPropertyChanged("Cd_CFGruppo1");
				}
			}
		}
		/// <summary>
		/// This is a key column, but it has no reference guard, because neither reference uses it
		/// alone as ThisKey.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=3,SqlUserTypeId=175,Description="Codice gruppo cliente/fornitore secondo livello.",ChkName="CK_CFGruppo2_Cd_CFGruppo2",ChkExpr="([Cd_CFGruppo2] <> '')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", IsPrimaryKey=true, CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CFGruppo2
		{
			get
			{
				return AdjustValue(this._Cd_CFGruppo2, false, 3);
			}
			set
			{
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CFGruppo2 != value))
				{
					this.SendPropertyChanging("Cd_CFGruppo2", this._Cd_CFGruppo2, value);
					this._Cd_CFGruppo2 = value;
					this.SendPropertyChanged("Cd_CFGruppo2");
				}
			}
		}
		/// <summary>
		/// A nullable varchar(20), normalized with a second argument of true where the not-null
		/// keys pass false. It is guarded against Ref_CACda the same way Cd_CFGruppo1 is guarded.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=20,SqlUserTypeId=167,VEName="CACda")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Cd_CACda
		{
			get
			{
				return AdjustValue(this._Cd_CACda, true);
			}
			set
			{
				value = AdjustValue(value, true);
				if ((this._Cd_CACda != value))
				{
					if (this._Ref_CACda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CACda", this._Cd_CACda, value);
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=50,SqlUserTypeId=167,DefaultTS="\"\"",Description="Descrizione gruppo cliente/fornitore secondo livello.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Descrizione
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
		/// <summary>
		/// The setter accepts any string. Whether the percentage expression (for example "10+4-2")
		/// is valid is left to ValidateCheck_CK_CFGruppo2_Provvigione and the database check.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10,SqlUserTypeId=167,DefaultTS="\"\"",Description="Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)",ChkName="CK_CFGruppo2_Provvigione",ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Provvigione
		{
			get
			{
				return AdjustValue(this._Provvigione);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._Provvigione != value))
				{
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
					this.SendPropertyChanged("Provvigione");
				}
			}
		}
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=10,SqlUserTypeId=167,DefaultTS="\"\"",Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ",ChkName="CK_CFGruppo2_Sconto",ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.String Sconto
		{
			get
			{
				return AdjustValue(this._Sconto);
			}
			set
			{
				value = AdjustValue(value);
				if ((this._Sconto != value))
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
					this.SendPropertyChanged("Sconto");
				}
			}
		}
		/// <summary>
		/// Row version generated by the database and re-read after every insert and update.
		/// Storage="_Ts" makes LINQ to SQL write the field directly. It is the only column not
		/// passed through AdjustValue.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnExAttribute(Length=8,SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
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
		/// <summary>
		/// The body also runs when the reference has never been loaded or assigned, even if the
		/// value is equal, so a first assignment of null still marks it as assigned. The order is:
		/// remove from the old parent's set, store the new entity, add to the new parent's set,
		/// then copy its Cd_CACda into the backing field without calling the guarded setter.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo2_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public Tornenix.ERP.DBM.CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.CACda previousValue = this._Ref_CACda.Entity;
				if (((previousValue != value) || (this._Ref_CACda.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CACda");
					if ((previousValue != null))
					{
						this._Ref_CACda.Entity = null;
						previousValue.Set_CFGruppo2.Remove(this);
					}
					this._Ref_CACda.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo2.Add(this);
						this._Cd_CACda = value.Cd_CACda;
					}
					else
					{
						this._Cd_CACda = default(string);
					}
					this.SendPropertyChanged("Ref_CACda");
				}
			}
		}
		/// <summary>
		/// Same pattern as Ref_CACda, but setting null writes null into the key field
		/// _Cd_CFGruppo1. With DeleteOnNull=true, LINQ to SQL deletes this row on SubmitChanges
		/// when the parent reference is cleared.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore()]
		[Tornenix.DBM.Attributes.AssociationExAttribute(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo2_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public Tornenix.ERP.DBM.CFGruppo1 Ref_CFGruppo1
		{
			get
			{
				return this._Ref_CFGruppo1.Entity;
			}
			set
			{
				Tornenix.ERP.DBM.CFGruppo1 previousValue = this._Ref_CFGruppo1.Entity;
				if (((previousValue != value) || (this._Ref_CFGruppo1.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CFGruppo1");
					if ((previousValue != null))
					{
						this._Ref_CFGruppo1.Entity = null;
						previousValue.Set_CFGruppo2.Remove(this);
					}
					this._Ref_CFGruppo1.Entity = value;
					if ((value != null))
					{
						value.Set_CFGruppo2.Add(this);
						this._Cd_CFGruppo1 = value.Cd_CFGruppo1;
					}
					else
					{
						this._Cd_CFGruppo1 = default(string);
					}
					this.SendPropertyChanged("Ref_CFGruppo1");
				}
			}
		}
		/// <summary>
		/// Assign replaces the set's contents, and the attach callback runs for each entity added.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo2", Storage="_Set_CF", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<Tornenix.ERP.DBM.CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}
			set
			{
				this._Set_CF.Assign(value);
			}
		}
		/// <summary>
		/// Pointing the child's Ref_CFGruppo2 at this entity makes the link visible from both ends.
		/// detach_CF does the reverse when the child leaves the set.
		/// </summary>
		private void attach_CF(Tornenix.ERP.DBM.CF entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = this;
		}
		private void detach_CF(Tornenix.ERP.DBM.CF entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = null;
		}
		/// <summary>
		/// Same wiring as Set_CF: the attach and detach callbacks below set or clear the child's
		/// Ref_CFGruppo2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFGruppo3_CFGruppo2", Storage="_Set_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<Tornenix.ERP.DBM.CFGruppo3> Set_CFGruppo3
		{
			get
			{
				return this._Set_CFGruppo3;
			}
			set
			{
				this._Set_CFGruppo3.Assign(value);
			}
		}
		private void attach_CFGruppo3(Tornenix.ERP.DBM.CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = this;
		}
		private void detach_CFGruppo3(Tornenix.ERP.DBM.CFGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo2", Storage="_Set_LSSCARCFGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<Tornenix.ERP.DBM.LSSCARCFGruppo> Set_LSSCARCFGruppo
		{
			get
			{
				return this._Set_LSSCARCFGruppo;
			}
			set
			{
				this._Set_LSSCARCFGruppo.Assign(value);
			}
		}
		private void attach_LSSCARCFGruppo(Tornenix.ERP.DBM.LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = this;
		}
		private void detach_LSSCARCFGruppo(Tornenix.ERP.DBM.LSSCARCFGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = null;
		}
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_CFGruppo2", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2")]
		public EntitySet<Tornenix.ERP.DBM.LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get
			{
				return this._Set_LSSCCFGruppoARGruppo;
			}
			set
			{
				this._Set_LSSCCFGruppoARGruppo.Assign(value);
			}
		}
		private void attach_LSSCCFGruppoARGruppo(Tornenix.ERP.DBM.LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = this;
		}
		private void detach_LSSCCFGruppoARGruppo(Tornenix.ERP.DBM.LSSCCFGruppoARGruppo entity)
		{
			this.SendPropertyChanging("Ref_CFGruppo2");
			entity.Ref_CFGruppo2 = null;
		}
		/// <summary>
		/// All three checks run without short-circuiting, so messages collects the name of every
		/// failing check. For example, a blank Cd_CFGruppo2 plus a bad Sconto returns false with
		/// two names added. If messages is null, a local list is used, and the caller then sees
		/// only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages=null)
		{
			messages= messages ?? new List<string>();
			var ok=true;
			if(!ValidateCheck_CK_CFGruppo2_Cd_CFGruppo2(messages)) ok=false;
			if(!ValidateCheck_CK_CFGruppo2_Provvigione(messages)) ok=false;
			if(!ValidateCheck_CK_CFGruppo2_Sconto(messages)) ok=false;
			return ok;
		}
		/// <summary>
		/// The attribute records the same rule in C#, TS and SQL form. Here messages must not be
		/// null, since the failure name is added to it directly.
		/// </summary>
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFGruppo2_Cd_CFGruppo2",SourceCS="Cd_CFGruppo2.TrimEnd() != String.Empty",SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CFGruppo2, \"\"))",Columns="Cd_CFGruppo2",SourceSQL="([Cd_CFGruppo2] <> '')")]
		public bool ValidateCheck_CK_CFGruppo2_Cd_CFGruppo2(List<string> messages)
		{
			if(Cd_CFGruppo2.TrimEnd() != String.Empty) return true;
			messages.Add("CK_CFGruppo2_Cd_CFGruppo2");
			return false;
		}
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFGruppo2_Provvigione",SourceCS="(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()",SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))",Columns="Provvigione",SourceSQL="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		public bool ValidateCheck_CK_CFGruppo2_Provvigione(List<string> messages)
		{
			// Reads Provvigione through its getter, so the value checked is the normalized one.
			if(sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse()) return true;
			messages.Add("CK_CFGruppo2_Provvigione");
			return false;
		}
		[Tornenix.DBM.Attributes.CheckMethodAttribute(Name="CK_CFGruppo2_Sconto",SourceCS="(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()",SourceTS="sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))",Columns="Sconto",SourceSQL="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		public bool ValidateCheck_CK_CFGruppo2_Sconto(List<string> messages)
		{
			if(sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse()) return true;
			messages.Add("CK_CFGruppo2_Sconto");
			return false;
		}
		
		#region Hidden Child properties
		/// <summary>
		/// Raw backing values. The getters apply AdjustValue on each read, and Clone copies these
		/// fields directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Cd_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Cd_CFGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Cd_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.String _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private System.Data.Linq.Binary _Ts;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tornenix.ERP.DBM.CACda> _Ref_CACda;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tornenix.ERP.DBM.CFGruppo1> _Ref_CFGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Tornenix.ERP.DBM.CF> _Set_CF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Tornenix.ERP.DBM.CFGruppo3> _Set_CFGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Tornenix.ERP.DBM.LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<Tornenix.ERP.DBM.LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;
		#endregion Hidden Child properties
		
		
		/// <summary>
		/// Exposes mutable public fields and does not override Equals, so two PK instances holding
		/// the same codes are not equal under Equals.
		/// </summary>
		public class PK: Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
		{
			public Domain Domain
			{
				get
				{
					return Domain.ERP;
				}
			}
			#region "public fields"
			public System.String Cd_CFGruppo1;
			public System.String Cd_CFGruppo2;
			#endregion "public fields"
			private void initialize(System.String Cd_CFGruppo1, System.String Cd_CFGruppo2)
			{
				this.Cd_CFGruppo1 = Cd_CFGruppo1;
				this.Cd_CFGruppo2 = Cd_CFGruppo2;
			}
			public PK(System.String Cd_CFGruppo1, System.String Cd_CFGruppo2)
			{
				this.initialize(Cd_CFGruppo1,Cd_CFGruppo2);
			}
			/// <summary>
			/// Each element goes through Convert.ToString, so a null element becomes an empty
			/// string.
			/// </summary>
			public PK(object[] pk, DC dc=null)
			{
				this.initialize(Convert.ToString(pk[0]),Convert.ToString(pk[1]));
			}
			/// <summary>
			/// DecodeKey is asked for two strings, in key order, and the result is passed to the
			/// object[] constructor.
			/// </summary>
			public PK(Tornenix.DBM.ResourceId resourceId, DC dc=null)
			: this((object[])resourceId.DecodeKey(typeof(System.String), typeof(System.String)), dc)
			{
			}
			/// <summary>
			/// Blank or whitespace-only extraFilter is ignored. Otherwise the result is ({0})
			/// &amp;&amp; ({1}), with the key filter first and extraFilter second.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Cd_CFGruppo1 = " + Cd_CFGruppo1.ToDLinq() + " && Cd_CFGruppo2 = " + Cd_CFGruppo2.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}
			/// <summary>
			/// The lambda captures this PK instance. If its public fields change after the
			/// expression is built, the expression matches the new codes when it is evaluated.
			/// </summary>
			public Expression<Func<CFGruppo2,bool>> ToWhere()
			{
				return (Expression<Func<CFGruppo2,bool>>)(e => e.Cd_CFGruppo1==Cd_CFGruppo1 && e.Cd_CFGruppo2==Cd_CFGruppo2);
			}
			/// <summary>
			/// Encodes both codes in key order, matching what PK(ResourceId) decodes.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return Tornenix.DBM.ResourceId.Encode(Cd_CFGruppo1, Cd_CFGruppo2);
			}
			/// <summary>
			/// For "A01" and "B02" this gives "A01-B02". A null field throws, because ToString is
			/// called on each code.
			/// </summary>
			public override string ToString()
			{
				return Cd_CFGruppo1.ToString()+"-"+Cd_CFGruppo2.ToString();
			}
		}
	}
}
