/*
 * Maps a set of CGMovT table columns onto properties of the CGMovT entity for LINQ to SQL, with
 * extra column metadata (defaults, check expressions, descriptions) in ColumnExAttribute. Every
 * setter follows one path: compare the incoming value with the backing field and, only on a real
 * change, call SendPropertyChanging with the old and new values, assign the field, then call
 * SendPropertyChanged. Nullable dates and string columns also pass values through AdjustValue on
 * both read and write. The three Id_ foreign-key setters refuse a new id once their matching _Ref_
 * association has been loaded or assigned. Check expressions and defaults in the metadata are not
 * enforced by these setters.
 */
namespace Tornenix.ERP.DBM {
	using System;
	using System.ComponentModel;
	using System.Data;
	using Tornenix.DBM.Attributes;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Newtonsoft.Json;
	using System.Xml.Linq;
	using Tornenix.DBM;


	/// <summary>
	///	Object
	///	Tabella: CGMovT
	/// </summary>
	public partial class CGMovT : Tornenix.DBM.DbmEntity, Tornenix.DBM.ISqlIdentity
	{

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DocumentoRiepilogativo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool DocumentoRiepilogativo
		{
			// Storage="_DocumentoRiepilogativo" lets LINQ to SQL write the field directly when it
			// loads rows. Loading therefore bypasses this setter and raises no change
			// notifications; reads just return that field.
			get
			{
				return this._DocumentoRiepilogativo;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op: no notifications
				// are sent and the field is not touched.
				if ((this._DocumentoRiepilogativo != value))
				{
					// The order matters. The changing call gets the old and new values while the
					// field still holds the old one, and the changed call comes only after the
					// assignment, so listeners see consistent state at each step.
					this.SendPropertyChanging("DocumentoRiepilogativo", this._DocumentoRiepilogativo, value);
					this._DocumentoRiepilogativo = value;
					this.SendPropertyChanged("DocumentoRiepilogativo");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute( DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute( Length=(short)4, Precision=(byte)16, SqlUserTypeId=58)]
		public System.Nullable<DateTime> DtCompRa
		{
			// No Storage is named in this ColumnAttribute, so LINQ to SQL loads the column through
			// the public setter. Loaded values therefore pass through AdjustValue and the change
			// calls too.
			get
			{
				return AdjustValue(this._DtCompRa);
			}
			set
			{
                // The incoming value is replaced by its AdjustValue form before the comparison.
                // Through this setter the field only ever receives adjusted values.
                value = AdjustValue(value);
				// DateTime? comparison: null equals null and never equals a date. Clearing a set
				// date, or setting a date that was null, both count as changes.
				if ((this._DtCompRa != value))
				{
					this.SendPropertyChanging("DtCompRa", this._DtCompRa, value);
					this._DtCompRa = value;
					this.SendPropertyChanged("DtCompRa");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT (new Date()) Data di registrazione.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtReg", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Length=(short)4, Precision=(byte)16, DefaultTS="new Date()" , Description="Data di registrazione.")]
		public DateTime DtReg
		{
			// AutoSync.Always makes LINQ to SQL read this column back after each insert and
			// update. A value assigned here can be replaced by the stored one after changes are
			// submitted; the metadata lists a "new Date()" default.
			get
			{
				return this._DtReg;
			}
			set
			{
				// This is a non-nullable DateTime, so there is no null case. Default(DateTime) is
				// compared like any other value.
				if ((this._DtReg != value))
				{
					this.SendPropertyChanging("DtReg", this._DtReg, value);
					this._DtReg = value;
					this.SendPropertyChanged("DtReg");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Data del documento di riferimento.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Length=(short)4, Precision=(byte)16,  Description="Data del documento di riferimento.")]
        public DateTime? DtRif
		{
			// Like the other nullable dates, this normalizes on read as well as on write, so
			// callers get the AdjustValue form of whatever the field holds.
			get
			{
				return AdjustValue(this._DtRif);
			}
			set
			{
                // Because the value is normalized before the guard, two inputs that AdjustValue
                // maps to the same result count as no change.
                value = AdjustValue(value);
				if ((this._DtRif != value))
				{
					this.SendPropertyChanging("DtRif", this._DtRif, value);
					this._DtRif = value;
					this.SendPropertyChanged("DtRif");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Data di riferimento per il computo automatico del saldo (da replicare nelle righe)
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Length=(short)4, Precision=(byte)16,  Description="Data di riferimento per il computo automatico del saldo (da replicare nelle righe)")]
		public System.Nullable<DateTime> DtSaldo
		{
			get
			{
				// Same read-side normalization as DtRif; the metadata describes this as the
				// reference date for the automatic balance, to be copied to the rows, but nothing
				// here copies it.
				return AdjustValue(this._DtSaldo);
			}
			set
			{
                // The value is normalized first, so the stored field and both notifications carry
                // the adjusted date, never the raw input.
                value = AdjustValue(value);
				if ((this._DtSaldo != value))
				{
					this.SendPropertyChanging("DtSaldo", this._DtSaldo, value);
					this._DtSaldo = value;
					this.SendPropertyChanged("DtSaldo");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsclusoSpesometro", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=48, Length=(short)1, Precision=(byte)3, DefaultTS="0", ChkName="CK_CGMovT_EsclusoSpesometro", ChkExpr="([EsclusoSpesometro]=(3) OR [EsclusoSpesometro]=(2) OR [EsclusoSpesometro]=(1) OR [EsclusoSpesometro]=(0))")]
		public byte EsclusoSpesometro
		{
			// Storage is named, so rows load straight into the byte field without passing through
			// this setter.
			get
			{
				return this._EsclusoSpesometro;
			}
			set
			{
				// The setter accepts any byte, but the ChkExpr metadata
				// (CK_CGMovT_EsclusoSpesometro) lists only 0, 1, 2 and 3. Nothing here stops a
				// value such as 4.
				if ((this._EsclusoSpesometro != value))
				{
					this.SendPropertyChanging("EsclusoSpesometro", this._EsclusoSpesometro, value);
					this._EsclusoSpesometro = value;
					this.SendPropertyChanged("EsclusoSpesometro");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[JsonIgnore()]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfoRit", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=241, Length=(short)(-1))]
		public System.Xml.Linq.XElement ExtraInfoRit
		{
			// JsonIgnore keeps this XML out of Newtonsoft.Json serialization. UpdateCheck.Never
			// keeps it out of LINQ to SQL's optimistic-concurrency comparison, so edits to it
			// cannot cause a conflict on their own.
			get
			{
				return this._ExtraInfoRit;
			}
			set
			{
				// XElement does not overload ==, so this is a reference comparison. Assigning a
				// new element with identical content still raises both notifications, while
				// editing the current element in place raises none and goes unseen by this setter.
				if ((this._ExtraInfoRit != value))
				{
					this.SendPropertyChanging("ExtraInfoRit", this._ExtraInfoRit, value);
					this._ExtraInfoRit = value;
					this.SendPropertyChanged("ExtraInfoRit");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=(short)3, ChkName="CK_CGMovT_FTE_Status", ChkExpr="([FTE_Status] IS NULL OR [FTE_Status]='FEF')")]
		public string FTE_Status
		{
			get
			{
				// The third argument, 3, matches the char(3) column width. The same AdjustValue
				// call is made on read and on write.
				return AdjustValue(this._FTE_Status, true, 3);
			}
			set
			{
                // ChkExpr allows only null or 'FEF'. The setter passes any string through
                // AdjustValue without checking it against that list.
                value = AdjustValue(value, true, 3);
				if ((this._FTE_Status != value))
				{
					this.SendPropertyChanging("FTE_Status", this._FTE_Status, value);
					this._FTE_Status = value;
					this.SendPropertyChanged("FTE_Status");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: (International Bank Account Number)
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(34) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=(short)34)]
		public string Iban
		{
			get
			{
				// The flag is passed without a length, unlike the char columns; the column is
				// varchar(34).
				return AdjustValue(this._Iban, true);
			}
			set
			{
				value = AdjustValue(value, true);
				// String != compares contents ordinally, so an equal copy of the current string
				// counts as no change, the same as the identical object.
				if ((this._Iban != value))
				{
					this.SendPropertyChanging("Iban", this._Iban, value);
					this._Iban = value;
					this.SendPropertyChanged("Iban");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(VEName="CGLiqIva", SqlUserTypeId=56, Length=(short)4, Precision=(byte)10)]
		public int? Id_CGLiqIva
		{
			get
			{
				// Storage names the field, so loaded ids are written directly and the association
				// check below runs only on assignments made through this property.
				return this._Id_CGLiqIva;
			}
			set
			{
				// The association check sits inside the equality guard, so assigning the same id
				// again is allowed even after _Ref_CGLiqIva has been loaded.
				if ((this._Id_CGLiqIva != value))
				{
					// Once _Ref_CGLiqIva has loaded or been given a value, the id cannot be
					// changed here. LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException is
					// thrown before any notification or assignment, so the entity is left as it
					// was and the id cannot drift from the loaded reference.
					if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGLiqIva", this._Id_CGLiqIva, value);
					this._Id_CGLiqIva = value;
					this.SendPropertyChanged("Id_CGLiqIva");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Id del movimento Parent nel caso fosse un movimento collegato.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(VEName="CGMovT", SqlUserTypeId=56, Length=(short)4, Precision=(byte)10,  Description="Id del movimento Parent nel caso fosse un movimento collegato.")]
		public int? Id_CGMovT_P
		{
			get
			{
				return this._Id_CGMovT_P;
			}
			set
			{
				// This is the same guard as the other foreign keys, tied here to _Ref_CGMovT_P.
				// The metadata names CGMovT as the target, so one movement row can point to
				// another; null means no link.
				if ((this._Id_CGMovT_P != value))
				{
					// For example, after the reference has been read, setting 10 when the id is
					// already 10 passes silently, while setting 11 throws.
					if (this._Ref_CGMovT_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_CGMovT_P", this._Id_CGMovT_P, value);
					this._Id_CGMovT_P = value;
					this.SendPropertyChanged("Id_CGMovT_P");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Id Del documento che ha generato il movimento contabile
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(VEName="DOTes", SqlUserTypeId=56, Length=(short)4, Precision=(byte)10,  Description="Id Del documento che ha generato il movimento contabile")]
		public int? Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				// For int?, null and a number are unequal. Clearing the id therefore also reaches
				// the association check and throws if _Ref_DOTes is loaded or assigned.
				if ((this._Id_DOTes != value))
				{
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					// This is reached only when _Ref_DOTes holds nothing, so changing the id
					// cannot contradict a loaded DOTes reference.
					this.SendPropertyChanging("Id_DOTes", this._Id_DOTes, value);
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Totale base imponibile IVA in Euro (Calcolato dal database come somma imponibili dalle righe IVA) DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)2, DefaultTS="0" , Description="Totale base imponibile IVA in Euro (Calcolato dal database come somma imponibili dalle righe IVA)")]
		public decimal ImponibileE
		{
			get
			{
				return this._ImponibileE;
			}
			set
			{
				// Decimal != compares numeric value and ignores scale. Assigning 100.00m over 100m
				// is therefore no change, and the stored scale is not updated.
				if ((this._ImponibileE != value))
				{
					this.SendPropertyChanging("ImponibileE", this._ImponibileE, value);
					this._ImponibileE = value;
					this.SendPropertyChanged("ImponibileE");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Totale base imponibile IVA in Valuta (Calcolato dal database come somma imponibili dalle righe IVA) DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="0" , Description="Totale base imponibile IVA in Valuta (Calcolato dal database come somma imponibili dalle righe IVA)")]
		public decimal ImponibileV
		{
			get
			{
				return this._ImponibileV;
			}
			set
			{
				// This uses the same guard as ImponibileE, but the column is numeric(18,6), so it
				// can carry four more decimal places than the Euro total.
				if ((this._ImponibileV != value))
				{
					this.SendPropertyChanging("ImponibileV", this._ImponibileV, value);
					this._ImponibileV = value;
					this.SendPropertyChanged("ImponibileV");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Totale documento in Euro DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)2, DefaultTS="0" , Description="Totale documento in Euro")]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				// No ChkExpr is listed for this amount, and the setter accepts negative totals as
				// well as positive ones.
				if ((this._ImportoE != value))
				{
					this.SendPropertyChanging("ImportoE", this._ImportoE, value);
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Totale documento in valuta DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="0" , Description="Totale documento in valuta")]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				// This is the currency counterpart of ImportoE with six decimal places; the two
				// are set independently and nothing here keeps them in step.
				if ((this._ImportoV != value))
				{
					this.SendPropertyChanging("ImportoV", this._ImportoV, value);
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaMargine", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool IvaMargine
		{
			get
			{
				return this._IvaMargine;
			}
			set
			{
				// For a bool the guard means only a real flip, false to true or back, raises the
				// pair of notifications.
				if ((this._IvaMargine != value))
				{
					this.SendPropertyChanging("IvaMargine", this._IvaMargine, value);
					this._IvaMargine = value;
					this.SendPropertyChanged("IvaMargine");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaNonEsposta", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool IvaNonEsposta
		{
			get
			{
				return this._IvaNonEsposta;
			}
			set
			{
				// This is the same plain flag pattern; Storage is named, so loaded rows do not
				// pass through here.
				if ((this._IvaNonEsposta != value))
				{
					this.SendPropertyChanging("IvaNonEsposta", this._IvaNonEsposta, value);
					this._IvaNonEsposta = value;
					this.SendPropertyChanged("IvaNonEsposta");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Riportato da CGCausale, indica se il movimento è un pagamento di Iva in sospensione. DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaSospesa", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false" , Description="Riportato da CGCausale, indica se il movimento è un pagamento di Iva in sospensione.")]
		public bool IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
				// The metadata says this flag is carried over from CGCausale. This setter does not
				// read CGCausale; it stores whatever it is given.
				if ((this._IvaSospesa != value))
				{
					this.SendPropertyChanging("IvaSospesa", this._IvaSospesa, value);
					this._IvaSospesa = value;
					this.SendPropertyChanged("IvaSospesa");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaSplit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool IvaSplit
		{
			get
			{
				return this._IvaSplit;
			}
			set
			{
				// This is a plain flag with the same guard and notification order as the other bit
				// columns.
				if ((this._IvaSplit != value))
				{
					this.SendPropertyChanging("IvaSplit", this._IvaSplit, value);
					this._IvaSplit = value;
					this.SendPropertyChanged("IvaSplit");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=175, Length=(short)1, ChkName="CK_CGMovT_Noleggio", ChkExpr="([Noleggio]='E' OR [Noleggio]='D' OR [Noleggio]='C' OR [Noleggio]='B' OR [Noleggio]='A')")]
		public string Noleggio
		{
			get
			{
				// The length 1 passed to AdjustValue matches the char(1) column.
				return AdjustValue(this._Noleggio, true, 1);
			}
			set
			{
                // ChkExpr allows only 'A' through 'E' on a nullable column. The setter does not
                // check the letter, so a value outside that list is still stored here.
                value = AdjustValue(value, true, 1);
				if ((this._Noleggio != value))
				{
					this.SendPropertyChanging("Noleggio", this._Noleggio, value);
					this._Noleggio = value;
					this.SendPropertyChanged("Noleggio");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoLiquidazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool NoLiquidazione
		{
			get
			{
				return this._NoLiquidazione;
			}
			set
			{
				// This is a plain flag; assigning false to a false field sends nothing.
				if ((this._NoLiquidazione != value))
				{
					this.SendPropertyChanging("NoLiquidazione", this._NoLiquidazione, value);
					this._NoLiquidazione = value;
					this.SendPropertyChanged("NoLiquidazione");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Note per il movimento.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=(short)(-1) , Description="Note per il movimento.")]
		public string Note_
		{
			get
			{
				// The column is varchar(max), shown as length -1 in the metadata, and no length is
				// passed to AdjustValue.
				return AdjustValue(this._Note_, true);
			}
			set
			{
				// The note is normalized before the comparison, so the field, the changing call
				// and the changed call all see the adjusted text.
				value = AdjustValue(value, true);
				if ((this._Note_ != value))
				{
					this.SendPropertyChanging("Note_", this._Note_, value);
					this._Note_ = value;
					this.SendPropertyChanged("Note_");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero di pagina giornale di contabiltà se il movimenro è stato stampato in definitivo. DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NPagGiornale", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Length=(short)4, Precision=(byte)10, DefaultTS="0" , Description="Numero di pagina giornale di contabiltà se il movimenro è stato stampato in definitivo.", ChkName="CK_CGMovT_NPagGiornale", ChkExpr="([NPagGiornale]>=(0))")]
		public int NPagGiornale
		{
			get
			{
				return this._NPagGiornale;
			}
			set
			{
				// ChkExpr requires 0 or more, but the setter accepts negative ints and stores them
				// unchanged.
				if ((this._NPagGiornale != value))
				{
					this.SendPropertyChanging("NPagGiornale", this._NPagGiornale, value);
					this._NPagGiornale = value;
					this.SendPropertyChanged("NPagGiornale");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero di riga giornale di contabiltà se il movimenro è stato stampato in definitivo. DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRigaDef", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Length=(short)4, Precision=(byte)10, DefaultTS="0" , Description="Numero di riga giornale di contabiltà se il movimenro è stato stampato in definitivo.", ChkName="CK_CGMovT_NRigaDef", ChkExpr="([NRigaDef]>=(0))")]
		public int NRigaDef
		{
			get
			{
				return this._NRigaDef;
			}
			set
			{
				// The same non-negative rule as NPagGiornale applies, and again it is not checked
				// here.
				if ((this._NRigaDef != value))
				{
					this.SendPropertyChanging("NRigaDef", this._NRigaDef, value);
					this._NRigaDef = value;
					this.SendPropertyChanged("NRigaDef");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero di riga registro iva se il movimenro è stato stampato in definitivo. DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRigaRgIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=56, Length=(short)4, Precision=(byte)10, DefaultTS="0" , Description="Numero di riga registro iva se il movimenro è stato stampato in definitivo.", ChkName="CK_CGMovT_NRigaRgIva", ChkExpr="([NRigaRgIva]>=(0))")]
		public int NRigaRgIva
		{
			get
			{
				return this._NRigaRgIva;
			}
			set
			{
				// The same non-negative ChkExpr applies; the default listed in the metadata is 0.
				if ((this._NRigaRgIva != value))
				{
					this.SendPropertyChanging("NRigaRgIva", this._NRigaRgIva, value);
					this._NRigaRgIva = value;
					this.SendPropertyChanged("NRigaRgIva");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero di protocollo assegnato dal database automaticamente per i movimenti di vendita.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=(short)10,  Description="Numero di protocollo assegnato dal database automaticamente per i movimenti di vendita.")]
		public string NumProt
		{
			get
			{
				// The metadata describes this protocol number as assigned by the database. The
				// property still accepts and stores any string assigned to it.
				return AdjustValue(this._NumProt, true);
			}
			set
			{
				// The column is varchar(10) and no length is passed to AdjustValue, so longer
				// input is not cut here.
				value = AdjustValue(value, true);
				if ((this._NumProt != value))
				{
					this.SendPropertyChanging("NumProt", this._NumProt, value);
					this._NumProt = value;
					this.SendPropertyChanged("NumProt");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero del documento di riferimento.
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=(short)20,  Description="Numero del documento di riferimento.")]
		public string NumRif
		{
			get
			{
				return AdjustValue(this._NumRif, true);
			}
			set
			{
				// The column is varchar(20); normalization happens before the guard, as with the
				// other strings.
				value = AdjustValue(value, true);
				if ((this._NumRif != value))
				{
					this.SendPropertyChanging("NumRif", this._NumRif, value);
					this._NumRif = value;
					this.SendPropertyChanged("NumRif");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio_IE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)2, DefaultTS="0")]
		public decimal Omaggio_IE
		{
			get
			{
				return this._Omaggio_IE;
			}
			set
			{
				// Omaggio_IE and Omaggio_ME use numeric(18,2), while Omaggio_IV and Omaggio_MV use
				// numeric(18,6). The decimal guard ignores scale in all four.
				if ((this._Omaggio_IE != value))
				{
					this.SendPropertyChanging("Omaggio_IE", this._Omaggio_IE, value);
					this._Omaggio_IE = value;
					this.SendPropertyChanged("Omaggio_IE");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio_IV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="0")]
		public decimal Omaggio_IV
		{
			get
			{
				return this._Omaggio_IV;
			}
			set
			{
				// This is the six-decimal companion of Omaggio_IE; updating one of them does not
				// update the other.
				if ((this._Omaggio_IV != value))
				{
					this.SendPropertyChanging("Omaggio_IV", this._Omaggio_IV, value);
					this._Omaggio_IV = value;
					this.SendPropertyChanged("Omaggio_IV");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio_ME", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)2, DefaultTS="0")]
		public decimal Omaggio_ME
		{
			get
			{
				return this._Omaggio_ME;
			}
			set
			{
				// This is the same decimal pattern; for example, setting 0.00m when the field
				// holds 0m raises no notification.
				if ((this._Omaggio_ME != value))
				{
					this.SendPropertyChanging("Omaggio_ME", this._Omaggio_ME, value);
					this._Omaggio_ME = value;
					this.SendPropertyChanged("Omaggio_ME");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Omaggio_MV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=108, Length=(short)9, Precision=(byte)18, Scale=(byte)6, DefaultTS="0")]
		public decimal Omaggio_MV
		{
			get
			{
				return this._Omaggio_MV;
			}
			set
			{
				// This is the six-decimal companion of Omaggio_ME and is set independently of it.
				if ((this._Omaggio_MV != value))
				{
					this.SendPropertyChanging("Omaggio_MV", this._Omaggio_MV, value);
					this._Omaggio_MV = value;
					this.SendPropertyChanged("Omaggio_MV");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: DEFAULT '0'
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Os_Exported", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=104, Length=(short)1, Precision=(byte)1, DefaultTS="false")]
		public bool Os_Exported
		{
			get
			{
				return this._Os_Exported;
			}
			set
			{
				// This is a plain flag with the default false listed in the metadata.
				if ((this._Os_Exported != value))
				{
					this.SendPropertyChanging("Os_Exported", this._Os_Exported, value);
					this._Os_Exported = value;
					this.SendPropertyChanged("Os_Exported");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Anno della partita associato al movimento
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartAnno", DbType="smallint Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=52, Length=(short)2, Precision=(byte)5 , Description="Anno della partita associato al movimento")]
		public short? PartAnno
		{
			get
			{
				// Storage is named and no AdjustValue is applied, so the year is returned exactly
				// as stored.
				return this._PartAnno;
			}
			set
			{
				// For short?, null and 0 are different. Setting 0 where the year was null counts
				// as a change and raises both notifications.
				if ((this._PartAnno != value))
				{
					this.SendPropertyChanging("PartAnno", this._PartAnno, value);
					this._PartAnno = value;
					this.SendPropertyChanged("PartAnno");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	Descrizione: Numero di partita associato al movimento 
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=167, Length=(short)10 , Description="Numero di partita associato al movimento ")]
		public string PartNum
		{
			get
			{
				return AdjustValue(this._PartNum, true);
			}
			set
			{
				// The column is varchar(10); the value is normalized before comparing, so the
				// guard sees the adjusted form.
				value = AdjustValue(value, true);
				if ((this._PartNum != value))
				{
					this.SendPropertyChanging("PartNum", this._PartNum, value);
					this._PartNum = value;
					this.SendPropertyChanged("PartNum");
				}
			}
		}

		/// <summary>
		///	Nome tabella CGMovT
		///	</summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[Tornenix.DBM.Attributes.ColumnExAttribute(SqlUserTypeId=58, Length=(short)4, Precision=(byte)16)]
		public System.Nullable<DateTime> PeriodoRiferimento
		{
			get
			{
				// No Storage is named, so LINQ to SQL also loads this column through the setter,
				// and reads return the AdjustValue form.
				return AdjustValue(this._PeriodoRiferimento);
			}
			set
			{
				// Normalizing first means the stored period and the values in both notifications
				// are the adjusted date rather than the raw input.
				value = AdjustValue(value);
				if ((this._PeriodoRiferimento != value))
				{
					this.SendPropertyChanging("PeriodoRiferimento", this._PeriodoRiferimento, value);
					this._PeriodoRiferimento = value;
					this.SendPropertyChanged("PeriodoRiferimento");
				}
			}
		}
	}
}
