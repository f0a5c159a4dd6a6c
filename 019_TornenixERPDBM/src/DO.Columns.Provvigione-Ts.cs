/*
 * Maps one slice of the DO document-type table's columns, plus three foreign-key links, onto a
 * LINQ to SQL entity. Each column is a private backing field wrapped in a property, and most
 * string properties pass both the stored and the incoming value through base.AdjustValue. Every
 * setter raises SendPropertyChanging, writes the field and raises SendPropertyChanged, and does so
 * only when the new value differs from the current one. The association properties keep three
 * things consistent together: the EntityRef, the parent's back-collection and the scalar key
 * field. RefreshComputedProperties copies Contabile_Computed into Contabile.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq.Expressions;
using Newtonsoft.Json;
using System.Data.SqlTypes;
using System.Xml.Linq;

using Tornenix.ERP;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
public partial class DO : DbmEntity
{
		/// <summary>
		/// The declared check expression accepts only strings that dbo.afn_PercStrValid validates,
		/// and the column holds at most 10 characters. For example, "10+4-2" is 6 characters, so it
		/// fits. The setter does not call that function, so an invalid expression is accepted in
		/// memory and is checked only by the database.
		/// </summary>
		[ColumnExAttribute(Length=10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_DO_Provvigione", ChkExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Provvigione
		{
			get
			{
				return base.AdjustValue(this._Provvigione, false);
			}
			set
			{
				// The incoming value is adjusted before the comparison, and the getter applies the
				// same call to the field. Two inputs that AdjustValue maps to the same result
				// therefore produce no change notification.
				value = base.AdjustValue(value, false);

				if ((this._Provvigione != value))
				{
					// Changing is raised with the old and new values before the field is written,
					// so a listener still reads the previous value through the property at that
					// moment.
					this.SendPropertyChanging("Provvigione", this._Provvigione, value);
					this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
				}
			}
		}

		/// <summary>
		/// This column and ProvvigioneRiga_2 are declared varchar(1000), which is much wider than
		/// the 10-character Provvigione. They carry no check expression.
		/// </summary>
		[ColumnExAttribute(Length=1000, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ProvvigioneRiga_1
		{
			get
			{
				return base.AdjustValue(this._ProvvigioneRiga_1, false);
			}
			set
			{
				value = base.AdjustValue(value, false);

				if ((this._ProvvigioneRiga_1 != value))
				{
					this.SendPropertyChanging("ProvvigioneRiga_1", this._ProvvigioneRiga_1, value);
					this._ProvvigioneRiga_1 = value;
                    this.SendPropertyChanged("ProvvigioneRiga_1");
				}
			}
		}

		[ColumnExAttribute(Length=1000, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ProvvigioneRiga_2
		{
			get
			{
				return base.AdjustValue(this._ProvvigioneRiga_2, false);
			}
			set
			{
				value = base.AdjustValue(value, false);

				if ((this._ProvvigioneRiga_2 != value))
				{
					this.SendPropertyChanging("ProvvigioneRiga_2", this._ProvvigioneRiga_2, value);
					this._ProvvigioneRiga_2 = value;
                    this.SendPropertyChanged("ProvvigioneRiga_2");
				}
			}
		}

		/// <summary>
		/// JsonIgnore keeps this XML column out of JSON serialization. UpdateCheck.Never leaves it
		/// out of the original-value comparison on update.
		/// </summary>
		[JsonIgnore()]
		[ColumnExAttribute(Length= -1, SqlUserTypeId=241)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RiportaNoteAR", DbType="xml Null", UpdateCheck=UpdateCheck.Never)]
		public XElement RiportaNoteAR
		{
			get
			{
				return this._RiportaNoteAR;
			}
			set
			{
				// XElement does not overload !=, so this test compares references. Assigning a
				// different element with identical content still raises both events. Editing the
				// current element in place does not pass through this setter and raises nothing.
				if ((this._RiportaNoteAR != value))
				{
					this.SendPropertyChanging("RiportaNoteAR", this._RiportaNoteAR, value);
					this._RiportaNoteAR = value;
	                this.SendPropertyChanged("RiportaNoteAR");
				}
			}
		}

		/// <summary>
		/// This is a plain bit column with a database default of false and no normalization in the
		/// accessors.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="True se il documento gestisce/Genera Retei/Risconti")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_Enabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool RR_Enabled
		{
			get
			{
				return this._RR_Enabled;
			}
			set
			{
				if ((this._RR_Enabled != value))
				{
					this.SendPropertyChanging("RR_Enabled", this._RR_Enabled, value);
					this._RR_Enabled = value;
                    this.SendPropertyChanged("RR_Enabled");
				}
			}
		}

		/// <summary>
		/// This uses the same 10-character limit and the same dbo.afn_PercStrValid check as
		/// Provvigione, applied to the discount expression.
		/// </summary>
		[ColumnExAttribute(Length=10, SqlUserTypeId=167, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", ChkName="CK_DO_Sconto", ChkExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Sconto
		{
			get
			{
				return base.AdjustValue(this._Sconto, false);
			}
			set
			{
				value = base.AdjustValue(value, false);

				if ((this._Sconto != value))
				{
					this.SendPropertyChanging("Sconto", this._Sconto, value);
					this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
				}
			}
		}

		/// <summary>
		/// ScontoCassa and ScontoRiga are 1000-character columns without the validation function
		/// that guards Sconto.
		/// </summary>
		[ColumnExAttribute(Length=1000, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ScontoCassa
		{
			get
			{
				return base.AdjustValue(this._ScontoCassa, false);
			}
			set
			{
				value = base.AdjustValue(value, false);

				if ((this._ScontoCassa != value))
				{
					this.SendPropertyChanging("ScontoCassa", this._ScontoCassa, value);
					this._ScontoCassa = value;
                    this.SendPropertyChanged("ScontoCassa");
				}
			}
		}

		[ColumnExAttribute(Length=1000, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(1000) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ScontoRiga
		{
			get
			{
				return base.AdjustValue(this._ScontoRiga, false);
			}
			set
			{
				value = base.AdjustValue(value, false);

				if ((this._ScontoRiga != value))
				{
					this.SendPropertyChanging("ScontoRiga", this._ScontoRiga, value);
					this._ScontoRiga = value;
                    this.SendPropertyChanged("ScontoRiga");
				}
			}
		}

		/// <summary>
		/// The check expression allows exactly -1, 0 and 1, and the default is 0.
		/// </summary>
		[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", ChkName="CK_Do_SegnoFatturato", ChkExpr="([SegnoFatturato]=(1) OR ([SegnoFatturato]=(0) OR [SegnoFatturato]=(-1)))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoFatturato", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public short SegnoFatturato
		{
			get
			{
				return this._SegnoFatturato;
			}
			set
			{
				// The setter does not test the range. A value such as 2 is stored here, and only
				// the declared check constraint can reject it.
				if ((this._SegnoFatturato != value))
				{
					this.SendPropertyChanging("SegnoFatturato", this._SegnoFatturato, value);
					this._SegnoFatturato = value;
                    this.SendPropertyChanged("SegnoFatturato");
				}
			}
		}

		/// <summary>
		/// Written as a range (-1 to 1), this allows the same three values as the SegnoFatturato
		/// check, because the type is an integer smallint.
		/// </summary>
		[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", ChkName="CK_Do_SegnoFido", ChkExpr="([SegnoFido]>=(-1) AND [SegnoFido]<=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoFido", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public short SegnoFido
		{
			get
			{
				return this._SegnoFido;
			}
			set
			{
				if ((this._SegnoFido != value))
				{
					this.SendPropertyChanging("SegnoFido", this._SegnoFido, value);
					this._SegnoFido = value;
                    this.SendPropertyChanged("SegnoFido");
				}
			}
		}

		/// <summary>
		/// This follows the same -1/0/1 range rule as SegnoFido, with a default of 0.
		/// </summary>
		[ColumnExAttribute(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="1/-1 se il documento deve rientrare nei flussi finanziari nella parte scadenze da Ordine/DDT", ChkName="CK_Do_SegnoSCPrevista", ChkExpr="([SegnoSCPrevista]>=(-1) AND [SegnoSCPrevista]<=(1))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoSCPrevista", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public short SegnoSCPrevista
		{
			get
			{
				return this._SegnoSCPrevista;
			}
			set
			{
				if ((this._SegnoSCPrevista != value))
				{
					this.SendPropertyChanging("SegnoSCPrevista", this._SegnoSCPrevista, value);
					this._SegnoSCPrevista = value;
                    this.SendPropertyChanged("SegnoSCPrevista");
				}
			}
		}

		/// <summary>
		/// The check expression lists 13 single-letter codes (R, T, V, L, G, D, M, N, A, F, B, O,
		/// P), and the default is "G". Any other letter passes the setter and can be refused only
		/// by the database.
		/// </summary>
		[ColumnExAttribute(Length=1, SqlUserTypeId=175, DefaultTS="\"G\"", Description="P = Preventivo/Offerta, O = Ordine, B = Bolla, F = Fattura, A = Fattura Accompagnatoria, N = Nota Accredito, M = Reso Merce, D = Rapportino, G = Generico, L = Ordine Lavorazione, V = Carico da Produzione, T = Trasferimento Merce, R = Rettifica Inventario", ChkName="CK_DO_TipoDocumento", ChkExpr="([TipoDocumento]='R' OR ([TipoDocumento]='T' OR ([TipoDocumento]='V' OR ([TipoDocumento]='L' OR ([TipoDocumento]='G' OR ([TipoDocumento]='D' OR ([TipoDocumento]='M' OR ([TipoDocumento]='N' OR ([TipoDocumento]='A' OR ([TipoDocumento]='F' OR ([TipoDocumento]='B' OR ([TipoDocumento]='O' OR [TipoDocumento]='P'))))))))))))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoDocumento
		{
			get
			{
				// The extra argument 1 matches the char(1) width of the column. Both the getter
				// and the setter pass it, so stored and incoming values are adjusted in the same
				// way.
				return base.AdjustValue(this._TipoDocumento, false, 1);
			}
			set
			{
				value = base.AdjustValue(value, false, 1);

				if ((this._TipoDocumento != value))
				{
					this.SendPropertyChanging("TipoDocumento", this._TipoDocumento, value);
					this._TipoDocumento = value;
                    this.SendPropertyChanged("TipoDocumento");
				}
			}
		}

		/// <summary>
		/// This is a bit flag with a false default and no description attribute.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIAbilitaTipoPC", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIAbilitaTipoPC
		{
			get
			{
				return this._UIAbilitaTipoPC;
			}
			set
			{
				if ((this._UIAbilitaTipoPC != value))
				{
					this.SendPropertyChanging("UIAbilitaTipoPC", this._UIAbilitaTipoPC, value);
					this._UIAbilitaTipoPC = value;
                    this.SendPropertyChanged("UIAbilitaTipoPC");
				}
			}
		}

		/// <summary>
		/// UIChkDisponibile and UIChkDisponibileImmediato are independent flags. Nothing in these
		/// setters keeps them mutually exclusive.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della disponibilità articolo in inserimento della quantità nelle righe documento")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkDisponibile", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkDisponibile
		{
			get
			{
				return this._UIChkDisponibile;
			}
			set
			{
				if ((this._UIChkDisponibile != value))
				{
					this.SendPropertyChanging("UIChkDisponibile", this._UIChkDisponibile, value);
					this._UIChkDisponibile = value;
                    this.SendPropertyChanged("UIChkDisponibile");
				}
			}
		}

		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della disponibilità immediata articolo in inserimento della quantità nelle righe documento")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkDisponibileImmediato", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkDisponibileImmediato
		{
			get
			{
				return this._UIChkDisponibileImmediato;
			}
			set
			{
				if ((this._UIChkDisponibileImmediato != value))
				{
					this.SendPropertyChanging("UIChkDisponibileImmediato", this._UIChkDisponibileImmediato, value);
					this._UIChkDisponibileImmediato = value;
                    this.SendPropertyChanged("UIChkDisponibileImmediato");
				}
			}
		}

		/// <summary>
		/// UIChkFido is described as the flag that switches the credit check on. The related
		/// UIChkFido* flags below are separate columns, and their setters do not consult it.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: Controlla il fido concesso nella validazione del codice cliente.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFido", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFido
		{
			get
			{
				return this._UIChkFido;
			}
			set
			{
				if ((this._UIChkFido != value))
				{
					this.SendPropertyChanging("UIChkFido", this._UIChkFido, value);
					this._UIChkFido = value;
                    this.SendPropertyChanged("UIChkFido");
				}
			}
		}

		/// <summary>
		/// UIChkFidoBlk and UIChkFidoBlkE describe different outcomes when credit is exceeded. Both
		/// can be set at once, since no setter checks the other.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: Non permettere l\'emissione del documento se il cliente ha superato il fido concessogli.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoBlk", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoBlk
		{
			get
			{
				return this._UIChkFidoBlk;
			}
			set
			{
				if ((this._UIChkFidoBlk != value))
				{
					this.SendPropertyChanging("UIChkFidoBlk", this._UIChkFidoBlk, value);
					this._UIChkFidoBlk = value;
                    this.SendPropertyChanged("UIChkFidoBlk");
				}
			}
		}

		/// <summary>
		/// Like the other flags here, setting this one changes only the stored bit.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="In caso di superamento del fido il documento verrà generato con stato non evadibile.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoBlkE", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoBlkE
		{
			get
			{
				return this._UIChkFidoBlkE;
			}
			set
			{
				if ((this._UIChkFidoBlkE != value))
				{
					this.SendPropertyChanging("UIChkFidoBlkE", this._UIChkFidoBlkE, value);
					this._UIChkFidoBlkE = value;
                    this.SendPropertyChanged("UIChkFidoBlkE");
				}
			}
		}

		/// <summary>
		/// UIChkFidoBO and UIChkFidoOC each add a category of goods to the credit computation. They
		/// are combined by whatever reads them, not here.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: Considera la merce consegnata non ancora fatturata nel controllo del fido.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoBO", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoBO
		{
			get
			{
				return this._UIChkFidoBO;
			}
			set
			{
				if ((this._UIChkFidoBO != value))
				{
					this.SendPropertyChanging("UIChkFidoBO", this._UIChkFidoBO, value);
					this._UIChkFidoBO = value;
                    this.SendPropertyChanged("UIChkFidoBO");
				}
			}
		}

		/// <summary>
		/// This flag asks for the credit check to be repeated before saving. It is stored like any
		/// other bit.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all\'interfaccia: In caso di controllo del fido abilitato, rieseguire il controllo alla fine del documento prima di salvarlo.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoFin", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoFin
		{
			get
			{
				return this._UIChkFidoFin;
			}
			set
			{
				if ((this._UIChkFidoFin != value))
				{
					this.SendPropertyChanging("UIChkFidoFin", this._UIChkFidoFin, value);
					this._UIChkFidoFin = value;
                    this.SendPropertyChanged("UIChkFidoFin");
				}
			}
		}

		/// <summary>
		/// This is the ordered-not-delivered counterpart of UIChkFidoBO.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: Considera la merce ordinata non ancora consegnata nel controllo del fido.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoOC", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoOC
		{
			get
			{
				return this._UIChkFidoOC;
			}
			set
			{
				if ((this._UIChkFidoOC != value))
				{
					this.SendPropertyChanging("UIChkFidoOC", this._UIChkFidoOC, value);
					this._UIChkFidoOC = value;
                    this.SendPropertyChanged("UIChkFidoOC");
				}
			}
		}

		/// <summary>
		/// This flag controls only whether the information form is shown every time or just when
		/// credit is exceeded.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: In caso di controllo del fido abilitato, visualizza sempre la form con le informazioni, non solo quando il fido viene superato.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkFidoVis", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkFidoVis
		{
			get
			{
				return this._UIChkFidoVis;
			}
			set
			{
				if ((this._UIChkFidoVis != value))
				{
					this.SendPropertyChanging("UIChkFidoVis", this._UIChkFidoVis, value);
					this._UIChkFidoVis = value;
                    this.SendPropertyChanged("UIChkFidoVis");
				}
			}
		}

		/// <summary>
		/// This is the stock-on-hand counterpart of the availability checks UIChkDisponibile and
		/// UIChkDisponibileImmediato.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all'interfaccia: controllo in tempo reale della giacenza articolo in inserimento della quantità nelle righe documento.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIChkGiacenza", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIChkGiacenza
		{
			get
			{
				return this._UIChkGiacenza;
			}
			set
			{
				if ((this._UIChkGiacenza != value))
				{
					this.SendPropertyChanging("UIChkGiacenza", this._UIChkGiacenza, value);
					this._UIChkGiacenza = value;
                    this.SendPropertyChanged("UIChkGiacenza");
				}
			}
		}

		/// <summary>
		/// UIMGMovEdit and UIPropDataConsegna are bit flags with false defaults and no description
		/// attributes.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIMGMovEdit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIMGMovEdit
		{
			get
			{
				return this._UIMGMovEdit;
			}
			set
			{
				if ((this._UIMGMovEdit != value))
				{
					this.SendPropertyChanging("UIMGMovEdit", this._UIMGMovEdit, value);
					this._UIMGMovEdit = value;
                    this.SendPropertyChanged("UIMGMovEdit");
				}
			}
		}

		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIPropDataConsegna", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIPropDataConsegna
		{
			get
			{
				return this._UIPropDataConsegna;
			}
			set
			{
				if ((this._UIPropDataConsegna != value))
				{
					this.SendPropertyChanging("UIPropDataConsegna", this._UIPropDataConsegna, value);
					this._UIPropDataConsegna = value;
                    this.SendPropertyChanged("UIPropDataConsegna");
				}
			}
		}

		/// <summary>
		/// This is a false-default bit with the same setter pattern as the other UI flags.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag relativo solo all\'interfaccia: True per proporre data di trasporto nel piede ")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIPropDataOra", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIPropDataOra
		{
			get
			{
				return this._UIPropDataOra;
			}
			set
			{
				if ((this._UIPropDataOra != value))
				{
					this.SendPropertyChanging("UIPropDataOra", this._UIPropDataOra, value);
					this._UIPropDataOra = value;
                    this.SendPropertyChanged("UIPropDataOra");
				}
			}
		}

		/// <summary>
		/// This is the only nullable string in this part, declared varchar(max) Null with Length
		/// -1.
		/// </summary>
		[ColumnExAttribute(Length= -1, SqlUserTypeId=167, Description="Espressione utilizzata per comporre la riga di riferimento nel prelievo del modulo. Se RigaRifGenere è True allora il campo è obbligatorio.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string UIRigaRifExp
		{
			get
			{
				// The second argument is true here and false for the Not Null string columns.
				return base.AdjustValue(this._UIRigaRifExp, true);
			}
			set
			{
				value = base.AdjustValue(value, true);

				// The description says this expression is required when UIRigaRifGenera is true.
				// Neither setter enforces it, so the two properties can be set in any order.
				if ((this._UIRigaRifExp != value))
				{
					this.SendPropertyChanging("UIRigaRifExp", this._UIRigaRifExp, value);
					this._UIRigaRifExp = value;
                    this.SendPropertyChanged("UIRigaRifExp");
				}
			}
		}

		/// <summary>
		/// Setting this flag to true does not check UIRigaRifExp.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="True se deve essere generata una riga descrittiva di riferimento al documento prelevato (se True allora RigaRifExp non può essere vuota o NULL).")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIRigaRifGenera", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIRigaRifGenera
		{
			get
			{
				return this._UIRigaRifGenera;
			}
			set
			{
				if ((this._UIRigaRifGenera != value))
				{
					this.SendPropertyChanging("UIRigaRifGenera", this._UIRigaRifGenera, value);
					this._UIRigaRifGenera = value;
                    this.SendPropertyChanged("UIRigaRifGenera");
				}
			}
		}

		/// <summary>
		/// This is the only flag in this part whose default is true.
		/// </summary>
		[ColumnExAttribute(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="true", Description="True per non riportare nel documento i riferimenti del documento prelevato dal documento prelevato (Es.: Ord -\u003e Bolla -\u003e Fatt.)")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UIRigaRifPreleva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool UIRigaRifPreleva
		{
			get
			{
				return this._UIRigaRifPreleva;
			}
			set
			{
				if ((this._UIRigaRifPreleva != value))
				{
					this.SendPropertyChanging("UIRigaRifPreleva", this._UIRigaRifPreleva, value);
					this._UIRigaRifPreleva = value;
                    this.SendPropertyChanged("UIRigaRifPreleva");
				}
			}
		}

		/// <summary>
		/// Ts is the row-version column. IsDbGenerated means the database produces the value.
		/// IsVersion lets LINQ to SQL use it for optimistic concurrency, and it then ignores the
		/// other members' UpdateCheck settings. AutoSync.Always reloads it after each insert and
		/// update.
		/// </summary>
		[ColumnExAttribute(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync = AutoSync.Always)]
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
	/// This assigns the result of Contabile_Computed to Contabile through its property, so the
	/// stored value is updated from the computed one whenever this override is called.
	/// </summary>
	public override void RefreshComputedProperties()
	{
		this.Contabile = Contabile_Computed;
	}
	
	/// <summary>
	/// This links the document type to a CGCausale through the key Cd_CGCausale. AssociationEx
	/// marks the link as nullable.
	/// </summary>
	[JsonIgnore()]
	[Association(Name="FK_DO_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
	[AssociationEx(IsNullable=true)]
	public CGCausale Ref_CGCausale
	{
		get
		{
			return this._Ref_CGCausale.Entity;
		}
		set
		{
			CGCausale previousValue = this._Ref_CGCausale.Entity;
			// The second test lets an assignment go through even when it equals the current
			// Entity, as long as the reference has never been loaded or assigned. That first
			// assignment therefore still writes the key field.
			if (((previousValue != value) 
						|| (this._Ref_CGCausale.HasLoadedOrAssignedValue == false)))
			{
				// The single-argument overload raises Changing before any of the three pieces of
				// state (reference, back-collection, key) is altered.
				this.SendPropertyChanging("Ref_CGCausale");

				// The reference is cleared before this DO is removed from the old parent's Set_DO.
				// Anything reacting to that removal then already sees no parent here.
				if (previousValue != null)
				{
					this._Ref_CGCausale.Entity = null;
					previousValue.Set_DO.Remove(this);
				}
				
				// The new parent is stored before it is added to the back-collection, so the
				// collection never holds a DO whose reference still points elsewhere.
				this._Ref_CGCausale.Entity = value;

				// For example, assigning causale X sets Ref to X, adds this DO to X.Set_DO and
				// copies X.Cd_CGCausale into _Cd_CGCausale. The key field is written directly,
				// without the column setter's events.
				if (value != null)
				{
					value.Set_DO.Add(this);
					this._Cd_CGCausale = value.Cd_CGCausale;
				}
				else
				{
					// Assigning null detaches the DO and sets the key field to null.
					this._Cd_CGCausale = default(string);
				}
				
				this.SendPropertyChanged("Ref_CGCausale");
			}
		}
	}
	
	/// <summary>
	/// This links to CN through Cd_CN. Unlike the other two links, AssociationEx declares it not
	/// nullable, yet the setter still accepts null and clears _Cd_CN.
	/// </summary>
	[JsonIgnore()]
	[Association(Name="FK_DO_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
	[AssociationEx(IsNullable=false)]
	public CN Ref_CN
	{
		get
		{
			return this._Ref_CN.Entity;
		}
		set
		{
			CN previousValue = this._Ref_CN.Entity;
			// The same guard applies as for Ref_CGCausale: the setter proceeds on a different
			// value or on a reference never loaded or assigned.
			if (((previousValue != value) 
						|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_CN");

				if (previousValue != null)
				{
					this._Ref_CN.Entity = null;
					previousValue.Set_DO.Remove(this);
				}
				
				this._Ref_CN.Entity = value;

				if (value != null)
				{
					value.Set_DO.Add(this);
					this._Cd_CN = value.Cd_CN;
				}
				else
				{
					// default(string) is null, so assigning null here also leaves the key field
					// null.
					this._Cd_CN = default(string);
				}
				
				this.SendPropertyChanged("Ref_CN");
			}
		}
	}
	
	/// <summary>
	/// This is a self-reference. FTE_AutoTD_Cd_DO on this DO points at Cd_DO of another DO, and the
	/// reverse side is that DO's Set_DO_AutoTD collection rather than Set_DO.
	/// </summary>
	[JsonIgnore()]
	[Association(Name="FK_DO_DO_AutoTD", Storage="_Ref_DO_AutoTD", ThisKey="FTE_AutoTD_Cd_DO", OtherKey="Cd_DO", IsForeignKey=true)]
	[AssociationEx(IsNullable=true)]
	public DO Ref_DO_AutoTD
	{
		get
		{
			return this._Ref_DO_AutoTD.Entity;
		}
		set
		{
			DO previousValue = this._Ref_DO_AutoTD.Entity;
			if (((previousValue != value) 
						|| (this._Ref_DO_AutoTD.HasLoadedOrAssignedValue == false)))
			{
				this.SendPropertyChanging("Ref_DO_AutoTD");

				if (previousValue != null)
				{
					this._Ref_DO_AutoTD.Entity = null;
					// The removal uses Set_DO_AutoTD, the collection that belongs to this
					// self-link, not the Set_DO collections of the other parents.
					previousValue.Set_DO_AutoTD.Remove(this);
				}
				
				this._Ref_DO_AutoTD.Entity = value;

				if (value != null)
				{
					// For example, docB.Ref_DO_AutoTD = docA adds docB to docA.Set_DO_AutoTD and
					// copies docA.Cd_DO into docB's FTE_AutoTD_Cd_DO.
					value.Set_DO_AutoTD.Add(this);
					this._FTE_AutoTD_Cd_DO = value.Cd_DO;
				}
				else
				{
					this._FTE_AutoTD_Cd_DO = default(string);
				}
				
				this.SendPropertyChanged("Ref_DO_AutoTD");
			}
		}
	}
	
}
}
