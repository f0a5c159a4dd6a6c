/*
 * Maps one stretch of the DO table's columns onto properties of the partial DO entity, so LINQ to
 * SQL can read and write them and the DBM layer can read extra schema facts from ColumnEx. Every
 * setter follows the same sequence: normalize the value if it is a string, compare it with the
 * backing field, and only on a real change call SendPropertyChanging with the old and new value,
 * write the field, then call SendPropertyChanged. String properties pass through AdjustValue both
 * when read and when written, so callers and comparisons see the same form. FTE_AutoTD_Cd_DO also
 * refuses a new code once its association reference holds a value.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
	public partial class DO : DbmEntity
	{
		#region Members
		/// <summary>
		/// Flag column with a schema default of true. SqlUserTypeId uses SQL Server's system type
		/// ids throughout this file: 104 bit, 48 tinyint, 175 char, 167 varchar, 241 xml. Storage
		/// names the backing field, so LINQ to SQL loads rows straight into it without running this
		/// setter or raising notifications.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
		[Column(Storage = "_Esecutivo", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool Esecutivo
		{
			get { return this._Esecutivo; }
			set
			{
				// Because of the inequality guard, assigning the value already held (for example
				// true over true) raises neither change notification.
				if ((this._Esecutivo != value))
				{
					// Changing is sent before the write and carries both the current and the
					// incoming value, so a listener still sees the old state; Changed follows once
					// the field holds the new value.
					this.SendPropertyChanging("Esecutivo", this._Esecutivo, value);
					this._Esecutivo = value;
					this.SendPropertyChanged("Esecutivo");
				}
			}
		}

		/// <summary>
		/// Defaults to false; it is stored and compared on its own, like every flag here.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_ExportToAdw", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool ExportToAdw
		{
			get { return this._ExportToAdw; }
			set
			{
				if ((this._ExportToAdw != value))
				{
					this.SendPropertyChanging("ExportToAdw", this._ExportToAdw, value);
					this._ExportToAdw = value;
					this.SendPropertyChanged("ExportToAdw");
				}
			}
		}

		/// <summary>
		/// The description gives three meanings for this byte, with a default of 0. Unlike
		/// FTE_AutoTipo, no check constraint is declared, so neither the setter nor the attribute
		/// limits the byte's range.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "In assenza del riferimento di carico 0:Inizio esercizio, 1:Data movimento, 2:Fine esercizio.")]
		[Column(Storage = "_FFC_DefaultDataCarico", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FFC_DefaultDataCarico
		{
			get { return this._FFC_DefaultDataCarico; }
			set
			{
				if ((this._FFC_DefaultDataCarico != value))
				{
					this.SendPropertyChanging("FFC_DefaultDataCarico", this._FFC_DefaultDataCarico, value);
					this._FFC_DefaultDataCarico = value;
					this.SendPropertyChanged("FFC_DefaultDataCarico");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Se attiva, nei documenti di reso sarà possibile indicare il riferimento al documento di carico, altrimenti sarà usato il default di Dranotra.")]
		[Column(Storage = "_FFC_MostraRiferimentoCarico", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FFC_MostraRiferimentoCarico
		{
			get { return this._FFC_MostraRiferimentoCarico; }
			set
			{
				if ((this._FFC_MostraRiferimentoCarico != value))
				{
					this.SendPropertyChanging("FFC_MostraRiferimentoCarico", this._FFC_MostraRiferimentoCarico, value);
					this._FFC_MostraRiferimentoCarico = value;
					this.SendPropertyChanged("FFC_MostraRiferimentoCarico");
				}
			}
		}

		/// <summary>
		/// Plain Not Null flag with a default of false; the CLR bool maps directly onto the bit
		/// column.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Considera soltanto le anagrafiche dedicate")]
		[Column(Storage = "_FTE_AutoOnly", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_AutoOnly
		{
			get { return this._FTE_AutoOnly; }
			set
			{
				if ((this._FTE_AutoOnly != value))
				{
					this.SendPropertyChanging("FTE_AutoOnly", this._FTE_AutoOnly, value);
					this._FTE_AutoOnly = value;
					this.SendPropertyChanged("FTE_AutoOnly");
				}
			}
		}

		/// <summary>
		/// Sits beside FTE_AutoTD_Cd_DO and FTE_AutoTD_UI, but the code shown stores each of the
		/// three independently and enforces no link between them.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Abilita integrazione Automatica")]
		[Column(Storage = "_FTE_AutoTD", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_AutoTD
		{
			get { return this._FTE_AutoTD; }
			set
			{
				if ((this._FTE_AutoTD != value))
				{
					this.SendPropertyChanging("FTE_AutoTD", this._FTE_AutoTD, value);
					this._FTE_AutoTD = value;
					this.SendPropertyChanged("FTE_AutoTD");
				}
			}
		}

		/// <summary>
		/// Nullable three-character code of a DO row. No Storage is given, so LINQ to SQL goes
		/// through the property accessors, and a loaded value also passes through AdjustValue in
		/// the setter.
		/// </summary>
		[ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice documento preferenziale per integrazione", VEName = "DO")]
		[Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.Never)]
		public string FTE_AutoTD_Cd_DO
		{
			get
			{
				// In this file the second AdjustValue argument is true for every Null column and
				// false for every Not Null one. A third argument appears only on fixed-length char
				// columns and carries the declared length, here 3.
				return this.AdjustValue(this._FTE_AutoTD_Cd_DO, true, 3);
			}
			set
			{
				// Normalizing before the comparison means a value that differs only in a way
				// AdjustValue removes counts as unchanged and raises no notification.
				value = this.AdjustValue(value, true, 3);
				if ((this._FTE_AutoTD_Cd_DO != value))
				{
					// Once the association _Ref_DO_AutoTD has been loaded or assigned, the key may
					// change only through that reference, so writing a different code throws
					// ForeignKeyReferenceAlreadyHasValueException before any notification.
					// Reassigning the same code returns earlier at the comparison and does not
					// throw.
					if (this._Ref_DO_AutoTD.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("FTE_AutoTD_Cd_DO", this._FTE_AutoTD_Cd_DO, value);
					this._FTE_AutoTD_Cd_DO = value;
					this.SendPropertyChanged("FTE_AutoTD_Cd_DO");
				}
			}
		}

		/// <summary>
		/// UI flag with a default of false; it is independent of FTE_AutoTD as far as this setter
		/// goes.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Abilita UI per integrazione")]
		[Column(Storage = "_FTE_AutoTD_UI", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_AutoTD_UI
		{
			get { return this._FTE_AutoTD_UI; }
			set
			{
				if ((this._FTE_AutoTD_UI != value))
				{
					this.SendPropertyChanging("FTE_AutoTD_UI", this._FTE_AutoTD_UI, value);
					this._FTE_AutoTD_UI = value;
					this.SendPropertyChanged("FTE_AutoTD_UI");
				}
			}
		}

		/// <summary>
		/// The check CK_DO_FTE_AutoTipo admits only 0, 1 and 2, and 0 is the default. The setter
		/// does no range test, so a value such as 3 is held in memory and only that constraint
		/// rejects it.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "0", Description = "Tipo di autofattura: 1 - Self Billing; 2 - Autofattura/Integrazione", ChkName = "CK_DO_FTE_AutoTipo", ChkExpr = "([FTE_AutoTipo]=(2) OR [FTE_AutoTipo]=(1) OR [FTE_AutoTipo]=(0))")]
		[Column(Storage = "_FTE_AutoTipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FTE_AutoTipo
		{
			get { return this._FTE_AutoTipo; }
			set
			{
				if ((this._FTE_AutoTipo != value))
				{
					this.SendPropertyChanging("FTE_AutoTipo", this._FTE_AutoTipo, value);
					this._FTE_AutoTipo = value;
					this.SendPropertyChanged("FTE_AutoTipo");
				}
			}
		}

		/// <summary>
		/// One of only four flags here whose default is true, together with Esecutivo, Modificabile
		/// and Prelevabile.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
		[Column(Storage = "_FTE_DIRif", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_DIRif
		{
			get { return this._FTE_DIRif; }
			set
			{
				if ((this._FTE_DIRif != value))
				{
					this.SendPropertyChanging("FTE_DIRif", this._FTE_DIRif, value);
					this._FTE_DIRif = value;
					this.SendPropertyChanged("FTE_DIRif");
				}
			}
		}

		/// <summary>
		/// The check admits 1, 2 and 3, with a default of 1. Here 0 falls outside the allowed set,
		/// whereas FTE_AutoTipo uses 0 as its default.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_DO_FTE_DIRifTipo", ChkExpr = "([FTE_DIRifTipo]=(3) OR [FTE_DIRifTipo]=(2) OR [FTE_DIRifTipo]=(1))")]
		[Column(Storage = "_FTE_DIRifTipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FTE_DIRifTipo
		{
			get { return this._FTE_DIRifTipo; }
			set
			{
				if ((this._FTE_DIRifTipo != value))
				{
					this.SendPropertyChanging("FTE_DIRifTipo", this._FTE_DIRifTipo, value);
					this._FTE_DIRifTipo = value;
					this.SendPropertyChanged("FTE_DIRifTipo");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_FTE_NotaIva", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_NotaIva
		{
			get { return this._FTE_NotaIva; }
			set
			{
				if ((this._FTE_NotaIva != value))
				{
					this.SendPropertyChanging("FTE_NotaIva", this._FTE_NotaIva, value);
					this._FTE_NotaIva = value;
					this.SendPropertyChanged("FTE_NotaIva");
				}
			}
		}

		/// <summary>
		/// JsonIgnore keeps this XML out of JSON serialization. The xml columns are the only ones
		/// here marked UpdateCheck.WhenChanged; every other column uses Never, so this value takes
		/// part in the update conflict check only after it was changed. The != compares XElement
		/// references: editing the element in place raises no notification, while assigning a new
		/// element with identical content does.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage = "_FTE_NoteR", DbType = "xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public XElement FTE_NoteR
		{
			get { return this._FTE_NoteR; }
			set
			{
				if ((this._FTE_NoteR != value))
				{
					this.SendPropertyChanging("FTE_NoteR", this._FTE_NoteR, value);
					this._FTE_NoteR = value;
					this.SendPropertyChanged("FTE_NoteR");
				}
			}
		}

		/// <summary>
		/// Flag with a default of false that sits beside FTE_NoteR; nothing here ties the two
		/// together.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_FTE_NoteRDes", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_NoteRDes
		{
			get { return this._FTE_NoteRDes; }
			set
			{
				if ((this._FTE_NoteRDes != value))
				{
					this.SendPropertyChanging("FTE_NoteRDes", this._FTE_NoteRDes, value);
					this._FTE_NoteRDes = value;
					this.SendPropertyChanged("FTE_NoteRDes");
				}
			}
		}

		/// <summary>
		/// Handled exactly like FTE_NoteR: kept out of JSON, compared by reference, and checked for
		/// conflicts only when changed.
		/// </summary>
		[JsonIgnore]
		[ColumnEx(Length = -1, SqlUserTypeId = 241)]
		[Column(Storage = "_FTE_NoteT", DbType = "xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public XElement FTE_NoteT
		{
			get { return this._FTE_NoteT; }
			set
			{
				if ((this._FTE_NoteT != value))
				{
					this.SendPropertyChanging("FTE_NoteT", this._FTE_NoteT, value);
					this._FTE_NoteT = value;
					this.SendPropertyChanged("FTE_NoteT");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_FTE_NoteTCon", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_NoteTCon
		{
			get { return this._FTE_NoteTCon; }
			set
			{
				if ((this._FTE_NoteTCon != value))
				{
					this.SendPropertyChanging("FTE_NoteTCon", this._FTE_NoteTCon, value);
					this._FTE_NoteTCon = value;
					this.SendPropertyChanged("FTE_NoteTCon");
				}
			}
		}

		/// <summary>
		/// The check admits only 1 and 2, with a default of 1, so the byte default of 0 would be
		/// rejected.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", ChkName = "CK_DO_FTE_NoteTTipo", ChkExpr = "([FTE_NoteTTipo]=(2) OR [FTE_NoteTTipo]=(1))")]
		[Column(Storage = "_FTE_NoteTTipo", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FTE_NoteTTipo
		{
			get { return this._FTE_NoteTTipo; }
			set
			{
				if ((this._FTE_NoteTTipo != value))
				{
					this.SendPropertyChanging("FTE_NoteTTipo", this._FTE_NoteTTipo, value);
					this._FTE_NoteTTipo = value;
					this.SendPropertyChanged("FTE_NoteTTipo");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_FTE_RigaRif", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_RigaRif
		{
			get { return this._FTE_RigaRif; }
			set
			{
				if ((this._FTE_RigaRif != value))
				{
					this.SendPropertyChanging("FTE_RigaRif", this._FTE_RigaRif, value);
					this._FTE_RigaRif = value;
					this.SendPropertyChanged("FTE_RigaRif");
				}
			}
		}

		/// <summary>
		/// Defaults to false; the setter only stores the flag, and whatever uses it lies outside
		/// this property.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Genera scadenze collegate al documento in mancanza di causale contabile")]
		[Column(Storage = "_FTE_Scadenze", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_Scadenze
		{
			get { return this._FTE_Scadenze; }
			set
			{
				if ((this._FTE_Scadenze != value))
				{
					this.SendPropertyChanging("FTE_Scadenze", this._FTE_Scadenze, value);
					this._FTE_Scadenze = value;
					this.SendPropertyChanged("FTE_Scadenze");
				}
			}
		}

		/// <summary>
		/// Nullable four-character code. The check lists TD01 to TD09 and TD16 to TD29, 23 codes in
		/// all, so TD10 or TD15, for example, is rejected. A null passes, because an SQL check
		/// whose result is unknown does not reject the row.
		/// </summary>
		[ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_DO_FTE_TipoDocumento", ChkExpr = "([FTE_TipoDocumento]='TD29' OR [FTE_TipoDocumento]='TD28' OR [FTE_TipoDocumento]='TD27' OR [FTE_TipoDocumento]='TD26' OR [FTE_TipoDocumento]='TD25' OR [FTE_TipoDocumento]='TD24' OR [FTE_TipoDocumento]='TD23' OR [FTE_TipoDocumento]='TD22' OR [FTE_TipoDocumento]='TD21' OR [FTE_TipoDocumento]='TD20' OR [FTE_TipoDocumento]='TD19' OR [FTE_TipoDocumento]='TD18' OR [FTE_TipoDocumento]='TD17' OR [FTE_TipoDocumento]='TD16' OR [FTE_TipoDocumento]='TD09' OR [FTE_TipoDocumento]='TD08' OR [FTE_TipoDocumento]='TD07' OR [FTE_TipoDocumento]='TD06' OR [FTE_TipoDocumento]='TD05' OR [FTE_TipoDocumento]='TD04' OR [FTE_TipoDocumento]='TD03' OR [FTE_TipoDocumento]='TD02' OR [FTE_TipoDocumento]='TD01')")]
		[Column(DbType = "char(4) Null", UpdateCheck = UpdateCheck.Never)]
		public string FTE_TipoDocumento
		{
			get
			{
				// Same AdjustValue pattern as FTE_AutoTD_Cd_DO with length 4, but no association
				// guards it, so any code can be set at any time.
				return this.AdjustValue(this._FTE_TipoDocumento, true, 4);
			}
			set
			{
				value = this.AdjustValue(value, true, 4);
				if ((this._FTE_TipoDocumento != value))
				{
					this.SendPropertyChanging("FTE_TipoDocumento", this._FTE_TipoDocumento, value);
					this._FTE_TipoDocumento = value;
					this.SendPropertyChanged("FTE_TipoDocumento");
				}
			}
		}

		/// <summary>
		/// Export mode for row discounts, 1 to 3, with a default of 2. No ChkName is declared, so
		/// only the description states the range.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", Description = "Modalità di esportazione dello sconto di riga nel file XML: 1-Importo, 2-Percentuale, 3-Importo e Percentuale")]
		[Column(Storage = "_FTE_TipoScontoR", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FTE_TipoScontoR
		{
			get { return this._FTE_TipoScontoR; }
			set
			{
				if ((this._FTE_TipoScontoR != value))
				{
					this.SendPropertyChanging("FTE_TipoScontoR", this._FTE_TipoScontoR, value);
					this._FTE_TipoScontoR = value;
					this.SendPropertyChanged("FTE_TipoScontoR");
				}
			}
		}

		/// <summary>
		/// Header counterpart of FTE_TipoScontoR, with the same values and default and likewise no
		/// declared check.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "2", Description = "Modalità di esportazione dello sconto di testa nel file XML: 1-Importo, 2-Percentuale, 3-Importo e Percentuale")]
		[Column(Storage = "_FTE_TipoScontoT", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte FTE_TipoScontoT
		{
			get { return this._FTE_TipoScontoT; }
			set
			{
				if ((this._FTE_TipoScontoT != value))
				{
					this.SendPropertyChanging("FTE_TipoScontoT", this._FTE_TipoScontoT, value);
					this._FTE_TipoScontoT = value;
					this.SendPropertyChanged("FTE_TipoScontoT");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_FTE_TutteLeRighe", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool FTE_TutteLeRighe
		{
			get { return this._FTE_TutteLeRighe; }
			set
			{
				if ((this._FTE_TutteLeRighe != value))
				{
					this.SendPropertyChanging("FTE_TutteLeRighe", this._FTE_TutteLeRighe, value);
					this._FTE_TutteLeRighe = value;
					this.SendPropertyChanged("FTE_TutteLeRighe");
				}
			}
		}

		/// <summary>
		/// Flag with a default of false, stored independently of IvaPerRiga.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_ImportiIvati", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool ImportiIvati
		{
			get { return this._ImportiIvati; }
			set
			{
				if ((this._ImportiIvati != value))
				{
					this.SendPropertyChanging("ImportiIvati", this._ImportiIvati, value);
					this._ImportiIvati = value;
					this.SendPropertyChanged("ImportiIvati");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[Column(Storage = "_IvaPerRiga", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool IvaPerRiga
		{
			get { return this._IvaPerRiga; }
			set
			{
				if ((this._IvaPerRiga != value))
				{
					this.SendPropertyChanging("IvaPerRiga", this._IvaPerRiga, value);
					this._IvaPerRiga = value;
					this.SendPropertyChanged("IvaPerRiga");
				}
			}
		}

		/// <summary>
		/// Defaults to true, like Esecutivo, FTE_DIRif and Prelevabile; every other flag in this
		/// stretch defaults to false.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
		[Column(Storage = "_Modificabile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool Modificabile
		{
			get { return this._Modificabile; }
			set
			{
				if ((this._Modificabile != value))
				{
					this.SendPropertyChanging("Modificabile", this._Modificabile, value);
					this._Modificabile = value;
					this.SendPropertyChanged("Modificabile");
				}
			}
		}

		/// <summary>
		/// Enables serial numbers. Its companions MtrFormat and MtrInputMask are stored whether or
		/// not this flag is set.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Matricole: abilita la gestione del packing list per questo tipo documento")]
		[Column(Storage = "_MtrEnabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool MtrEnabled
		{
			get { return this._MtrEnabled; }
			set
			{
				if ((this._MtrEnabled != value))
				{
					this.SendPropertyChanging("MtrEnabled", this._MtrEnabled, value);
					this._MtrEnabled = value;
					this.SendPropertyChanged("MtrEnabled");
				}
			}
		}

		/// <summary>
		/// Not Null char(2) column with an empty-string default. AdjustValue gets false, as every
		/// Not Null string column here does, and length 2 to match char(2).
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"\"", Description = "Matricole: Format VFP del campo (!, R)")]
		[Column(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string MtrFormat
		{
			get
			{
				return this.AdjustValue(this._MtrFormat, false, 2);
			}
			set
			{
				value = this.AdjustValue(value, false, 2);
				if ((this._MtrFormat != value))
				{
					this.SendPropertyChanging("MtrFormat", this._MtrFormat, value);
					this._MtrFormat = value;
					this.SendPropertyChanged("MtrFormat");
				}
			}
		}

		/// <summary>
		/// varchar(90) column. AdjustValue is called without a length, as for every varchar column
		/// in this file, while char columns pass theirs.
		/// </summary>
		[ColumnEx(Length = 90, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Matricole: InputMask VFP del campo (####, XXXX/####)")]
		[Column(DbType = "varchar(90) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string MtrInputMask
		{
			get
			{
				return this.AdjustValue(this._MtrInputMask, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._MtrInputMask != value))
				{
					this.SendPropertyChanging("MtrInputMask", this._MtrInputMask, value);
					this._MtrInputMask = value;
					this.SendPropertyChanged("MtrInputMask");
				}
			}
		}

		/// <summary>
		/// varchar(max) is recorded as Length -1, the same marker the xml columns use for unbounded
		/// size. The column is nullable, so AdjustValue gets true.
		/// </summary>
		[ColumnEx(Length = -1, SqlUserTypeId = 167)]
		[Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.Never)]
		public string NoteDO
		{
			get
			{
				return this.AdjustValue(this._NoteDO, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._NoteDO != value))
				{
					this.SendPropertyChanging("NoteDO", this._NoteDO, value);
					this._NoteDO = value;
					this.SendPropertyChanged("NoteDO");
				}
			}
		}

		/// <summary>
		/// Packing-list switch; like MtrEnabled, it does not gate the setters of its related
		/// columns.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Packing List: abilita la gestione del packing list per questo tipo documento")]
		[Column(Storage = "_PkLstEnabled", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool PkLstEnabled
		{
			get { return this._PkLstEnabled; }
			set
			{
				if ((this._PkLstEnabled != value))
				{
					this.SendPropertyChanging("PkLstEnabled", this._PkLstEnabled, value);
					this._PkLstEnabled = value;
					this.SendPropertyChanged("PkLstEnabled");
				}
			}
		}

		/// <summary>
		/// Packing-list twin of MtrFormat, with the same type, default and AdjustValue call.
		/// </summary>
		[ColumnEx(Length = 2, SqlUserTypeId = 175, DefaultTS = "\"\"", Description = "Packing List: Format VFP del campo (!, R)")]
		[Column(DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string PkLstFormat
		{
			get
			{
				return this.AdjustValue(this._PkLstFormat, false, 2);
			}
			set
			{
				value = this.AdjustValue(value, false, 2);
				if ((this._PkLstFormat != value))
				{
					this.SendPropertyChanging("PkLstFormat", this._PkLstFormat, value);
					this._PkLstFormat = value;
					this.SendPropertyChanged("PkLstFormat");
				}
			}
		}

		/// <summary>
		/// Twin of MtrInputMask, but capped at varchar(24) instead of 90, so the length in ColumnEx
		/// differs as well.
		/// </summary>
		[ColumnEx(Length = 24, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Packing List: InputMask VFP del campo (####, XXXX/####)")]
		[Column(DbType = "varchar(24) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public string PkLstInputMask
		{
			get
			{
				return this.AdjustValue(this._PkLstInputMask, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._PkLstInputMask != value))
				{
					this.SendPropertyChanging("PkLstInputMask", this._PkLstInputMask, value);
					this._PkLstInputMask = value;
					this.SendPropertyChanged("PkLstInputMask");
				}
			}
		}

		/// <summary>
		/// The description gives meanings for 1 and 2, with a default of 1. No check constraint is
		/// declared, so other byte values are stored as given.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Packing List Mode: 1 per riga, 2 molti colli per 1 singola riga")]
		[Column(Storage = "_PkLstMode", DbType = "tinyint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public byte PkLstMode
		{
			get { return this._PkLstMode; }
			set
			{
				if ((this._PkLstMode != value))
				{
					this.SendPropertyChanging("PkLstMode", this._PkLstMode, value);
					this._PkLstMode = value;
					this.SendPropertyChanged("PkLstMode");
				}
			}
		}

		/// <summary>
		/// Defaults to true; a plain flag with the guarded setter.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
		[Column(Storage = "_Prelevabile", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool Prelevabile
		{
			get { return this._Prelevabile; }
			set
			{
				if ((this._Prelevabile != value))
				{
					this.SendPropertyChanging("Prelevabile", this._Prelevabile, value);
					this._Prelevabile = value;
					this.SendPropertyChanged("Prelevabile");
				}
			}
		}

		/// <summary>
		/// Last column of this stretch: a flag with a default of false that follows the same
		/// guarded change-notification pattern.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se le promozioni vanno ricercate in base alla data di consegna e non alla data documento")]
		[Column(Storage = "_PromozioniADataConsegna", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
		public bool PromozioniADataConsegna
		{
			get { return this._PromozioniADataConsegna; }
			set
			{
				if ((this._PromozioniADataConsegna != value))
				{
					this.SendPropertyChanging("PromozioniADataConsegna", this._PromozioniADataConsegna, value);
					this._PromozioniADataConsegna = value;
					this.SendPropertyChanged("PromozioniADataConsegna");
				}
			}
		}
		#endregion
	}
}
