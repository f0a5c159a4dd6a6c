/*
 * Maps part of the CF table's columns onto properties of a partial entity class and adds typed
 * wrappers over the DbmEntity base for cloning and original-value lookups. Every string property
 * runs its value through AdjustValue on both read and write. A write only proceeds when the
 * adjusted value differs from the stored one. It then raises SendPropertyChanging with the old and
 * new values, stores the value, and raises SendPropertyChanged. Columns that back an association
 * first refuse the write, by throwing, if the related reference is already loaded or assigned.
 * Cd_AbiCab is computed by the database from Iban, and Cd_AbiCab_Computed repeats that rule in
 * memory.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.Xml.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
	public partial class CF : DbmEntity
	{
		/// <summary>
		/// Passes the map of member changes to Clone, so callers holding only the base type still
		/// get a CF copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return this.Clone(changes);
		}

		/// <summary>
		/// Calls the generic base method with T fixed to CF, so callers get a typed snapshot of the
		/// values as first loaded or tracked.
		/// </summary>
		public CF GetOriginalEntity()
		{
			return base.GetOriginalEntity<CF>();
		}

		/// <summary>
		/// Typed wrapper so callers can pass a lambda such as x =&gt; x.Cd_CF and get back that
		/// member's original value with the member's own type.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<CF, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}

		/// <summary>
		/// Same lambda form as GetMemberOriginalValue, but it reports whether the selected member
		/// differs from its original value.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<CF, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Reads through the Cd_CF getter rather than the field, so the key shown is already passed
		/// through AdjustValue.
		/// </summary>
		public override string ToString()
		{
			return $"CF(Cd_CF: {this.Cd_CF})";
		}

		/// <summary>
		/// Primary key. The check constraint rejects an empty code and accepts only codes whose
		/// first character is C, F, P or S; for example 'C000123' passes and 'X000123' fails at the
		/// database. AutoSync.Always makes LINQ to SQL read the value back after insert and update.
		/// </summary>
		[ColumnEx(ChkName="CK_CF_Cd_CF", ChkExpr="([Cd_CF]<>'' AND (left([Cd_CF],(1))='C' OR left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='P' OR left([Cd_CF],(1))='S'))", Description="Codice cliente/fornitore.", Length=7, SqlUserTypeId=175)]
		[Column(CanBeNull=false, DbType="char(7) Not Null", IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_CF
		{
			// The getter and setter call AdjustValue with the same flag and length. The stored
			// value and the value compared on write therefore go through one rule. Here the flag
			// is false and the column is Not Null; the nullable columns below pass true.
			get { return AdjustValue(this._Cd_CF, false, 7); }
			set
			{
				// Adjusting before the comparison means two inputs that AdjustValue maps to the
				// same result count as no change, and then no notification fires.
				value = AdjustValue(value, false, 7);
			    // Strings compare by value here, so reassigning the current code is a no-op. This
			    // key column has no association reference to guard, unlike the Cd_ columns further
			    // down.
			    if (this._Cd_CF != value)
				{
			        // The changing event carries both old and new values and fires before the
			        // field is written, so listeners see the entity still in its old state.
			        this.SendPropertyChanging(nameof(Cd_CF), this._Cd_CF, value);
			        this._Cd_CF = value;
			        this.SendPropertyChanged(nameof(Cd_CF));
				}
			}
		}

		/// <summary>
		/// The XML column is not adjusted and is excluded from JSON and from the concurrency check
		/// (UpdateCheck.Never). Length -1 goes with the unbounded xml type.
		/// </summary>
		[ColumnEx(Length= -1, SqlUserTypeId= 241)]
		[Column(DbType="xml Null", UpdateCheck=UpdateCheck.Never, Storage="_Attributi")]
		[JsonIgnore]
		public XElement Attributi
		{
			get { return this._Attributi; }
			set
			{
			    // XElement does not overload the inequality operator, so this compares references.
			    // Editing the same element in place raises no notification, while assigning a new
			    // element with identical content does.
			    if (this._Attributi != value)
				{
			        this.SendPropertyChanging(nameof(Attributi), this._Attributi, value);
			        this._Attributi = value;
			        this.SendPropertyChanged(nameof(Attributi));
				}
			}
		}

		/// <summary>
		/// A fixed char(11) column, so the length passed to AdjustValue matches the column width.
		/// The true flag goes with the nullable column.
		/// </summary>
		[ColumnEx(Length=11, SqlUserTypeId=175)]
		[Column(CanBeNull=true, DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string BicCode
		{
			get { return AdjustValue(this._BicCode, true, 11); }
			set
			{
				value = AdjustValue(value, true, 11);
			    if (this._BicCode != value)
				{
			        this.SendPropertyChanging(nameof(BicCode), this._BicCode, value);
			        this._BicCode = value;
			        this.SendPropertyChanged(nameof(BicCode));
				}
			}
		}

		/// <summary>
		/// A varchar column, so AdjustValue gets no length argument, unlike the fixed-width char
		/// columns.
		/// </summary>
		[ColumnEx(Length=10, SqlUserTypeId=167)]
		[Column(CanBeNull=true, DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string CAP
		{
			get { return AdjustValue(this._CAP, true); }
			set
			{
				value = AdjustValue(value, true);
			    if (this._CAP != value)
				{
			        this.SendPropertyChanging(nameof(CAP), this._CAP, value);
			        this._CAP = value;
			        this.SendPropertyChanged(nameof(CAP));
				}
			}
		}

		/// <summary>
		/// The database computes this column, so LINQ to SQL reads it back (IsDbGenerated,
		/// AutoSync.Always) instead of writing it. In SQL, when Iban starts with IT or SM, the
		/// result is the 10 characters starting at 1-based position 6. With an Iban of
		/// 'IT00A1234512345XYZ' this gives '1234512345'; any other prefix, or a null Iban, gives
		/// ''.
		/// </summary>
		[ColumnEx(ExpressionCS="(((sf.OR(sf.EQ(sf.Left(Iban,2), \"IT\"), sf.EQ(sf.Left(Iban,2), \"SM\"))).IsTrue() ? sf.Substring(Iban, 6, 10) : String.Empty) ?? String.Empty)", ExpressionTS="(((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10) : \"\") ? ((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\"))) ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10) : \"\") : \"\")", DepOnColums="Iban", Length=10, SqlUserTypeId=167)]
		[Column(CanBeNull=false, DbType="varchar(10) Not Null", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, Expression="(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(6),(10)) else '' end,''))", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get { return AdjustValue(this._Cd_AbiCab, false); }
			set
			{
				// The setter exists so the value read back from the database can be stored and
				// tracked. Because the column is database-generated, a value assigned here is not
				// what ends up saved.
				value = AdjustValue(value, false);
			    if (this._Cd_AbiCab != value)
				{
			        this.SendPropertyChanging(nameof(Cd_AbiCab), this._Cd_AbiCab, value);
			        this._Cd_AbiCab = value;
			        this.SendPropertyChanged(nameof(Cd_AbiCab));
				}
			}
		}

		/// <summary>
		/// Mirrors the SQL expression of Cd_AbiCab on the current in-memory Iban. It reflects edits
		/// to Iban before any save, while Cd_AbiCab only changes after a round trip. It is left out
		/// of JSON.
		/// </summary>
		[JsonIgnore]
		public string Cd_AbiCab_Computed
		{
			// The final ?? String.Empty mirrors the isnull wrapper in the SQL. If Iban does not
			// start with IT or SM, the branch already yields String.Empty.
			get { return ((sf.OR(sf.EQ(sf.Left(this.Iban, 2), "IT"), sf.EQ(sf.Left(this.Iban, 2), "SM"))).IsTrue() ? sf.Substring(this.Iban, 6, 10) : String.Empty) ?? String.Empty; }
		}

		[ColumnEx(Length=6, SqlUserTypeId=175)]
		[Column(CanBeNull=true, DbType="char(6) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AE_Atecofin
		{
			get { return AdjustValue(this._Cd_AE_Atecofin, true, 6); }
			set
			{
				value = AdjustValue(value, true, 6);
			    if (this._Cd_AE_Atecofin != value)
				{
			        this.SendPropertyChanging(nameof(Cd_AE_Atecofin), this._Cd_AE_Atecofin, value);
			        this._Cd_AE_Atecofin = value;
			        this.SendPropertyChanged(nameof(Cd_AE_Atecofin));
				}
			}
		}

		/// <summary>
		/// VEName names the related entity type. This column has an association reference that the
		/// setter guards below.
		/// </summary>
		[ColumnEx(Length=2, SqlUserTypeId=175, VEName="AE_NaturaGiuridica")]
		[Column(CanBeNull=true, DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AE_NaturaGiuridica
		{
			get { return AdjustValue(this._Cd_AE_NaturaGiuridica, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
			    if (this._Cd_AE_NaturaGiuridica != value)
				{
				    // LINQ to SQL rule: once the association reference is loaded or assigned, the
				    // key must be changed through that reference, because changing the raw column
				    // would leave the two out of step. The throw comes before
				    // SendPropertyChanging, so a rejected write raises no events.
				    if (this._Ref_AE_NaturaGiuridica.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        // Reached only when the reference is still unloaded and unassigned, so
			        // changing the raw key cannot disagree with a loaded related object.
			        this.SendPropertyChanging(nameof(Cd_AE_NaturaGiuridica), this._Cd_AE_NaturaGiuridica, value);
			        this._Cd_AE_NaturaGiuridica = value;
			        this.SendPropertyChanged(nameof(Cd_AE_NaturaGiuridica));
				}
			}
		}

		/// <summary>
		/// Cd_Agente_1 and Cd_Agente_2 both point at Agente, but each guards only its own
		/// reference, so the two can be changed independently.
		/// </summary>
		[ColumnEx(Description="Codice Agente associato al cliente/fornitore", Length=3, SqlUserTypeId=175, VEName="Agente")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Agente_1
		{
			get { return AdjustValue(this._Cd_Agente_1, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_Agente_1 != value)
				{
				    if (this._Ref_Agente_1.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_Agente_1), this._Cd_Agente_1, value);
			        this._Cd_Agente_1 = value;
			        this.SendPropertyChanged(nameof(Cd_Agente_1));
				}
			}
		}

		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="Agente")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Agente_2
		{
			get { return AdjustValue(this._Cd_Agente_2, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_Agente_2 != value)
				{
				    if (this._Ref_Agente_2.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_Agente_2), this._Cd_Agente_2, value);
			        this._Cd_Agente_2 = value;
			        this.SendPropertyChanged(nameof(Cd_Agente_2));
				}
			}
		}

		[ColumnEx(Length=3, SqlUserTypeId=175, VEName="Aliquota")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return AdjustValue(this._Cd_Aliquota, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_Aliquota != value)
				{
				    if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_Aliquota), this._Cd_Aliquota, value);
			        this._Cd_Aliquota = value;
			        this.SendPropertyChanged(nameof(Cd_Aliquota));
				}
			}
		}

		/// <summary>
		/// A varchar(20) foreign key. As with CAP, no length goes to AdjustValue, while the guard
		/// follows the same pattern as the char keys.
		/// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, VEName="CACda")]
		[Column(CanBeNull=true, DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CACda
		{
			get { return AdjustValue(this._Cd_CACda, true); }
			set
			{
				value = AdjustValue(value, true);
			    if (this._Cd_CACda != value)
				{
				    if (this._Ref_CACda.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CACda), this._Cd_CACda, value);
			        this._Cd_CACda = value;
			        this.SendPropertyChanged(nameof(Cd_CACda));
				}
			}
		}

		/// <summary>
		/// Plain nullable char(7) code with no VEName and no reference guard, so it can be changed
		/// at any time.
		/// </summary>
		[ColumnEx(Description="Codice cliente/fornitore in BPoint.", Length=7, SqlUserTypeId=175)]
		[Column(CanBeNull=true, DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF_BPoint
		{
			get { return AdjustValue(this._Cd_CF_BPoint, true, 7); }
			set
			{
				value = AdjustValue(value, true, 7);
			    if (this._Cd_CF_BPoint != value)
				{
			        this.SendPropertyChanging(nameof(Cd_CF_BPoint), this._Cd_CF_BPoint, value);
			        this._Cd_CF_BPoint = value;
			        this.SendPropertyChanged(nameof(Cd_CF_BPoint));
				}
			}
		}

		/// <summary>
		/// A nullable key into CF itself, as VEName shows, guarded by its own reference like the
		/// other association columns.
		/// </summary>
		[ColumnEx(Length=7, SqlUserTypeId=175, VEName="CF")]
		[Column(CanBeNull=true, DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF_Fatt
		{
			get { return AdjustValue(this._Cd_CF_Fatt, true, 7); }
			set
			{
				value = AdjustValue(value, true, 7);
			    if (this._Cd_CF_Fatt != value)
				{
				    if (this._Ref_CF_Fatt.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CF_Fatt), this._Cd_CF_Fatt, value);
			        this._Cd_CF_Fatt = value;
			        this.SendPropertyChanged(nameof(Cd_CF_Fatt));
				}
			}
		}

		/// <summary>
		/// The first of three classification levels. Its setter checks more references than the
		/// lower levels do.
		/// </summary>
		[ColumnEx(Description="Codice Classificazione statistica anagrafica livello 1.", Length=3, SqlUserTypeId=175, VEName="CFClasse1")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse1
		{
			get { return AdjustValue(this._Cd_CFClasse1, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFClasse1 != value)
				{
				    // Changing level 1 is refused if any of the level 1, 2 or 3 references is
				    // loaded. The code treats all three as depending on this column, so the raw
				    // value may only change when none of them is attached.
				    if (this._Ref_CFClasse1.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFClasse2.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFClasse1), this._Cd_CFClasse1, value);
			        this._Cd_CFClasse1 = value;
			        this.SendPropertyChanged(nameof(Cd_CFClasse1));
				}
			}
		}

		/// <summary>
		/// Level 2 guards its own reference and the level 3 one, but not level 1. The guards narrow
		/// as the level rises: 1 checks three references, 2 checks two, 3 checks one.
		/// </summary>
		[ColumnEx(Description="Codice Classificazione statistica anagrafica livello 2.", Length=3, SqlUserTypeId=175, VEName="CFClasse2")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse2
		{
			get { return AdjustValue(this._Cd_CFClasse2, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFClasse2 != value)
				{
				    // If the level 2 reference is loaded, the code must be changed through that
				    // reference. The level 3 check below applies the same rule to the deeper
				    // reference.
				    if (this._Ref_CFClasse2.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFClasse2), this._Cd_CFClasse2, value);
			        this._Cd_CFClasse2 = value;
			        this.SendPropertyChanged(nameof(Cd_CFClasse2));
				}
			}
		}

		/// <summary>
		/// The last level guards only its own reference, so it can be changed even while the level
		/// 1 and 2 references are loaded.
		/// </summary>
		[ColumnEx(Description="Codice Classificazione statistica anagrafica livello 3.", Length=3, SqlUserTypeId=175, VEName="CFClasse3")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFClasse3
		{
			get { return AdjustValue(this._Cd_CFClasse3, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFClasse3 != value)
				{
				    if (this._Ref_CFClasse3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFClasse3), this._Cd_CFClasse3, value);
			        this._Cd_CFClasse3 = value;
			        this.SendPropertyChanged(nameof(Cd_CFClasse3));
				}
			}
		}

		/// <summary>
		/// The group codes repeat the classification scheme. Changing level 1 is blocked by any
		/// loaded group reference at levels 1, 2 or 3.
		/// </summary>
		[ColumnEx(Description="Codice Gruppo clienti/fornitori per i listini particolari livello 1.", Length=3, SqlUserTypeId=175, VEName="CFGruppo1")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo1
		{
			get { return AdjustValue(this._Cd_CFGruppo1, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFGruppo1 != value)
				{
				    if (this._Ref_CFGruppo1.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFGruppo1), this._Cd_CFGruppo1, value);
			        this._Cd_CFGruppo1 = value;
			        this.SendPropertyChanged(nameof(Cd_CFGruppo1));
				}
			}
		}

		/// <summary>
		/// Level 2 of the group chain is blocked by a loaded level 2 or level 3 reference, the same
		/// as Cd_CFClasse2.
		/// </summary>
		[ColumnEx(Description="Codice Gruppo clienti/fornitori per i listini particolari livello 2.", Length=3, SqlUserTypeId=175, VEName="CFGruppo2")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo2
		{
			get { return AdjustValue(this._Cd_CFGruppo2, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFGruppo2 != value)
				{
				    if (this._Ref_CFGruppo2.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
				    if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFGruppo2), this._Cd_CFGruppo2, value);
			        this._Cd_CFGruppo2 = value;
			        this.SendPropertyChanged(nameof(Cd_CFGruppo2));
				}
			}
		}

		/// <summary>
		/// Level 3 of the group chain checks only its own reference.
		/// </summary>
		[ColumnEx(Description="Codice Gruppo clienti/fornitori per i listini particolari livello 3.", Length=3, SqlUserTypeId=175, VEName="CFGruppo3")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFGruppo3
		{
			get { return AdjustValue(this._Cd_CFGruppo3, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFGruppo3 != value)
				{
				    if (this._Ref_CFGruppo3.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFGruppo3), this._Cd_CFGruppo3, value);
			        this._Cd_CFGruppo3 = value;
			        this.SendPropertyChanged(nameof(Cd_CFGruppo3));
				}
			}
		}

		/// <summary>
		/// Each of the sector, status and zone codes is a single-level key that guards only its own
		/// reference.
		/// </summary>
		[ColumnEx(Description="Codice Settore ", Length=3, SqlUserTypeId=175, VEName="CFSettore")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFSettore
		{
			get { return AdjustValue(this._Cd_CFSettore, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFSettore != value)
				{
				    if (this._Ref_CFSettore.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFSettore), this._Cd_CFSettore, value);
			        this._Cd_CFSettore = value;
			        this.SendPropertyChanged(nameof(Cd_CFSettore));
				}
			}
		}

		[ColumnEx(Description="Codice blocco cliente/fornitore", Length=3, SqlUserTypeId=175, VEName="CFStato")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFStato
		{
			get { return AdjustValue(this._Cd_CFStato, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFStato != value)
				{
				    if (this._Ref_CFStato.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFStato), this._Cd_CFStato, value);
			        this._Cd_CFStato = value;
			        this.SendPropertyChanged(nameof(Cd_CFStato));
				}
			}
		}

		[ColumnEx(Description="Codice Zona", Length=3, SqlUserTypeId=175, VEName="CFZona")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFZona
		{
			get { return AdjustValue(this._Cd_CFZona, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_CFZona != value)
				{
				    if (this._Ref_CFZona.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CFZona), this._Cd_CFZona, value);
			        this._Cd_CFZona = value;
			        this.SendPropertyChanged(nameof(Cd_CFZona));
				}
			}
		}

		/// <summary>
		/// The three Cd_CGConto_ columns all point at CGConto, but each guards a separate
		/// reference. The length 12 matches char(12).
		/// </summary>
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column(CanBeNull=true, DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Banca
		{
			get { return AdjustValue(this._Cd_CGConto_Banca, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
			    if (this._Cd_CGConto_Banca != value)
				{
				    if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CGConto_Banca), this._Cd_CGConto_Banca, value);
			        this._Cd_CGConto_Banca = value;
			        this.SendPropertyChanged(nameof(Cd_CGConto_Banca));
				}
			}
		}

		/// <summary>
		/// This is the only CGConto column marked AutoSync.Always, so after insert and update it is
		/// re-read from the database and may replace the value set here.
		/// </summary>
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column(CanBeNull=true, DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string Cd_CGConto_Mastro
		{
			get { return AdjustValue(this._Cd_CGConto_Mastro, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
			    if (this._Cd_CGConto_Mastro != value)
				{
				    if (this._Ref_CGConto_Mastro.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CGConto_Mastro), this._Cd_CGConto_Mastro, value);
			        this._Cd_CGConto_Mastro = value;
			        this.SendPropertyChanged(nameof(Cd_CGConto_Mastro));
				}
			}
		}

		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column(CanBeNull=true, DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_Merce
		{
			get { return AdjustValue(this._Cd_CGConto_Merce, true, 12); }
			set
			{
				value = AdjustValue(value, true, 12);
			    if (this._Cd_CGConto_Merce != value)
				{
				    if (this._Ref_CGConto_Merce.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_CGConto_Merce), this._Cd_CGConto_Merce, value);
			        this._Cd_CGConto_Merce = value;
			        this.SendPropertyChanged(nameof(Cd_CGConto_Merce));
				}
			}
		}

		/// <summary>
		/// A char(3) foreign key with the usual pattern: adjust to length 3, skip if unchanged,
		/// refuse if the reference is loaded, then notify and store.
		/// </summary>
		[ColumnEx(Description="Codice Porto ", Length=3, SqlUserTypeId=175, VEName="DOPorto")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOPorto
		{
			get { return AdjustValue(this._Cd_DOPorto, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_DOPorto != value)
				{
				    if (this._Ref_DOPorto.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_DOPorto), this._Cd_DOPorto, value);
			        this._Cd_DOPorto = value;
			        this.SendPropertyChanged(nameof(Cd_DOPorto));
				}
			}
		}

		[ColumnEx(Description="Codice Spedizione", Length=3, SqlUserTypeId=175, VEName="DOSped")]
		[Column(CanBeNull=true, DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOSped
		{
			get { return AdjustValue(this._Cd_DOSped, true, 3); }
			set
			{
				value = AdjustValue(value, true, 3);
			    if (this._Cd_DOSped != value)
				{
				    if (this._Ref_DOSped.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_DOSped), this._Cd_DOSped, value);
			        this._Cd_DOSped = value;
			        this.SendPropertyChanged(nameof(Cd_DOSped));
				}
			}
		}

		/// <summary>
		/// A two-character key, so AdjustValue gets 2 in both getter and setter, matching char(2).
		/// </summary>
		[ColumnEx(Description="Codice Vettore ", Length=2, SqlUserTypeId=175, VEName="DOVettore")]
		[Column(CanBeNull=true, DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOVettore
		{
			get { return AdjustValue(this._Cd_DOVettore, true, 2); }
			set
			{
				value = AdjustValue(value, true, 2);
			    if (this._Cd_DOVettore != value)
				{
				    if (this._Ref_DOVettore.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_DOVettore), this._Cd_DOVettore, value);
			        this._Cd_DOVettore = value;
			        this.SendPropertyChanged(nameof(Cd_DOVettore));
				}
			}
		}

		/// <summary>
		/// A four-character key into F24Comune, following the same guarded-key pattern as the
		/// columns above.
		/// </summary>
		[ColumnEx(Length=4, SqlUserTypeId=175, VEName="F24Comune")]
		[Column(CanBeNull=true, DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24Comune
		{
			get { return AdjustValue(this._Cd_F24Comune, true, 4); }
			set
			{
				value = AdjustValue(value, true, 4);
			    if (this._Cd_F24Comune != value)
				{
				    // As with the other keys, a loaded or assigned F24Comune reference makes a raw
				    // change throw before any notification fires.
				    if (this._Ref_F24Comune.HasLoadedOrAssignedValue)
				        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
			        this.SendPropertyChanging(nameof(Cd_F24Comune), this._Cd_F24Comune, value);
			        this._Cd_F24Comune = value;
			        this.SendPropertyChanged(nameof(Cd_F24Comune));
				}
			}
		}
	}
}
