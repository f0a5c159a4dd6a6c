/*
 * Maps a group of CGMovR table columns onto typed properties of a LINQ to SQL entity, one property
 * per column. The Column attribute gives each property its SQL type and nullability, and ColumnEx
 * carries further metadata such as lengths, defaults and check expressions. Every setter compares
 * the incoming value with the stored field. Only when they differ does it raise
 * SendPropertyChanging with the old and new values, write the field and then raise
 * SendPropertyChanged, so assigning an unchanged value stays silent. String and date values pass
 * through AdjustValue on both read and write before that comparison. Most code columns refuse a
 * new value once their matching reference holds a loaded or assigned entity, and members marked
 * IsDbGenerated with AutoSync.Always take their values back from the database row.
 */
namespace Tornenix.ERP.DBM {
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlTypes;
	using System.Runtime.CompilerServices;
	using System.Xml.Serialization;
	using System.Linq.Expressions;
	using System;
	using Newtonsoft.Json;
	using Tornenix.DBM;
	using Tornenix.Data.Linq;

	///<summary>
	///TABLE    : CGMovR
	///</summary> 
	public partial class CGMovR : DbmEntity, ISqlIdentity
	{
		///<summary>Database definition:<br/>
		///Storage=_CADurata, DB=tinyint Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "1",
		Precision = 3,
		SqlUserTypeId = 48)]
		[Column(Storage = "_CADurata", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Byte CADurata
		{
			// tinyint holds 0 to 255, the same range as Byte, so no value can overflow between the
			// column and the field.
			get { return this._CADurata; }
			// The inequality test comes first, so assigning the value already held raises no
			// notification. SendPropertyChanging runs while the field still holds the old value,
			// which it receives together with the new one.
			set { if (this._CADurata != value) { this.SendPropertyChanging("CADurata", this._CADurata, value); this._CADurata = value; this.SendPropertyChanged("CADurata"); } }
		}
		
		
		
		///<summary>Database definition:<br/>
		///Storage=_Cambio, DB=numeric(18,6) Not Null<br/>
		///DESCRIPTION = "Valore del cambio riportato dalla testa."<br/>
		///CHK_NAME = "CK_CGMovR_Cambio"<br/>
		///CHK_CODE = "([Cambio]>(0))"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 9,
		DefaultTS = "1",
		Description = "Valore del cambio riportato dalla testa.",
		Precision = 18,
		Scale = 6,
		ChkName = "CK_CGMovR_Cambio",
		ChkExpr = "([Cambio]>(0))",
		SqlUserTypeId = 108)]
		[Column(Storage = "_Cambio", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated = true)]
		public Decimal Cambio
		{
			// IsDbGenerated with AutoSync.Always means LINQ to SQL leaves this member out of the
			// INSERT and refreshes it from the stored row after insert and update, so a value set
			// here before submission is replaced by what the database holds.
			get { return this._Cambio; }
			// The setter accepts any Decimal, including zero or negatives; the rule that the rate
			// must be above zero exists only in the column check named in ColumnEx. numeric(18,6)
			// keeps six decimals and at most twelve integer digits: 1.234567 fits, while 1.2345678
			// has one decimal more than the column stores.
			set { if (this._Cambio != value) { this.SendPropertyChanging("Cambio", this._Cambio, value); this._Cambio = value; this.SendPropertyChanged("Cambio"); } }
		}
		
		
		
		///<summary>Database definition:<br/>
		///Storage=_CAPartenza, DB=smallint Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 2,
		DefaultTS = "0",
		Precision = 5,
		SqlUserTypeId = 52)]
		[Column(Storage = "_CAPartenza", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Int16 CAPartenza
		{
			// smallint maps to Int16, so the field ranges from -32768 to 32767.
			get { return this._CAPartenza; }
			set { if (this._CAPartenza != value) { this.SendPropertyChanging("CAPartenza", this._CAPartenza, value); this._CAPartenza = value; this.SendPropertyChanged("CAPartenza"); } }
		}
		
		
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null<br/>
		///DESCRIPTION = "Codice IVA"<br/>
		///VENAME = "Aliquota"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		VEName = "Aliquota",
		Description = "Codice IVA",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_Aliquota
		{
			// The Column attribute names no Storage field, so LINQ to SQL reads and writes this
			// column through the property accessors themselves. The AdjustValue calls here
			// therefore also apply to values loaded from the database.
			get
			{
				// The getter reapplies AdjustValue with the char(3) width, so callers see the
				// adjusted form even if the backing field was written by other code in the class.
				return this.AdjustValue(this._Cd_Aliquota, true, 3); 
			}
			set
			{
				// The incoming value is adjusted before the comparison below, so two inputs that
				// AdjustValue turns into the same string count as no change.
				value = this.AdjustValue(value, true, 3);
				// Assigning the code already held skips the whole block, including the reference
				// check. Re-setting an unchanged key therefore never throws, even when the
				// association is loaded.
				if (this._Cd_Aliquota != value)
				{
					// Once the Aliquota reference has been loaded or assigned, a different raw key
					// here would disagree with that reference. LINQ to SQL's
					// ForeignKeyReferenceAlreadyHasValueException is thrown instead, and the field
					// keeps its previous code.
					if (this._Ref_Aliquota.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					// The changing notification goes out before the write, carrying the previous
					// and new codes; the changed notification follows only once the field holds
					// the new value.
					this.SendPropertyChanging("Cd_Aliquota", this._Cd_Aliquota, value);
					this._Cd_Aliquota = value; 
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null<br/>
		///VENAME = "BU"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		VEName = "BU",
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_BU
		{
			get
			{
				// varchar(20) columns call AdjustValue without a length argument, unlike
				// fixed-width char columns such as Cd_Aliquota, which pass their width.
				return this.AdjustValue(this._Cd_BU, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_BU != value)
				{
					// Same guard as Cd_Aliquota, here against the BU reference: a new code is
					// rejected while that reference is populated.
					if (this._Ref_BU.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_BU", this._Cd_BU, value);
					this._Cd_BU = value; 
					this.SendPropertyChanged("Cd_BU");
				}
			}
		}
		
		
		
		///<summary>Database definition:<br/>
		///Storage=_CD_BU_Margine, DB=numeric(18,2) Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 9,
		DefaultTS = "0",
		Precision = 18,
		Scale = 2,
		SqlUserTypeId = 108)]
		[Column(Storage = "_CD_BU_Margine", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Decimal CD_BU_Margine
		{
			// numeric(18,2) leaves sixteen integer digits and two decimals; the setter stores
			// whatever Decimal it is given without rounding to that scale.
			get { return this._CD_BU_Margine; }
			set { if (this._CD_BU_Margine != value) { this.SendPropertyChanging("CD_BU_Margine", this._CD_BU_Margine, value); this._CD_BU_Margine = value; this.SendPropertyChanged("CD_BU_Margine"); } }
		}
		
		
		
		///<summary>Database definition:<br/>
		///Storage=_CD_BU_Quantita, DB=numeric(18,2) Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 9,
		DefaultTS = "0",
		Precision = 18,
		Scale = 2,
		SqlUserTypeId = 108)]
		[Column(Storage = "_CD_BU_Quantita", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Decimal CD_BU_Quantita
		{
			// Same numeric(18,2) shape as CD_BU_Margine; a value such as 12.345 is kept in the
			// field exactly as assigned.
			get { return this._CD_BU_Quantita; }
			set { if (this._CD_BU_Quantita != value) { this.SendPropertyChanging("CD_BU_Quantita", this._CD_BU_Quantita, value); this._CD_BU_Quantita = value; this.SendPropertyChanged("CD_BU_Quantita"); } }
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null<br/>
		///VENAME = "CACda"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		VEName = "CACda",
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CACda
		{
			get
			{
				return this.AdjustValue(this._Cd_CACda, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_CACda != value)
				{
					// This guard is tied to the CACda reference and runs only when the adjusted
					// value differs from the stored one.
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
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null<br/>
		///VENAME = "CAFormula"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		VEName = "CAFormula",
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CAFormula
		{
			get
			{
				return this.AdjustValue(this._Cd_CAFormula, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_CAFormula != value)
				{
					// A changed formula code is rejected while the CAFormula reference is loaded
					// or assigned.
					if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CAFormula", this._Cd_CAFormula, value);
					this._Cd_CAFormula = value; 
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(12) Null<br/>
		///VENAME = "CAVda"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 12,
		VEName = "CAVda",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(12) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CAVda
		{
			get
			{
				// Fixed-width char(12) codes pass width 12 to AdjustValue in both directions,
				// matching the column width.
				return this.AdjustValue(this._Cd_CAVda, true, 12); 
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CAVda != value)
				{
					if (this._Ref_CAVda.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CAVda", this._Cd_CAVda, value);
					this._Cd_CAVda = value; 
					this.SendPropertyChanged("Cd_CAVda");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(7) Null<br/>
		///DESCRIPTION = "Codice Cliente/Fornitore"<br/>
		///VENAME = "CF"<br/>
		///CHK_NAME = "CK_CGMovR_Cd_CF"<br/>
		///CHK_CODE = "([Cd_CF] IS NULL OR (left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C'))"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 7,
		VEName = "CF",
		Description = "Codice Cliente/Fornitore",
		SqlUserTypeId = 175,
		ChkName = "CK_CGMovR_Cd_CF",
		ChkExpr = "([Cd_CF] IS NULL OR (left([Cd_CF],(1))='F' OR left([Cd_CF],(1))='C'))")]
		[Column(DbType = "char(7) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CF
		{
			get
			{
				return this.AdjustValue(this._Cd_CF, true, 7); 
			}
			set
			{
				// The CK_CGMovR_Cd_CF check allows only null or a code whose first character is
				// 'F' or 'C', so 'C000123' satisfies it and 'X000001' does not. Nothing in this
				// setter tests that prefix, so such a code is refused only by the database.
				value = this.AdjustValue(value, true, 7);
				if (this._Cd_CF != value)
				{
					// A changed code is refused while the CF reference is loaded or assigned.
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
		
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null<br/>
		///DESCRIPTION = "Codice causale contabile (replicato dalla testa)"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		Description = "Codice causale contabile (replicato dalla testa)",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public String Cd_CGCausale
		{
			get
			{
				// This foreign key code is also IsDbGenerated with AutoSync.Always. Its value is
				// not sent on insert and is read back from the row after insert and update, which
				// overwrites whatever the setter stored.
				return this.AdjustValue(this._Cd_CGCausale, true, 3); 
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_CGCausale != value)
				{
					// Although the value is generated, the reference guard still applies, so a
					// manual change is refused while the CGCausale reference is populated.
					if (this._Ref_CGCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGCausale", this._Cd_CGCausale, value);
					this._Cd_CGCausale = value; 
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(12) Null<br/>
		///VENAME = "CGConto"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 12,
		VEName = "CGConto",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(12) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CGConto
		{
			get
			{
				// A twelve-character account code, adjusted with width 12 on read and write.
				return this.AdjustValue(this._Cd_CGConto, true, 12); 
			}
			set
			{
				value = this.AdjustValue(value, true, 12);
				if (this._Cd_CGConto != value)
				{
					if (this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGConto", this._Cd_CGConto, value);
					this._Cd_CGConto = value; 
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		
		///<summary>Database definition:<br/>
		///DB=char(4) Null<br/>
		///DESCRIPTION = "Codice esercizio relativo alla data DataSaldo."</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 4,
		Description = "Codice esercizio relativo alla data DataSaldo.",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(4) Null", IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public String Cd_CGEsercizio_R
		{
			get
			{
				// Generated and auto-synced like Cd_CGCausale, so the database row decides this
				// code after each insert and update.
				return this.AdjustValue(this._Cd_CGEsercizio_R, true, 4); 
			}
			set
			{
				value = this.AdjustValue(value, true, 4);
				if (this._Cd_CGEsercizio_R != value)
				{
					// A changed code is refused while the CGEsercizio_R reference is loaded or
					// assigned.
					if (this._Ref_CGEsercizio_R.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGEsercizio_R", this._Cd_CGEsercizio_R, value);
					this._Cd_CGEsercizio_R = value; 
					this.SendPropertyChanged("Cd_CGEsercizio_R");
				}
			}
		}
		
		
		///<summary>Database definition:<br/>
		///DB=char(4) Null<br/>
		///DESCRIPTION = "(Vedi descrizione dello stesso campo in CGMovT)"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 4,
		Description = "(Vedi descrizione dello stesso campo in CGMovT)",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(4) Null", IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public String Cd_CGEsercizio_S
		{
			get
			{
				// This has the same generated, auto-synced setup as Cd_CGEsercizio_R, but is
				// guarded by its own reference field, _Ref_CGEsercizio_S.
				return this.AdjustValue(this._Cd_CGEsercizio_S, true, 4); 
			}
			set
			{
				value = this.AdjustValue(value, true, 4);
				if (this._Cd_CGEsercizio_S != value)
				{
					if (this._Ref_CGEsercizio_S.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGEsercizio_S", this._Cd_CGEsercizio_S, value);
					this._Cd_CGEsercizio_S = value; 
					this.SendPropertyChanged("Cd_CGEsercizio_S");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null<br/>
		///VENAME = "CGLiq"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		VEName = "CGLiq",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CGLiq
		{
			get
			{
				// A three-character code adjusted with width 3 on read and write.
				return this.AdjustValue(this._Cd_CGLiq, true, 3); 
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_CGLiq != value)
				{
					if (this._Ref_CGLiq.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGLiq", this._Cd_CGLiq, value);
					this._Cd_CGLiq = value; 
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CGOver3000C
		{
			get
			{
				// No reference field backs this code, so unlike its neighbours the setter has no
				// ForeignKeyReferenceAlreadyHasValueException guard. Any change goes straight to
				// the notifications.
				return this.AdjustValue(this._Cd_CGOver3000C, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_CGOver3000C != value)
				{
					this.SendPropertyChanging("Cd_CGOver3000C", this._Cd_CGOver3000C, value);
					this._Cd_CGOver3000C = value; 
					this.SendPropertyChanged("Cd_CGOver3000C");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(2) Null<br/>
		///DESCRIPTION = "Codice registro iva (solo per le righe di tipo 2)"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 2,
		Description = "Codice registro iva (solo per le righe di tipo 2)",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(2) Null", IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public String Cd_CGRegistro
		{
			get
			{
				// Generated and auto-synced; width 2 matches the char(2) column.
				return this.AdjustValue(this._Cd_CGRegistro, true, 2); 
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if (this._Cd_CGRegistro != value)
				{
					if (this._Ref_CGRegistro.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CGRegistro", this._Cd_CGRegistro, value);
					this._Cd_CGRegistro = value; 
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null<br/>
		///DESCRIPTION = "Codice dell'eventuale cespite Associato"<br/>
		///VENAME = "CS"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		VEName = "CS",
		Description = "Codice dell'eventuale cespite Associato",
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CS
		{
			get
			{
				// A varchar code of up to 20 characters; AdjustValue receives no width.
				return this.AdjustValue(this._Cd_CS, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_CS != value)
				{
					// A changed code is refused while the CS reference is loaded or assigned.
					if (this._Ref_CS.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CS", this._Cd_CS, value);
					this._Cd_CS = value; 
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null<br/>
		///DESCRIPTION = "Codice Causale x Cespiti"<br/>
		///VENAME = "CSCausale"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		VEName = "CSCausale",
		Description = "Codice Causale x Cespiti",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_CSCausale
		{
			get
			{
				// A three-character code passed through AdjustValue with width 3.
				return this.AdjustValue(this._Cd_CSCausale, true, 3); 
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_CSCausale != value)
				{
					if (this._Ref_CSCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_CSCausale", this._Cd_CSCausale, value);
					this._Cd_CSCausale = value; 
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null<br/>
		///VENAME = "ReverseCharge"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		VEName = "ReverseCharge",
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_ReverseCharge
		{
			get
			{
				return this.AdjustValue(this._Cd_ReverseCharge, true, 3); 
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_ReverseCharge != value)
				{
					// A changed code is refused while the ReverseCharge reference is loaded or
					// assigned.
					if (this._Ref_ReverseCharge.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_ReverseCharge", this._Cd_ReverseCharge, value);
					this._Cd_ReverseCharge = value; 
					this.SendPropertyChanged("Cd_ReverseCharge");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(20) Null<br/>
		///VENAME = "DOSottoCommessa"<br/>
		///CHK_NAME = "CK_CGMovR_Cd_SottoCommessa"<br/>
		///CHK_CODE = "([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 20,
		VEName = "DOSottoCommessa",
		SqlUserTypeId = 167,
		ChkName = "CK_CGMovR_Cd_SottoCommessa",
		ChkExpr = "([Cd_SottoCommessa]=upper([Cd_SottoCommessa]) collate Latin1_General_CS_AS)")]
		[Column(DbType = "varchar(20) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String Cd_SottoCommessa
		{
			get
			{
				// The CK_CGMovR_Cd_SottoCommessa check compares the value with its uppercase form
				// under a case-sensitive collation, so 'ABC1' satisfies it and 'Abc1' does not.
				// The setter itself does no case conversion.
				return this.AdjustValue(this._Cd_SottoCommessa, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._Cd_SottoCommessa != value)
				{
					// The reference field is named _Ref_DOSottoCommessa, not after the property,
					// so renaming either side must keep this pairing intact.
					if (this._Ref_DOSottoCommessa.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_SottoCommessa", this._Cd_SottoCommessa, value);
					this._Cd_SottoCommessa = value; 
					this.SendPropertyChanged("Cd_SottoCommessa");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=char(3) Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 3,
		SqlUserTypeId = 175)]
		[Column(DbType = "char(3) Null", IsDbGenerated = true, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public String Cd_VL
		{
			get
			{
				// A generated, auto-synced char(3) code that still carries a reference guard.
				return this.AdjustValue(this._Cd_VL, true, 3); 
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if (this._Cd_VL != value)
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException(); 
					}
					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
					this._Cd_VL = value; 
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///Storage=_Cespite, DB=bit Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "false",
		Precision = 1,
		SqlUserTypeId = 104)]
		[Column(Storage = "_Cespite", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Boolean Cespite
		{
			// bit Not Null maps to a plain Boolean, so no null state exists.
			get { return this._Cespite; }
			set { if (this._Cespite != value) { this.SendPropertyChanging("Cespite", this._Cespite, value); this._Cespite = value; this.SendPropertyChanged("Cespite"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///Storage=_ContoMerceSpesa, DB=tinyint Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		Precision = 3,
		SqlUserTypeId = 48)]
		[Column(Storage = "_ContoMerceSpesa", DbType = "tinyint Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Byte? ContoMerceSpesa
		{
			// A nullable Byte backs the nullable tinyint. Lifted != treats null and null as equal
			// and null versus any number as different, so switching between null and 0 does raise
			// the notifications.
			get { return this._ContoMerceSpesa; }
			set { if (this._ContoMerceSpesa != value) { this.SendPropertyChanging("ContoMerceSpesa", this._ContoMerceSpesa, value); this._ContoMerceSpesa = value; this.SendPropertyChanged("ContoMerceSpesa"); } }
		}
		
		///<summary>Database definition:<br/>
		///DB=varchar(12) Null<br/>
		///DESCRIPTION = "Codice contropartita"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 12,
		Description = "Codice contropartita",
		SqlUserTypeId = 167)]
		[Column(DbType = "varchar(12) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String ControPartita
		{
			get
			{
				// varchar(12), but AdjustValue receives no width, following the other varchar
				// columns.
				return this.AdjustValue(this._ControPartita, true); 
			}
			set
			{
				value = this.AdjustValue(value, true);
				if (this._ControPartita != value)
				{
					// No association guard applies here, so the change is written whenever the
					// adjusted value differs.
					this.SendPropertyChanging("ControPartita", this._ControPartita, value);
					this._ControPartita = value; 
					this.SendPropertyChanged("ControPartita");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///Storage=_ControPartitaIsCF, DB=bit Null<br/>
		///DESCRIPTION = "Indica se il campo contropartita contiene un Cliente/Fornitore (1), un conto generico (0) oppure se Vuoto o 'Diversi' autodescrittivo (NULL)"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		Description = "Indica se il campo contropartita contiene un Cliente/Fornitore (1), un conto generico (0) oppure se Vuoto o 'Diversi' autodescrittivo (NULL)",
		Precision = 1,
		SqlUserTypeId = 104)]
		[Column(Storage = "_ControPartitaIsCF", DbType = "bit Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Boolean? ControPartitaIsCF
		{
			// true, false and null are three distinct states. The nullable comparison raises
			// notifications when moving between any two of them, for example from false to null.
			get { return this._ControPartitaIsCF; }
			set { if (this._ControPartitaIsCF != value) { this.SendPropertyChanging("ControPartitaIsCF", this._ControPartitaIsCF, value); this._ControPartitaIsCF = value; this.SendPropertyChanged("ControPartitaIsCF"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///Storage=_CS_Ven_Def, DB=bit Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "false",
		Precision = 1,
		SqlUserTypeId = 104)]
		[Column(Storage = "_CS_Ven_Def", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Boolean CS_Ven_Def
		{
			get { return this._CS_Ven_Def; }
			set { if (this._CS_Ven_Def != value) { this.SendPropertyChanging("CS_Ven_Def", this._CS_Ven_Def, value); this._CS_Ven_Def = value; this.SendPropertyChanged("CS_Ven_Def"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///Storage=_CS_Ven_Val, DB=numeric(18,2) Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 9,
		DefaultTS = "0",
		Precision = 18,
		Scale = 2,
		SqlUserTypeId = 108)]
		[Column(Storage = "_CS_Ven_Val", DbType = "numeric(18,2) Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Decimal CS_Ven_Val
		{
			// Decimal equality ignores trailing zeros, so assigning 1.00m when the field holds
			// 1.0m counts as no change and raises nothing.
			get { return this._CS_Ven_Val; }
			set { if (this._CS_Ven_Val != value) { this.SendPropertyChanging("CS_Ven_Val", this._CS_Ven_Val, value); this._CS_Ven_Val = value; this.SendPropertyChanged("CS_Ven_Val"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///DB=char(1) Null<br/>
		///DESCRIPTION = "D dare ; A avere"<br/>
		///CHK_NAME = "CK_CGMovR_DareAvere"<br/>
		///CHK_CODE = "([DareAvere]='D' OR [DareAvere]='A')"</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		Description = "D dare ; A avere",
		SqlUserTypeId = 175,
		ChkName = "CK_CGMovR_DareAvere",
		ChkExpr = "([DareAvere]='D' OR [DareAvere]='A')")]
		[Column(DbType = "char(1) Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public String DareAvere
		{
			get
			{
				// Width 1 matches char(1). The CK_CGMovR_DareAvere check accepts only 'D', 'A' or
				// null, and this setter leaves that rule to the database.
				return this.AdjustValue(this._DareAvere, true, 1); 
			}
			set
			{
				value = this.AdjustValue(value, true, 1);
				if (this._DareAvere != value)
				{
					this.SendPropertyChanging("DareAvere", this._DareAvere, value);
					this._DareAvere = value; 
					this.SendPropertyChanged("DareAvere");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///DB=smalldatetime Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 4,
		Precision = 16,
		SqlUserTypeId = 58)]
		[Column(DbType = "smalldatetime Null", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.DateTime? DataCompIva
		{
			get
			{
				// Dates also pass through AdjustValue. smalldatetime covers 1900-01-01 to
				// 2079-06-06 with minute precision, a much narrower range than DateTime.
				return this.AdjustValue(this._DataCompIva); 
			}
			set
			{
				value = this.AdjustValue(value);
				// Lifted comparison on DateTime?: null to null is no change, while null to any
				// date is a change.
				if (this._DataCompIva != value)
				{
					this.SendPropertyChanging("DataCompIva", this._DataCompIva, value);
					this._DataCompIva = value; 
					this.SendPropertyChanged("DataCompIva");
				}
			}
		}
		
		///<summary>Database definition:<br/>
		///Storage=_DaVentilare, DB=bit Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "false",
		Precision = 1,
		SqlUserTypeId = 104)]
		[Column(Storage = "_DaVentilare", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Boolean DaVentilare
		{
			get { return this._DaVentilare; }
			set { if (this._DaVentilare != value) { this.SendPropertyChanging("DaVentilare", this._DaVentilare, value); this._DaVentilare = value; this.SendPropertyChanged("DaVentilare"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///Storage=_Decimali, DB=tinyint Not Null<br/>
		///DESCRIPTION = "Numero decimali da applicare per la gestione degli importi in valuta delle righe."</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "2",
		Description = "Numero decimali da applicare per la gestione degli importi in valuta delle righe.",
		Precision = 3,
		SqlUserTypeId = 48)]
		[Column(Storage = "_Decimali", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated = true)]
		public Byte Decimali
		{
			// Generated and auto-synced, so the decimal count comes from the database row after
			// insert and update; Byte spans the full tinyint range.
			get { return this._Decimali; }
			set { if (this._Decimali != value) { this.SendPropertyChanging("Decimali", this._Decimali, value); this._Decimali = value; this.SendPropertyChanged("Decimali"); } }
		}
		
		
		///<summary>Database definition:<br/>
		///Storage=_DestinatoRivendita, DB=bit Not Null</summary> 
		[Tornenix.DBM.Attributes.ColumnEx(
		Length = 1,
		DefaultTS = "false",
		Precision = 1,
		SqlUserTypeId = 104)]
		[Column(Storage = "_DestinatoRivendita", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public Boolean DestinatoRivendita
		{
			// Like the other bit Not Null flags, this one has no null state and notifies only on a
			// real switch between false and true.
			get { return this._DestinatoRivendita; }
			set { if (this._DestinatoRivendita != value) { this.SendPropertyChanging("DestinatoRivendita", this._DestinatoRivendita, value); this._DestinatoRivendita = value; this.SendPropertyChanged("DestinatoRivendita"); } }
		}
	}
}
