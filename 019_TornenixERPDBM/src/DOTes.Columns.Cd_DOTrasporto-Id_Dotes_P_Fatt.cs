/*
 * Maps a run of columns of the DOTes entity to LINQ to SQL properties, from the transport code
 * Cd_DOTrasporto through the self-referencing key Id_Dotes_P_Fatt. Every setter follows the same
 * path: it compares the incoming value with the backing field, returns quietly if nothing changed,
 * and otherwise raises SendPropertyChanging with old and new values, stores the value and raises
 * SendPropertyChanged. String and nullable-date properties pass through AdjustValue on both read
 * and write, so callers and the equality test see the adjusted form rather than the raw field.
 * Code and id columns that carry a VEName also guard against being edited while their matching
 * _Ref_ reference field already holds an entity.
 */
using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM{
	///<summary>
	/// There are no comments for Tornenix.ERP.DBM.DOTes in the schema.
	///</summary>
	public partial class DOTes: Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity {

        #region Properties

		/// <summary>
		/// There are no comments for Cd_DOTrasporto in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, Description="Causale trasporto.  Default da DO.  ", VEName="DOTrasporto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_DOTrasporto {
			// The getter returns AdjustValue of the raw field, not the field itself, so a value
			// loaded by LINQ to SQL is adjusted before any caller sees it; the length argument 3
			// matches the char(3) column mapping.
			get
			{
		        return AdjustValue(this._Cd_DOTrasporto, true, 3);
			}
			set
			{
                // The incoming value is adjusted before the comparison below, so two inputs that
                // AdjustValue maps to the same result count as no change and raise no
                // notifications.
                value = AdjustValue(value, true, 3);
				// C# string != compares contents ordinally, so a change only in letter case still
				// counts as a change; a null-to-null assignment is equal and skipped.
				if ((this._Cd_DOTrasporto != value)) {
					// Once the reference field has loaded or been assigned an entity, the code
					// column must stay in step with it; editing the raw code here would let the
					// two disagree, so LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException
					// is thrown and the change has to go through the reference instead.
					if (this._Ref_DOTrasporto.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// SendPropertyChanging gets the old value before the field is overwritten, so
					// anything listening can still read the previous state; reversing these three
					// lines would hand listeners the new value as the old one.
					this.SendPropertyChanging("Cd_DOTrasporto", this._Cd_DOTrasporto, value);
					this._Cd_DOTrasporto = value;
					this.SendPropertyChanged("Cd_DOTrasporto");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_DOVettore_1 in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, Description="Codice primo vettore.  ABL: Default DOCd_Vettore_1.  ", VEName="DOVettore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_DOVettore_1 {
			// AutoSync=Always in the mapping makes LINQ to SQL read this column back from the
			// database after insert and update, so a value the database changes during save
			// replaces what was set here.
			get
			{
		        return AdjustValue(this._Cd_DOVettore_1, true, 2);
			}
			set
			{
                // The length argument is 2 here because the column is char(2); each code property
                // passes the length of its own char column.
                value = AdjustValue(value, true, 2);
				if ((this._Cd_DOVettore_1 != value)) {
					if (this._Ref_DOVettore_1.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_DOVettore_1", this._Cd_DOVettore_1, value);
					this._Cd_DOVettore_1 = value;
					this.SendPropertyChanged("Cd_DOVettore_1");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_DOVettore_2 in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, Description="Codice secondo vettore.  ABL: Default DOCd_Vettore_2.  ", VEName="DOVettore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_DOVettore_2 {
			get
			{
		        return AdjustValue(this._Cd_DOVettore_2, true, 2);
			}
			set
			{
                value = AdjustValue(value, true, 2);
				if ((this._Cd_DOVettore_2 != value)) {
					// Same foreign-key guard as the first carrier code: the throw happens only
					// when the value really differs, so assigning the current value again is
					// harmless even when the reference is loaded.
					if (this._Ref_DOVettore_2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_DOVettore_2", this._Cd_DOVettore_2, value);
					this._Cd_DOVettore_2 = value;
					this.SendPropertyChanged("Cd_DOVettore_2");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_LS_1 in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=7, SqlUserTypeId=175, VEName="LS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_LS_1 {
			get
			{
		        return AdjustValue(this._Cd_LS_1, true, 7);
			}
			set
			{
                // The length 7 matches char(7); Cd_LS_1, Cd_LS_2 and Cd_LS_C share that width and
                // the same VEName.
                value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_1 != value)) {
					if (this._Ref_LS_1.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_LS_1", this._Cd_LS_1, value);
					this._Cd_LS_1 = value;
					this.SendPropertyChanged("Cd_LS_1");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_LS_2 in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=7, SqlUserTypeId=175, ChkName="CK_DOTes_Cd_LS_2", ChkExpr="(NOT ([Cd_LS_2]='UACQ_F' OR [Cd_LS_2]='UACQ' OR [Cd_LS_2]='UVEN_C' OR [Cd_LS_2]='UVEN'))", VEName="LS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_LS_2 {
			get
			{
		        return AdjustValue(this._Cd_LS_2, true, 7);
			}
			set
			{
                // The ColumnEx metadata carries a check expression that rejects four specific
                // codes for this column; the setter does not test them, so a forbidden value
                // passes here and is only refused when the database applies the check.
                value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_2 != value)) {
					if (this._Ref_LS_2.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_LS_2", this._Cd_LS_2, value);
					this._Cd_LS_2 = value;
					this.SendPropertyChanged("Cd_LS_2");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_LS_C in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=7, SqlUserTypeId=175, ChkName="CK_DoTes_Cd_LS_C", ChkExpr="([Cd_LS_C] IS NULL)", VEName="LS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_LS_C {
			get
			{
		        return AdjustValue(this._Cd_LS_C, true, 7);
			}
			set
			{
                // The check expression in the metadata accepts only NULL for this column, while
                // the setter still accepts and stores any adjusted string; a non-null value is
                // refused by the database on save, not here.
                value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_C != value)) {
					if (this._Ref_LS_C.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_LS_C", this._Cd_LS_C, value);
					this._Cd_LS_C = value;
					this.SendPropertyChanged("Cd_LS_C");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_MGCausale in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="MGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_MGCausale {
			get
			{
		        return AdjustValue(this._Cd_MGCausale, true, 3);
			}
			set
			{
                value = AdjustValue(value, true, 3);
				if ((this._Cd_MGCausale != value)) {
					// Like the other AutoSync=Always codes, the value set here can be overwritten
					// by what the database returns after save.
					if (this._Ref_MGCausale.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGCausale", this._Cd_MGCausale, value);
					this._Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_MGEsercizio in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, SqlUserTypeId=175, Description="Codice esercizio di magazzino.  Formula asp_MGEsercizio(ISNULL(DataDoc, GetDate())).  Viene gestito come codice in line before loop in quanto essendo una FK non è possibile gestire formule. Nota che testo con ISNULL il caso di DataDoc NULL in quanto i def", VEName="MGEsercizio")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(4) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_MGEsercizio {
			get
			{
		        return AdjustValue(this._Cd_MGEsercizio, true, 4);
			}
			set
			{
                // The metadata describes this year code as derived in the database from DataDoc,
                // with the current date used when DataDoc is NULL; with AutoSync=Always the
                // derived value is read back after save.
                value = AdjustValue(value, true, 4);
				if ((this._Cd_MGEsercizio != value)) {
					// Because the code is also a foreign key, the derived value cannot be
					// recomputed by assigning here once the reference is loaded; that path throws.
					if (this._Ref_MGEsercizio.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_MGEsercizio", this._Cd_MGEsercizio, value);
					this._Cd_MGEsercizio = value;
					this.SendPropertyChanged("Cd_MGEsercizio");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_ParcT in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=10, SqlUserTypeId=175, Description="Codice Parcellazione", VEName="ParcT")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(10) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ParcT {
			get
			{
		        return AdjustValue(this._Cd_ParcT, true, 10);
			}
			set
			{
                // Width 10 is the widest code column in this file, matching char(10).
                value = AdjustValue(value, true, 10);
				if ((this._Cd_ParcT != value)) {
					if (this._Ref_ParcT.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ParcT", this._Cd_ParcT, value);
					this._Cd_ParcT = value;
					this.SendPropertyChanged("Cd_ParcT");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_PG in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, SqlUserTypeId=175, Description="Codice di pagamento.  ABL Default: CF.Cd_PG  Il codice di Pagamento può essere NULL: in questo caso la procedura di generazione scadenze implicitamente genererà una sola rata di tipo Rimessa Diretta.", VEName="PG")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(4) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_PG {
			get
			{
		        return AdjustValue(this._Cd_PG, true, 4);
			}
			set
			{
                // The column is nullable, so null is a valid result of the adjustment and passes
                // through the comparison like any other value.
                value = AdjustValue(value, true, 4);
				if ((this._Cd_PG != value)) {
					if (this._Ref_PG.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_PG", this._Cd_PG, value);
					this._Cd_PG = value;
					this.SendPropertyChanged("Cd_PG");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_ReverseCharge in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="ReverseCharge")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ReverseCharge {
			get
			{
		        return AdjustValue(this._Cd_ReverseCharge, true, 3);
			}
			set
			{
                value = AdjustValue(value, true, 3);
				if ((this._Cd_ReverseCharge != value)) {
					// Unlike the AutoSync columns around it, this one has no AutoSync setting, so
					// after save it keeps the value set here rather than rereading it.
					if (this._Ref_ReverseCharge.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ReverseCharge", this._Cd_ReverseCharge, value);
					this._Cd_ReverseCharge = value;
					this.SendPropertyChanged("Cd_ReverseCharge");
				}
			}
		}

		/// <summary>
		/// There are no comments for Cd_VL in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, Description="Codice Valuta  ABL Default: CF.Cd_VL.  N.B.: T-SQL Update() dependent.", VEName="VL")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Cd_VL {
			get
			{
		        return AdjustValue(this._Cd_VL, true, 3);
			}
			set
			{
                // AutoSync=Always applies here too, so the currency code can change after save if
                // the database rewrites it.
                value = AdjustValue(value, true, 3);
				if ((this._Cd_VL != value)) {
					if (this._Ref_VL.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_VL", this._Cd_VL, value);
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}
		
		/// <summary>
		/// There are no comments for CGCorrispondenzaIvaMerce in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_CGCorrispondenzaIvaMerce", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool CGCorrispondenzaIvaMerce {
			get
			{
				return this._CGCorrispondenzaIvaMerce;
			}
			set
			{
				// Booleans are not passed through AdjustValue; the raw field is compared and
				// returned as is, and the default in DefaultTS is false.
				if ((this._CGCorrispondenzaIvaMerce != value))
				{
					this.SendPropertyChanging("CGCorrispondenzaIvaMerce", this._CGCorrispondenzaIvaMerce, value);
					this._CGCorrispondenzaIvaMerce = value;
					this.SendPropertyChanged("CGCorrispondenzaIvaMerce");
				}
			}
		}

		/// <summary>
		/// There are no comments for CliFor in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"C\"", Description="  C = Documento Cliente  F = Documento Fornitore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(1) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string CliFor {
			get
			{
				// The second AdjustValue argument is false here, while every other string column
				// in this file passes true; CliFor is also the only string column mapped Not Null.
				return AdjustValue(this._CliFor, false, 1);
			}
			set
			{
                // IsDbGenerated means LINQ to SQL leaves this column out of the insert and reads
                // the database value back, so a value set on a new entity is replaced by what the
                // database stores.
                value = AdjustValue(value, false, 1);
				if ((this._CliFor != value))
				{
					this.SendPropertyChanging("CliFor", this._CliFor, value);
					this._CliFor = value;
					this.SendPropertyChanged("CliFor");
				}
			}
		}

		/// <summary>
		/// There are no comments for Colli in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0", Description="Numero colli.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_Colli", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public int Colli {
			get
			{
				return this._Colli;
			}
			set
			{
				// int maps one to one onto the SQL int column, so no range adjustment is needed;
				// the metadata default is 0.
				if ((this._Colli != value))
				{
					this.SendPropertyChanging("Colli", this._Colli, value);
					this._Colli = value;
					this.SendPropertyChanged("Colli");
				}
			}
		}

		/// <summary>
		/// There are no comments for Contabile in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_Contabile", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public bool Contabile {
			get
			{
				return this._Contabile;
			}
			set
			{
				// Mapped IsDbGenerated and AutoSync=Always, so after insert this flag holds
				// whatever the database produced, not what was set before save.
				if ((this._Contabile != value))
				{
					this.SendPropertyChanging("Contabile", this._Contabile, value);
					this._Contabile = value;
					this.SendPropertyChanged("Contabile");
				}
			}
		}

		/// <summary>
		/// There are no comments for DataConsegna in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data Consegna.  Attenzione: non viene aggiornata in automatico la data consegna sulle righe in caso di variazione della data consegna di testa.  ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Nullable<System.DateTime> DataConsegna {
			get
			{
			    // Nullable dates are read through AdjustValue like strings, so the returned date
			    // can differ from the stored field by whatever that adjustment applies for a
			    // smalldatetime column.
			    return AdjustValue(_DataConsegna);
			}
			set
			{
                value = AdjustValue(value);
				// Nullable<DateTime> != is lifted: null against null is equal and skipped, null
				// against any date is unequal, so clearing a set date or setting a cleared one
				// both raise notifications.
				if ((_DataConsegna != value))
				{
					this.SendPropertyChanging("DataConsegna", this._DataConsegna, value);
					this._DataConsegna = value;
					this.SendPropertyChanged("DataConsegna");
				}
			}
		}

		/// <summary>
		/// There are no comments for DataDoc in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, DefaultTS="new Date()", Description="Data documento.  Se non specificata viene automaticamento valorizzata con la data corrente.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_DataDoc", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.DateTime DataDoc {
			get
			{
				// DataDoc is a non-nullable DateTime and, unlike the nullable dates, skips
				// AdjustValue in both getter and setter; the raw value is stored and returned.
				return this._DataDoc;
			}
			set
			{
				// Plain DateTime comparison is exact to the tick, so two values that differ only
				// in seconds still count as a change even though the smalldatetime column keeps
				// less precision.
				if ((this._DataDoc != value))
				{
					this.SendPropertyChanging("DataDoc", this._DataDoc, value);
					this._DataDoc = value;
					this.SendPropertyChanged("DataDoc");
				}
			}
		}

		/// <summary>
		/// There are no comments for DataDocRif in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58, Description="Data documento del Cliente/Fornitore.  Obbligatoria per fatture fornitore.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Nullable<System.DateTime> DataDocRif {
			get
			{
			    return AdjustValue(_DataDocRif);
			}
			set
			{
                // Same nullable-date path as DataConsegna: adjust first, then compare, so the
                // notification carries the adjusted value.
                value = AdjustValue(value);
				if ((_DataDocRif != value))
				{
					this.SendPropertyChanging("DataDocRif", this._DataDocRif, value);
					this._DataDocRif = value;
					this.SendPropertyChanged("DataDocRif");
				}
			}
		}

		/// <summary>
		/// There are no comments for DataPag in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="smalldatetime Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Nullable<System.DateTime> DataPag {
			get
			{
			    return AdjustValue(_DataPag);
			}
			set
			{
                value = AdjustValue(value);
				// No ColumnEx description or default is declared here; apart from that it follows
				// the same adjust-compare-notify path as the other nullable dates.
				if ((_DataPag != value))
				{
					this.SendPropertyChanging("DataPag", this._DataPag, value);
					this._DataPag = value;
					this.SendPropertyChanged("DataPag");
				}
			}
		}

		/// <summary>
		/// There are no comments for Decimali in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2", Description="Numero di decimali della valuta.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public byte Decimali {
			get
			{
				return this._Decimali;
			}
			set
			{
				// The field is a byte for a tinyint column, so only 0 to 255 fit; an int cast to
				// byte in an unchecked context wraps, for example (byte)256 gives 0.
				if ((this._Decimali != value))
				{
					this.SendPropertyChanging("Decimali", this._Decimali, value);
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}

		/// <summary>
		/// There are no comments for DecimaliPrzUn in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=3, SqlUserTypeId=48, DefaultTS="2", Description="Numero di decimali della valuta per i prezzi unitari.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_DecimaliPrzUn", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public byte DecimaliPrzUn {
			get
			{
				return this._DecimaliPrzUn;
			}
			set
			{
				// Same byte range and default of 2 as Decimali; the two are independent fields
				// with separate notifications.
				if ((this._DecimaliPrzUn != value))
				{
					this.SendPropertyChanging("DecimaliPrzUn", this._DecimaliPrzUn, value);
					this._DecimaliPrzUn = value;
					this.SendPropertyChanged("DecimaliPrzUn");
				}
			}
		}

		/// <summary>
		/// There are no comments for DOBitMask in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, DefaultTS="0x7FFFFFFF")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_DOBitMask", DbType="int Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public int DOBitMask {
			get
			{
				return this._DOBitMask;
			}
			set
			{
				// Stored and compared as a plain int with no adjustment; the default in DefaultTS
				// is applied outside this setter.
				if ((this._DOBitMask != value))
				{
					this.SendPropertyChanging("DOBitMask", this._DOBitMask, value);
					this._DOBitMask = value;
					this.SendPropertyChanged("DOBitMask");
				}
			}
		}

		/// <summary>
		/// There are no comments for EsAnno in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, SqlUserTypeId=175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(4) Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string EsAnno {
			get
			{
		        // Mapped IsDbGenerated and AutoSync=Always, so the database supplies this
		        // four-character value and it is read back after save.
		        return AdjustValue(this._EsAnno, true, 4);
			}
			set
			{
                value = AdjustValue(value, true, 4);
				// There is no reference guard here, unlike the code columns with a VEName, so any
				// adjusted value is accepted.
				if ((this._EsAnno != value)) {
					this.SendPropertyChanging("EsAnno", this._EsAnno, value);
					this._EsAnno = value;
					this.SendPropertyChanged("EsAnno");
				}
			}
		}

		/// <summary>
		/// There are no comments for Esecutivo in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true", Description="Esecutività del documento (non esecutivo = bozza, no movimenti, no scadenze, no movimento contabile, no prelevabile, etc...)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_Esecutivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Esecutivo {
			get
			{
				return this._Esecutivo;
			}
			set
			{
				// The metadata default is true, the opposite of the other flags in this file, so a
				// new header is executive unless set otherwise.
				if ((this._Esecutivo != value))
				{
					this.SendPropertyChanging("Esecutivo", this._Esecutivo, value);
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}

		/// <summary>
		/// There are no comments for ExtraInfo in the schema.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_ExtraInfo", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Xml.Linq.XElement ExtraInfo {
			get
			{
				return this._ExtraInfo;
			}
			set
			{
				// XElement does not overload ==, so this compares references: editing the same
				// XElement in place raises no notification, and only assigning a different
				// instance is seen as a change.
				if ((this._ExtraInfo != value))
				{
					this.SendPropertyChanging("ExtraInfo", this._ExtraInfo, value);
					this._ExtraInfo = value;
					this.SendPropertyChanged("ExtraInfo");
				}
			}
		}

		/// <summary>
		/// There are no comments for ExtraInfoRit in the schema.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_ExtraInfoRit", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Xml.Linq.XElement ExtraInfoRit {
			get
			{
				return this._ExtraInfoRit;
			}
			set
			{
				// UpdateCheck.Never keeps this xml column out of LINQ to SQL concurrency checks,
				// and JsonIgnore makes Newtonsoft.Json skip it when the entity is serialized.
				if ((this._ExtraInfoRit != value))
				{
					this.SendPropertyChanging("ExtraInfoRit", this._ExtraInfoRit, value);
					this._ExtraInfoRit = value;
					this.SendPropertyChanged("ExtraInfoRit");
				}
			}
		}

		/// <summary>
		/// There are no comments for FactoringEvent in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string FactoringEvent {
			get
			{
			    // This AdjustValue call has no length argument, matching a varchar(max) column
			    // with metadata length -1.
			    return AdjustValue(this._FactoringEvent, true);
			}
			set
			{
                // Adjusting before comparing means the stored text is always the adjusted form,
                // whatever the caller passed.
                value = AdjustValue(value, true);
				if ((this._FactoringEvent != value)) {
					this.SendPropertyChanging("FactoringEvent", this._FactoringEvent, value);
					this._FactoringEvent = value;
					this.SendPropertyChanged("FactoringEvent");
				}
			}
		}

		/// <summary>
		/// There are no comments for ForzaCalcRit in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag per gestire le modifiche sul calcolo")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_ForzaCalcRit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool ForzaCalcRit {
			get
			{
				return this._ForzaCalcRit;
			}
			set
			{
				// Plain boolean path with default false; nothing else in this file reads the flag.
				if ((this._ForzaCalcRit != value))
				{
					this.SendPropertyChanging("ForzaCalcRit", this._ForzaCalcRit, value);
					this._ForzaCalcRit = value;
					this.SendPropertyChanged("ForzaCalcRit");
				}
			}
		}

		/// <summary>
		/// There are no comments for FTE_Status in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string FTE_Status {
			get
			{
		        return AdjustValue(this._FTE_Status, true, 3);
			}
			set
			{
                // No VEName and no reference guard, so this three-character code can be set
                // freely.
                value = AdjustValue(value, true, 3);
				if ((this._FTE_Status != value)) {
					this.SendPropertyChanging("FTE_Status", this._FTE_Status, value);
					this._FTE_Status = value;
					this.SendPropertyChanged("FTE_Status");
				}
			}
		}

		/// <summary>
		/// There are no comments for FTE_Xml in the schema.
		/// </summary>
		[Newtonsoft.Json.JsonIgnore]
		[Tornenix.DBM.Attributes.ColumnEx(Length=-1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_FTE_Xml", DbType="xml Null", UpdateCheck=System.Data.Linq.Mapping.UpdateCheck.Never)]
		public System.Xml.Linq.XElement FTE_Xml {
			get
			{
				return this._FTE_Xml;
			}
			set
			{
				// Same reference-equality comparison, UpdateCheck.Never and JsonIgnore as
				// ExtraInfo.
				if ((this._FTE_Xml != value))
				{
					this.SendPropertyChanging("FTE_Xml", this._FTE_Xml, value);
					this._FTE_Xml = value;
					this.SendPropertyChanged("FTE_Xml");
				}
			}
		}

		/// <summary>
		/// There are no comments for Iban in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=34, SqlUserTypeId=167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute (DbType="varchar(34) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public string Iban {
			get
			{
		        // The metadata gives length 34 but the AdjustValue call passes no length, unlike
		        // the char code columns; the column is varchar(34).
		        return AdjustValue(this._Iban, true);
			}
			set
			{
                // With AutoSync=Always, the value set here can be replaced by what the database
                // holds after save.
                value = AdjustValue(value, true);
				if ((this._Iban != value)) {
					this.SendPropertyChanging("Iban", this._Iban, value);
					this._Iban = value;
					this.SendPropertyChanged("Iban");
				}
			}
		}

		/// <summary>
		/// There are no comments for Id_Dotes_P_Fatt in the schema.
		/// </summary>
		[Tornenix.DBM.Attributes.ColumnEx(Length=4, Precision=10, SqlUserTypeId=56, Description="id di collegamento al documento parent in caso di documento integrativo", VEName="DOTes")]
		[global::System.Data.Linq.Mapping.ColumnAttribute (Storage="_Id_Dotes_P_Fatt", DbType="int Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public System.Nullable<int> Id_Dotes_P_Fatt {
			get
			{
				return this._Id_Dotes_P_Fatt;
			}
			set
			{
				// Nullable<int> != is lifted: null to 5 is a change, 5 to 5 is not, and 5 to null
				// is a change.
				if ((this._Id_Dotes_P_Fatt != value))
				{
					// The guard uses _Ref_DOTes_P_Fatt, a reference back to another DOTes row;
					// once that entity is loaded or assigned, the id can only change through the
					// reference.
					if (this._Ref_DOTes_P_Fatt.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_Dotes_P_Fatt", this._Id_Dotes_P_Fatt, value);
					this._Id_Dotes_P_Fatt = value;
					this.SendPropertyChanged("Id_Dotes_P_Fatt");
				}
			}
		}
		#endregion
	}
}
