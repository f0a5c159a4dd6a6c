using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Rappresenta l'entità (tabella o vista) LINQ [dbo].[MGCausale] ( MGCausale )
    /// </summary>
    public partial class MGCausale : DbmEntity
    {
        #region -=-=-=-=-=-=-=-=-= Campi=-=-=-=-=-=-=-=-=-=-
        #pragma warning disable CS0169
        #pragma warning disable CS0649

        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di rettifica.  -  Decrementa il valore di rettifica.
        /// [APRetV]
        /// </summary>
        private string _APRetV;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di rettifica.  -  Decrementa il valore di rettifica.
        /// [APRetVs]
        /// </summary>
        private int _APRetVs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per produzione.  -  Decrementa la quantità di scarico per produzione.
        /// [APScaQP]
        /// </summary>
        private string _APScaQP;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per produzione.  -  Decrementa la quantità di scarico per produzione.
        /// [APScaQPs]
        /// </summary>
        private int _APScaQPs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico.  -  Decrementa la quantità di scarico.
        /// [APScaQs]
        /// </summary>
        private int _APScaQs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per trasferimento.  -  Decrementa la quantità di scarico per trasferimento.
        /// [APScaQT]
        /// </summary>
        private string _APScaQT;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per trasferimento.  -  Decrementa la quantità di scarico per trasferimento.
        /// [APScaQTs]
        /// </summary>
        private int _APScaQTs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.
        /// [APScaQV]
        /// </summary>
        private string _APScaQV;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.
        /// [APScaQVs]
        /// </summary>
        private int _APScaQVs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Produzione.  -  Decrementa il valore di scarico per Produzione.
        /// [APScaVP]
        /// </summary>
        private string _APScaVP;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Produzione.  -  Decrementa il valore di scarico per Produzione.
        /// [APScaVPs]
        /// </summary>
        private int _APScaVPs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Trasferimento.  -  Decrementa il valore di scarico per Trasferimento.
        /// [APScaVT]
        /// </summary>
        private string _APScaVT;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Trasferimento.  -  Decrementa il valore di scarico per Trasferimento.
        /// [APScaVTs]
        /// </summary>
        private int _APScaVTs;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Vendita.  -  Decrementa il valore di scarico per vendita.
        /// [APScaVV]
        /// </summary>
        private string _APScaVV;
        
        /// <summary>
        /// Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Vendita.  -  Decrementa il valore di scarico per vendita.
        /// [APScaVVs]
        /// </summary>
        private int _APScaVVs;
        
        /// <summary>
        /// Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  
        /// [APVisMag]
        /// </summary>
        private byte _APVisMag;
        
        /// <summary>
        /// Codice di default per il magazzino di arrivo.
        /// [Cd_MG_A]
        /// </summary>
        private string _Cd_MG_A;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MG_A) con la tabella che determina la connessione con la tabella 'MG'.
        /// [Cd_MG_A]
        /// </summary>
        private EntityRef<MG> _Ref_MG_A;

        /// <summary>
        /// Codice di default per il magazzino di partenza.
        /// [Cd_MG_P]
        /// </summary>
        private string _Cd_MG_P;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MG_P) con la tabella che determina la connessione con la tabella 'MG'.
        /// [Cd_MG_P]
        /// </summary>
        private EntityRef<MG> _Ref_MG_P;

        /// <summary>
        /// Se True il filtro (se esistente) anche sul padre.
        /// Valori di CFlag se true  [[PCCarQA+PCCarQP+PCCarQT+PCScaQV+PCScaQP+PCScaQT+PCOrdQ+PCImpQ+PCRetQ+ ACCarQA+ACCarQP+ACCarQT+ACScaQV+ACScaQP+ACScaQT+ACOrdQ+ACImpQ+ACRetQ]] non vuoti
        /// [CFlag]
        /// </summary>
        private bool _CFlag;
        
        /// <summary>
        /// Se True il filtro (se esistente) anche sulle scorte.
        /// Valori di CFlag se true [PPCarQA+PPScaQV+PCCarQA+PCScaQV+APCarQA+APScaQV+ACCarQA+ACScaQV]] non vuoti
        /// [CSFlag]
        /// </summary>
        private bool _CSFlag;

        /// <summary>
        /// Descrizione causale.
        /// [Descrizione]
        /// </summary>
        private string _Descrizione;
        
        /// <summary>
        /// Valore di default per il dettaglio movimento.
        /// [Id_MGMovDes_AC]
        /// </summary>
        private byte? _Id_MGMovDes_AC;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MGMovDes_AC) con la tabella che determina la connessione con la tabella 'MGMovDes'.
        /// [Id_MGMovDes_AC]
        /// </summary>
        private EntityRef<MGMovDes> _Ref_MGMovDes_AC;

        /// <summary>
        /// Valore di default per il dettaglio movimento.
        /// [Id_MGMovDes_AP]
        /// </summary>
        private byte? _Id_MGMovDes_AP;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MGMovDes_AP) con la tabella che determina la connessione con la tabella 'MGMovDes'.
        /// [Id_MGMovDes_AP]
        /// </summary>
        private EntityRef<MGMovDes> _Ref_MGMovDes_AP;

        /// <summary>
        /// Valore di default per il dettaglio movimento.
        /// [Id_MGMovDes_PC]
        /// </summary>
        private byte? _Id_MGMovDes_PC;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MGMovDes_PC) con la tabella che determina la connessione con la tabella 'MGMovDes'.
        /// [Id_MGMovDes_PC]
        /// </summary>
        private EntityRef<MGMovDes> _Ref_MGMovDes_PC;

        /// <summary>
        /// Valore di default per il dettaglio movimento.
        /// [Id_MGMovDes_PP]
        /// </summary>
        private byte? _Id_MGMovDes_PP;

        /// <summary>
        /// Fa riferimento alla colonna che determina l'associazione di chiave (vincolo FK_MGCausale_MGMovDes_PP) con la tabella che determina la connessione con la tabella 'MGMovDes'.
        /// [Id_MGMovDes_PP]
        /// </summary>
        private EntityRef<MGMovDes> _Ref_MGMovDes_PP;

        /// <summary>
        /// True se gestito magazzino di arrivo.
        /// [MagAFlag]
        /// </summary>
        private bool _MagAFlag;
        
        /// <summary>
        /// True se gestito magazzino di partenza.
        /// [MagPFlag]
        /// </summary>
        private bool _MagPFlag;
        
        #pragma warning restore CS0649
        #pragma warning restore CS0169

        #endregion

        #region -=-=-=-=-=-=-=-=-= Proprietà=-=-=-=-=-=-=-=-=-=-

        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di rettifica.  -  Decrementa il valore di rettifica.")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APRetV
        {
            // The getter and the setter both pass through AdjustValue with length 1, so reads and
            // writes compare in the same normalized form. Without that, the inequality test in the
            // setter could report a change for equivalent values.
            get { return base.AdjustValue(_APRetV, false, 1); }
            set
            {
                // The value is normalized before comparison so that an assignment equal to the
                // stored value after adjustment raises no change events and leaves the entity
                // unmodified.
                value = base.AdjustValue(value, false, 1);
                // Change notifications are raised only on a real difference. SendPropertyChanging
                // receives the old and the new value before the field is overwritten, so the order
                // of these three steps matters.
                if (_APRetV != value)
                {
                    this.SendPropertyChanging("APRetV", _APRetV, value);
                    _APRetV = value;
                    this.SendPropertyChanged("APRetV");
                }
            }
        }

        /// <summary>
        /// The stored sign column is derived from APRetV: "+" gives 1, "-" gives -1, and anything
        /// else gives 0. The setter accepts any int, so a value written directly can disagree with
        /// APRetV until it is recomputed.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APRetV == \"+\")) ? 1 : (((APRetV == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APRetV == \"+\")) ? 1 : ((({0}.APRetV == \"-\")) ? -1 : 0))", DepOnColums = "APRetV")]
        public int APRetVs
        {
            get { return _APRetVs; }
            set
            {
                if (_APRetVs != value)
                {
                    this.SendPropertyChanging("APRetVs", _APRetVs, value);
                    _APRetVs = value;
                    this.SendPropertyChanged("APRetVs");
                }
            }
        }

        /// <summary>
        /// The database check admits only "-", "+" or a single blank. A blank produces a sign of 0
        /// in APScaQPs and in APScaQs.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per produzione.  -  Decrementa la quantità di scarico per produzione.", ChkName = "CK_MGCausale_APScaQP", ChkExpr = "([APScaQP]='-' OR ([APScaQP]='+' OR [APScaQP]=' '))")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaQP
        {
            get { return base.AdjustValue(_APScaQP, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaQP != value)
                {
                    this.SendPropertyChanging("APScaQP", _APScaQP, value);
                    _APScaQP = value;
                    this.SendPropertyChanged("APScaQP");
                }
            }
        }

        /// <summary>
        /// Derived from APScaQP alone: "+" gives 1, "-" gives -1, and a blank gives 0.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaQP == \"+\")) ? 1 : (((APScaQP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaQP == \"+\")) ? 1 : ((({0}.APScaQP == \"-\")) ? -1 : 0))", DepOnColums = "APScaQP")]
        public int APScaQPs
        {
            get { return _APScaQPs; }
            set
            {
                if (_APScaQPs != value)
                {
                    this.SendPropertyChanging("APScaQPs", _APScaQPs, value);
                    _APScaQPs = value;
                    this.SendPropertyChanged("APScaQPs");
                }
            }
        }

        /// <summary>
        /// Stored counterpart of APScaQs_Computed, with the same trimmed three-way concatenation
        /// rule. Only one non-blank sign among APScaQV, APScaQP and APScaQT yields ±1; anything
        /// else yields 0. DepOnColums lists the three sources, so a change to any of them must
        /// refresh this value.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((APScaQV + APScaQP) + APScaQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((APScaQV + APScaQP) + APScaQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.APScaQV + {0}.APScaQP) + {0}.APScaQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.APScaQV + {0}.APScaQP) + {0}.APScaQT)))) == \"-\")) ? -1 : 0))", DepOnColums = "APScaQP,APScaQT,APScaQV")]
        public int APScaQs
        {
            get { return _APScaQs; }
            set
            {
                if (_APScaQs != value)
                {
                    this.SendPropertyChanging("APScaQs", _APScaQs, value);
                    _APScaQs = value;
                    this.SendPropertyChanged("APScaQs");
                }
            }
        }

        /// <summary>
        /// Same three permitted characters as APScaQP. This value also feeds the APScaQs
        /// concatenation.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per trasferimento.  -  Decrementa la quantità di scarico per trasferimento.", ChkName = "CK_MGCausale_APScaQT", ChkExpr = "([APScaQT]='-' OR ([APScaQT]='+' OR [APScaQT]=' '))")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaQT
        {
            get { return base.AdjustValue(_APScaQT, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaQT != value)
                {
                    this.SendPropertyChanging("APScaQT", _APScaQT, value);
                    _APScaQT = value;
                    this.SendPropertyChanged("APScaQT");
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaQT == \"+\")) ? 1 : (((APScaQT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaQT == \"+\")) ? 1 : ((({0}.APScaQT == \"-\")) ? -1 : 0))", DepOnColums = "APScaQT")]
        public int APScaQTs
        {
            get { return _APScaQTs; }
            set
            {
                if (_APScaQTs != value)
                {
                    this.SendPropertyChanging("APScaQTs", _APScaQTs, value);
                    _APScaQTs = value;
                    this.SendPropertyChanged("APScaQTs");
                }
            }
        }

        /// <summary>
        /// Same three permitted characters. It is the first part of the APScaQs concatenation and
        /// also appears in CSFlag.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.", ChkName = "CK_MGCausale_APScaQV", ChkExpr = "([APScaQV]='-' OR ([APScaQV]='+' OR [APScaQV]=' '))")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaQV
        {
            get { return base.AdjustValue(_APScaQV, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaQV != value)
                {
                    this.SendPropertyChanging("APScaQV", _APScaQV, value);
                    _APScaQV = value;
                    this.SendPropertyChanged("APScaQV");
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaQV == \"+\")) ? 1 : (((APScaQV == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaQV == \"+\")) ? 1 : ((({0}.APScaQV == \"-\")) ? -1 : 0))", DepOnColums = "APScaQV")]
        public int APScaQVs
        {
            get { return _APScaQVs; }
            set
            {
                if (_APScaQVs != value)
                {
                    this.SendPropertyChanging("APScaQVs", _APScaQVs, value);
                    _APScaQVs = value;
                    this.SendPropertyChanged("APScaQVs");
                }
            }
        }

        /// <summary>
        /// No check constraint is declared here, unlike the quantity columns, so values other than
        /// "+", "-" or a blank map to 0 in APScaVPs.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Produzione.  -  Decrementa il valore di scarico per Produzione.")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaVP
        {
            get { return base.AdjustValue(_APScaVP, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaVP != value)
                {
                    this.SendPropertyChanging("APScaVP", _APScaVP, value);
                    _APScaVP = value;
                    this.SendPropertyChanged("APScaVP");
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaVP == \"+\")) ? 1 : (((APScaVP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaVP == \"+\")) ? 1 : ((({0}.APScaVP == \"-\")) ? -1 : 0))", DepOnColums = "APScaVP")]
        public int APScaVPs
        {
            get { return _APScaVPs; }
            set
            {
                if (_APScaVPs != value)
                {
                    this.SendPropertyChanging("APScaVPs", _APScaVPs, value);
                    _APScaVPs = value;
                    this.SendPropertyChanged("APScaVPs");
                }
            }
        }

        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Trasferimento.  -  Decrementa il valore di scarico per Trasferimento.")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaVT
        {
            get { return base.AdjustValue(_APScaVT, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaVT != value)
                {
                    this.SendPropertyChanging("APScaVT", _APScaVT, value);
                    _APScaVT = value;
                    this.SendPropertyChanged("APScaVT");
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaVT == \"+\")) ? 1 : (((APScaVT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaVT == \"+\")) ? 1 : ((({0}.APScaVT == \"-\")) ? -1 : 0))", DepOnColums = "APScaVT")]
        public int APScaVTs
        {
            get { return _APScaVTs; }
            set
            {
                if (_APScaVTs != value)
                {
                    this.SendPropertyChanging("APScaVTs", _APScaVTs, value);
                    _APScaVTs = value;
                    this.SendPropertyChanged("APScaVTs");
                }
            }
        }

        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Vendita.  -  Decrementa il valore di scarico per vendita.")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string APScaVV
        {
            get { return base.AdjustValue(_APScaVV, false, 1); }
            set
            {
                value = base.AdjustValue(value, false, 1);
                if (_APScaVV != value)
                {
                    this.SendPropertyChanging("APScaVV", _APScaVV, value);
                    _APScaVV = value;
                    this.SendPropertyChanged("APScaVV");
                }
            }
        }

        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APScaVV == \"+\")) ? 1 : (((APScaVV == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.APScaVV == \"+\")) ? 1 : ((({0}.APScaVV == \"-\")) ? -1 : 0))", DepOnColums = "APScaVV")]
        public int APScaVVs
        {
            get { return _APScaVVs; }
            set
            {
                if (_APScaVVs != value)
                {
                    this.SendPropertyChanging("APScaVVs", _APScaVVs, value);
                    _APScaVVs = value;
                    this.SendPropertyChanged("APScaVVs");
                }
            }
        }

        /// <summary>
        /// The database check limits the value to the range 1 to 3 inclusive, and the default is 1.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Magazzino Arrivo / Articolo Padre  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ", ChkName = "CK_MGCausale_APVisMag", ChkExpr = "([APVisMag]>=(1) AND [APVisMag]<=(3))")]
        public byte APVisMag
        {
            get { return _APVisMag; }
            set
            {
                if (_APVisMag != value)
                {
                    this.SendPropertyChanging("APVisMag", _APVisMag, value);
                    _APVisMag = value;
                    this.SendPropertyChanged("APVisMag");
                }
            }
        }

        /// <summary>
        /// The check requires the code to equal its upper-case form under a case-sensitive
        /// collation, so mixed-case codes are rejected on save. The column is nullable, and
        /// AdjustValue is called with true here, unlike the non-null columns.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = 175, Description = "Codice di default per il magazzino di arrivo.", VEName = "MG", ChkName = "CK_MGCausale_Cd_MG_A", ChkExpr = "([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_MG_A
        {
            // The length of 5 matches char(5). The same normalization applies on both read and
            // write so that the FK comparison in the setter is consistent.
            get { return base.AdjustValue(_Cd_MG_A, true, 5); }
            set
            {
                value = base.AdjustValue(value, true, 5);
                if (_Cd_MG_A != value)
                {
                    // LINQ to SQL forbids changing the key column once the MG reference is loaded
                    // or assigned. A new code that differs from the current one throws here, even
                    // before any change notification is sent.
                    if (_Ref_MG_A.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_MG_A", _Cd_MG_A, value);
                    _Cd_MG_A = value;
                    this.SendPropertyChanged("Cd_MG_A");
                }
            }
        }

        /// <summary>
        /// Same upper-case check and nullability rule as Cd_MG_A, applied to the departure
        /// warehouse.
        /// </summary>
        [ColumnEx(Length = 5, SqlUserTypeId = 175, Description = "Codice di default per il magazzino di partenza.", VEName = "MG", ChkName = "CK_MGCausale_Cd_MG_P", ChkExpr = "([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_MG_P
        {
            get { return base.AdjustValue(_Cd_MG_P, true, 5); }
            set
            {
                value = base.AdjustValue(value, true, 5);
                if (_Cd_MG_P != value)
                {
                    // The same rule applies to the departure warehouse: once _Ref_MG_P holds a
                    // value, only an assignment that normalizes to the current code passes.
                    if (_Ref_MG_P.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_MG_P", _Cd_MG_P, value);
                    _Cd_MG_P = value;
                    this.SendPropertyChanged("Cd_MG_P");
                }
            }
        }

        /// <summary>
        /// Derived flag: true when the concatenation of the eighteen listed PC and AC settings has
        /// a length greater than zero. Whether blank settings count towards that length depends on
        /// sf.Len. If every part is an empty string, the length is 0 and the flag is false. Adding
        /// a column to the expression also requires adding it to DepOnColums.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((sf.GT(sf.Len((((((((((((((((((PCCarQA + PCCarQP) + PCCarQT) + PCScaQV) + PCScaQP) + PCScaQT) + PCOrdQ) + PCImpQ) + PCRetQ) + ACCarQA) + ACCarQP) + ACCarQT) + ACScaQV) + ACScaQP) + ACScaQT) + ACOrdQ) + ACImpQ) + ACRetQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = "+(((sf.GT(sf.length(((((((((((((((((({0}.PCCarQA + {0}.PCCarQP) + {0}.PCCarQT) + {0}.PCScaQV) + {0}.PCScaQP) + {0}.PCScaQT) + {0}.PCOrdQ) + {0}.PCImpQ) + {0}.PCRetQ) + {0}.ACCarQA) + {0}.ACCarQP) + {0}.ACCarQT) + {0}.ACScaQV) + {0}.ACScaQP) + {0}.ACScaQT) + {0}.ACOrdQ) + {0}.ACImpQ) + {0}.ACRetQ)), 0)) ? 1 : 0)) != 0", DepOnColums = "ACCarQA,ACCarQP,ACCarQT,ACImpQ,ACOrdQ,ACRetQ,ACScaQP,ACScaQT,ACScaQV,PCCarQA,PCCarQP,PCCarQT,PCImpQ,PCOrdQ,PCRetQ,PCScaQP,PCScaQT,PCScaQV")]
        public bool CFlag
        {
            get { return _CFlag; }
            set
            {
                if (_CFlag != value)
                {
                    this.SendPropertyChanging("CFlag", _CFlag, value);
                    _CFlag = value;
                    this.SendPropertyChanged("CFlag");
                }
            }
        }

        /// <summary>
        /// Same length test as CFlag, but over the eight purchase-load and sale-unload settings of
        /// the PP, PC, AP and AC groups. A single non-empty setting among them makes the flag true.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((sf.GT(sf.Len((((((((PPCarQA + PPScaQV) + PCCarQA) + PCScaQV) + APCarQA) + APScaQV) + ACCarQA) + ACScaQV)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = "+(((sf.GT(sf.length(((((((({0}.PPCarQA + {0}.PPScaQV) + {0}.PCCarQA) + {0}.PCScaQV) + {0}.APCarQA) + {0}.APScaQV) + {0}.ACCarQA) + {0}.ACScaQV)), 0)) ? 1 : 0)) != 0", DepOnColums = "ACCarQA,ACScaQV,APCarQA,APScaQV,PCCarQA,PCScaQV,PPCarQA,PPScaQV")]
        public bool CSFlag
        {
            get { return _CSFlag; }
            set
            {
                if (_CSFlag != value)
                {
                    this.SendPropertyChanging("CSFlag", _CSFlag, value);
                    _CSFlag = value;
                    this.SendPropertyChanged("CSFlag");
                }
            }
        }

        /// <summary>
        /// AdjustValue is called without a length here, so the 50-character limit of the column is
        /// not applied by this property. The default for this column is an empty string.
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione causale.")]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione
        {
            // Normalized on read as well as on write, so the comparison in the setter uses the
            // same form.
            get { return base.AdjustValue(_Descrizione, false); }
            set
            {
                value = base.AdjustValue(value, false);
                if (_Descrizione != value)
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// A nullable byte: null means no default detail. A change is detected through lifted
        /// nullable comparison.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, VEName = "MGMovDes")]
        public byte? Id_MGMovDes_AC
        {
            get { return _Id_MGMovDes_AC; }
            set
            {
                if (_Id_MGMovDes_AC != value)
                {
                    // Changing the detail id after the MGMovDes reference is loaded or assigned
                    // throws. Equal values, including null to null, skip the check.
                    if (_Ref_MGMovDes_AC.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Id_MGMovDes_AC", _Id_MGMovDes_AC, value);
                    _Id_MGMovDes_AC = value;
                    this.SendPropertyChanged("Id_MGMovDes_AC");
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, VEName = "MGMovDes")]
        public byte? Id_MGMovDes_AP
        {
            get { return _Id_MGMovDes_AP; }
            set
            {
                if (_Id_MGMovDes_AP != value)
                {
                    // The key cannot change while _Ref_MGMovDes_AP is loaded or assigned. Nullable
                    // comparison treats null and a value as different, so this check runs in that
                    // case.
                    if (_Ref_MGMovDes_AP.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Id_MGMovDes_AP", _Id_MGMovDes_AP, value);
                    _Id_MGMovDes_AP = value;
                    this.SendPropertyChanged("Id_MGMovDes_AP");
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, VEName = "MGMovDes")]
        public byte? Id_MGMovDes_PC
        {
            get { return _Id_MGMovDes_PC; }
            set
            {
                if (_Id_MGMovDes_PC != value)
                {
                    // Throws if _Ref_MGMovDes_PC already holds an entity and the id actually
                    // changes.
                    if (_Ref_MGMovDes_PC.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Id_MGMovDes_PC", _Id_MGMovDes_PC, value);
                    _Id_MGMovDes_PC = value;
                    this.SendPropertyChanged("Id_MGMovDes_PC");
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, VEName = "MGMovDes")]
        public byte? Id_MGMovDes_PP
        {
            get { return _Id_MGMovDes_PP; }
            set
            {
                if (_Id_MGMovDes_PP != value)
                {
                    // Throws if _Ref_MGMovDes_PP already holds an entity and the id actually
                    // changes.
                    if (_Ref_MGMovDes_PP.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Id_MGMovDes_PP", _Id_MGMovDes_PP, value);
                    _Id_MGMovDes_PP = value;
                    this.SendPropertyChanged("Id_MGMovDes_PP");
                }
            }
        }

        /// <summary>
        /// Defaults to false. The other warehouse-arrival settings are not changed by this
        /// property.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se gestito magazzino di arrivo.")]
        public bool MagAFlag
        {
            get { return _MagAFlag; }
            set
            {
                if (_MagAFlag != value)
                {
                    this.SendPropertyChanging("MagAFlag", _MagAFlag, value);
                    _MagAFlag = value;
                    this.SendPropertyChanged("MagAFlag");
                }
            }
        }

        /// <summary>
        /// Defaults to false and is independent of Cd_MG_P. A default code may exist while this
        /// flag is off.
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se gestito magazzino di partenza.")]
        public bool MagPFlag
        {
            get { return _MagPFlag; }
            set
            {
                if (_MagPFlag != value)
                {
                    this.SendPropertyChanging("MagPFlag", _MagPFlag, value);
                    _MagPFlag = value;
                    this.SendPropertyChanged("MagPFlag");
                }
            }
        }

        #endregion

        /// <summary>
        /// The _Computed members are excluded from JSON and evaluate the sign rule on each read:
        /// "+" gives 1, "-" gives -1, and any other value, including blank, gives 0.
        /// </summary>
        [JsonIgnore]
        public int APRetQs_Computed =>
            this.APRetQ == "+" ? 1 : this.APRetQ == "-" ? -1 : 0;

        /// <summary>
        /// With a blank APRetV the result is 0, the same as for an unrecognized character.
        /// </summary>
        [JsonIgnore]
        public int APRetVs_Computed =>
            this.APRetV == "+" ? 1 : this.APRetV == "-" ? -1 : 0;

        [JsonIgnore]
        public int APScaQPs_Computed =>
            this.APScaQP == "+" ? 1 : this.APScaQP == "-" ? -1 : 0;

        /// <summary>
        /// Concatenates the three one-character sale, production and transfer settings, trims both
        /// ends, and returns +1 or -1 only when exactly one sign is left. For example, " " + "+" +
        /// " " trims to "+" and gives 1, while "+" + "-" + " " trims to "+-" and gives 0. Two equal
        /// signs, such as "++", also give 0. So a mixed or repeated setting never counts as a
        /// single direction.
        /// </summary>
        [JsonIgnore]
        public int APScaQs_Computed =>
            sf.EQ(sf.LTrim(sf.RTrim(this.APScaQV + this.APScaQP + this.APScaQT)), "+").IsTrue().IsTrue() ? 1 : sf.EQ(sf.LTrim(sf.RTrim(this.APScaQV + this.APScaQP + this.APScaQT)), "-").IsTrue().IsTrue() ? -1 : 0;

        /// <summary>
        /// Read-time version of APScaQTs, with the same mapping of "+", "-" and any other value.
        /// </summary>
        [JsonIgnore]
        public int APScaQTs_Computed =>
            this.APScaQT == "+" ? 1 : this.APScaQT == "-" ? -1 : 0;

        /// <summary>
        /// Read-time version of APScaQVs. It is independent of the combined APScaQs rule.
        /// </summary>
        [JsonIgnore]
        public int APScaQVs_Computed =>
            this.APScaQV == "+" ? 1 : this.APScaQV == "-" ? -1 : 0;

        /// <summary>
        /// Recomputed on every read from APScaVP: 1, -1 or 0.
        /// </summary>
        [JsonIgnore]
        public int APScaVPs_Computed =>
            this.APScaVP == "+" ? 1 : this.APScaVP == "-" ? -1 : 0;

        /// <summary>
        /// Recomputed on every read from APScaVT: 1, -1 or 0.
        /// </summary>
        [JsonIgnore]
        public int APScaVTs_Computed =>
            this.APScaVT == "+" ? 1 : this.APScaVT == "-" ? -1 : 0;

        /// <summary>
        /// Recomputed on every read from APScaVV: 1, -1 or 0.
        /// </summary>
        [JsonIgnore]
        public int APScaVVs_Computed =>
            this.APScaVV == "+" ? 1 : this.APScaVV == "-" ? -1 : 0;

        /// <summary>
        /// Recomputes CFlag from the current property values on every read, whereas CFlag returns
        /// whatever value was stored or loaded. The two can differ until the stored value is
        /// refreshed.
        /// </summary>
        [JsonIgnore]
        public bool CFlag_Computed =>
            sf.GT<int>(sf.Len(this.PCCarQA + this.PCCarQP + this.PCCarQT + this.PCScaQV + this.PCScaQP + this.PCScaQT + this.PCOrdQ + this.PCImpQ + this.PCRetQ + this.ACCarQA + this.ACCarQP + this.ACCarQT + this.ACScaQV + this.ACScaQP + this.ACScaQT + this.ACOrdQ + this.ACImpQ + this.ACRetQ), 0).IsTrue() ? true : false;

        /// <summary>
        /// Read-time recomputation of CSFlag, with the same rule and the same possible divergence
        /// from the stored value.
        /// </summary>
        [JsonIgnore]
        public bool CSFlag_Computed =>
            sf.GT<int>(sf.Len(this.PPCarQA + this.PPScaQV + this.PCCarQA + this.PCScaQV + this.APCarQA + this.APScaQV + this.ACCarQA + this.ACScaQV), 0).IsTrue() ? true : false;
    }
}
