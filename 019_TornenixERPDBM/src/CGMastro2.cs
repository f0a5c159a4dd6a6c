/*
 * Maps one row of the dbo.CGMastro2 table to an entity through LINQ to SQL attributes, with key
 * Cd_CGMastro2, a required parent CGMastro1 and a set of CGMastro3 children. Static finders build
 * key-filtered queries over a DC and can narrow them with dynamic where strings and projections,
 * returning an entity, a projected object or an open SqlDataReader. Column setters pass values
 * through AdjustValue and raise SendPropertyChanging/SendPropertyChanged only on a real change.
 * The parent reference and the key column Cd_CGMastro1 are kept in step by the reference setter.
 * The nested PK class carries the key and turns it into where strings, expressions and resource
 * ids, while the ValidateCheck methods mirror the table's CHECK constraints.
 */
#region Generated Code

using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Tornenix.ERP;
using CGMastro2 = Tornenix.ERP.DBM.CGMastro2;
using CGMastro2PK = Tornenix.ERP.DBM.CGMastro2.PK;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Entity for one CGMastro2 row; both the LINQ to SQL Table attribute and the DbTable attribute
	/// name the same table and key column.
	/// </summary>
	[global::System.Serializable()]
	[global::System.Diagnostics.DebuggerDisplay("CGMastro2 [{Cd_CGMastro2}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGMastro2")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.CGMastro2", PrimaryKeys = "Cd_CGMastro2")]
	public class CGMastro2 : DbmEntity
	{

		//-----------------------------------------------------------------------------------------
		#region Internal Fields

			private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGSezioneBilancio> _Ref_CGSezioneBilancio = default(EntityRef<global::Tornenix.ERP.DBM.CGSezioneBilancio>);
			/// <summary>
			/// Backing field for the primary key; the parameterless constructor fills it with
			/// twelve spaces.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Cd_CGMastro2;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Cd_CGMastro1;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _Descrizione;
			/// <summary>
			/// Holds one of "O", "E" or "P" when the SezioneBilancio check passes; it is also the
			/// join key for Ref_CGSezioneBilancio.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private string _SezioneBilancio;
			/// <summary>
			/// Starts at 0 in a new entity, which the TipoConto check rejects until 1 or 2 is set.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private byte _TipoConto;
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::System.Data.Linq.Binary _Ts;
			/// <summary>
			/// Parent reference whose key is mirrored in _Cd_CGMastro1 by the Ref_CGMastro1 setter.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGMastro1> _Ref_CGMastro1 = default(EntityRef<global::Tornenix.ERP.DBM.CGMastro1>);
			/// <summary>
			/// Child collection created in the constructor with attach/detach callbacks, so adding
			/// or removing a child updates that child's back reference.
			/// </summary>
			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private EntitySet<global::Tornenix.ERP.DBM.CGMastro3> _Set_CGMastro3;

		#endregion
		//-----------------------------------------------------------------------------------------
		#region Aggregates Traits

			//-----------------------------------------------------------------------------------------
			[Association(Name = "FK_CGMastro2_CGSezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio", OtherKey="SezioneBilancio", IsForeignKey=true)]
			public global::Tornenix.ERP.DBM.CGSezioneBilancio Ref_CGSezioneBilancio
			{
				// The association joins on SezioneBilancio; this getter and setter only read and
				// write the referenced entity.
				get { return this._Ref_CGSezioneBilancio.Entity; }
				set { this._Ref_CGSezioneBilancio.Entity = value; }
			}
		#endregion
		//-----------------------------------------------------------------------------------------
		#region Entity Ctors

			public CGMastro2()
			{
				// The tracker is created before the column setters below run.
				this.ChangeTracker = new ChangeTracker();

				// Column & property inizializations
				this.Cd_CGMastro2 = "            ";
				// Like the key, the parent key starts as twelve spaces until a parent is assigned.
				this.Cd_CGMastro1 = "            ";
				this.Descrizione = string.Empty;
				// "P" matches the DefaultTS of the column; the column is DbGenerated with
				// AutoSync.Always, so LINQ to SQL refreshes it from the database after a submit.
				this.SezioneBilancio = @"P";

				// Reference inizializations
				this._Ref_CGMastro1 = default(EntityRef<global::Tornenix.ERP.DBM.CGMastro1>);

				// EntitySet inizializations
				this._Set_CGMastro3 = new EntitySet<global::Tornenix.ERP.DBM.CGMastro3>(this.attach_CGMastro3, this.detach_CGMastro3);
			}

			/// <summary>
			/// Chains to the parameterless constructor so every default is set first, then only the
			/// key is replaced.
			/// </summary>
			public CGMastro2(string cd_CGMastro2) : this()
			{
				
				this.Cd_CGMastro2 = cd_CGMastro2;

			}
		#endregion
		//-----------------------------------------------------------------------------------------
		#region PK Traits
			#region PK
			[JsonIgnore()]
			public override Tornenix.DBM.IPK IPK { get { return new PK(Cd_CGMastro2);}}
			/// <summary>
			/// Each read builds a new PK from the current key, so a PK taken earlier does not
			/// follow later key changes.
			/// </summary>
			[JsonIgnore()]
			public PK PK1 { get { return new PK(Cd_CGMastro2);}}

			[JsonIgnore()]
			public override object[] PKAsObjectArray
			{
				// Single-element array in the order the PK(object[]) constructor reads it (index
				// 0).
				get { return new object[] {Cd_CGMastro2}; }
			}

			[JsonIgnore()]
			public override string[] PKAsSqlLiteralArray
			{
				// Same single key, formatted by ToSqlLiteral for use in raw SQL.
				get { return new string[] {Cd_CGMastro2.ToSqlLiteral()}; }
			}

			#endregion
		#endregion
		//-----------------------------------------------------------------------------------------
		#region Database Access

		#region Static Methods
			public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
			{
				// Decodes the resource id into a PK and delegates to its ToDLinqWhere, so the
				// optional extraFilter is ANDed after the key filter.
				return new CGMastro2PK(resourceId).ToDLinqWhere(extraFilter);
			}

			/// <summary>
			/// Only pks[0] is used, converted to string by the PK constructor.
			/// </summary>
			public static Expression<Func<CGMastro2, bool>> PkToWhere(object[] pks)
			{
				return new PK(pks).ToWhere();
			}
			#endregion

			#region Static Finders
			/// <summary>
			/// Deferred query over the DC table; nothing runs until a caller materializes it.
			/// </summary>
			private static IQueryable<CGMastro2> findByPK(DC dc, string Cd_CGMastro2)
			{
				return dc.CGMastro2.Where(e => e.Cd_CGMastro2 == Cd_CGMastro2);
			}

			
			/// <summary>
			/// Returns the tracked entity with this key, or null when no row matches or extraWhere
			/// excludes it.
			/// </summary>
			public static CGMastro2 FindByPK(DC dc, string Cd_CGMastro2, string extraWhere = null)
			{
				// extraWhere, when given, is applied on top of the key filter.
				var query = findByPK(dc, Cd_CGMastro2);
				// extraWhere is a dynamic LINQ string parsed against CGMastro2 members; only null
				// skips it.
				if (extraWhere != null) query = query.Where(extraWhere);
				// Primary key filter means at most one row, so FirstOrDefault yields that row or
				// null.
				return query.FirstOrDefault();
			}

			/// <summary>
			/// Unwraps the typed key and reuses the string overload.
			/// </summary>
			public static CGMastro2 FindByPK(DC dc, CGMastro2PK pk, string extraWhere = null)
			{
				return FindByPK(dc, pk.Cd_CGMastro2, extraWhere);
			}

			/// <summary>
			/// The object[] form goes through PK(pks, dc), which converts pks[0] with
			/// Convert.ToString.
			/// </summary>
			public static CGMastro2 FindByPK(DC dc, object[] pks, string extraWhere = null)
			{
				return FindByPK(dc, new CGMastro2.PK(pks, dc), extraWhere);
			}


			/// <summary>
			/// Returns the entity itself when projection is null, otherwise an object built by the
			/// dynamic "new(...)" projection, or null when nothing matches.
			/// </summary>
			public static object FindByPK(DC dc, string projection, string Cd_CGMastro2, string extraWhere = null)
			{
				// Non-generic IQueryable so the dynamic Select can change the element type.
				IQueryable query = findByPK(dc, Cd_CGMastro2);
				if (extraWhere != null) query = query.Where(extraWhere);

				// extraWhere is applied before the projection, so extraWhere is evaluated against
				// the entity and can use any of its member names, projected or not.
				if (projection != null) query = query.Select("new("+projection+")");
				
				// Materializes the filtered rows (at most one for a primary key) as objects and
				// takes the first.
				return query.ToList<object>().FirstOrDefault();
			}

			public static object FindByPK(DC dc, string projection, CGMastro2PK pk, string extraWhere = null)
			{
				return FindByPK(dc, projection, pk.Cd_CGMastro2, extraWhere);
			}

			public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK(dc, projection, new CGMastro2.PK(pks, dc), extraWhere);
			}

			/// <summary>
			/// Executes the same filtered and projected query as a raw SqlDataReader, so the caller
			/// reads columns by name or ordinal and must dispose the reader.
			/// </summary>
			public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGMastro2, string extraWhere = null)
			{
				IQueryable query = findByPK(dc, Cd_CGMastro2);
				if (extraWhere != null) query = query.Where(extraWhere);

				if (projection != null) query = query.Select("new("+projection+")");
				
				// CommandBehavior.Default leaves the connection open when the reader is closed.
				return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
			}

			
			/// <summary>
			/// Typed-key variant that unwraps the PK and calls the string overload.
			/// </summary>
			public static SqlDataReader FindByPK1(DC dc, string projection,  CGMastro2PK pk, string extraWhere = null)
			{
				return FindByPK1(dc, projection, pk.Cd_CGMastro2, extraWhere);
			}

			/// <summary>
			/// Builds a PK from pks[0] and forwards to the typed-key FindByPK1 overload.
			/// </summary>
			public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
			{
				return FindByPK1(dc, projection, new CGMastro2.PK(pks, dc), extraWhere);
			}
			#endregion

			#region AttachToContext
			/// <summary>
			/// Attaches this entity, and unless told otherwise its already loaded CGMastro3
			/// children, to dc so they can be saved.
			/// </summary>
			public void AttachToContext(DC dc, bool attachChildren = true)
			{
				// Saving requires deferred loading to be off; otherwise this throws before
				// anything is attached.
				if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

				base.AttachToContext(dc);

				// New entities being inserted, or calls with attachChildren false, stop here;
				// otherwise each child in Set_CGMastro3 is attached with its own AttachToContext.
				if (attachChildren == false || ChangeTracker.ChangeAction == ChangeAction.Insert) return;

				// 1:n CGMastro3
				foreach (var link in Set_CGMastro3) link.AttachToContext(dc);
			}
			#endregion

			#region Clone
			/// <summary>
			/// Builds a detached copy of the column values; references and children are not copied,
			/// and the copy gets its own new ChangeTracker and empty child set from the
			/// constructor.
			/// </summary>
			public CGMastro2 Clone(Dictionary<string, object> changes = null )
			{
				var clone = new CGMastro2();

				// Without changes the raw fields are copied directly, bypassing setters, so the
				// clone raises no change notifications.
				if( changes == null )
				{
				clone._Cd_CGMastro2 = this._Cd_CGMastro2;
				clone._Cd_CGMastro1 = this._Cd_CGMastro1;
				clone._Descrizione = this._Descrizione;
				clone._SezioneBilancio = this._SezioneBilancio;
				clone._TipoConto = this._TipoConto;
				clone._Ts = this._Ts; // Timestamp
				}
				else
				{
				// Each column is taken from changes by its exact property name, falling back to
				// the current value; e.g. changes {"Descrizione": "X"} gives a copy identical
				// except Descrizione "X". The length passed matches the column (12 here).
				clone._Cd_CGMastro2 = AdjustValue(changes.GetValueOrDefault("Cd_CGMastro2", this._Cd_CGMastro2), false, 12);
				clone._Cd_CGMastro1 = AdjustValue(changes.GetValueOrDefault("Cd_CGMastro1", this._Cd_CGMastro1), false, 12);
				clone._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				// Same AdjustValue call as the SezioneBilancio property, with length 1.
				clone._SezioneBilancio = AdjustValue(changes.GetValueOrDefault("SezioneBilancio", this._SezioneBilancio), false, 1);
				// TipoConto and Ts are taken as given, with no AdjustValue step.
				clone._TipoConto = changes.GetValueOrDefault("TipoConto", this._TipoConto);
				clone._Ts = changes.GetValueOrDefault("Ts", this._Ts); // Timestamp

				}
				return clone;
			}

			/// <summary>
			/// Override that lets base-class cloning return this typed Clone.
			/// </summary>
			public override object CloneBase(Dictionary<string, object> changes)
			{
				return  Clone(changes);
			}
			#endregion

			#region GetOriginalEntity
			/// <summary>
			/// Returns a new entity containing the property values retrieved from the database when calling SubmitChanges.
			/// </summary>
			 public CGMastro2 GetOriginalEntity()
			 {
				// Delegates to the base generic method with this entity type.
				return  GetOriginalEntity<CGMastro2>();
			 }
			#endregion

			#region GetMemberOriginalValue
			/// <summary>
			/// The lambda picks the member, e.g. e =&gt; e.Descrizione returns that column's
			/// original value.
			/// </summary>
			public T GetMemberOriginalValue<T>(Expression<Func<CGMastro2, T>> lamdba)
			{
				 return GetMemberOriginalValue<CGMastro2, T>(lamdba);
			}
			#endregion

			#region IsMemberModified
			/// <summary>
			/// Same member-selector form as GetMemberOriginalValue, answering whether that member
			/// differs from its original value.
			/// </summary>
			public bool IsMemberModified<T>(Expression<Func<CGMastro2, T>> lamdba)
			{
				 return IsMemberModified<CGMastro2, T>(lamdba);
			}
			#endregion


		#endregion
		//-----------------------------------------------------------------------------------------
		#region Debug codes
			public override String ToString()
			{
				// Shows only the key, e.g. key "A1" prints as CGMastro2(Cd_CGMastro2: A1).
				return String.Format("CGMastro2(Cd_CGMastro2: {0})", Cd_CGMastro2);
			}
		#endregion
		//-----------------------------------------------------------------------------------------
		#region Columns
			/// <summary>
			/// CD_CGMASTRO2 (char(12), not null) - Codice del sottoconto.
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId=175, ChkName="CK_CGMastro2_Cd_CGMastro2", ChkExpr="([Cd_CGMastro2] <> '')" )]
			[global::System.Data.Linq.Mapping.Column(DbType="char(12) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGMastro2
			{
				// The getter applies the same AdjustValue(…, false, 12) as the setter and
				// Clone(changes), so reads go through the same adjustment as writes.
				get{ return this.AdjustValue(this._Cd_CGMastro2, false, 12); }
				set
				{
					value = this.AdjustValue(value, false, 12);
					// The comparison uses the adjusted value, so assigning something that adjusts
					// to the current value fires no notifications.
					if ((this._Cd_CGMastro2 != value))
					{
						// Changing is raised with old and new values before the field is written,
						// then Changed after.
						this.SendPropertyChanging("Cd_CGMastro2", this._Cd_CGMastro2, value);
						this._Cd_CGMastro2 = value;
						this.SendPropertyChanged("Cd_CGMastro2");
					}
				}
			}

			/// <summary>
			/// (VE) Column alias of: CGMastro1.Cd_CGMastro1 (char(12), not null) - Codice del sottoconto.
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length = 12, SqlUserTypeId=175, VEName="CGMastro1")]
			[global::System.Data.Linq.Mapping.Column(DbType="char(12) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public string Cd_CGMastro1
			{
				get{ return this.AdjustValue(this._Cd_CGMastro1, false, 12); }
				set
				{
					value = this.AdjustValue(value, false, 12);
					if ((this._Cd_CGMastro1 != value))
					{
						// Once the parent reference has been loaded or assigned, the key cannot be
						// set directly; assign Ref_CGMastro1 instead, which writes _Cd_CGMastro1
						// itself.
						if (this._Ref_CGMastro1.HasLoadedOrAssignedValue)
						{
							throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
						}
						this.SendPropertyChanging("Cd_CGMastro1", this._Cd_CGMastro1, value);
						this._Cd_CGMastro1 = value;
						this.SendPropertyChanged("Cd_CGMastro1");
					}
				}
			}

			/// <summary>
			/// DESCRIZIONE (varchar(60), not null) - Descrizione del conto.
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length = 60, SqlUserTypeId=167, DefaultTS="\"\"", Description="Descrizione del conto." )]
			[global::System.Data.Linq.Mapping.Column(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public string Descrizione
			{
				// No length is passed here, unlike the char columns.
				get{ return this.AdjustValue(this._Descrizione, false); }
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

			/// <summary>
			/// SEZIONEBILANCIO (char(1), not null) - Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId=175, DefaultTS="\"P\"", Description="Sezione bilancio P = Patrimoniale, E = Economico, O = D'Ordine" , ChkName="CK_CGMastro2_SezioneBilancio", ChkExpr="([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))" )]
			[global::System.Data.Linq.Mapping.Column(DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
			public string SezioneBilancio
			{
				// Length 1 matches char(1); the check accepts only "O", "E" or "P".
				get{ return this.AdjustValue(this._SezioneBilancio, false, 1); }
				set
				{
					value = this.AdjustValue(value, false, 1);
					if ((this._SezioneBilancio != value))
					{
						this.SendPropertyChanging("SezioneBilancio", this._SezioneBilancio, value);
						this._SezioneBilancio = value;
						this.SendPropertyChanged("SezioneBilancio");
					}
				}
			}

			/// <summary>
			/// TIPOCONTO (tinyint, not null) - Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:          Non gestito ( 1 )
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, Description="Per i conti Patrimoniali:     1 - Attivo       2 - Passivo  Per i conti Economici:      1 - Costo       2 - Ricavo  Per i conti d'Ordine:          Non gestito ( 1 )" , ChkName="CK_CGMastro2_TipoConto", ChkExpr="([TipoConto] = 2 or [TipoConto] = 1)" )]
			[global::System.Data.Linq.Mapping.Column(Storage="_TipoConto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
			public byte TipoConto
			{
				get
				{
					// Raw byte with no adjustment; valid values are 1 or 2 per the CHECK
					// constraint.
					return this._TipoConto;
				}
				set
				{
					if ((this._TipoConto != value))
					{
						this.SendPropertyChanging("TipoConto", this._TipoConto, value);
						this._TipoConto = value;
						this.SendPropertyChanged("TipoConto");
					}
				}
			}

			/// <summary>
			/// Row version column: IsVersion makes LINQ to SQL compare it on update for optimistic
			/// concurrency, and AutoSync.Always refreshes it after each submit.
			/// </summary>
			[global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId=189 )]
			[global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, CanBeNull=true, IsVersion=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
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

		#endregion
		//-----------------------------------------------------------------------------------------
		#region Associations
			#region ToParent Associations
				#region CGMastro2_CGMastro1
					// Con cardinalità n:1, n:0, 1:1, 1:0

					#region Ref_CGMastro1 (n:1, cardinalità obbligatoria)
						/// <summary>
						/// Association [CGMastro2 n:1 CGMastro1], on [Cd_CGMastro1 -> CGMastro1.Cd_CGMastro1]
						/// </summary>
						[Newtonsoft.Json.JsonIgnore()]
						[global::System.Data.Linq.Mapping.Association(Name = "FK_CGMastro2_CGMastro1", Storage = "_Ref_CGMastro1", ThisKey = "Cd_CGMastro1", OtherKey = "Cd_CGMastro1", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
						[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable = false)]
						public global::Tornenix.ERP.DBM.CGMastro1 Ref_CGMastro1
						{
							set
							{
								// Keeps both sides of the association in step: leaves the old
								// parent's Set_CGMastro2, joins the new one's and copies its key.
								var entityChanging = this._Ref_CGMastro1.Entity;

								// Also runs when the reference was never loaded, so even assigning
								// null to an unloaded reference clears the key and fires
								// notifications.
								if ((entityChanging != value || this._Ref_CGMastro1.HasLoadedOrAssignedValue == false))
								{
									this.SendPropertyChanging("Ref_CGMastro1");
									if (entityChanging != null)
									{
										// The reference is emptied before removing this entity
										// from the old parent's child set.
										this._Ref_CGMastro1.Entity = null;
										entityChanging.Set_CGMastro2.Remove(this);
									}
									this._Ref_CGMastro1.Entity = value;
									if (value != null)
									{
										value.Set_CGMastro2.Add(this);
										// Writes the field directly instead of the Cd_CGMastro1
										// setter, which would throw now that the reference has an
										// assigned value.
										this._Cd_CGMastro1 = value.Cd_CGMastro1;
									}
									else
									{
										// With no parent the key becomes null.
										this._Cd_CGMastro1 = default(string);
									}
									this.SendPropertyChanged("Ref_CGMastro1");
								}
							}
							get { return this._Ref_CGMastro1.Entity; }
						}
					#endregion

				#endregion

			#endregion
			#region ToChild Associations

				#region CGMastro2_CGMastro3
					// Con cardinalità 1:n
					/// <summary>
					/// <para>Association [CGMastro2 1:n CGMastro3] on [Cd_CGMastro2 -> CGMastro3.Cd_CGMastro2].</para>
					/// <para>Contains the children of this entity.</para>
					/// </summary>
					[global::System.Data.Linq.Mapping.Association(Name = "FK_CGMastro3_CGMastro2", Storage = "_Set_CGMastro3", ThisKey = "Cd_CGMastro2", OtherKey = "Cd_CGMastro2")]
					public global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGMastro3> Set_CGMastro3
					{
						// The set instance lives for the entity's lifetime; the setter only
						// changes its contents.
						get { return this._Set_CGMastro3; }
						// Assign replaces the contents of the existing set, so the attach/detach
						// callbacks run for the entities involved.
						set { this._Set_CGMastro3.Assign(value); }
					}

					/// <summary>
					/// EntitySet callback on Add: points the child's Ref_CGMastro2 back to this
					/// entity.
					/// </summary>
					private void attach_CGMastro3(global::Tornenix.ERP.DBM.CGMastro3 entity)
					{
						this.SendPropertyChanging("Ref_CGMastro2");
						entity.Ref_CGMastro2 = this;
					}
					/// <summary>
					/// EntitySet callback on Remove: clears the child's Ref_CGMastro2.
					/// </summary>
					private void detach_CGMastro3(global::Tornenix.ERP.DBM.CGMastro3 entity)
					{
						this.SendPropertyChanging("Ref_CGMastro2");
						entity.Ref_CGMastro2 = null;
					}

				#endregion

			#endregion
		#endregion
		//-----------------------------------------------------------------------------------------
		#region CHECK Validators

			/// <summary>Chiama tutti i validatori dei vincoli CHECK.</summary>
			public override bool ValidateChecks_All(List<string> messages = null)
			{
				// A null list is replaced by a local one, so failure names are then not visible to
				// the caller.
				messages = messages ?? new List<string>();
				bool ok = true;
				
				// Every check runs even after a failure, so messages collects all failing names; a
				// freshly constructed entity fails the key check and the TipoConto check and
				// returns false.
				if (ValidateCheck_CK_CGMastro2_Cd_CGMastro2(messages) == false)			ok = false;
				if (ValidateCheck_CK_CGMastro2_SezioneBilancio(messages) == false)			ok = false;
				if (ValidateCheck_CK_CGMastro2_TipoConto(messages) == false)			ok = false;
				return ok;
			}

			[CheckMethod(Name="CK_CGMastro2_Cd_CGMastro2", SourceCS="Cd_CGMastro2.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CGMastro2, \"\"))", Columns="Cd_CGMastro2" , SourceSQL="([Cd_CGMastro2] <> '')" )]
			public bool ValidateCheck_CK_CGMastro2_Cd_CGMastro2(List<string> messages)
			{
				// TrimEnd makes an all-space key fail, so the twelve-space default from the
				// constructor is rejected.
				if(Cd_CGMastro2.TrimEnd() != string.Empty)
					return true;
				else
				{
					messages.Add("CK_CGMastro2_Cd_CGMastro2");
					return false;
				}
			}

			[CheckMethod(Name="CK_CGMastro2_SezioneBilancio", SourceCS="sf.NnIn(SezioneBilancio, \"O\", \"E\", \"P\")", SourceTS="sf.IsNotFalse(({0}.SezioneBilancio === \"O\" || {0}.SezioneBilancio === \"E\" || {0}.SezioneBilancio === \"P\"))", Columns="SezioneBilancio" , SourceSQL="([SezioneBilancio] = 'O' or ([SezioneBilancio] = 'E' or [SezioneBilancio] = 'P'))" )]
			public bool ValidateCheck_CK_CGMastro2_SezioneBilancio(List<string> messages)
			{
				// The check's SQL form in the attribute accepts only "O", "E" or "P"; the
				// constructor default "P" passes.
				if(sf.NnIn(SezioneBilancio,"O","E","P"))
					return true;
				else
				{
					messages.Add("CK_CGMastro2_SezioneBilancio");
					return false;
				}
			}

			[CheckMethod(Name="CK_CGMastro2_TipoConto", SourceCS="sf.In(TipoConto, 2, 1)", SourceTS="sf.IsNotFalse(({0}.TipoConto === 2 || {0}.TipoConto === 1))", Columns="TipoConto" , SourceSQL="([TipoConto] = 2 or [TipoConto] = 1)" )]
			public bool ValidateCheck_CK_CGMastro2_TipoConto(List<string> messages)
			{
				// TipoConto is widened to int for the comparison with 2 and 1.
				if(sf.In( (int)TipoConto, 2, 1))
					return true;
				else
				{
					messages.Add("CK_CGMastro2_TipoConto");
					return false;
				}
			}

		#endregion
		//-----------------------------------------------------------------------------------------
		#region Primary Key
		public class PK : Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
		{
			/// <summary>
			/// Public mutable field; expressions built by ToWhere read it when the query runs.
			/// </summary>
			public string Cd_CGMastro2;

			public Domain Domain{ get { return Domain.ERP; } }

			/// <summary>
			/// The shared initializer used by the string and object[] constructors.
			/// </summary>
			private void initialize(string Cd_CGMastro2)
			{
				this.Cd_CGMastro2 = Cd_CGMastro2;
			}

			public PK(string Cd_CGMastro2)
			{
				initialize(Cd_CGMastro2);
			}

			/// <summary>
			/// Only pk[0] is read; Convert.ToString turns a null element into an empty string.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Decodes the resource id as a key array of strings, then reuses the object[]
			/// constructor.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
			{
			}

			/// <summary>
			/// Builds a dynamic LINQ where string for this key, combined with extraFilter when one
			/// is given.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				var where = "Cd_CGMastro2 = " + Cd_CGMastro2.ToDLinq();
				// Null, empty or whitespace filters return the key condition alone.
				if (extraFilter.IsNullOrWhiteSpace()) return where;

				// Wraps both parts in parentheses so operators inside extraFilter cannot rebind
				// across the &&.
				return "({0}) && ({1})".Merge(where, extraFilter);
			}

			public Expression<Func<CGMastro2, bool>> ToWhere()
			{
				// The lambda captures this PK, so changing Cd_CGMastro2 afterwards changes what a
				// not yet executed query matches.
				return e => Cd_CGMastro2 == e.Cd_CGMastro2;
			}

			public string ToResourceId(bool skipTenant = false)
			{
				// Encodes only the key column.
				return ResourceId.Encode(Cd_CGMastro2);
			}

			public override string ToString()
			{
				// Returns the raw key as stored in the PK.
				return Cd_CGMastro2.ToString();
			}
		}
		#endregion
	}
}
#endregion
