/*
 * Maps sign flags of the dbo.MGCausale table onto the MGCausale entity, a DbmEntity. Each flag is
 * a one-character string holding "+", "-" or a blank, stored in a char(1) NOT NULL column. Flags
 * are paired with an int property ending in "s" that stores the sign as 1, -1 or 0, and usually
 * with a JSON-ignored "_Computed" property that derives the same number from the current flag on
 * every read. ColumnExAttribute on each int states the rule twice, as ExpressionCS and as
 * ExpressionTS, and lists its inputs in DepOnColums. Every setter runs the same sequence: skip if
 * unchanged, raise SendPropertyChanging with the old and new values, store, then raise
 * SendPropertyChanged.
 */
using System;
using System.Data;
using Tornenix.DBM;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Diagnostics;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{    
  [Serializable()]
  [DebuggerStepThrough()]
  [DebuggerDisplay("MGCausale [{Cd_MGCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.Table(Name = "dbo.MGCausale")]
  [DbTableAttribute(Name = "dbo.MGCausale", PrimaryKeys = "Cd_MGCausale")]
  public partial class MGCausale : DbmEntity
  {
        /// <summary>
        /// Stored sign of ACScaQT as an int. The attribute rule maps "+" to 1, "-" to -1 and
        /// anything else to 0, including the blank default; for example "-" gives -1. Unlike the
        /// char flags, it has no LINQ Column attribute, so only ColumnExAttribute describes it.
        /// Nothing in this property recomputes it from ACScaQT. It holds whatever was last
        /// assigned, and ACScaQTs_Computed gives the value that matches the current flag.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((ACScaQT == \"+\")) ? 1 : (((ACScaQT == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.ACScaQT == \"+\")) ? 1 : ((({0}.ACScaQT == \"-\")) ? -1 : 0))", DepOnColums = "ACScaQT")]
        public int ACScaQTs
        {
            // Returns the backing field as last assigned, with no derivation from ACScaQT at read
            // time.
            get { return this._ACScaQTs; }
            set 
            { 
                // The inequality guard means assigning the number already held raises no change
                // notifications at all.
                if (this._ACScaQTs != value)
                {
                    // Changing is raised before the write, so listeners still see the old number;
                    // the old and new values are also passed explicitly.
                    this.SendPropertyChanging("ACScaQTs", this._ACScaQTs, value);
                    this._ACScaQTs = value;
                    // Changed is raised only after the field holds the new number, so handlers
                    // that read ACScaQTs get the updated value.
                    this.SendPropertyChanged("ACScaQTs");
                }
            }
        }

        /// <summary>
        /// Kept out of Newtonsoft.Json output, so the derived number isn't serialized next to the
        /// stored ACScaQTs.
        /// </summary>
        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int ACScaQTs_Computed
        {
          // String == is an ordinal value comparison and doesn't throw on null. A null or blank
          // flag therefore falls through to 0: "+" yields 1, "-" yields -1, " " yields 0.
          get { return (ACScaQT == "+" ? 1 : (ACScaQT == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// The check CK_MGCausale_ACScaQV admits only "-", "+" or a blank, and the blank is also
        /// the DefaultTS. UpdateCheck.Never keeps LINQ to SQL from putting this column into the
        /// optimistic-concurrency condition of its UPDATE statements. SqlUserTypeId 175 agrees with
        /// the char(1) DbType.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per vendita.  - Decrementa la quantità di scarico per vendita.", ChkName = "CK_MGCausale_ACScaQV", ChkExpr = "([ACScaQV]='-' OR ([ACScaQV]='+' OR [ACScaQV]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ACScaQV
        {
            // The raw field is passed through the same AdjustValue call as the setter, with length
            // 1. Readers therefore get the adjusted form even when the field was filled without
            // going through the setter.
            get { return base.AdjustValue(this._ACScaQV, false, 1); }
            set 
            { 
                // The value is adjusted before the comparison. An input that adjusts to the string
                // already stored is treated as no change and raises no events.
                value = base.AdjustValue(value, false, 1);
                if (this._ACScaQV != value)
                {
                    // The already adjusted value is what listeners see as the new value, not the
                    // caller's raw input.
                    this.SendPropertyChanging("ACScaQV", this._ACScaQV, value);
                    this._ACScaQV = value;
                    this.SendPropertyChanged("ACScaQV");
                }
            }
        }

        /// <summary>
        /// Same 1/-1/0 rule as ACScaQTs, applied to ACScaQV; DepOnColums names ACScaQV as its only
        /// input.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((ACScaQV == \"+\")) ? 1 : (((ACScaQV == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.ACScaQV == \"+\")) ? 1 : ((({0}.ACScaQV == \"-\")) ? -1 : 0))", DepOnColums = "ACScaQV")]
        public int ACScaQVs
        {
            get { return this._ACScaQVs; }
            set 
            { 
                // Same guard as the other int siblings: an unchanged sign raises nothing.
                if (this._ACScaQVs != value)
                {
                    this.SendPropertyChanging("ACScaQVs", this._ACScaQVs, value);
                    this._ACScaQVs = value;
                    this.SendPropertyChanged("ACScaQVs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int ACScaQVs_Computed
        {
          // Reads through the ACScaQV getter, so the comparison sees the AdjustValue form rather
          // than the raw field.
          get { return (ACScaQV == "+" ? 1 : (ACScaQV == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Unlike ACScaQV, this attribute has no ChkName or ChkExpr, so no check constraint is
        /// declared here. Apart from AdjustValue, nothing in this property restricts the value to
        /// "+", "-" or blank.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per produzione.  - Decrementa il valore di scarico per produzione.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ACScaVP
        {
            get { return base.AdjustValue(this._ACScaVP, false, 1); }
            set 
            { 
                // Normalizes before the equality test, so change notifications fire only for a
                // real change in the adjusted string.
                value = base.AdjustValue(value, false, 1);
                if (this._ACScaVP != value)
                {
                    this.SendPropertyChanging("ACScaVP", this._ACScaVP, value);
                    this._ACScaVP = value;
                    this.SendPropertyChanged("ACScaVP");
                }
            }
        }

        /// <summary>
        /// Sign of ACScaVP under the same mapping; for example a blank ACScaVP gives 0.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((ACScaVP == \"+\")) ? 1 : (((ACScaVP == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.ACScaVP == \"+\")) ? 1 : ((({0}.ACScaVP == \"-\")) ? -1 : 0))", DepOnColums = "ACScaVP")]
        public int ACScaVPs
        {
            get { return this._ACScaVPs; }
            set 
            { 
                if (this._ACScaVPs != value)
                {
                    this.SendPropertyChanging("ACScaVPs", this._ACScaVPs, value);
                    this._ACScaVPs = value;
                    this.SendPropertyChanged("ACScaVPs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int ACScaVPs_Computed
        {
          // Any value other than exactly "+" or "-", for instance a lowercase letter, yields 0,
          // because the comparison is exact.
          get { return (ACScaVP == "+" ? 1 : (ACScaVP == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// A value-type flag with no declared check, like ACScaVP; only the DefaultTS blank and the
        /// char(1) length are given.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per trasferimento.  - Decrementa il valore di scarico per trasferimento.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ACScaVT
        {
            get { return base.AdjustValue(this._ACScaVT, false, 1); }
            set 
            { 
                // Adjusted first, so the stored field and the compared value have the same form.
                value = base.AdjustValue(value, false, 1);
                if (this._ACScaVT != value)
                {
                    this.SendPropertyChanging("ACScaVT", this._ACScaVT, value);
                    this._ACScaVT = value;
                    this.SendPropertyChanged("ACScaVT");
                }
            }
        }

        /// <summary>
        /// Sign of ACScaVT; DepOnColums ties it to ACScaVT alone.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((ACScaVT == \"+\")) ? 1 : (((ACScaVT == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.ACScaVT == \"+\")) ? 1 : ((({0}.ACScaVT == \"-\")) ? -1 : 0))", DepOnColums = "ACScaVT")]
        public int ACScaVTs
        {
            get { return this._ACScaVTs; }
            set 
            { 
                if (this._ACScaVTs != value)
                {
                    this.SendPropertyChanging("ACScaVTs", this._ACScaVTs, value);
                    this._ACScaVTs = value;
                    this.SendPropertyChanged("ACScaVTs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int ACScaVTs_Computed
        {
          // Recomputed on every read, with no caching, so it always follows the current ACScaVT.
          get { return (ACScaVT == "+" ? 1 : (ACScaVT == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Last flag in this file with no declared check constraint before the AP group; the blank
        /// is its default.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per vendita.  - Decrementa il valore di scarico per vendita.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string ACScaVV
        {
            get { return base.AdjustValue(this._ACScaVV, false, 1); }
            set 
            { 
                // Same normalize-then-compare order as the other char flags.
                value = base.AdjustValue(value, false, 1);
                if (this._ACScaVV != value)
                {
                    this.SendPropertyChanging("ACScaVV", this._ACScaVV, value);
                    this._ACScaVV = value;
                    this.SendPropertyChanged("ACScaVV");
                }
            }
        }

        /// <summary>
        /// Sign of ACScaVV under the same 1/-1/0 mapping.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((ACScaVV == \"+\")) ? 1 : (((ACScaVV == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.ACScaVV == \"+\")) ? 1 : ((({0}.ACScaVV == \"-\")) ? -1 : 0))", DepOnColums = "ACScaVV")]
        public int ACScaVVs
        {
            get { return this._ACScaVVs; }
            set 
            { 
                if (this._ACScaVVs != value)
                {
                    this.SendPropertyChanging("ACScaVVs", this._ACScaVVs, value);
                    this._ACScaVVs = value;
                    this.SendPropertyChanged("ACScaVVs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int ACScaVVs_Computed
        {
          // Changing the stored ACScaVVs does not affect this result, because it depends only on
          // ACScaVV.
          get { return (ACScaVV == "+" ? 1 : (ACScaVV == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// A byte selector with default 1, matching SqlUserTypeId 48 for a tinyint column. The
        /// attached check expression admits values 1 through 3 inclusive.
        /// </summary>
        [ColumnExAttribute(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = @"Magazzino Arrivo / Componente  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ", ChkName = "CK_MGCausale_ACVisMag", ChkExpr = "([ACVisMag]>=(1) AND [ACVisMag]<=(3))")]        
        public byte ACVisMag
        {
            get { return this._ACVisMag; }
            // There is no range check and no AdjustValue here, unlike the string flags, so any
            // byte from 0 to 255 is accepted in memory.
            set 
            { 
                if (this._ACVisMag != value)
                {
                    // Passes the old and new bytes to listeners before the write, in the same
                    // order as the other setters.
                    this.SendPropertyChanging("ACVisMag", this._ACVisMag, value);
                    this._ACVisMag = value;
                    this.SendPropertyChanged("ACVisMag");
                }
            }
        }

        /// <summary>
        /// Carries a declared check CK_MGCausale_APCarQA limited to "-", "+" or a blank. It is one
        /// of the three inputs of APCarQs and one of the nine inputs of APFlag.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto.", ChkName = "CK_MGCausale_APCarQA", ChkExpr = "([APCarQA]='-' OR ([APCarQA]='+' OR [APCarQA]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarQA
        {
            get { return base.AdjustValue(this._APCarQA, false, 1); }
            set 
            { 
                // A change made here can alter APCarQs_Computed and APFlag_Computed on their next
                // read, but not the stored APCarQs or APFlag.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarQA != value)
                {
                    this.SendPropertyChanging("APCarQA", this._APCarQA, value);
                    this._APCarQA = value;
                    this.SendPropertyChanged("APCarQA");
                }
            }
        }

        /// <summary>
        /// Sign of APCarQA alone, independent of APCarQs, which combines three flags.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarQA == \"+\")) ? 1 : (((APCarQA == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarQA == \"+\")) ? 1 : ((({0}.APCarQA == \"-\")) ? -1 : 0))", DepOnColums = "APCarQA")]
        public int APCarQAs
        {
            get { return this._APCarQAs; }
            set 
            { 
                if (this._APCarQAs != value)
                {
                    this.SendPropertyChanging("APCarQAs", this._APCarQAs, value);
                    this._APCarQAs = value;
                    this.SendPropertyChanged("APCarQAs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarQAs_Computed
        {
          // "+" yields 1, "-" yields -1, and any other adjusted value yields 0.
          get { return (APCarQA == "+" ? 1 : (APCarQA == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Has a declared check constraint like APCarQA; it is the second input of APCarQs and
        /// APFlag.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per produzione.  -  Decrementa la quantità di carico per produzione.", ChkName = "CK_MGCausale_APCarQP", ChkExpr = "([APCarQP]='-' OR ([APCarQP]='+' OR [APCarQP]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarQP
        {
            get { return base.AdjustValue(this._APCarQP, false, 1); }
            set 
            { 
                // Normalized before comparison, as with every char flag in this file.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarQP != value)
                {
                    this.SendPropertyChanging("APCarQP", this._APCarQP, value);
                    this._APCarQP = value;
                    this.SendPropertyChanged("APCarQP");
                }
            }
        }

        /// <summary>
        /// Sign of APCarQP alone.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarQP == \"+\")) ? 1 : (((APCarQP == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarQP == \"+\")) ? 1 : ((({0}.APCarQP == \"-\")) ? -1 : 0))", DepOnColums = "APCarQP")]
        public int APCarQPs
        {
            get { return this._APCarQPs; }
            set 
            { 
                if (this._APCarQPs != value)
                {
                    this.SendPropertyChanging("APCarQPs", this._APCarQPs, value);
                    this._APCarQPs = value;
                    this.SendPropertyChanged("APCarQPs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarQPs_Computed
        {
          // Derived from the current APCarQP on each read; no side effects.
          get { return (APCarQP == "+" ? 1 : (APCarQP == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Combined sign of the three carico flags. The rule concatenates APCarQA, APCarQP and
        /// APCarQT, trims both ends, and returns 1 only if exactly "+" remains, -1 only if exactly
        /// "-" remains, and 0 otherwise. Examples: "+", " ", " " gives "+  ", trimmed to "+", so 1;
        /// " ", "-", " " gives -1; "+", "+", " " gives "++", so 0; "+", "-", " " gives "+-", so 0;
        /// all blanks trim to "", so 0.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((APCarQA + APCarQP) + APCarQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((APCarQA + APCarQP) + APCarQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))",
                            ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.APCarQA + {0}.APCarQP) + {0}.APCarQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.APCarQA + {0}.APCarQP) + {0}.APCarQT)))) == \"-\")) ? -1 : 0))", DepOnColums = "APCarQA,APCarQP,APCarQT")]
        public int APCarQs
        {
            get { return this._APCarQs; }
            set 
            { 
                // Stored independently of its three inputs; assigning any of them doesn't change
                // this field.
                if (this._APCarQs != value)
                {
                    this.SendPropertyChanging("APCarQs", this._APCarQs, value);
                    this._APCarQs = value;
                    this.SendPropertyChanged("APCarQs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarQs_Computed
        {
          // Runs the same computation through sf helpers. RTrim is applied, then LTrim, then EQ
          // against "+" and later against "-", with IsTrue turning each result into a bool. C#
          // string + treats a null operand as empty, so a null flag behaves like an absent
          // character in the concatenation.
          get { return ((sf.EQ(sf.LTrim((sf.RTrim(((APCarQA + APCarQP) + APCarQT)))), "+").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((APCarQA + APCarQP) + APCarQT)))), "-").IsTrue())).IsTrue() ? -1 : 0)); }
        }

        /// <summary>
        /// Third input of APCarQs and APFlag, with a declared check CK_MGCausale_APCarQT for "-",
        /// "+" or a blank.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per trasferimento.  -  Decrementa la quantità di carico per trasferimento.", ChkName = "CK_MGCausale_APCarQT", ChkExpr = "([APCarQT]='-' OR ([APCarQT]='+' OR [APCarQT]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarQT
        {
            get { return base.AdjustValue(this._APCarQT, false, 1); }
            set 
            { 
                // Adjusted before comparison; the resulting string feeds APCarQs_Computed and
                // APFlag_Computed on their next reads.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarQT != value)
                {
                    this.SendPropertyChanging("APCarQT", this._APCarQT, value);
                    this._APCarQT = value;
                    this.SendPropertyChanged("APCarQT");
                }
            }
        }

        /// <summary>
        /// Sign of APCarQT on its own, as opposed to the combined APCarQs.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarQT == \"+\")) ? 1 : (((APCarQT == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarQT == \"+\")) ? 1 : ((({0}.APCarQT == \"-\")) ? -1 : 0))", DepOnColums = "APCarQT")]
        public int APCarQTs
        {
            get { return this._APCarQTs; }
            set 
            { 
                if (this._APCarQTs != value)
                {
                    this.SendPropertyChanging("APCarQTs", this._APCarQTs, value);
                    this._APCarQTs = value;
                    this.SendPropertyChanged("APCarQTs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarQTs_Computed
        {
          // Same exact-match rule: "+" gives 1, "-" gives -1, anything else gives 0.
          get { return (APCarQT == "+" ? 1 : (APCarQT == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// A value flag with no declared check constraint and a blank default; it is not an input
        /// of APCarQs or APFlag.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per acquisto.  -  Decrementa il valore di carico per acquisto.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarVA
        {
            get { return base.AdjustValue(this._APCarVA, false, 1); }
            set 
            { 
                // Normalize-then-compare, as in the other flag setters.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarVA != value)
                {
                    this.SendPropertyChanging("APCarVA", this._APCarVA, value);
                    this._APCarVA = value;
                    this.SendPropertyChanged("APCarVA");
                }
            }
        }

        /// <summary>
        /// Sign of APCarVA under the 1/-1/0 mapping.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarVA == \"+\")) ? 1 : (((APCarVA == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarVA == \"+\")) ? 1 : ((({0}.APCarVA == \"-\")) ? -1 : 0))", DepOnColums = "APCarVA")]
        public int APCarVAs
        {
            get { return this._APCarVAs; }
            set 
            { 
                if (this._APCarVAs != value)
                {
                    this.SendPropertyChanging("APCarVAs", this._APCarVAs, value);
                    this._APCarVAs = value;
                    this.SendPropertyChanged("APCarVAs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarVAs_Computed
        {
          // Reads APCarVA through its getter, so the comparison uses the adjusted string.
          get { return (APCarVA == "+" ? 1 : (APCarVA == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Another value flag without a declared check; only the blank DefaultTS and char(1) shape
        /// are given.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per produzione.  -  Decrementa il valore di carico per produzione.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarVP
        {
            get { return base.AdjustValue(this._APCarVP, false, 1); }
            set 
            { 
                // Adjusted before the guard, so an input that adjusts to the stored string raises
                // nothing.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarVP != value)
                {
                    this.SendPropertyChanging("APCarVP", this._APCarVP, value);
                    this._APCarVP = value;
                    this.SendPropertyChanged("APCarVP");
                }
            }
        }

        /// <summary>
        /// Sign of APCarVP.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarVP == \"+\")) ? 1 : (((APCarVP == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarVP == \"+\")) ? 1 : ((({0}.APCarVP == \"-\")) ? -1 : 0))", DepOnColums = "APCarVP")]
        public int APCarVPs
        {
            get { return this._APCarVPs; }
            set 
            { 
                if (this._APCarVPs != value)
                {
                    this.SendPropertyChanging("APCarVPs", this._APCarVPs, value);
                    this._APCarVPs = value;
                    this.SendPropertyChanged("APCarVPs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarVPs_Computed
        {
          // Recomputed from APCarVP on every call.
          get { return (APCarVP == "+" ? 1 : (APCarVP == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// A value flag without a declared check constraint.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per trasferimento.  -  Decrementa il valore di carico per trasferimento.")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APCarVT
        {
            get { return base.AdjustValue(this._APCarVT, false, 1); }
            set 
            { 
                // Same normalization step before comparison.
                value = base.AdjustValue(value, false, 1);
                if (this._APCarVT != value)
                {
                    this.SendPropertyChanging("APCarVT", this._APCarVT, value);
                    this._APCarVT = value;
                    this.SendPropertyChanged("APCarVT");
                }
            }
        }

        /// <summary>
        /// Sign of APCarVT.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APCarVT == \"+\")) ? 1 : (((APCarVT == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APCarVT == \"+\")) ? 1 : ((({0}.APCarVT == \"-\")) ? -1 : 0))", DepOnColums = "APCarVT")]
        public int APCarVTs
        {
            get { return this._APCarVTs; }
            set 
            { 
                if (this._APCarVTs != value)
                {
                    this.SendPropertyChanging("APCarVTs", this._APCarVTs, value);
                    this._APCarVTs = value;
                    this.SendPropertyChanged("APCarVTs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APCarVTs_Computed
        {
          // A blank APCarVT, the default, yields 0.
          get { return (APCarVT == "+" ? 1 : (APCarVT == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Bool built from nine flags. The rule concatenates APCarQA, APCarQP, APCarQT, APScaQV,
        /// APScaQP, APScaQT, APOrdQ, APImpQ and APRetQ, measures the result with sf.Len, maps a
        /// length greater than 0 to 1 and anything else to 0, and then compares that with 0.
        /// Whether all-blank flags give false depends on how sf.Len counts spaces. SqlUserTypeId
        /// 104 with Precision 1 agrees with the bool property.
        /// </summary>
        [ColumnExAttribute(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = "((((sf.GT(sf.Len(((((((((APCarQA + APCarQP) + APCarQT) + APScaQV) + APScaQP) + APScaQT) + APOrdQ) + APImpQ) + APRetQ)), 0)).IsTrue() ? 1 : 0))) != 0",
                            ExpressionTS = "+(((sf.GT(sf.length((((((((({0}.APCarQA + {0}.APCarQP) + {0}.APCarQT) + {0}.APScaQV) + {0}.APScaQP) + {0}.APScaQT) + {0}.APOrdQ) + {0}.APImpQ) + {0}.APRetQ)), 0)) ? 1 : 0)) != 0", DepOnColums = "APCarQA,APCarQP,APCarQT,APImpQ,APOrdQ,APRetQ,APScaQP,APScaQT,APScaQV")]
        public bool APFlag
        {
            get { return this._APFlag; }
            set 
            { 
                // Stored independently of its nine inputs; only an assignment here changes it.
                if (this._APFlag != value)
                {
                    this.SendPropertyChanging("APFlag", this._APFlag, value);
                    this._APFlag = value;
                    this.SendPropertyChanged("APFlag");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public bool APFlag_Computed
        {
          // Evaluates the nine-flag rule against the current getters on every read. The ternary
          // into 1 or 0 followed by != 0 is equivalent to the sf.GT result itself.
          get { return ((((sf.GT(sf.Len(((((((((APCarQA + APCarQP) + APCarQT) + APScaQV) + APScaQP) + APScaQT) + APOrdQ) + APImpQ) + APRetQ)), 0)).IsTrue() ? 1 : 0)) != 0); }
        }

        /// <summary>
        /// Carries a declared check CK_MGCausale_APImpQ for "-", "+" or a blank, and is one of
        /// APFlag's inputs.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa l'Impegnato.  - Decrementa l'Impegnato.", ChkName = "CK_MGCausale_APImpQ", ChkExpr = "([APImpQ]='-' OR ([APImpQ]='+' OR [APImpQ]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APImpQ
        {
            get { return base.AdjustValue(this._APImpQ, false, 1); }
            set 
            { 
                // Adjusted before comparison, as in the other char flags.
                value = base.AdjustValue(value, false, 1);
                if (this._APImpQ != value)
                {
                    this.SendPropertyChanging("APImpQ", this._APImpQ, value);
                    this._APImpQ = value;
                    this.SendPropertyChanged("APImpQ");
                }
            }
        }

        /// <summary>
        /// Sign of APImpQ alone.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APImpQ == \"+\")) ? 1 : (((APImpQ == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APImpQ == \"+\")) ? 1 : ((({0}.APImpQ == \"-\")) ? -1 : 0))", DepOnColums = "APImpQ")]
        public int APImpQs
        {
            get { return this._APImpQs; }
            set 
            { 
                if (this._APImpQs != value)
                {
                    this.SendPropertyChanging("APImpQs", this._APImpQs, value);
                    this._APImpQs = value;
                    this.SendPropertyChanged("APImpQs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APImpQs_Computed
        {
          // "+" yields 1, "-" yields -1, and a blank or anything else yields 0.
          get { return (APImpQ == "+" ? 1 : (APImpQ == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Carries a declared check CK_MGCausale_APOrdQ for "-", "+" or a blank; it also feeds
        /// APFlag.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa l'Ordinato.  - Decrementa l'Ordinato.", ChkName = "CK_MGCausale_APOrdQ", ChkExpr = "([APOrdQ]='-' OR ([APOrdQ]='+' OR [APOrdQ]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APOrdQ
        {
            get { return base.AdjustValue(this._APOrdQ, false, 1); }
            set 
            { 
                // Normalize-then-compare, so notifications follow the adjusted value.
                value = base.AdjustValue(value, false, 1);
                if (this._APOrdQ != value)
                {
                    this.SendPropertyChanging("APOrdQ", this._APOrdQ, value);
                    this._APOrdQ = value;
                    this.SendPropertyChanged("APOrdQ");
                }
            }
        }

        /// <summary>
        /// Sign of APOrdQ alone.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APOrdQ == \"+\")) ? 1 : (((APOrdQ == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APOrdQ == \"+\")) ? 1 : ((({0}.APOrdQ == \"-\")) ? -1 : 0))", DepOnColums = "APOrdQ")]
        public int APOrdQs
        {
            get { return this._APOrdQs; }
            set 
            { 
                if (this._APOrdQs != value)
                {
                    this.SendPropertyChanging("APOrdQs", this._APOrdQs, value);
                    this._APOrdQs = value;
                    this.SendPropertyChanged("APOrdQs");
                }
            }
        }

        [Newtonsoft.Json.JsonIgnoreAttribute]
        public int APOrdQs_Computed
        {
          // Reads APOrdQ through its getter on each call.
          get { return (APOrdQ == "+" ? 1 : (APOrdQ == "-" ? -1 : 0)); }
        }

        /// <summary>
        /// Carries a declared check CK_MGCausale_APRetQ for "-", "+" or a blank. It is the last of
        /// APFlag's nine inputs.
        /// </summary>
        [ColumnExAttribute(Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", Description = @"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di rettifica.  - Decrementa la quantità di rettifica.", ChkName = "CK_MGCausale_APRetQ", ChkExpr = "([APRetQ]='-' OR ([APRetQ]='+' OR [APRetQ]=' '))")]        
        [Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
        public string APRetQ
        {
            get { return base.AdjustValue(this._APRetQ, false, 1); }
            set 
            { 
                // Adjusted before comparison; the stored field always holds the adjusted form when
                // set through here.
                value = base.AdjustValue(value, false, 1);
                if (this._APRetQ != value)
                {
                    this.SendPropertyChanging("APRetQ", this._APRetQ, value);
                    this._APRetQ = value;
                    this.SendPropertyChanged("APRetQ");
                }
            }
        }

        /// <summary>
        /// Sign of APRetQ under the same 1/-1/0 mapping. No APRetQs_Computed follows it in this
        /// file.
        /// </summary>
        [ColumnExAttribute(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = "(((APRetQ == \"+\")) ? 1 : (((APRetQ == \"-\")) ? -1 : 0))",
                            ExpressionTS = "((({0}.APRetQ == \"+\")) ? 1 : ((({0}.APRetQ == \"-\")) ? -1 : 0))", DepOnColums = "APRetQ")]
        public int APRetQs
        {
            get { return this._APRetQs; }
            set 
            { 
                // Same guard as the other int siblings, so assigning the current sign raises no
                // notifications.
                if (this._APRetQs != value)
                {
                    // Changing is raised before the write with the old and new numbers, and
                    // Changed after it, in the same order as every setter here.
                    this.SendPropertyChanging("APRetQs", this._APRetQs, value);
                    this._APRetQs = value;
                    this.SendPropertyChanged("APRetQs");
                }
            }
        }
  }
}
