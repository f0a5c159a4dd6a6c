/*
 * Maps the columns of the DO table onto properties of the partial DO entity for LINQ to SQL. Each
 * column also carries ColumnEx metadata: width, default text, check expression and, for code
 * columns, the name of a related entity. Every setter follows one path: string input is first
 * normalized with AdjustValue, then compared with the backing field. Only on a real change does it
 * call SendPropertyChanging with the old and new values, write the field, and then call
 * SendPropertyChanged. Code setters that have a matching reference field refuse a change once that
 * reference is loaded or assigned. Contabile is filled by the database from Cd_CGCausale, while
 * Contabile_Computed derives the same flag in memory.
 */
namespace Tornenix.ERP.DBM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System;
	using System.Data.Common;
	using System.Data;
	using Newtonsoft.Json;
	using Tornenix.Data.Linq;
	using Tornenix.DBM;
	using Tornenix.DBM.Attributes;



	public partial class DO : DbmEntity
	{

		#region Metodi


		/// <summary>
		/// Typed shortcut over the base GetMemberOriginalValue. The selector arrives as an
		/// expression tree over DO, not a compiled delegate, so a call such as
		/// GetMemberOriginalValue(d =&gt; d.Cd_CN) hands the member access itself to the base. The
		/// base result is returned as T unchanged.
		/// </summary>
		public T GetMemberOriginalValue<T>(Expression<Func<DO, T>> lamdba)
		{
			return base.GetMemberOriginalValue(lamdba);
		}



		/// <summary>
		/// Same narrowing for IsMemberModified: callers name a DO member with a lambda such as d
		/// =&gt; d.DISave and get the base answer back unaltered, with no extra logic added here.
		/// </summary>
		public bool IsMemberModified<T>(Expression<Func<DO, T>> lamdba)
		{
			return base.IsMemberModified(lamdba);
		}

		/// <summary>
		/// Identifies the row by its primary key alone, read through the Cd_DO getter so the text
		/// shows the adjusted value. For a key of "FTV" the result is "DO(Cd_DO: FTV)".
		/// </summary>
		public override String ToString()
		{
			return string.Format("DO(Cd_DO: {0})", Cd_DO);
		}


		#endregion


		#region Colonne della tabella


		/// <summary>
		/// Codice del tipo di documento. (CHK: length 3, codifica, non videcodifica, not empty) Chiave primaria della tabella
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, ChkName = "CK_DO_Cd_DO", ChkExpr = @"([Cd_DO]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.Never)]
		public string Cd_DO
		{
			// Reads pass the stored field through the same AdjustValue call as writes (not
			// nullable, width 3), so callers see the key in the form the setter produced.
			get
			{
				return AdjustValue(_Cd_DO, false, 3);
			}
			// Primary key column: its check expression requires a non-empty value in the database,
			// and nothing in this setter enforces that rule itself.
			set
			{
				// Normalizes before the comparison, so two inputs that AdjustValue maps to the
				// same string count as no change and raise no notifications. Across this file the
				// second argument follows the column's nullability (false for Not Null, true for
				// Null), and the third matches the char width.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_DO != value))
				{


					// The changing notice receives the old field value and the new one before the
					// field is overwritten. Moving the assignment above this call would pass the
					// new value twice. The changed notice is sent only after the write.
					this.SendPropertyChanging(("Cd_DO"), this._Cd_DO, value);
					this._Cd_DO = value;
					this.SendPropertyChanged("Cd_DO");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False), Aggiorna Ultimo Costo. Indica se lo storico costi/prezzi deve venir aggiornato. È stata introdotta per i documenti con campo NoUltimoCosto a True. In questo caso, se AggiornaUltimoCosto = True, l'ultimo costo e l'ultimo prezzo verranno scritti.
		/// #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggiornaUltimoCosto", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool AggiornaUltimoCosto
		{
			// Bool columns skip AdjustValue: the getter returns the field as is, and the setter
			// compares raw values. The column default is false.
			get
			{
				return this._AggiornaUltimoCosto;
			}
			set
			{
				// Assigning the value already held is a no-op, so repeated writes of the same flag
				// produce no change events.
				if ((this._AggiornaUltimoCosto != value))
				{


					this.SendPropertyChanging(("AggiornaUltimoCosto"), this._AggiornaUltimoCosto, value);
					this._AggiornaUltimoCosto = value;
					this.SendPropertyChanged("AggiornaUltimoCosto");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False), Aggiorna l'ultimo costo/prezzo per Dranotra Mobile Sales #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Description = "Aggiorna l'ultimo costo/prezzo per Dranotra Mobile Sales", Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AggiornaUltimoCosto_AM", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool AggiornaUltimoCosto_AM
		{
			get
			{
				return this._AggiornaUltimoCosto_AM;
			}
			set
			{
				// Separate flag with the same default and the same change path as
				// AggiornaUltimoCosto; setting one never touches the other.
				if ((this._AggiornaUltimoCosto_AM != value))
				{


					this.SendPropertyChanging(("AggiornaUltimoCosto_AM"), this._AggiornaUltimoCosto_AM, value);
					this._AggiornaUltimoCosto_AM = value;
					this.SendPropertyChanged("AggiornaUltimoCosto_AM");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(0), Indica se il documento genera automaticamente ARLotti. (CHK: length 1, lt 3, ge 0) 0 -
		/// Non genera Lotti. 1 - Genera Lotti ad ogni ciclo del
		/// documento. 2 - Genera Lotti solo sul primo ciclo.
		/// #(Length=1,Precision=3)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS="0", ChkName = "CK_DO_ARLottoAuto", ChkExpr = @"([ARLottoAuto]=(3) OR [ARLottoAuto]=(2) OR [ARLottoAuto]=(1) OR [ARLottoAuto]=(0))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARLottoAuto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public byte ARLottoAuto
		{
			// Stored as a byte; the check expression accepts 0, 1, 2 or 3.
			get
			{
				return this._ARLottoAuto;
			}
			set
			{
				// The setter accepts any byte from 0 to 255, so a value such as 5 is kept in
				// memory, and only the database check can reject it on save.
				if ((this._ARLottoAuto != value))
				{


					this.SendPropertyChanging(("ARLottoAuto"), this._ARLottoAuto, value);
					this._ARLottoAuto = value;
					this.SendPropertyChanged("ARLottoAuto");
				}
			}
		}

		/// <summary>
		/// #DEFAULT("C"), Regola di arrotondamento, D = Aggiunge centesimo se non gia' presenti E = Elimina centesimi C = Niente (CHK: length 1, lt 'F', ge 'A') #(Length=1)
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS="\"C\"", ChkName = "CK_DO_ArrotondamentoC", ChkExpr = @"([ArrotondamentoC]='D' OR [ArrotondamentoC]='E' OR [ArrotondamentoC]='C')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string ArrotondamentoC
		{
			// Single fixed character that cannot be null, with default "C"; its check expression
			// allows only 'D', 'E' or 'C'.
			get
			{
				return AdjustValue(_ArrotondamentoC, false, 1);
			}
			set
			{
				// Normalized to width 1 before comparison; the setter does no range check of its
				// own.
				value = AdjustValue(value, false, 1);
				if ((this._ArrotondamentoC != value))
				{


					this.SendPropertyChanging(("ArrotondamentoC"), this._ArrotondamentoC, value);
					this._ArrotondamentoC = value;
					this.SendPropertyChanged("ArrotondamentoC");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(0), Regola di arrotondamento 0 - Nessuna regola 0.01 - Arrotonda per eccesso a 0.01. 0.05 - Arrotonda per eccesso a 0.05. 0.10 - Arrotonda per eccesso a 0.10. (CHK: length 5, le 100M, ge 0) #(Length=5,Precision=5,Scale=2)
		/// </summary>
		[ColumnEx(Length = 5, Precision = 5, Scale = 2, SqlUserTypeId = 108, DefaultTS="0", ChkName = "CK_DO_ArrotondamentoN", ChkExpr = @"([ArrotondamentoN]>=(0) AND [ArrotondamentoN]<=(100))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrotondamentoN", DbType="numeric(5,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public decimal ArrotondamentoN
		{
			// Column is numeric(5,2) with a check range of 0 to 100, so steps such as 0.01, 0.05
			// or 0.10 fit in two decimals.
			get
			{
				return this._ArrotondamentoN;
			}
			set
			{
				// Decimal != ignores scale, so assigning 0.10 over a stored 0.1 counts as equal
				// and sends no notification.
				if ((this._ArrotondamentoN != value))
				{


					this.SendPropertyChanging(("ArrotondamentoN"), this._ArrotondamentoN, value);
					this._ArrotondamentoN = value;
					this.SendPropertyChanged("ArrotondamentoN");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False), Indica se effettuare l'archiviazione automatica all'emissione del documento. #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoArchivia", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool AutoArchivia
		{
			get
			{
				return this._AutoArchivia;
			}
			set
			{
				// Same bool change path; default false.
				if ((this._AutoArchivia != value))
				{


					this.SendPropertyChanging(("AutoArchivia"), this._AutoArchivia, value);
					this._AutoArchivia = value;
					this.SendPropertyChanged("AutoArchivia");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False), Blocca contabilizzati #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BloccaContabilizzati", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool BloccaContabilizzati
		{
			get
			{
				return this._BloccaContabilizzati;
			}
			set
			{
				// Same bool change path; default false.
				if ((this._BloccaContabilizzati != value))
				{


					this.SendPropertyChanging(("BloccaContabilizzati"), this._BloccaContabilizzati, value);
					this._BloccaContabilizzati = value;
					this.SendPropertyChanged("BloccaContabilizzati");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool CAEnabled
		{
			get
			{
				return this._CAEnabled;
			}
			set
			{
				// Same bool change path; default false.
				if ((this._CAEnabled != value))
				{


					this.SendPropertyChanging(("CAEnabled"), this._CAEnabled, value);
					this._CAEnabled = value;
					this.SendPropertyChanged("CAEnabled");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAGenerate", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool CAGenerate
		{
			get
			{
				return this._CAGenerate;
			}
			set
			{
				// Same bool change path; default false.
				if ((this._CAGenerate != value))
				{


					this.SendPropertyChanging(("CAGenerate"), this._CAGenerate, value);
					this._CAGenerate = value;
					this.SendPropertyChanged("CAGenerate");
				}
			}
		}

		/// <summary>
		/// #VEName(CGCausale) #VEDesc(Cd_CGCausale) Causale contabile associata.  Impostabile solo per documenti di tipo fattura e fattura accompagnatoria. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Causale contabile associata.  Impostabile solo per documenti di tipo fattura e fattura accompagnatoria.", Length = 3, SqlUserTypeId = 175, VEName = "CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_CGCausale
		{
			// Nullable code (second argument true), width 3. Contabile_Computed reads this getter,
			// so its result follows whatever AdjustValue returns here.
			get
			{
				return AdjustValue(_Cd_CGCausale, true, 3);
			}
			set
			{
				// Normalization happens before the guard below, so an input that adjusts to the
				// current code never reaches the reference check.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_CGCausale != value))
				{
					// The guard runs only after a real change is found, so reassigning the same
					// code while the reference is held does not throw. Any different code is
					// refused once _Ref_CGCausale has a loaded or assigned value, because the key
					// and the held object would then disagree.
					if (this._Ref_CGCausale.HasLoadedOrAssignedValue)
					{
						// This is the LINQ to SQL exception for a foreign key changed while its
						// reference already holds a value; the field and notifications stay
						// untouched.
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_CGCausale"), this._Cd_CGCausale, value);
					// Contabile_Computed reflects this new code at once, while Contabile keeps its
					// stored value until the database recomputes it.
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}

		/// <summary>
		/// #VEName(CN) #VEDesc(Cd_CN) Codice del contatore utilizzato per la numerazione del documento. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Codice del contatore utilizzato per la numerazione del documento.", Length = 3, SqlUserTypeId = 175, VEName = "CN")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Cd_CN
		{
			get
			{
				return AdjustValue(_Cd_CN, false, 3);
			}
			set
			{
				// Not nullable (false), width 3. Its guard checks _Ref_CN, so the counter code is
				// frozen once that reference is loaded or assigned.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_CN != value))
				{
					// Same rule as for the accounting reason: throw only for a genuine change
					// while the reference is held.
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_CN"), this._Cd_CN, value);
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}

		/// <summary>
		/// #VEName(DOAspBene) #VEDesc(Cd_DOAspBene) Codice dell'aspetto esteriore dei beni  Eventuale valore di default da proporre in automatico nel documento. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Codice dell'aspetto esteriore dei beni  Eventuale valore di default da proporre in automatico nel documento.", Length = 3, SqlUserTypeId = 175, VEName = "DOAspBene")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOAspBene
		{
			get
			{
				return AdjustValue(_Cd_DOAspBene, true, 3);
			}
			set
			{
				// Nullable width-3 code guarded by _Ref_DOAspBene with the same throw-on-change
				// rule.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_DOAspBene != value))
				{
					if (this._Ref_DOAspBene.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOAspBene"), this._Cd_DOAspBene, value);
					this._Cd_DOAspBene = value;
					this.SendPropertyChanged("Cd_DOAspBene");
				}
			}
		}

		/// <summary>
		/// #VEName(DOPorto) #VEDesc(Cd_DOPorto) Codice del porto.  Eventuale valore di default da proporre in automatico nel documento. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Codice del porto.  Eventuale valore di default da proporre in automatico nel documento.", Length = 3, SqlUserTypeId = 175, VEName = "DOPorto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOPorto
		{
			get
			{
				return AdjustValue(_Cd_DOPorto, true, 3);
			}
			set
			{
				// Nullable width-3 code guarded by _Ref_DOPorto.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_DOPorto != value))
				{
					if (this._Ref_DOPorto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOPorto"), this._Cd_DOPorto, value);
					this._Cd_DOPorto = value;
					this.SendPropertyChanged("Cd_DOPorto");
				}
			}
		}

		/// <summary>
		/// #VEName(DOSped) #VEDesc(Cd_DOSped) Codice della modalità di spedizione.  Eventuale valore di default da proporre in automatico nel documento. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Codice della modalità di spedizione.  Eventuale valore di default da proporre in automatico nel documento.", Length = 3, SqlUserTypeId = 175, VEName = "DOSped")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOSped
		{
			get
			{
				return AdjustValue(_Cd_DOSped, true, 3);
			}
			set
			{
				// Nullable width-3 code guarded by _Ref_DOSped.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_DOSped != value))
				{
					if (this._Ref_DOSped.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOSped"), this._Cd_DOSped, value);
					this._Cd_DOSped = value;
					this.SendPropertyChanged("Cd_DOSped");
				}
			}
		}

		/// <summary>
		/// #VEName(DOTrasporto) #VEDesc(Cd_DOTrasporto) Codice della causale trasporto  Eventuale valore di default da proporre in automatico nel documento. #(Length=3)
		/// </summary>
		[ColumnEx(Description= "Codice della causale trasporto  Eventuale valore di default da proporre in automatico nel documento.", Length = 3, SqlUserTypeId = 175, VEName = "DOTrasporto")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOTrasporto
		{
			get
			{
				return AdjustValue(_Cd_DOTrasporto, true, 3);
			}
			set
			{
				// Nullable width-3 code guarded by _Ref_DOTrasporto.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_DOTrasporto != value))
				{
					if (this._Ref_DOTrasporto.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOTrasporto"), this._Cd_DOTrasporto, value);
					this._Cd_DOTrasporto = value;
					this.SendPropertyChanged("Cd_DOTrasporto");
				}
			}
		}

		/// <summary>
		/// #VEName(DOVettore) #VEDesc(Cd_DOVettore_1) Codice primo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Attenzione al fatto che anche a livello di cliente/fornitore si può specificare un codice vettore di default da proporre con priorità rispetto a questo campo. #(Length=2)
		/// </summary>
		[ColumnEx(Description= "Codice primo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Attenzione al fatto che anche a livello di cliente/fornitore si può specificare un codice vettore di default da proporre con priorità rispetto a questo campo.", Length = 2, SqlUserTypeId = 175, VEName = "DOVettore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOVettore_1
		{
			get
			{
				return AdjustValue(_Cd_DOVettore_1, true, 2);
			}
			set
			{
				// Width 2, nullable. Both carrier columns name the same entity, yet each has its
				// own reference field, so holding _Ref_DOVettore_1 does not block changes to
				// Cd_DOVettore_2.
				value = AdjustValue(value, true, 2);
				if ((this._Cd_DOVettore_1 != value))
				{
					if (this._Ref_DOVettore_1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOVettore_1"), this._Cd_DOVettore_1, value);
					this._Cd_DOVettore_1 = value;
					this.SendPropertyChanged("Cd_DOVettore_1");
				}
			}
		}

		/// <summary>
		/// #VEName(DOVettore) #VEDesc(Cd_DOVettore_2) Codice secondo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Non esiste campo corrispondente nell'anagrafica cliente/fornitore. #(Length=2)
		/// </summary>
		[ColumnEx(Description= "Codice secondo vettore.  Eventuale valore di default da proporre in automatico nel documento.  Non esiste campo corrispondente nell'anagrafica cliente/fornitore.", Length = 2, SqlUserTypeId = 175, VEName = "DOVettore")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(2) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_DOVettore_2
		{
			get
			{
				return AdjustValue(_Cd_DOVettore_2, true, 2);
			}
			set
			{
				// Guarded only by _Ref_DOVettore_2, independently of the first carrier.
				value = AdjustValue(value, true, 2);
				if ((this._Cd_DOVettore_2 != value))
				{
					if (this._Ref_DOVettore_2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_DOVettore_2"), this._Cd_DOVettore_2, value);
					this._Cd_DOVettore_2 = value;
					this.SendPropertyChanged("Cd_DOVettore_2");
				}
			}
		}

		/// <summary>
		/// #VEName(LS) #VEDesc(Cd_LS_1) #(Length=7)
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "LS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_LS_1
		{
			get
			{
				return AdjustValue(_Cd_LS_1, true, 7);
			}
			set
			{
				// Width 7, nullable, guarded by _Ref_LS_1.
				value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_1 != value))
				{
					if (this._Ref_LS_1.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_LS_1"), this._Cd_LS_1, value);
					this._Cd_LS_1 = value;
					this.SendPropertyChanged("Cd_LS_1");
				}
			}
		}

		/// <summary>
		/// #VEName(LS) #VEDesc(Cd_LS_2) #(Length=7)
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "LS")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_LS_2
		{
			get
			{
				return AdjustValue(_Cd_LS_2, true, 7);
			}
			set
			{
				// Width 7, nullable, guarded by _Ref_LS_2; the three LS columns each have their
				// own reference.
				value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_2 != value))
				{
					if (this._Ref_LS_2.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_LS_2"), this._Cd_LS_2, value);
					this._Cd_LS_2 = value;
					this.SendPropertyChanged("Cd_LS_2");
				}
			}
		}

		/// <summary>
		/// #VEName(LS) #VEDesc(Cd_LS_C) #(Length=7)
		/// </summary>
		[ColumnEx(Length = 7, SqlUserTypeId = 175, VEName = "LS", ChkName = "CK_Do_Cd_LS_C", ChkExpr = @"([Cd_LS_C] IS NULL)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(7) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_LS_C
		{
			// The check expression for this column requires it to be NULL, so only null can be
			// saved to the database.
			get
			{
				return AdjustValue(_Cd_LS_C, true, 7);
			}
			set
			{
				// A non-null code still passes normalization, the comparison and the reference
				// guard here; only the database check rejects it when the row is saved.
				value = AdjustValue(value, true, 7);
				if ((this._Cd_LS_C != value))
				{
					if (this._Ref_LS_C.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_LS_C"), this._Cd_LS_C, value);
					this._Cd_LS_C = value;
					this.SendPropertyChanged("Cd_LS_C");
				}
			}
		}

		/// <summary>
		/// #VEName(MGCausale) #VEDesc(Cd_MGCausale) #(Length=3)
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "MGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_MGCausale
		{
			get
			{
				return AdjustValue(_Cd_MGCausale, true, 3);
			}
			set
			{
				// Nullable width-3 code guarded by _Ref_MGCausale.
				value = AdjustValue(value, true, 3);
				if ((this._Cd_MGCausale != value))
				{
					if (this._Ref_MGCausale.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_MGCausale"), this._Cd_MGCausale, value);
					this._Cd_MGCausale = value;
					this.SendPropertyChanged("Cd_MGCausale");
				}
			}
		}

		/// <summary>
		/// #VEName(ParcT) #VEDesc(Cd_ParcT) Codice Parcellazione #(Length=10)
		/// </summary>
		[ColumnEx(Description= "Codice Parcellazione", Length = 10, SqlUserTypeId = 175, VEName = "ParcT")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(10) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_ParcT
		{
			get
			{
				return AdjustValue(_Cd_ParcT, true, 10);
			}
			set
			{
				// Nullable code with width 10, guarded by _Ref_ParcT.
				value = AdjustValue(value, true, 10);
				if ((this._Cd_ParcT != value))
				{
					if (this._Ref_ParcT.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_ParcT"), this._Cd_ParcT, value);
					this._Cd_ParcT = value;
					this.SendPropertyChanged("Cd_ParcT");
				}
			}
		}

		/// <summary>
		/// #VEName(RRConfig) #VEDesc(Cd_RRConfig) #(Length=10)
		/// </summary>
		[ColumnEx(Length = 10, SqlUserTypeId = 175, VEName = "RRConfig")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(10) Null", UpdateCheck=UpdateCheck.Never)]
		public string Cd_RRConfig
		{
			get
			{
				return AdjustValue(_Cd_RRConfig, true, 10);
			}
			set
			{
				// Nullable code with width 10, guarded by _Ref_RRConfig.
				value = AdjustValue(value, true, 10);
				if ((this._Cd_RRConfig != value))
				{
					if (this._Ref_RRConfig.HasLoadedOrAssignedValue)
					{
						throw new ForeignKeyReferenceAlreadyHasValueException();
					}


					this.SendPropertyChanging(("Cd_RRConfig"), this._Cd_RRConfig, value);
					this._Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CGDefinitivo", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool CGDefinitivo
		{
			get
			{
				return this._CGDefinitivo;
			}
			set
			{
				// Same bool change path; default false.
				if ((this._CGDefinitivo != value))
				{


					this.SendPropertyChanging(("CGDefinitivo"), this._CGDefinitivo, value);
					this._CGDefinitivo = value;
					this.SendPropertyChanged("CGDefinitivo");
				}
			}
		}

		/// <summary>
		/// #DEFAULT("C"), Documento Cliente o Fornitore ?   C = Documento Cliente.  F = Documento Fornitore.  Non è possibile la modifica del flag CliFor se esiste già un documento relativo a questo tipo di documento.   (CHK: length 1, lt 'G', ge 'A') #(Length=1)
		/// </summary>
		[ColumnEx(Description= "Documento Cliente o Fornitore ?   C = Documento Cliente.  F = Documento Fornitore.  Non è possibile la modifica del flag CliFor se esiste già un documento relativo a questo tipo di documento.  ", Length = 1, SqlUserTypeId = 175, DefaultTS="\"C\"", ChkName = "CK_DO_CliFor", ChkExpr = @"([CliFor]='F' OR [CliFor]='C')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string CliFor
		{
			// Single character that cannot be null, with default "C"; the check expression allows
			// only 'C' or 'F'.
			get
			{
				return AdjustValue(_CliFor, false, 1);
			}
			set
			{
				// The setter itself accepts any value AdjustValue yields at width 1; only the
				// database check limits it to 'C' or 'F'.
				value = AdjustValue(value, false, 1);
				if ((this._CliFor != value))
				{


					this.SendPropertyChanging(("CliFor"), this._CliFor, value);
					this._CliFor = value;
					this.SendPropertyChanged("CliFor");
				}
			}
		}

		/// <summary>
		/// Flag Contabile (True se esiste la CGCausale) #DEFAULT(False), -Computed column- #(Length=1,Precision=1) #SEMANTIC(COMPUTED;NO_INSERT;NO_UPDATE;READ_ONLY;NO_JSERIALIZE)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = @"((((Cd_CGCausale != null) ? 1 : 0))) != 0", ExpressionTS = @"+(((sf.IsNotNull({0}.Cd_CGCausale)) ? 1 : 0)) != 0", DepOnColums = "Cd_CGCausale")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contabile", DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, Expression="(isnull(CONVERT([bit],case when [Cd_CGCausale] IS NOT NULL then (1) else (0) end,(0)),(0" +
			"))", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public bool Contabile
		{
			// Database-generated column with AutoSync.Always, so LINQ to SQL re-reads it after
			// insert and update. Its SQL expression gives 1 when Cd_CGCausale is not null and 0
			// otherwise.
			get
			{
				return this._Contabile;
			}
			// No AdjustValue step and no reference guard. A value written here is replaced on the
			// next sync from the database. This is the only column in the file with
			// UpdateCheck.WhenChanged rather than Never.
			set
			{
				if ((this._Contabile != value))
				{
					this.SendPropertyChanging(("Contabile"), this._Contabile, value);
					this._Contabile = value;
					this.SendPropertyChanged("Contabile");
				}
			}
		}

		/// <summary>
		/// In-memory counterpart of Contabile, matching its ExpressionCS text. JsonIgnore keeps it
		/// out of Newtonsoft serialization, and with no setter it cannot be assigned.
		/// </summary>
		[JsonIgnore]
		public bool Contabile_Computed
		{
			get
			{
				// The 1/0 detour mirrors the stored expression, and the net effect is Cd_CGCausale
				// != null. Example: a null code gives 0, so false; a code "V01" gives 1, so true.
				// It reads the getter, so it reflects unsaved edits at once.
				return ((this.Cd_CGCausale != null) ? 1 : 0) != 0;
			}
		}


				/// <summary>
		/// #DEFAULT(""), Descrizione del documento  #(Length=60)
		/// </summary>
		[ColumnEx(Length = 60, SqlUserTypeId = 167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string Descrizione
		{
			// varchar(60) that cannot be null, with default "". Varchar columns call AdjustValue
			// without a width argument, while char columns pass one.
			get
			{
				return AdjustValue(_Descrizione, false);
			}
			set
			{
				// Normalized as not nullable before the comparison, so the stored and compared
				// text match what the getter returns.
				value = AdjustValue(value, false);
				if ((this._Descrizione != value))
				{


					this.SendPropertyChanging(("Descrizione"), this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Descrizione compensativa per autofattura #(Length=80)
		/// </summary>
		[ColumnEx(Description= "Descrizione compensativa per autofattura", Length = 80, SqlUserTypeId = 167)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(80) Null", UpdateCheck=UpdateCheck.Never)]
		public string DescrizioneAutoTD
		{
			// Nullable varchar(80): AdjustValue is called with true and no width.
			get
			{
				return AdjustValue(_DescrizioneAutoTD, true);
			}
			set
			{
				// As with the other strings, an input that adjusts to the current text causes no
				// notifications.
				value = AdjustValue(value, true);
				if ((this._DescrizioneAutoTD != value))
				{


					this.SendPropertyChanging(("DescrizioneAutoTD"), this._DescrizioneAutoTD, value);
					this._DescrizioneAutoTD = value;
					this.SendPropertyChanged("DescrizioneAutoTD");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(""), Descrizione breve del documento  #(Length=40)
		/// </summary>
		[ColumnEx(Length = 40, SqlUserTypeId = 167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(40) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public string DescrizioneBreve
		{
			// varchar(40) that cannot be null, default "", normalized without a width like
			// Descrizione.
			get
			{
				return AdjustValue(_DescrizioneBreve, false);
			}
			set
			{
				value = AdjustValue(value, false);
				if ((this._DescrizioneBreve != value))
				{


					this.SendPropertyChanging(("DescrizioneBreve"), this._DescrizioneBreve, value);
					this._DescrizioneBreve = value;
					this.SendPropertyChanged("DescrizioneBreve");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DICheck", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool DICheck
		{
			// Same bool change path; default false.
			get
			{
				return this._DICheck;
			}
			set
			{
				if ((this._DICheck != value))
				{


					this.SendPropertyChanging(("DICheck"), this._DICheck, value);
					this._DICheck = value;
					this.SendPropertyChanged("DICheck");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIEnabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool DIEnabled
		{
			// Same bool change path; default false.
			get
			{
				return this._DIEnabled;
			}
			set
			{
				if ((this._DIEnabled != value))
				{


					this.SendPropertyChanging(("DIEnabled"), this._DIEnabled, value);
					this._DIEnabled = value;
					this.SendPropertyChanged("DIEnabled");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DIExecutive", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool DIExecutive
		{
			// Same bool change path; default false.
			get
			{
				return this._DIExecutive;
			}
			set
			{
				if ((this._DIExecutive != value))
				{


					this.SendPropertyChanging(("DIExecutive"), this._DIExecutive, value);
					this._DIExecutive = value;
					this.SendPropertyChanged("DIExecutive");
				}
			}
		}

		/// <summary>
		/// #DEFAULT(False) #(Length=1,Precision=1)
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DISave", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public bool DISave
		{
			// Same bool change path; default false. Like every other setter, it notifies only when
			// the flag actually flips.
			get
			{
				return this._DISave;
			}
			set
			{
				if ((this._DISave != value))
				{


					this.SendPropertyChanging(("DISave"), this._DISave, value);
					this._DISave = value;
					this.SendPropertyChanged("DISave");
				}
			}
		}


		#endregion

	}
}
