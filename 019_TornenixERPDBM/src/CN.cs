/*
 * Maps the dbo.CN table to a LINQ to SQL entity built on DbmEntity, with Cd_CN as its only key
 * column. Column properties pass string values through AdjustValue when read and written, and
 * raise change notifications only when the normalized value differs. All static FindByPK and
 * FindByPK1 overloads reduce their key input to one private query on Cd_CN, then add an optional
 * dynamic filter and projection. Seven EntitySet collections hold child rows joined on Cd_CN, and
 * AttachToContext walks them after attaching this row. The validation methods mirror the table's
 * check constraints in C#, and the nested PK class carries the key value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Tornenix.Data.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/class/*' />
	///<summary><para>dbo.CN</para></summary>
	[System.Diagnostics.DebuggerStepThrough()]
	[DebuggerDisplay("CN [{Cd_CN}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CN")]
	[DbTable(Name = "dbo.CN", PrimaryKeys = "Cd_CN")]
	[Serializable()]
	public class CN: Tornenix.DBM.DbmEntity
	{
		#region Metodi e Proprietà di Supporto aggiunti con la codegen
		#endregion
		/// <summary>
		/// Parent row in CNTipoContatore. The wrapper is created with the field, so the
		/// Ref_CNTipoContatore getter never reads through a null EntityRef.
		/// </summary>
		private EntityRef<CNTipoContatore> _Ref_CNTipoContatore = new EntityRef<CNTipoContatore>();

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CN;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _ChkFollowingReg;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _FatturaElettronica;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _NextNumAllaData;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _NumSuffix;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Tipo;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CF> _Set_CF_FTE_Cd_CN;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGCausale> _Set_CGCausale;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<CGRegistro> _Set_CGRegistro;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO;
		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;

		/// <summary>
		/// Foreign key FK_CN_CNTipoContatore joins Tipo here to Tipo on CNTipoContatore. The setter
		/// only replaces the wrapped entity: it does not itself change Tipo or raise any change
		/// notification.
		/// </summary>
		[Association(Name = "FK_CN_CNTipoContatore"
		, Storage = "_Ref_CNTipoContatore"
		, ThisKey = "Tipo"
		, OtherKey = "Tipo"
		, IsForeignKey = true
		)]
		public CNTipoContatore Ref_CNTipoContatore
		{
			get { return _Ref_CNTipoContatore.Entity; }
			set { _Ref_CNTipoContatore.Entity = value; }
		}
		#region Constructor

		/// <summary>
		/// Defaults are assigned through the public setters, so each one passes through AdjustValue
		/// and the change notifications. NumSuffix and Ts are not set and stay null. Each EntitySet
		/// is built with its attach and detach callbacks, so adding or removing a child keeps the
		/// child's back reference in step.
		/// </summary>
		public CN()
		{
			// Assigned before any property, so the tracker already exists when the setters below
			// raise their notifications.
			this.ChangeTracker = new ChangeTracker();
			#region Proprietà N. 1
			// Three spaces fill the char(3) column, but ValidateCheck_CK_CN_Cd_CN trims trailing
			// spaces, so a CN left with this default fails that check until it gets a real code.
			this.Cd_CN = "   ";
			#endregion
			#region Proprietà N. 2
			this.ChkFollowingReg = false;
			#endregion
			#region Proprietà N. 3
			this.Descrizione = String.Empty;
			#endregion
			#region Proprietà N. 4
			this.FatturaElettronica = false;
			#endregion
			#region Proprietà N. 5
			this.NextNumAllaData = false;
			#endregion
			#region Proprietà N. 6
			// A single space is none of the values that the CK_CN_Tipo check lists, so a new
			// entity needs a valid Tipo before it validates.
			this.Tipo = " ";
			#endregion
			#region EntitySet Set_CF_FTE_Cd_CN N. 0
			// Adding a CF to this set calls attach_CF_FTE_Cd_CN, which points the child's
			// Ref_FTE_Cd_CN at this row. Removing it calls detach_CF_FTE_Cd_CN, which sets that
			// reference to null. The other six sets follow the same pattern through Ref_CN.
			this._Set_CF_FTE_Cd_CN = new EntitySet<CF>(
				attach_CF_FTE_Cd_CN,
				detach_CF_FTE_Cd_CN
			);
			#endregion
			#region EntitySet Set_CGCausale N. 1
			this._Set_CGCausale = new EntitySet<CGCausale>(
				attach_CGCausale,
				detach_CGCausale
			);
			#endregion
			#region EntitySet Set_CGMovT N. 2
			this._Set_CGMovT = new EntitySet<CGMovT>(
				attach_CGMovT,
				detach_CGMovT
			);
			#endregion
			#region EntitySet Set_CGMovT_NumProt N. 3
			this._Set_CGMovT_NumProt = new EntitySet<CGMovT_NumProt>(
				attach_CGMovT_NumProt,
				detach_CGMovT_NumProt
			);
			#endregion
			#region EntitySet Set_CGRegistro N. 4
			this._Set_CGRegistro = new EntitySet<CGRegistro>(
				attach_CGRegistro,
				detach_CGRegistro
			);
			#endregion
			#region EntitySet Set_DO N. 5
			this._Set_DO = new EntitySet<DO>(
				attach_DO,
				detach_DO
			);
			#endregion
			#region EntitySet Set_DOTes N. 6
			this._Set_DOTes = new EntitySet<DOTes>(
				attach_DOTes,
				detach_DOTes
			);
			#endregion
		} // CN()

		/// <summary>
		/// Runs the parameterless constructor first, so every default and collection exists, and
		/// then replaces the blank code with the given one through the normalizing setter.
		/// </summary>
		public CN(string cd_CN)
		: this()
		{
			this.Cd_CN = cd_CN;
		} // CN(string cd_CN)


		#endregion

		#region PK and FKs and IPK

		[JsonIgnore()]
		public override IPK IPK
		{
			// Returns a new PK on every call. PK does not override Equals, so compare the Cd_CN
			// values rather than the PK instances.
			get { return new PK(Cd_CN); }
		}

		[JsonIgnore()]
		public PK PK1
		{
			get	{ return new PK(Cd_CN); }
		}

		[JsonIgnore()]
		public override object[] PKAsObjectArray
		{ get { return new object[]{ Cd_CN }; } }

		/// <summary>
		/// The key rendered as a SQL literal through the ToSqlLiteral extension, ready for use in
		/// raw SQL text.
		/// </summary>
		[JsonIgnore()]
		public override string[] PKAsSqlLiteralArray
		{ get { return new string[]{ Cd_CN.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes the resource id into a key and returns a dynamic LINQ filter string for it,
		/// optionally combined with extraFilter as PK.ToDLinqWhere describes.
		/// </summary>
		public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId, null).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Only pks[0] is used; it is turned into a string key and then into a typed predicate for
		/// LINQ queries.
		/// </summary>
		public static Expression<Func<CN, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks, null).ToWhere();
		}

		#endregion

		#region FindByPK & co
		
		/// <summary>
		/// Base query shared by every lookup below. It is not executed here; each caller adds its
		/// own steps and runs the query.
		/// </summary>
		private static IQueryable<CN> findByPK(DC dc, string Cd_CN)
		{
			return	dc.CN.Where(e => e.Cd_CN == Cd_CN);
		} // findByPK
		
		/// <summary>
		/// extraWhere is a dynamic LINQ string applied on top of the key match. The method returns
		/// null when no row has the key or when the filter rejects that row.
		/// </summary>
		public static CN FindByPK(DC dc, string Cd_CN, string extraWhere = null)
		{
			var query = findByPK(dc, Cd_CN);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		} // FindByPK(DC dc, string Cd_CN)

		public static CN FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_CN, extraWhere);
		} // FindByPK(DC dc, PK pk)

		/// <summary>
		/// Only the first array element is read, through Convert.ToString. The dc argument is
		/// passed to the PK constructor, which does not use it.
		/// </summary>
		public static CN FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		} // FindByPK(DC dc, object[] pks)

		/// <summary>
		/// projection is a member list that gets wrapped as "new(...)", so "Cd_CN, Descrizione"
		/// yields an object with those two members. When projection is null the entity itself is
		/// returned, typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CN, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CN);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			// extraWhere is applied before the projection, so the dynamic filter runs on the entity
			// and may name any of its members, projected or not.
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			// ToList runs the query. The key is the primary key, so the list holds at most one
			// element, and FirstOrDefault yields null when it is empty.
			return query.ToList<object>().FirstOrDefault();
		} // FindByPK(DC dc, string projection, string Cd_CN)

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_CN, extraWhere);
		} // FindByPK(DC dc, string projection, PK pk)

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		} // FindByPK(DC dc, string projection, object[] pks)

		/// <summary>
		/// Builds the same filtered and projected query as the object-returning overload, but does
		/// not materialize it. dc.GetSqlCommand turns it into a command, and the command is
		/// executed so the rows come back as a SqlDataReader.
		/// </summary>
		public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CN, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Cd_CN);
			if (extraWhere != null) { query = query.Where(extraWhere); }
			if (projection != null) { query = query.Select("new(" + projection + ")"); }
			return dc.GetSqlCommand(query).ExecReader();
		} // FindByPK1(DC dc, string projection, string Cd_CN)

		public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_CN, extraWhere);
		} // FindByPK1(DC dc, string projection, PK pk)

		/// <summary>
		/// The distinct name FindByPK1a keeps this object[] overload apart from the string and PK
		/// overloads of FindByPK1. Only pks[0] is used.
		/// </summary>
		public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		} // FindByPK1a(DC dc, string projection, object[] pks)

		#endregion
		#region AttachToContext

		/// <summary>
		/// Attaches this row to dc, then, unless the row is marked for insert, attaches every child
		/// already present in the seven sets, recursing with attachChildren true. The parent is
		/// always attached before its children. When the row is an Insert, its children are not
		/// walked here.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Throws unless the context was created with deferred loading turned off. The message
			// states this is required to save the model.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext((DataContext)dc);
			// Passing attachChildren false attaches only this row, leaving the loaded children
			// outside the context.
			if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
			{
				foreach (DBM.CF child0 in this.Set_CF_FTE_Cd_CN)
				{
					child0.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.CGCausale child1 in this.Set_CGCausale)
				{
					child1.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.CGMovT child2 in this.Set_CGMovT)
				{
					child2.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.CGMovT_NumProt child3 in this.Set_CGMovT_NumProt)
				{
					child3.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.CGRegistro child4 in this.Set_CGRegistro)
				{
					child4.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.DO child5 in this.Set_DO)
				{
					child5.AttachToContext(dc, true);
				} // foreach

				foreach (DBM.DOTes child6 in this.Set_DOTes)
				{
					child6.AttachToContext(dc, true);
				} // foreach

			} // if
		} // AttachToContext

		#endregion
		#region Clone

		/// <summary>
		/// Builds a new CN that holds only column values. Child sets start empty and the parent
		/// reference is not copied. Without changes, the raw fields are copied directly, so no
		/// AdjustValue or notifications run. With changes, each column takes the dictionary entry
		/// under its property name, or else the current value. For example {"Descrizione": "X"}
		/// gives a clone whose Descrizione is "X" and whose other columns match this row. Keys
		/// matching no column are ignored.
		/// </summary>
		public CN Clone(Dictionary<string, object> changes = null)
		{
			var clone = new CN();
			if (changes == null)
			{
				clone._Cd_CN = this._Cd_CN;
				clone._ChkFollowingReg = this._ChkFollowingReg;
				clone._Descrizione = this._Descrizione;
				clone._FatturaElettronica = this._FatturaElettronica;
				clone._NextNumAllaData = this._NextNumAllaData;
				clone._NumSuffix = this._NumSuffix;
				clone._Tipo = this._Tipo;
				clone._Ts = this._Ts;
			}
			else
			{
				// String columns go through AdjustValue with the same arguments as their property
				// setters, so a cloned value is normalized just as an assigned one would be.
				clone._Cd_CN = this.AdjustValue(changes.GetValueOrDefault("Cd_CN", this._Cd_CN), false, 3);
				clone._ChkFollowingReg = changes.GetValueOrDefault("ChkFollowingReg", this._ChkFollowingReg);
				clone._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				clone._FatturaElettronica = changes.GetValueOrDefault("FatturaElettronica", this._FatturaElettronica);
				clone._NextNumAllaData = changes.GetValueOrDefault("NextNumAllaData", this._NextNumAllaData);
				clone._NumSuffix = this.AdjustValue(changes.GetValueOrDefault("NumSuffix", this._NumSuffix), true, 3);
				clone._Tipo = this.AdjustValue(changes.GetValueOrDefault("Tipo", this._Tipo), false, 1);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
			} // if

			return clone;
		} // Clone


		/// <summary>
		/// Entry point for code that holds the base type; it forwards to the typed Clone with the
		/// same changes dictionary.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		#endregion

		#region GetOriginalEntity and Get/IsMemberModified

		/// <summary>
		/// Typed wrapper over the base class's original-value lookup for this row.
		/// </summary>
		public CN GetOriginalEntity()
		{
			return this.GetOriginalEntity<CN>();
		}

		/// <summary>
		/// The lambda names the member to inspect, e.g. e =&gt; e.Descrizione, and the result is
		/// that member's original value.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CN, T>> lamdba)
		{
			return this.GetMemberOriginalValue<CN, T>(lamdba);
		}

		/// <summary>
		/// Same member selection as GetMemberOriginalValue, but returns whether that member has
		/// changed.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CN, T>> lamdba)
		{
			return this.IsMemberModified<CN, T>(lamdba);
		}

		#endregion

		/// <summary>
		/// Only the key appears, e.g. "CN(Cd_CN: ABC)".
		/// </summary>
		public override string ToString()
		{
			return String.Format("CN(Cd_CN: {0})",
				Cd_CN	//0
				);
		} // ToString

		#region Columns - General

		#region Cd_CN

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/Cd_CN/*' />
		///<summary><para>DbType: char(3) Not Null. Codice contatore.</para></summary>
		[ColumnEx(
			Length = 3,
			SqlUserTypeId = 175,
			ChkName = "CK_CN_Cd_CN",
			ChkExpr = "([Cd_CN]<>'')",
			Description = "Codice contatore"
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			DbType = "char(3) Not Null",
			CanBeNull = false,
			IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CN
		{
			// The getter normalizes as well, so a value stored straight into the field (as Clone
			// does) still reads back in the same form the setter would produce.
			get
			{
				return this.AdjustValue(this._Cd_CN, false, 3);
			}
			set
			{
				// Normalizing before the comparison means assigning a value equivalent to the
				// stored one raises no notification and marks nothing changed.
				value = this.AdjustValue(value, false, 3);
				
				if ((_Cd_CN != value))
				{
					// The changing notification carries the old and new values and is sent before
					// the field changes; the changed notification follows after it.
					this.SendPropertyChanging("Cd_CN", _Cd_CN, value);
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			} // set
		} // Cd_CN
		#endregion

		#region ChkFollowingReg

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/ChkFollowingReg/*' />
		///<summary><para>DbModifiers=NOT NULL.</para></summary>
		///<remarks>
		///DefaultTS: false<br/>
		///DbType: bit Not Null.</remarks>
		[ColumnEx(
			Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false",
			Description = "Prima della registrazione notifica all'operatore la presenza di registrazioni in data successiva alla data in cui si sta registrando."
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			Storage = "_ChkFollowingReg",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		public bool ChkFollowingReg
		{
			// Bool columns need no normalization, so the setter only compares, notifies and
			// stores.
			get
			{
				return this._ChkFollowingReg;
			}
			set
			{
				if ((_ChkFollowingReg != value))
				{
					this.SendPropertyChanging("ChkFollowingReg", _ChkFollowingReg, value);
					this._ChkFollowingReg = value;
					this.SendPropertyChanged("ChkFollowingReg");
				}
			} // set
		} // ChkFollowingReg
		#endregion

		#region Descrizione

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/Descrizione/*' />
		///<summary><para>DbType: varchar(50) Not Null.</para></summary>
		[ColumnEx(
			Length = 50,
			SqlUserTypeId = 167,
			DefaultTS = "\"\""
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			DbType = "varchar(50) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			// AdjustValue is called here without a length argument, unlike the char columns, which
			// pass their fixed size.
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			} // set
		} // Descrizione
		#endregion

		#region FatturaElettronica

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/FatturaElettronica/*' />
		///<summary><para>DbModifiers=NOT NULL.</para></summary>
		///<remarks>
		///DefaultTS: false<br/>
		///DbType: bit Not Null.</remarks>
		[ColumnEx(
			Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false"
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			Storage = "_FatturaElettronica",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		public bool FatturaElettronica
		{
			get
			{
				return this._FatturaElettronica;
			}
			set
			{
				if ((_FatturaElettronica != value))
				{
					this.SendPropertyChanging("FatturaElettronica", _FatturaElettronica, value);
					this._FatturaElettronica = value;
					this.SendPropertyChanged("FatturaElettronica");
				}
			} // set
		} // FatturaElettronica
		#endregion

		#region NextNumAllaData

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/NextNumAllaData/*' />
		///<summary><para>DbModifiers=NOT NULL.</para></summary>
		///<remarks>
		///DefaultTS: false<br/>
		///DbType: bit Not Null.</remarks>
		[ColumnEx(
			Length = 1,
			Precision = 1,
			SqlUserTypeId = 104,
			DefaultTS = "false",
			Description = "Se .T. in caso di autonumerazione assegna il successivo ai numeri utilizzati fino alla data di registrazione, non in tutto l'esercizio/anno."
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			Storage = "_NextNumAllaData",
			DbType = "bit Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		public bool NextNumAllaData
		{
			get
			{
				return this._NextNumAllaData;
			}
			set
			{
				if ((_NextNumAllaData != value))
				{
					this.SendPropertyChanging("NextNumAllaData", _NextNumAllaData, value);
					this._NextNumAllaData = value;
					this.SendPropertyChanged("NextNumAllaData");
				}
			} // set
		} // NextNumAllaData
		#endregion

		#region NumSuffix

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/NumSuffix/*' />
		///<summary><para>DbType: char(3) Null.</para></summary>
		[ColumnEx(
			Length = 3,
			SqlUserTypeId = 175,
			Description = "Suffisso da aggiungere alla numerazione"
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			DbType = "char(3) Null",
			UpdateCheck = UpdateCheck.WhenChanged)]
		public string NumSuffix
		{
			// AdjustValue gets true only for this column, the one nullable char column; the Not
			// Null string columns pass false.
			get
			{
				return this.AdjustValue(this._NumSuffix, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				
				if ((_NumSuffix != value))
				{
					this.SendPropertyChanging("NumSuffix", _NumSuffix, value);
					this._NumSuffix = value;
					this.SendPropertyChanged("NumSuffix");
				}
			} // set
		} // NumSuffix
		#endregion

		#region Tipo

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/Tipo/*' />
		///<summary><para>DbType: char(1) Not Null. Tipo contatore:    A = annuale    C = contabile    M = magazzino</para></summary>
		[ColumnEx(
			Length = 1,
			SqlUserTypeId = 175,
			ChkName = "CK_CN_Tipo",
			ChkExpr = "([Tipo]='M' OR ([Tipo]='C' OR [Tipo]='A'))",
			Description = "Tipo contatore:    A = annuale    C = contabile    M = magazzino"
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			DbType = "char(1) Not Null",
			CanBeNull = false,
			UpdateCheck = UpdateCheck.WhenChanged)]
		public string Tipo
		{
			// Length 1 matches char(1). The value must also satisfy both CK_CN_Tipo and
			// CK_CN_FatturaElettronica.
			get
			{
				return this.AdjustValue(this._Tipo, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				
				if ((_Tipo != value))
				{
					this.SendPropertyChanging("Tipo", _Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			} // set
		} // Tipo
		#endregion

		#region Ts

		/// <include file='../DataModelDoc.xml' path='Commenti/Tabelle/CN/Fields/Ts/*' />
		///<summary><para>DbModifiers=IDENTITY</para></summary>
		///<remarks>
		///DbType: timestamp Null.</remarks>
		[ColumnEx(
			Length = 8,
			SqlUserTypeId = 189
			)
		]
		[global::System.Data.Linq.Mapping.ColumnAttribute(
			Storage = "_Ts",
			DbType = "timestamp Null",
			IsDbGenerated = true,
			UpdateCheck = UpdateCheck.WhenChanged,
			IsVersion = true,
			AutoSync = global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			// IsVersion makes LINQ to SQL use this value for optimistic concurrency on updates.
			// AutoSync.Always reloads it after each insert and update, so code should read it
			// rather than set it.
			get
			{
				return this._Ts;
			}
			set
			{
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			} // set
		} // Ts
		#endregion


		#endregion
		#region Set

		#region Set su CF: _Set_CF_FTE_Cd_CN
		/// <summary>
		/// Unlike the other six sets, the child column here is FTE_Cd_CN, not Cd_CN, and the
		/// child's back reference is Ref_FTE_Cd_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_CF_CN",
			Storage = "_Set_CF_FTE_Cd_CN",
			ThisKey = "Cd_CN",
			OtherKey = "FTE_Cd_CN")]
		public EntitySet<CF> Set_CF_FTE_Cd_CN
		{
			get { return this._Set_CF_FTE_Cd_CN; }
			// Assign replaces the contents of the existing set rather than the set instance, so
			// the attach and detach callbacks keep firing for the new members.
			set { this._Set_CF_FTE_Cd_CN.Assign(value); }
		} // Set_CF_FTE_Cd_CN

		/// <summary>
		/// The changing notification is raised on this parent, using the child's reference name,
		/// before the child's reference is pointed here.
		/// </summary>
		private void attach_CF_FTE_Cd_CN(CF entity)
		{
			this.SendPropertyChanging("Ref_FTE_Cd_CN");
			entity.Ref_FTE_Cd_CN = this;
		} // attach_CF_FTE_Cd_CN

		private void detach_CF_FTE_Cd_CN(CF entity)
		{
			this.SendPropertyChanging("Ref_FTE_Cd_CN");
			entity.Ref_FTE_Cd_CN = null;
		} // detach_CF_FTE_Cd_CN
		#endregion

		#region Set su CGCausale: _Set_CGCausale
		/// <summary>
		/// Association FK_CGCausale_CN joins Cd_CN on both sides; its callbacks maintain
		/// CGCausale.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_CGCausale_CN",
			Storage = "_Set_CGCausale",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get { return this._Set_CGCausale; }
			set { this._Set_CGCausale.Assign(value); }
		} // Set_CGCausale

		private void attach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_CGCausale

		private void detach_CGCausale(CGCausale entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_CGCausale
		#endregion

		#region Set su CGMovT: _Set_CGMovT
		/// <summary>
		/// Association FK_CGMovT_CN joins Cd_CN on both sides; its callbacks maintain
		/// CGMovT.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_CGMovT_CN",
			Storage = "_Set_CGMovT",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get { return this._Set_CGMovT; }
			set { this._Set_CGMovT.Assign(value); }
		} // Set_CGMovT

		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_CGMovT

		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_CGMovT
		#endregion

		#region Set su CGMovT_NumProt: _Set_CGMovT_NumProt
		/// <summary>
		/// Association FK_CGMovT_NumProt_CN joins Cd_CN on both sides; its callbacks maintain
		/// CGMovT_NumProt.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_CGMovT_NumProt_CN",
			Storage = "_Set_CGMovT_NumProt",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<CGMovT_NumProt> Set_CGMovT_NumProt
		{
			get { return this._Set_CGMovT_NumProt; }
			set { this._Set_CGMovT_NumProt.Assign(value); }
		} // Set_CGMovT_NumProt

		private void attach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_CGMovT_NumProt

		private void detach_CGMovT_NumProt(CGMovT_NumProt entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_CGMovT_NumProt
		#endregion

		#region Set su CGRegistro: _Set_CGRegistro
		/// <summary>
		/// Association FK_CGRegistro_CN joins Cd_CN on both sides; its callbacks maintain
		/// CGRegistro.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_CGRegistro_CN",
			Storage = "_Set_CGRegistro",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<CGRegistro> Set_CGRegistro
		{
			get { return this._Set_CGRegistro; }
			set { this._Set_CGRegistro.Assign(value); }
		} // Set_CGRegistro

		private void attach_CGRegistro(CGRegistro entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_CGRegistro

		private void detach_CGRegistro(CGRegistro entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_CGRegistro
		#endregion

		#region Set su DO: _Set_DO
		/// <summary>
		/// Association FK_DO_CN joins Cd_CN on both sides; its callbacks maintain DO.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_DO_CN",
			Storage = "_Set_DO",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<DO> Set_DO
		{
			get { return this._Set_DO; }
			set { this._Set_DO.Assign(value); }
		} // Set_DO

		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_DO

		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_DO
		#endregion

		#region Set su DOTes: _Set_DOTes
		/// <summary>
		/// Association FK_DOTes_CN joins Cd_CN on both sides; its callbacks maintain DOTes.Ref_CN.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(
			Name = "FK_DOTes_CN",
			Storage = "_Set_DOTes",
			ThisKey = "Cd_CN",
			OtherKey = "Cd_CN")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return this._Set_DOTes; }
			set { this._Set_DOTes.Assign(value); }
		} // Set_DOTes

		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = this;
		} // attach_DOTes

		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging("Ref_CN");
			entity.Ref_CN = null;
		} // detach_DOTes
		#endregion

		#endregion // Set
		#region Code for VALIDATE_CHECKS

		/// <summary>Invoca tutti i metodi 'ValidateCheck...'</summary>
		/// <returns>Flag di validità calcolati dai metodi di validazione di ogni Check.</returns>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			// A null list is replaced, so callers may omit it. Each check runs even after an
			// earlier one fails, so every failing check name is collected. For example, a fresh CN
			// with its blank code adds at least "CK_CN_Cd_CN" and returns false.
			messages = messages ?? new List<string>();
			bool valid = true;

			if (!ValidateCheck_CK_CN_Cd_CN(messages)) valid = false;

			if (!ValidateCheck_CK_CN_FatturaElettronica(messages)) valid = false;

			if (!ValidateCheck_CK_CN_Tipo(messages)) valid = false;

			return valid;
		} // ValidateChecks_All

		/// <summary>Valida il check CK_CN_Cd_CN</summary>
		/// <returns>Flag di validità: true per valido, false per non valido</returns>
		[CheckMethod(
			Name = "CK_CN_Cd_CN",
			SourceCS = "Cd_CN.TrimEnd() != String.Empty",
			SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_CN, \"\"))",
			Columns = "Cd_CN",
			SourceSQL = "([Cd_CN]<>'')")
		]
		public bool ValidateCheck_CK_CN_Cd_CN(List<string> messages)
		{
			// TrimEnd makes an all-space code count as empty: "   " fails, while "A  " passes.
			if (Cd_CN.TrimEnd() != String.Empty) return true;

			messages.Add("CK_CN_Cd_CN");
			return false;
		} // ValidateCheck_CK_CN_Cd_CN

		/// <summary>Valida il check CK_CN_FatturaElettronica</summary>
		/// <returns>Flag di validità: true per valido, false per non valido</returns>
		[CheckMethod(
			Name = "CK_CN_FatturaElettronica",
			SourceCS = "FatturaElettronica == true && Tipo.TrimEnd() == \"A\".TrimEnd() || FatturaElettronica == false",
			SourceTS = "sf.IsNotFalse(sf.OR(sf.AND(sf.EQ({0}.FatturaElettronica, true), sf.EQ({0}.Tipo, \"A\")), sf.EQ({0}.FatturaElettronica, false)))",
			Columns = "FatturaElettronica,Tipo",
			SourceSQL = "([FatturaElettronica]=(1) AND [Tipo]='A' OR [FatturaElettronica]=(0))")
		]
		public bool ValidateCheck_CK_CN_FatturaElettronica(List<string> messages)
		{
			// && binds tighter than ||, so this reads (FatturaElettronica and Tipo "A") or not
			// FatturaElettronica. FatturaElettronica true with Tipo "C" fails; FatturaElettronica
			// false passes whatever Tipo holds.
			if (FatturaElettronica == true && Tipo.TrimEnd() == "A".TrimEnd() || FatturaElettronica == false) return true;

			messages.Add("CK_CN_FatturaElettronica");
			return false;
		} // ValidateCheck_CK_CN_FatturaElettronica

		/// <summary>Valida il check CK_CN_Tipo</summary>
		/// <returns>Flag di validità: true per valido, false per non valido</returns>
		[CheckMethod(
			Name = "CK_CN_Tipo",
			SourceCS = "sf.NnIn(Tipo, \"M\", \"C\", \"A\")",
			SourceTS = "sf.IsNotFalse(({0}.Tipo === \"M\" || {0}.Tipo === \"C\" || {0}.Tipo === \"A\"))",
			Columns = "Tipo",
			SourceSQL = "([Tipo]='M' OR ([Tipo]='C' OR [Tipo]='A'))")
		]
		public bool ValidateCheck_CK_CN_Tipo(List<string> messages)
		{
			// On failure the constraint name is added to messages and false is returned, the same
			// contract as the other checks.
			if (sf.NnIn(Tipo, "M", "C", "A")) return true;

			messages.Add("CK_CN_Tipo");
			return false;
		} // ValidateCheck_CK_CN_Tipo

		#endregion // Code for VALIDATE_CHECKS


		/// <summary>
		/// Value holder for the single key column. Domain is fixed to ERP.
		/// </summary>
		public class PK: IPK, IResourceId
		{
			public Domain Domain
			{
				get { return Domain.ERP; }
			}

			private void initialize(string Cd_CN)
			{
				this.Cd_CN = Cd_CN;
			} // initialize

			public PK(string Cd_CN)
			{
				this.initialize(Cd_CN);
			} // PK(string Cd_CN)

			/// <summary>
			/// Only pk[0] is read, and an empty array throws IndexOutOfRangeException. A null
			/// element becomes an empty string through Convert.ToString, and dc is not used.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				this.initialize(Convert.ToString(pk[0]));
			} // PK(object[] pk, DC dc)

			/// <summary>
			/// The resource id is decoded into an array of string key values, which then goes
			/// through the object[] constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null)
			: this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			} // PK(ResourceId resourceId, DC dc)

			/// <summary>
			/// Builds "Cd_CN = " followed by the key as a dynamic LINQ literal. A null or
			/// whitespace filter returns that alone. Otherwise both parts are parenthesized and
			/// joined with &amp;&amp;, giving (Cd_CN = &lt;literal&gt;) &amp;&amp;
			/// (&lt;extraFilter&gt;).
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string ret = "Cd_CN = " + Cd_CN.ToDLinq();
				if (String.IsNullOrWhiteSpace(extraFilter)) return ret;
				return "({0}) && ({1})".Merge(ret, extraFilter);
			} // ToDLinqWhere

			public Expression<Func<CN, bool>> ToWhere()
			{
				// The lambda reads this PK's Cd_CN field when it is evaluated, so changing the
				// field after building the expression changes what the query matches.
				return e => e.Cd_CN == Cd_CN;
			} // ToWhere

			/// <summary>
			/// Encodes the key through ResourceId.Encode; the constructor taking a ResourceId
			/// reverses this by decoding it back to a string key.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_CN);
			} // ToResourceId

			/// <summary>
			/// A public, mutable field; FindByPK and ToWhere read it when they are called.
			/// </summary>
			public string Cd_CN;

			public override string ToString()
			{
				return Cd_CN.ToString();
			}
		} // PK


	} // CN
} // Tornenix.ERP.DBM
