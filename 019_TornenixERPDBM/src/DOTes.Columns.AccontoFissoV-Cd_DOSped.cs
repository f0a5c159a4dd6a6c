/*
 * Maps a block of DOTes columns onto properties of the partial DOTes entity for LINQ to SQL, with
 * each property backed by a private field. Every setter follows one order: string setters first
 * pass the input through AdjustValue, then the value is compared with the field, and only on a
 * change is SendPropertyChanging raised with old and new value, the field assigned and
 * SendPropertyChanged raised. Setters of code columns tied to an association first check the
 * matching _Ref_ field and throw once that reference is loaded or assigned. Cd_AbiCab and
 * Cd_CF_Fatt_R are computed by the database and read back after each save, while their _Computed
 * properties evaluate the same rule in memory from the current property values.
 */
using System;
using Tornenix.DBM;
using System.Xml.Linq;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using Newtonsoft.Json;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM
{
	public partial class DOTes: DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// Backing field named by Storage below, so LINQ to SQL writes it directly when
		/// materializing a row, without running the setter or raising notifications.
		/// </summary>
		private decimal _AccontoFissoV;
		/// <summary>
		///  Acconto di rendicontazione fisso in valuta.
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			Storage = "_AccontoFissoV", 
			DbType = "numeric(18,6) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false)]
		[ColumnEx(
			Length = 9, 
			Scale = 6, 
			Precision = 18, 
			DefaultTS = "0", 
			SqlUserTypeId = 108
		)]
		public decimal AccontoFissoV
		{
			get => _AccontoFissoV;
			set 
			{
				// Decimal equality ignores trailing zeros, so setting 1.00m over a stored 1.0m
				// counts as no change and sends no notification.
				if (_AccontoFissoV != value)
				{
					// Raised before the field is overwritten so that handlers receive the old
					// value next to the new one while the entity still holds the old state.
					this.SendPropertyChanging(nameof(AccontoFissoV), _AccontoFissoV, value);
					_AccontoFissoV = value;
					// Sent only after assignment, so listeners reading the property here already
					// see the new value.
					this.SendPropertyChanged(nameof(AccontoFissoV));
				}
			}
		}
		
		/// <summary>
		/// Backing field written directly by the mapping through Storage, like the other decimal
		/// columns in this block.
		/// </summary>
		private decimal _AccontoPerc;
		/// <summary>
		///  Acconto di rendicontazione fisso in percentuale.
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			Storage = "_AccontoPerc", 
			DbType = "numeric(18,2) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false)]
		[ColumnEx(
			Length = 9, 
			Scale = 2, 
			Precision = 18, 
			DefaultTS = "0", 
			SqlUserTypeId = 108, 
			ChkName = "CK_DOTes_AccontoPerc", 
			ChkExpr = "([AccontoPerc]>=(0) AND [AccontoPerc]<=(100))"
		)]
		public decimal AccontoPerc
		{
			get => _AccontoPerc;
			set 
			{
				// The setter does not limit the range: 150 is accepted in memory, and only the
				// CK_DOTes_AccontoPerc constraint (0 to 100 inclusive) rejects it when the change
				// reaches the database.
				if (_AccontoPerc != value)
				{
					this.SendPropertyChanging(nameof(AccontoPerc), _AccontoPerc, value);
					_AccontoPerc = value;
					this.SendPropertyChanged(nameof(AccontoPerc));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the effective advance amount; scale 6 matches AccontoFissoV, so both
		/// amounts keep the same number of decimals in the database.
		/// </summary>
		private decimal _AccontoV;
		/// <summary>
		///  Acconto di rendicontazione effettivo in valuta.
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			Storage = "_AccontoV", 
			DbType = "numeric(18,6) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false)]
		[ColumnEx(
			Length = 9, 
			Scale = 6, 
			Precision = 18, 
			DefaultTS = "0", 
			SqlUserTypeId = 108
		)]
		public decimal AccontoV
		{
			get => _AccontoV;
			set 
			{
				if (_AccontoV != value)
				{
					this.SendPropertyChanging(nameof(AccontoV), _AccontoV, value);
					_AccontoV = value;
					this.SendPropertyChanged(nameof(AccontoV));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the XML column, excluded from Newtonsoft JSON output by the JsonIgnore
		/// on the property.
		/// </summary>
		private XElement _Attributi;
		/// <summary>
		///  Attributi del documento.
		/// </summary>
		[JsonIgnore]
		[System.Data.Linq.Mapping.Column(
			Storage = "_Attributi", 
			DbType = "xml Null", 
			UpdateCheck = UpdateCheck.Never)]
		[ColumnEx(
			Length = -1, 
			SqlUserTypeId = 241
		)]
		public XElement Attributi
		{
			get => _Attributi;
			set 
			{
				// XElement does not overload !=, so this is a reference comparison: editing the
				// current element in place raises nothing, and only assigning a different instance
				// does.
				if (_Attributi != value)
				{
					this.SendPropertyChanging(nameof(Attributi), _Attributi, value);
					_Attributi = value;
					this.SendPropertyChanged(nameof(Attributi));
				}
			}
		}
		
		/// <summary>
		/// The Column attribute names no Storage, so LINQ to SQL loads and saves this column
		/// through the property, and values read from the database pass through AdjustValue in the
		/// setter.
		/// </summary>
		private string _BicCode;
		/// <summary>
		/// [LENGTH: 11] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(11) Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = 11, 
			SqlUserTypeId = 175
		)]
		public string BicCode
		{
			// Reads also go through AdjustValue, with the same flag and length as the setter, so
			// getter and setter apply one normalization.
			get => AdjustValue(_BicCode, true, 11)!;
			set 
			{
				// Normalizing before the comparison means an input that AdjustValue turns into the
				// stored value counts as unchanged. String columns declared Null pass true here
				// and Not Null columns pass false; char columns also pass their declared length.
				value = AdjustValue(value, true, 11);
				if (_BicCode != value)
				{
					this.SendPropertyChanging(nameof(BicCode), _BicCode, value);
					_BicCode = value;
					this.SendPropertyChanged(nameof(BicCode));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the exchange rate; the database default is 1 per DefaultTS.
		/// </summary>
		private decimal _Cambio;
		/// <summary>
		///  Valore del cambio.  Si noti che per cambi negativi o 0 o &lt;&gt; 0 con valuta 
		/// EUR viene forzato 1 senza generare errore.  [LENGTH: 9] [DEFAULT 
		/// TS: 1] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			Storage = "_Cambio", 
			DbType = "numeric(18,6) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false, 
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = 9, 
			Scale = 6, 
			Precision = 18, 
			DefaultTS = "1", 
			SqlUserTypeId = 108, 
			Description = "Valore del cambio.  Si noti che per cambi negativi o 0 o <> 0 con valuta EUR viene forzato 1 senza generare errore.", 
			ChkName = "CK_DOTes_Cambio", 
			ChkExpr = "([Cambio]>(0))"
		)]
		public decimal Cambio
		{
			get => _Cambio;
			set 
			{
				// Any decimal is stored here, zero and negatives included; the CK_DOTes_Cambio
				// constraint requires a value above 0, and AutoSync.Always rereads the column
				// after saving so the entity carries whatever value the database kept.
				if (_Cambio != value)
				{
					this.SendPropertyChanging(nameof(Cambio), _Cambio, value);
					_Cambio = value;
					this.SendPropertyChanged(nameof(Cambio));
				}
			}
		}
		
		/// <summary>
		/// No Storage is named, so rows are materialized through the setter even though the
		/// database computes the value.
		/// </summary>
		private string _Cd_AbiCab;
		/// <summary>
		///  [LENGTH: 10] [SQL: NOT NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "varchar(10) Not Null", 
			UpdateCheck = UpdateCheck.Never, 
			CanBeNull = false, 
			IsDbGenerated = true, 
			AutoSync = AutoSync.Always, 
			
			Expression = "(isnull(case when left([Iban],(2))='IT' OR left([Iban],(2))='SM' then substring([Iban],(6),(10)) else '' end,''))")]
		[ColumnEx(
			Length = 10, 
			SqlUserTypeId = 167, 
			ExpressionCS = "(((sf.OR(sf.EQ(sf.Left(Iban,2), \"IT\"), sf.EQ(sf.Left(Iban,2), \"SM\"))).IsTrue() ? sf.Substring(Iban, 6, 10) : String.Empty) ?? String.Empty)", 
			ExpressionTS = "(((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\")))" +
    " ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10)" +
    " : \"\") ? ((sf.OR(sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"IT\"), sf.EQ(sf.left((sf.trimEnd({0}.Iban)), 2), \"SM\")))" +
    " ? sf.substring((sf.trimEnd({0}.Iban)), 6-1, 10)" +
    " : \"\") : \"\")", 
			DepOnColums = "Iban"
		)]
		public string Cd_AbiCab
		{
			// False is passed because the computed SQL wraps the whole expression in isnull(...,
			// ''), so the column is declared Not Null.
			get => AdjustValue(_Cd_AbiCab, false);
			set 
			{
				// Assigning this property changes only the in-memory copy, since the column is
				// generated and is reread from the database after the next save.
				value = AdjustValue(value, false);
				if (_Cd_AbiCab != value)
				{
					this.SendPropertyChanging(nameof(Cd_AbiCab), _Cd_AbiCab, value);
					_Cd_AbiCab = value;
					this.SendPropertyChanged(nameof(Cd_AbiCab));
				}
			}
		}
		
		/// <summary>
		/// Excluded from JSON and not mapped to any column, so it exists only to compute the
		/// ABI/CAB part in memory from Iban before the row is saved.
		/// </summary>
		[JsonIgnore]
		public string? Cd_AbiCab_Computed
		{ 
			get 
			{
				// Mirrors the SQL Expression: if Iban starts with IT or SM, ten characters
				// starting at position 6 are taken. For example, an Iban of IT, two check
				// characters, one letter, then 0123456789 gives 0123456789. Any other prefix gives
				// an empty string, and the final ?? keeps the result from being null.
				return
					((sf.OR(
						sf.EQ(sf.Left(Iban, 2), "IT"),
						sf.EQ(sf.Left(Iban, 2), "SM")).IsTrue()
						? sf.Substring(Iban, 6, 10)
						: String.Empty) ?? String.Empty);
			}
		}
		
		/// <summary>
		/// Backing field without Storage mapping, so loads go through the setter and its
		/// association guard, which cannot fire before the reference is loaded.
		/// </summary>
		private string _Cd_Agente_1;
		/// <summary>
		///  Codice agente 1.  ABL Default: CF.Cd_Agente_1   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice agente 1.  ABL Default: CF.Cd_Agente_1  ", 
			VEName = "Agente"
		)]
		public string? Cd_Agente_1
		{
			get => AdjustValue(_Cd_Agente_1, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_Agente_1 != value)
				{
					// Once the association has a loaded or assigned entity, LINQ to SQL keeps that
					// reference as the source of the key, so changing the code directly would
					// disagree with it; the exception forces the change to go through the
					// association instead.
					if (this._Ref_Agente_1.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_Agente_1), _Cd_Agente_1, value);
					_Cd_Agente_1 = value;
					this.SendPropertyChanged(nameof(Cd_Agente_1));
				}
			}
		}
		
		private string _Cd_Agente_2;
		/// <summary>
		///  Codice agente 2.  ABL Default: CF.Cd_Agente_2.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice agente 2.  ABL Default: CF.Cd_Agente_2.  ", 
			VEName = "Agente"
		)]
		public string? Cd_Agente_2
		{
			get => AdjustValue(_Cd_Agente_2, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_Agente_2 != value)
				{
					// Same guard as for the first agent, against the separate association held in
					// _Ref_Agente_2; each agent code is tied to its own reference.
					if (this._Ref_Agente_2.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_Agente_2), _Cd_Agente_2, value);
					_Cd_Agente_2 = value;
					this.SendPropertyChanged(nameof(Cd_Agente_2));
				}
			}
		}
		
		private string _Cd_Aliquota_E;
		/// <summary>
		///  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "Aliquota"
		)]
		public string? Cd_Aliquota_E
		{
			get => AdjustValue(_Cd_Aliquota_E, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_Aliquota_E != value)
				{
					// Throws if the association behind Cd_Aliquota_E is already loaded or
					// assigned, as in the other code setters.
					if (this._Ref_Aliquota_E.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_Aliquota_E), _Cd_Aliquota_E, value);
					_Cd_Aliquota_E = value;
					this.SendPropertyChanged(nameof(Cd_Aliquota_E));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the mandatory customer or supplier code; the column is Not Null, so
		/// the setter normalizes with false and length 7.
		/// </summary>
		private string _Cd_CF;
		/// <summary>
		///  Codice cliente / fornitore.  Unico campo obbligatorio assieme a Cd_DO.  Il 
		/// codice deve essere cliente se CliFor = 'C', fornitore se CliFor = 'F'.   [LENGTH: 
		/// 7] [SQL: NOT NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(7) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false)]
		[ColumnEx(
			Length = 7, 
			SqlUserTypeId = 175, 
			Description = "Codice cliente / fornitore.  Unico campo obbligatorio assieme a Cd_DO.  Il codice deve essere cliente se CliFor = 'C', fornitore se CliFor = 'F'.", 
			VEName = "CF"
		)]
		public string Cd_CF
		{
			get => AdjustValue(_Cd_CF, false, 7);
			set 
			{
				value = AdjustValue(value, false, 7);
				if (_Cd_CF != value)
				{
					// Cd_CF takes part in three associations, CF, CFDest and CFSede, so it can
					// only change while none of the three references is loaded or assigned; a
					// loaded destination or branch alone is enough to block the change.
					if (this._Ref_CF.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					if (this._Ref_CFSede.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CF), _Cd_CF, value);
					_Cd_CF = value;
					this.SendPropertyChanged(nameof(Cd_CF));
				}
			}
		}
		
		private string _Cd_CF_Auto;
		/// <summary>
		///  Cedente per i documenti integrativi  [LENGTH: 7] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(7) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 7, 
			SqlUserTypeId = 175, 
			Description = "Cedente per i documenti integrativi", 
			VEName = "CF"
		)]
		public string? Cd_CF_Auto
		{
			get => AdjustValue(_Cd_CF_Auto, true, 7);
			set 
			{
				value = AdjustValue(value, true, 7);
				if (_Cd_CF_Auto != value)
				{
					// Guards the association behind Cd_CF_Auto, kept apart from the three Cd_CF
					// associations even though both columns are seven-character CF codes.
					if (this._Ref_CF_Auto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CF_Auto), _Cd_CF_Auto, value);
					_Cd_CF_Auto = value;
					this.SendPropertyChanged(nameof(Cd_CF_Auto));
				}
			}
		}
		
		private string _Cd_CF_Fatt;
		/// <summary>
		///  Cliente / Fornitore cui fattuare il documento.  [LENGTH: 7] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(7) Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			AutoSync = AutoSync.Always)]
		[ColumnEx(
			Length = 7, 
			SqlUserTypeId = 175, 
			Description = "Cliente / Fornitore cui fattuare il documento", 
			VEName = "CF"
		)]
		public string? Cd_CF_Fatt
		{
			get => AdjustValue(_Cd_CF_Fatt, true, 7);
			set 
			{
				value = AdjustValue(value, true, 7);
				if (_Cd_CF_Fatt != value)
				{
					// Guard for the invoicing party's association; changing Cd_CF_Fatt also
					// changes the computed Cd_CF_Fatt_R, which the database recalculates on save.
					if (this._Ref_CF_Fatt.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CF_Fatt), _Cd_CF_Fatt, value);
					_Cd_CF_Fatt = value;
					this.SendPropertyChanged(nameof(Cd_CF_Fatt));
				}
			}
		}
		
		/// <summary>
		/// Backing field for a database-computed column that is never sent on insert or update and
		/// is refreshed after each save because of AutoSync.Always.
		/// </summary>
		private string _Cd_CF_Fatt_R;
		/// <summary>
		/// [LENGTH: 7] [SQL: NOT NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(7) Not Null", 
			UpdateCheck = UpdateCheck.Never, 
			CanBeNull = false, 
			IsDbGenerated = true, 
			AutoSync = AutoSync.Always, 
			
			Expression = "(isnull(isnull([Cd_CF_Fatt],[Cd_CF]),''))")]
		[ColumnEx(
			Length = 7, 
			SqlUserTypeId = 175, 
			ExpressionCS = "(Cd_CF_Fatt ?? Cd_CF)", 
			ExpressionTS = "({0}.Cd_CF_Fatt ? {0}.Cd_CF_Fatt : {0}.Cd_CF)", 
			DepOnColums = "Cd_CF,Cd_CF_Fatt"
		)]
		public string Cd_CF_Fatt_R
		{
			get => AdjustValue(_Cd_CF_Fatt_R, false, 7);
			set 
			{
				// Passes false because the computed column is Not Null; values assigned here are
				// replaced by the database result after the next save.
				value = AdjustValue(value, false, 7);
				if (_Cd_CF_Fatt_R != value)
				{
					this.SendPropertyChanging(nameof(Cd_CF_Fatt_R), _Cd_CF_Fatt_R, value);
					_Cd_CF_Fatt_R = value;
					this.SendPropertyChanged(nameof(Cd_CF_Fatt_R));
				}
			}
		}
		
		/// <summary>
		/// In-memory counterpart of Cd_CF_Fatt_R, excluded from JSON, giving the effective
		/// invoicing party before the row is saved.
		/// </summary>
		[JsonIgnore]
		public string? Cd_CF_Fatt_R_Computed
		{ 
			get 
			{
				// Uses the property getters, so both codes are already normalized by AdjustValue.
				// For example, with Cd_CF_Fatt null and Cd_CF set to C000001, the result is
				// C000001.
				return Cd_CF_Fatt ?? Cd_CF;
			}
		}
		
		private string _Cd_CFDest;
		/// <summary>
		///  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "CFDest"
		)]
		public string? Cd_CFDest
		{
			get => AdjustValue(_Cd_CFDest, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CFDest != value)
				{
					// Cd_CFDest is one of the two codes checked against _Ref_CFDest; the other is
					// Cd_CF, which guards the same reference.
					if (this._Ref_CFDest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CFDest), _Cd_CFDest, value);
					_Cd_CFDest = value;
					this.SendPropertyChanged(nameof(Cd_CFDest));
				}
			}
		}
		
		private string _Cd_CFSede;
		/// <summary>
		///  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "CFSede"
		)]
		public string? Cd_CFSede
		{
			get => AdjustValue(_Cd_CFSede, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CFSede != value)
				{
					// Guards the branch association that Cd_CF also checks, so neither code can
					// move while that reference is loaded or assigned.
					if (this._Ref_CFSede.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CFSede), _Cd_CFSede, value);
					_Cd_CFSede = value;
					this.SendPropertyChanged(nameof(Cd_CFSede));
				}
			}
		}
		
		private string _Cd_CFZona;
		/// <summary>
		///  Codice Zona.  ABL Default: CF.Cd_CFZona.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice Zona.  ABL Default: CF.Cd_CFZona.  ", 
			VEName = "CFZona"
		)]
		public string? Cd_CFZona
		{
			get => AdjustValue(_Cd_CFZona, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CFZona != value)
				{
					// Guard for the zone association; the agents and zone codes each check only
					// their own reference.
					if (this._Ref_CFZona.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CFZona), _Cd_CFZona, value);
					_Cd_CFZona = value;
					this.SendPropertyChanged(nameof(Cd_CFZona));
				}
			}
		}
		
		private string _Cd_CGConto_Banca;
		/// <summary>
		///  Codice banca.  [LENGTH: 12] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(12) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 12, 
			SqlUserTypeId = 175, 
			VEName = "Banca"
		)]
		public string? Cd_CGConto_Banca
		{
			get => AdjustValue(_Cd_CGConto_Banca, true, 12);
			set 
			{
				value = AdjustValue(value, true, 12);
				// The code is stored at the column's length of 12, longer than the three-character
				// codes around it; the guard works like the others.
				if (_Cd_CGConto_Banca != value)
				{
					if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CGConto_Banca), _Cd_CGConto_Banca, value);
					_Cd_CGConto_Banca = value;
					this.SendPropertyChanged(nameof(Cd_CGConto_Banca));
				}
			}
		}
		
		private string _Cd_CN;
		/// <summary>
		///  Codice del contatore.  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			AutoSync = AutoSync.Always, 
			IsDbGenerated = true)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice del contatore."
		)]
		public string? Cd_CN
		{
			get => AdjustValue(_Cd_CN, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_CN != value)
				{
					// Even as a database-generated value, the code cannot change once its
					// association is loaded or assigned.
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_CN), _Cd_CN, value);
					_Cd_CN = value;
					this.SendPropertyChanged(nameof(Cd_CN));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the document type code, which is Not Null and so normalized with
		/// false.
		/// </summary>
		private string _Cd_DO;
		/// <summary>
		/// [LENGTH: 3] [SQL: NOT NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Not Null", 
			UpdateCheck = UpdateCheck.WhenChanged, 
			CanBeNull = false)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "DO"
		)]
		public string Cd_DO
		{
			get => AdjustValue(_Cd_DO, false, 3);
			set 
			{
				value = AdjustValue(value, false, 3);
				if (_Cd_DO != value)
				{
					// Only one association is tied to Cd_DO here, unlike Cd_CF, which checks
					// three.
					if (this._Ref_DO.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DO), _Cd_DO, value);
					_Cd_DO = value;
					this.SendPropertyChanged(nameof(Cd_DO));
				}
			}
		}
		
		private string _Cd_DOAspBene;
		/// <summary>
		///  Aspetto esteriore dei beni.  Default da DO.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Aspetto esteriore dei beni.  Default da DO.  ", 
			VEName = "DOAspBene"
		)]
		public string? Cd_DOAspBene
		{
			get => AdjustValue(_Cd_DOAspBene, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOAspBene != value)
				{
					// Guard for the association behind the goods-appearance code.
					if (this._Ref_DOAspBene.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOAspBene), _Cd_DOAspBene, value);
					_Cd_DOAspBene = value;
					this.SendPropertyChanged(nameof(Cd_DOAspBene));
				}
			}
		}
		
		private string _Cd_DOCaricatore;
		/// <summary>
		///  Codice caricatore.  ABL: Default DOCd_Caricatore.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice caricatore.  ABL: Default DOCd_Caricatore.  ", 
			VEName = "DOSdTAnag"
		)]
		public string? Cd_DOCaricatore
		{
			get => AdjustValue(_Cd_DOCaricatore, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOCaricatore != value)
				{
					// The loader code checks _Ref_DoCaricatore; the VEName on this and the next
					// three codes is the same, DOSdTAnag, but each setter guards its own reference
					// field.
					if (this._Ref_DoCaricatore.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOCaricatore), _Cd_DOCaricatore, value);
					_Cd_DOCaricatore = value;
					this.SendPropertyChanged(nameof(Cd_DOCaricatore));
				}
			}
		}
		
		private string _Cd_DOCommittente;
		/// <summary>
		///  Codice committente.  ABL: Default DOCd_Committente.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice committente.  ABL: Default DOCd_Committente.  ", 
			VEName = "DOSdTAnag"
		)]
		public string? Cd_DOCommittente
		{
			get => AdjustValue(_Cd_DOCommittente, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOCommittente != value)
				{
					// The same guard, against the client association in _Ref_DOCommittente.
					if (this._Ref_DOCommittente.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOCommittente), _Cd_DOCommittente, value);
					_Cd_DOCommittente = value;
					this.SendPropertyChanged(nameof(Cd_DOCommittente));
				}
			}
		}
		
		private string _Cd_DOLuogoCarico;
		/// <summary>
		///  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "DOSdTAnag"
		)]
		public string? Cd_DOLuogoCarico
		{
			get => AdjustValue(_Cd_DOLuogoCarico, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOLuogoCarico != value)
				{
					// The loading-place code has its own reference, separate from the loader and
					// client ones.
					if (this._Ref_DoLuogoCarico.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOLuogoCarico), _Cd_DOLuogoCarico, value);
					_Cd_DOLuogoCarico = value;
					this.SendPropertyChanged(nameof(Cd_DOLuogoCarico));
				}
			}
		}
		
		private string _Cd_DOLuogoScarico;
		/// <summary>
		///  [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			VEName = "DOSdTAnag"
		)]
		public string? Cd_DOLuogoScarico
		{
			get => AdjustValue(_Cd_DOLuogoScarico, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOLuogoScarico != value)
				{
					// The unloading-place code guards _Ref_DoLuogoScarico, separate from the
					// loading-place reference.
					if (this._Ref_DoLuogoScarico.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOLuogoScarico), _Cd_DOLuogoScarico, value);
					_Cd_DOLuogoScarico = value;
					this.SendPropertyChanged(nameof(Cd_DOLuogoScarico));
				}
			}
		}
		
		private string _Cd_DOPorto;
		/// <summary>
		///  Codice porto.  Default da DO.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice porto.  Default da DO.  ", 
			VEName = "DOPorto"
		)]
		public string? Cd_DOPorto
		{
			get => AdjustValue(_Cd_DOPorto, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOPorto != value)
				{
					// Guard for the freight-terms association.
					if (this._Ref_DOPorto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOPorto), _Cd_DOPorto, value);
					_Cd_DOPorto = value;
					this.SendPropertyChanged(nameof(Cd_DOPorto));
				}
			}
		}
		
		private string _Cd_DOProprietarioMerce;
		/// <summary>
		///  Codice prorietario merce.  ABL: Default DOCd_ProprietarioMerce.   [LENGTH: 3] 
		/// [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice prorietario merce.  ABL: Default DOCd_ProprietarioMerce.  ", 
			VEName = "DOSdTAnag"
		)]
		public string? Cd_DOProprietarioMerce
		{
			get => AdjustValue(_Cd_DOProprietarioMerce, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOProprietarioMerce != value)
				{
					// The last of the codes sharing the DOSdTAnag VEName, guarded by
					// _Ref_DoProprietarioMerce.
					if (this._Ref_DoProprietarioMerce.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOProprietarioMerce), _Cd_DOProprietarioMerce, value);
					_Cd_DOProprietarioMerce = value;
					this.SendPropertyChanged(nameof(Cd_DOProprietarioMerce));
				}
			}
		}
		
		/// <summary>
		/// As a varchar column with no fixed width, AdjustValue is called with no length here.
		/// </summary>
		private string _Cd_DOSottoCommessa;
		/// <summary>
		///  Codice Commessa.  [LENGTH: 20] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "varchar(20) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 20, 
			SqlUserTypeId = 167, 
			Description = "Codice Commessa.", 
			VEName = "DOSottoCommessa", 
			ChkName = "CK_DOTes_Cd_DoSottoCommessa", 
			ChkExpr = "([Cd_DoSottoCommessa]=upper([Cd_DoSottoCommessa]) collate Latin1_General_CS_AS)"
		)]
		public string? Cd_DOSottoCommessa
		{
			get => AdjustValue(_Cd_DOSottoCommessa, true);
			set 
			{
				value = AdjustValue(value, true);
				if (_Cd_DOSottoCommessa != value)
				{
					// Guard for the association behind the project code.
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOSottoCommessa), _Cd_DOSottoCommessa, value);
					_Cd_DOSottoCommessa = value;
					this.SendPropertyChanged(nameof(Cd_DOSottoCommessa));
				}
			}
		}
		
		/// <summary>
		/// Backing field for the shipping code; the column is nullable, so AdjustValue gets true
		/// and length 3.
		/// </summary>
		private string _Cd_DOSped;
		/// <summary>
		///  Codice spedizione.  Default da DO.   [LENGTH: 3] [SQL: NULL] 
		/// </summary>
		[System.Data.Linq.Mapping.Column(
			DbType = "char(3) Null", 
			UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(
			Length = 3, 
			SqlUserTypeId = 175, 
			Description = "Codice spedizione.  Default da DO.  ", 
			VEName = "DOSped"
		)]
		public string? Cd_DOSped
		{
			get => AdjustValue(_Cd_DOSped, true, 3);
			set 
			{
				value = AdjustValue(value, true, 3);
				if (_Cd_DOSped != value)
				{
					// Like the other code setters, changing the shipping code fails once its
					// association holds an entity; the change must then go through the association
					// itself.
					if (this._Ref_DOSped.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging(nameof(Cd_DOSped), _Cd_DOSped, value);
					_Cd_DOSped = value;
					this.SendPropertyChanged(nameof(Cd_DOSped));
				}
			}
		}
	}
}
