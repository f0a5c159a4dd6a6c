/*
 * Maps part of the MGCausale row onto a partial entity class: one-character sign columns for the
 * starting warehouse, each paired with an integer column that holds its sign as 1, -1 or 0, plus a
 * byte display code and two boolean flags built from many sign columns. Each setter compares the
 * new value with its backing field. Only when they differ does it raise SendPropertyChanging with
 * the old and new values, assign the field, then raise SendPropertyChanged, so listeners are told
 * before and after the store. The derived int and bool columns keep a stored value in a field and
 * give their formula twice in ColumnEx, as C# text and TypeScript text, with the inputs named in
 * DepOnColums. A JsonIgnore companion ending in _Computed evaluates the same formula live. Nothing
 * here copies a _Computed result into its stored field, so the two can disagree until the stored
 * property is set.
 */
using System;
using Newtonsoft.Json;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.DBM
{
	/// <summary> 
	/// 'MGCausale' Class.
	/// Represents the 'dbo.MGCausale' table or view in the data base.
	/// </summary>
	public partial class MGCausale : Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Backing store for PCScaQTs: holds the last value set, not a value recomputed from
		/// PCScaQT.
		/// </summary>
		private int _PCScaQTs;

		/// <summary>
		/// Both expressions map '+' to 1, '-' to -1 and anything else to 0. In the TypeScript text,
		/// {0} prefixes each column reference. This property carries ColumnEx but no
		/// System.Data.Linq ColumnAttribute, unlike the char(1) sign columns.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PCScaQT == ""+"")) ? 1 : (((PCScaQT == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PCScaQT == ""+"")) ? 1 : ((({0}.PCScaQT == ""-"")) ? -1 : 0))", DepOnColums = "PCScaQT")]
		public int PCScaQTs { get { return _PCScaQTs; } set { if (_PCScaQTs != value) { SendPropertyChanging("PCScaQTs", _PCScaQTs, value); _PCScaQTs = value; SendPropertyChanged("PCScaQTs"); } } }

		/// <summary>
		/// Evaluates the PCScaQTs formula live from the current PCScaQT. JsonIgnore keeps it out of
		/// Json.NET output, so only the stored PCScaQTs is serialized.
		/// </summary>
		[JsonIgnore()]
		public int PCScaQTs_Computed { get { ; return PCScaQT == "+"?1:PCScaQT == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PCScaQV. Both the getter and the setter pass it through AdjustValue(…,
		/// false, 1), so reads and writes share one adjustment.
		/// </summary>
		private string _PCScaQV;

		/// <summary>
		/// Check CK_MGCausale_PCScaQV allows only '-', '+' or a single space, and the TypeScript
		/// default is a single space. With UpdateCheck.WhenChanged, LINQ to SQL puts this column in
		/// its optimistic concurrency check only when the value has changed. The setter adjusts the
		/// value before comparing, so a value that adjusts to the stored one raises no events.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per vendita.  - Decrementa la quantità di scarico per vendita.", ChkName = "CK_MGCausale_PCScaQV", ChkExpr = @"([PCScaQV]='-' OR ([PCScaQV]='+' OR [PCScaQV]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PCScaQV { get { return AdjustValue(_PCScaQV, false, 1); } set { value = AdjustValue(value, false, 1); if (_PCScaQV != value) { SendPropertyChanging("PCScaQV", _PCScaQV, value); _PCScaQV = value; SendPropertyChanged("PCScaQV"); } } }

		/// <summary>
		/// Stored sign of PCScaQV, set independently of it.
		/// </summary>
		private int _PCScaQVs;

		/// <summary>
		/// Worked case: PCScaQV '-' gives -1, and the single-space default gives 0.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PCScaQV == ""+"")) ? 1 : (((PCScaQV == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PCScaQV == ""+"")) ? 1 : ((({0}.PCScaQV == ""-"")) ? -1 : 0))", DepOnColums = "PCScaQV")]
		public int PCScaQVs { get { return _PCScaQVs; } set { if (_PCScaQVs != value) { SendPropertyChanging("PCScaQVs", _PCScaQVs, value); _PCScaQVs = value; SendPropertyChanged("PCScaQVs"); } } }

		/// <summary>
		/// Any getter result other than exactly "+" or "-" yields 0, so a space or an unexpected
		/// character counts as no effect.
		/// </summary>
		[JsonIgnore()]
		public int PCScaQVs_Computed { get { ; return PCScaQV == "+"?1:PCScaQV == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PCScaVP, adjusted through AdjustValue like the other char(1) columns.
		/// </summary>
		private string _PCScaVP;

		/// <summary>
		/// Unlike PCScaQV, this column has no ChkName or ChkExpr, so no database check on its
		/// characters is declared here. Only the char(1) not-null mapping limits it.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per produzione.  - Decrementa il valore di scarico per produzione.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PCScaVP { get { return AdjustValue(_PCScaVP, false, 1); } set { value = AdjustValue(value, false, 1); if (_PCScaVP != value) { SendPropertyChanging("PCScaVP", _PCScaVP, value); _PCScaVP = value; SendPropertyChanged("PCScaVP"); } } }

		/// <summary>
		/// Stored sign of PCScaVP.
		/// </summary>
		private int _PCScaVPs;

		/// <summary>
		/// DepOnColums names PCScaVP as the single input. A PCScaVP of '+' gives 1.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PCScaVP == ""+"")) ? 1 : (((PCScaVP == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PCScaVP == ""+"")) ? 1 : ((({0}.PCScaVP == ""-"")) ? -1 : 0))", DepOnColums = "PCScaVP")]
		public int PCScaVPs { get { return _PCScaVPs; } set { if (_PCScaVPs != value) { SendPropertyChanging("PCScaVPs", _PCScaVPs, value); _PCScaVPs = value; SendPropertyChanged("PCScaVPs"); } } }

		/// <summary>
		/// Live counterpart of PCScaVPs, not serialized to Json.
		/// </summary>
		[JsonIgnore()]
		public int PCScaVPs_Computed { get { ; return PCScaVP == "+"?1:PCScaVP == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PCScaVT.
		/// </summary>
		private string _PCScaVT;

		/// <summary>
		/// No check constraint is declared for PCScaVT, and its TypeScript default is a single
		/// space.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per trasferimento.  - Decrementa il valore di scarico per trasferimento.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PCScaVT { get { return AdjustValue(_PCScaVT, false, 1); } set { value = AdjustValue(value, false, 1); if (_PCScaVT != value) { SendPropertyChanging("PCScaVT", _PCScaVT, value); _PCScaVT = value; SendPropertyChanged("PCScaVT"); } } }

		/// <summary>
		/// Stored sign of PCScaVT.
		/// </summary>
		private int _PCScaVTs;

		/// <summary>
		/// Same three-way mapping as the other sign columns, applied to PCScaVT.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PCScaVT == ""+"")) ? 1 : (((PCScaVT == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PCScaVT == ""+"")) ? 1 : ((({0}.PCScaVT == ""-"")) ? -1 : 0))", DepOnColums = "PCScaVT")]
		public int PCScaVTs { get { return _PCScaVTs; } set { if (_PCScaVTs != value) { SendPropertyChanging("PCScaVTs", _PCScaVTs, value); _PCScaVTs = value; SendPropertyChanged("PCScaVTs"); } } }

		/// <summary>
		/// Evaluated on each read, so it always reflects the current PCScaVT rather than the stored
		/// PCScaVTs.
		/// </summary>
		[JsonIgnore()]
		public int PCScaVTs_Computed { get { ; return PCScaVT == "+"?1:PCScaVT == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PCScaVV.
		/// </summary>
		private string _PCScaVV;

		/// <summary>
		/// PCScaVV has no declared check constraint. The getter and setter still cut it to length 1
		/// through AdjustValue.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per vendita.  - Decrementa il valore di scarico per vendita.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PCScaVV { get { return AdjustValue(_PCScaVV, false, 1); } set { value = AdjustValue(value, false, 1); if (_PCScaVV != value) { SendPropertyChanging("PCScaVV", _PCScaVV, value); _PCScaVV = value; SendPropertyChanged("PCScaVV"); } } }

		/// <summary>
		/// Stored sign of PCScaVV.
		/// </summary>
		private int _PCScaVVs;

		/// <summary>
		/// Example: PCScaVV ' ' gives 0, '+' gives 1, '-' gives -1.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PCScaVV == ""+"")) ? 1 : (((PCScaVV == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PCScaVV == ""+"")) ? 1 : ((({0}.PCScaVV == ""-"")) ? -1 : 0))", DepOnColums = "PCScaVV")]
		public int PCScaVVs { get { return _PCScaVVs; } set { if (_PCScaVVs != value) { SendPropertyChanging("PCScaVVs", _PCScaVVs, value); _PCScaVVs = value; SendPropertyChanged("PCScaVVs"); } } }

		/// <summary>
		/// Live counterpart of PCScaVVs.
		/// </summary>
		[JsonIgnore()]
		public int PCScaVVs_Computed { get { ; return PCScaVV == "+"?1:PCScaVV == "-"?-1:0; } }

		/// <summary>
		/// Backing field of the byte code PCVisMag.
		/// </summary>
		private byte _PCVisMag;

		/// <summary>
		/// Check CK_MGCausale_PCVisMag accepts 1 through 3 inclusive, and the TypeScript default is
		/// 1. The setter accepts any byte, so a value such as 0 is held in memory and only the
		/// database constraint limits it.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 3, SqlUserTypeId = 48, DefaultTS = "1", Description = "Magazzino Partenza / Componente  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ", ChkName = "CK_MGCausale_PCVisMag", ChkExpr = "([PCVisMag]>=(1) AND [PCVisMag]<=(3))")]
		public byte PCVisMag { get { return _PCVisMag; } set { if (_PCVisMag != value) { SendPropertyChanging("PCVisMag", _PCVisMag, value); _PCVisMag = value; SendPropertyChanged("PCVisMag"); } } }

		/// <summary>
		/// Stored value of PFlag.
		/// </summary>
		private bool _PFlag;

		/// <summary>
		/// The formula concatenates eighteen sign columns, the nine PP ones followed by the nine AP
		/// ones, passes the text to sf.Len and compares that with 0 through sf.GT. The '? 1 : 0'
		/// wrapper followed by '!= 0' turns the outcome into a bool. DepOnColums lists the same
		/// eighteen inputs alphabetically.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = @"((((sf.GT(sf.Len((((((((((((((((((PPCarQA + PPCarQP) + PPCarQT) + PPScaQV) + PPScaQP) + PPScaQT) + PPOrdQ) + PPImpQ) + PPRetQ) + APCarQA) + APCarQP) + APCarQT) + APScaQV) + APScaQP) + APScaQT) + APOrdQ) + APImpQ) + APRetQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = @"+(((sf.GT(sf.length(((((((((((((((((({0}.PPCarQA + {0}.PPCarQP) + {0}.PPCarQT) + {0}.PPScaQV) + {0}.PPScaQP) + {0}.PPScaQT) + {0}.PPOrdQ) + {0}.PPImpQ) + {0}.PPRetQ) + {0}.APCarQA) + {0}.APCarQP) + {0}.APCarQT) + {0}.APScaQV) + {0}.APScaQP) + {0}.APScaQT) + {0}.APOrdQ) + {0}.APImpQ) + {0}.APRetQ)), 0)) ? 1 : 0)) != 0", DepOnColums = "APCarQA,APCarQP,APCarQT,APImpQ,APOrdQ,APRetQ,APScaQP,APScaQT,APScaQV,PPCarQA,PPCarQP,PPCarQT,PPImpQ,PPOrdQ,PPRetQ,PPScaQP,PPScaQT,PPScaQV")]
		public bool PFlag { get { return _PFlag; } set { if (_PFlag != value) { SendPropertyChanging("PFlag", _PFlag, value); _PFlag = value; SendPropertyChanged("PFlag"); } } }

		/// <summary>
		/// Live form of the PFlag formula. Its '? true : false' followed by '!= false' yields the
		/// same truth value as IsTrue().
		/// </summary>
		[JsonIgnore()]
		public bool PFlag_Computed { get { return (sf.GT(sf.Len(PPCarQA + PPCarQP + PPCarQT + PPScaQV + PPScaQP + PPScaQT + PPOrdQ + PPImpQ + PPRetQ + APCarQA + APCarQP + APCarQT + APScaQV + APScaQP + APScaQT + APOrdQ + APImpQ + APRetQ), 0).IsTrue() ? true : false) != false; } }

		/// <summary>
		/// Backing field of PPCarQA, one of the inputs to PPCarQs, PPFlag and PFlag.
		/// </summary>
		private string _PPCarQA;

		/// <summary>
		/// Check CK_MGCausale_PPCarQA allows '-', '+' or a single space. Setting this column does
		/// not refresh the stored PPCarQs, PPFlag or PFlag fields.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di Carico per acquisto.  -  Decrementa la quantità di Carico per acquisto.", ChkName = "CK_MGCausale_PPCarQA", ChkExpr = @"([PPCarQA]='-' OR ([PPCarQA]='+' OR [PPCarQA]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarQA { get { return AdjustValue(_PPCarQA, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarQA != value) { SendPropertyChanging("PPCarQA", _PPCarQA, value); _PPCarQA = value; SendPropertyChanged("PPCarQA"); } } }

		/// <summary>
		/// Stored sign of PPCarQA.
		/// </summary>
		private int _PPCarQAs;

		/// <summary>
		/// Example: PPCarQA '+' gives 1.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarQA == ""+"")) ? 1 : (((PPCarQA == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarQA == ""+"")) ? 1 : ((({0}.PPCarQA == ""-"")) ? -1 : 0))", DepOnColums = "PPCarQA")]
		public int PPCarQAs { get { return _PPCarQAs; } set { if (_PPCarQAs != value) { SendPropertyChanging("PPCarQAs", _PPCarQAs, value); _PPCarQAs = value; SendPropertyChanged("PPCarQAs"); } } }

		/// <summary>
		/// Live counterpart of PPCarQAs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarQAs_Computed { get { ; return PPCarQA == "+"?1:PPCarQA == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PPCarQP.
		/// </summary>
		private string _PPCarQP;

		/// <summary>
		/// Check CK_MGCausale_PPCarQP allows '-', '+' or a single space.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di carico  per produzione  -  Decrementa la quantità  di carico per produzione", ChkName = "CK_MGCausale_PPCarQP", ChkExpr = @"([PPCarQP]='-' OR ([PPCarQP]='+' OR [PPCarQP]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarQP { get { return AdjustValue(_PPCarQP, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarQP != value) { SendPropertyChanging("PPCarQP", _PPCarQP, value); _PPCarQP = value; SendPropertyChanged("PPCarQP"); } } }

		/// <summary>
		/// Stored sign of PPCarQP.
		/// </summary>
		private int _PPCarQPs;

		/// <summary>
		/// Three-way mapping of PPCarQP to 1, -1 or 0.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarQP == ""+"")) ? 1 : (((PPCarQP == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarQP == ""+"")) ? 1 : ((({0}.PPCarQP == ""-"")) ? -1 : 0))", DepOnColums = "PPCarQP")]
		public int PPCarQPs { get { return _PPCarQPs; } set { if (_PPCarQPs != value) { SendPropertyChanging("PPCarQPs", _PPCarQPs, value); _PPCarQPs = value; SendPropertyChanged("PPCarQPs"); } } }

		/// <summary>
		/// Live counterpart of PPCarQPs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarQPs_Computed { get { ; return PPCarQP == "+"?1:PPCarQP == "-"?-1:0; } }

		/// <summary>
		/// Stored combined sign of the three load columns PPCarQA, PPCarQP and PPCarQT.
		/// </summary>
		private int _PPCarQs;

		/// <summary>
		/// Concatenates PPCarQA, PPCarQP and PPCarQT in that order and passes the text through
		/// sf.RTrim, then sf.LTrim. It yields 1 when sf.EQ matches "+", -1 when it matches "-", and
		/// 0 otherwise. The TypeScript text trims with trimEnd, then trimStart, and compares with
		/// ==.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"((sf.EQ(sf.LTrim((sf.RTrim(((PPCarQA + PPCarQP) + PPCarQT)))),""+"").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((PPCarQA + PPCarQP) + PPCarQT)))),""-"").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = @"(((sf.trimStart((sf.trimEnd((({0}.PPCarQA + {0}.PPCarQP) + {0}.PPCarQT)))) == ""+"")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.PPCarQA + {0}.PPCarQP) + {0}.PPCarQT)))) == ""-"")) ? -1 : 0))", DepOnColums = "PPCarQA,PPCarQP,PPCarQT")]
		public int PPCarQs { get { return _PPCarQs; } set { if (_PPCarQs != value) { SendPropertyChanging("PPCarQs", _PPCarQs, value); _PPCarQs = value; SendPropertyChanged("PPCarQs"); } } }

		/// <summary>
		/// Computes PPCarQs live with the same order of steps. The concatenation and trimming are
		/// evaluated again for the "-" test when the "+" test fails.
		/// </summary>
		[JsonIgnore()]
		public int PPCarQs_Computed { get { return sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "+").IsTrue().IsTrue()?1:sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "-").IsTrue().IsTrue()?-1:0; } }

		/// <summary>
		/// Backing field of PPCarQT, the third input to PPCarQs.
		/// </summary>
		private string _PPCarQT;

		/// <summary>
		/// Check CK_MGCausale_PPCarQT allows '-', '+' or a single space.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di carico  per Trasferimento  -  Decrementa la quantità di carico  per Trasferimento", ChkName = "CK_MGCausale_PPCarQT", ChkExpr = @"([PPCarQT]='-' OR ([PPCarQT]='+' OR [PPCarQT]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarQT { get { return AdjustValue(_PPCarQT, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarQT != value) { SendPropertyChanging("PPCarQT", _PPCarQT, value); _PPCarQT = value; SendPropertyChanged("PPCarQT"); } } }

		/// <summary>
		/// Stored sign of PPCarQT.
		/// </summary>
		private int _PPCarQTs;

		/// <summary>
		/// Maps PPCarQT alone, unlike PPCarQs, which combines all three load columns.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarQT == ""+"")) ? 1 : (((PPCarQT == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarQT == ""+"")) ? 1 : ((({0}.PPCarQT == ""-"")) ? -1 : 0))", DepOnColums = "PPCarQT")]
		public int PPCarQTs { get { return _PPCarQTs; } set { if (_PPCarQTs != value) { SendPropertyChanging("PPCarQTs", _PPCarQTs, value); _PPCarQTs = value; SendPropertyChanged("PPCarQTs"); } } }

		/// <summary>
		/// Live counterpart of PPCarQTs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarQTs_Computed { get { ; return PPCarQT == "+"?1:PPCarQT == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PPCarVA.
		/// </summary>
		private string _PPCarVA;

		/// <summary>
		/// No check constraint is declared for PPCarVA. It is not an input to PPFlag or PFlag.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di Carico per acquisto.  -  Decrementa il Valore di Carico per acquisto.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarVA { get { return AdjustValue(_PPCarVA, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarVA != value) { SendPropertyChanging("PPCarVA", _PPCarVA, value); _PPCarVA = value; SendPropertyChanged("PPCarVA"); } } }

		/// <summary>
		/// Stored sign of PPCarVA.
		/// </summary>
		private int _PPCarVAs;

		/// <summary>
		/// PPCarVA '-' gives -1.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarVA == ""+"")) ? 1 : (((PPCarVA == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarVA == ""+"")) ? 1 : ((({0}.PPCarVA == ""-"")) ? -1 : 0))", DepOnColums = "PPCarVA")]
		public int PPCarVAs { get { return _PPCarVAs; } set { if (_PPCarVAs != value) { SendPropertyChanging("PPCarVAs", _PPCarVAs, value); _PPCarVAs = value; SendPropertyChanged("PPCarVAs"); } } }

		/// <summary>
		/// Live counterpart of PPCarVAs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarVAs_Computed { get { ; return PPCarVA == "+"?1:PPCarVA == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PPCarVP.
		/// </summary>
		private string _PPCarVP;

		/// <summary>
		/// No check constraint is declared for PPCarVP.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di carico per produzione  -  Decrementa il Valore di carico  per produzione")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarVP { get { return AdjustValue(_PPCarVP, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarVP != value) { SendPropertyChanging("PPCarVP", _PPCarVP, value); _PPCarVP = value; SendPropertyChanged("PPCarVP"); } } }

		/// <summary>
		/// Stored sign of PPCarVP.
		/// </summary>
		private int _PPCarVPs;

		/// <summary>
		/// Three-way mapping of PPCarVP.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarVP == ""+"")) ? 1 : (((PPCarVP == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarVP == ""+"")) ? 1 : ((({0}.PPCarVP == ""-"")) ? -1 : 0))", DepOnColums = "PPCarVP")]
		public int PPCarVPs { get { return _PPCarVPs; } set { if (_PPCarVPs != value) { SendPropertyChanging("PPCarVPs", _PPCarVPs, value); _PPCarVPs = value; SendPropertyChanged("PPCarVPs"); } } }

		/// <summary>
		/// Live counterpart of PPCarVPs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarVPs_Computed { get { ; return PPCarVP == "+"?1:PPCarVP == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PPCarVT.
		/// </summary>
		private string _PPCarVT;

		/// <summary>
		/// No check constraint is declared for PPCarVT, and its TypeScript default is a single
		/// space.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di carico  per trasferimento  -  Decrementa il Valore di carico  per trasferimento")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPCarVT { get { return AdjustValue(_PPCarVT, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPCarVT != value) { SendPropertyChanging("PPCarVT", _PPCarVT, value); _PPCarVT = value; SendPropertyChanged("PPCarVT"); } } }

		/// <summary>
		/// Stored sign of PPCarVT.
		/// </summary>
		private int _PPCarVTs;

		/// <summary>
		/// DepOnColums names only PPCarVT.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPCarVT == ""+"")) ? 1 : (((PPCarVT == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPCarVT == ""+"")) ? 1 : ((({0}.PPCarVT == ""-"")) ? -1 : 0))", DepOnColums = "PPCarVT")]
		public int PPCarVTs { get { return _PPCarVTs; } set { if (_PPCarVTs != value) { SendPropertyChanging("PPCarVTs", _PPCarVTs, value); _PPCarVTs = value; SendPropertyChanged("PPCarVTs"); } } }

		/// <summary>
		/// Live counterpart of PPCarVTs.
		/// </summary>
		[JsonIgnore()]
		public int PPCarVTs_Computed { get { ; return PPCarVT == "+"?1:PPCarVT == "-"?-1:0; } }

		/// <summary>
		/// Stored value of PPFlag.
		/// </summary>
		private bool _PPFlag;

		/// <summary>
		/// Built the same way as PFlag but over only the nine PP sign columns. A change to an AP
		/// column can therefore alter PFlag while leaving PPFlag's formula unaffected.
		/// </summary>
		[ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, ExpressionCS = @"((((sf.GT(sf.Len(((((((((PPCarQA + PPCarQP) + PPCarQT) + PPScaQV) + PPScaQP) + PPScaQT) + PPOrdQ) + PPImpQ) + PPRetQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = @"+(((sf.GT(sf.length((((((((({0}.PPCarQA + {0}.PPCarQP) + {0}.PPCarQT) + {0}.PPScaQV) + {0}.PPScaQP) + {0}.PPScaQT) + {0}.PPOrdQ) + {0}.PPImpQ) + {0}.PPRetQ)), 0)) ? 1 : 0)) != 0", DepOnColums = "PPCarQA,PPCarQP,PPCarQT,PPImpQ,PPOrdQ,PPRetQ,PPScaQP,PPScaQT,PPScaQV")]
		public bool PPFlag { get { return _PPFlag; } set { if (_PPFlag != value) { SendPropertyChanging("PPFlag", _PPFlag, value); _PPFlag = value; SendPropertyChanged("PPFlag"); } } }

		/// <summary>
		/// Live form of PPFlag. It reads each of the nine PP properties through its getter, so each
		/// is adjusted first.
		/// </summary>
		[JsonIgnore()]
		public bool PPFlag_Computed { get { return (sf.GT(sf.Len(PPCarQA + PPCarQP + PPCarQT + PPScaQV + PPScaQP + PPScaQT + PPOrdQ + PPImpQ + PPRetQ), 0).IsTrue() ? true : false) != false; } }

		/// <summary>
		/// Backing field of PPImpQ.
		/// </summary>
		private string _PPImpQ;

		/// <summary>
		/// Check CK_MGCausale_PPImpQ allows '-', '+' or a single space. PPImpQ feeds PPFlag and
		/// PFlag.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  +  Incrementa l'Impegnato.  - Decrementa l'Impegnato.", ChkName = "CK_MGCausale_PPImpQ", ChkExpr = @"([PPImpQ]='-' OR ([PPImpQ]='+' OR [PPImpQ]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPImpQ { get { return AdjustValue(_PPImpQ, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPImpQ != value) { SendPropertyChanging("PPImpQ", _PPImpQ, value); _PPImpQ = value; SendPropertyChanged("PPImpQ"); } } }

		/// <summary>
		/// Stored sign of PPImpQ.
		/// </summary>
		private int _PPImpQs;

		/// <summary>
		/// PPImpQ '+' gives 1, and the single-space default gives 0.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, ExpressionCS = @"(((PPImpQ == ""+"")) ? 1 : (((PPImpQ == ""-"")) ? -1 : 0))", ExpressionTS = @"((({0}.PPImpQ == ""+"")) ? 1 : ((({0}.PPImpQ == ""-"")) ? -1 : 0))", DepOnColums = "PPImpQ")]
		public int PPImpQs { get { return _PPImpQs; } set { if (_PPImpQs != value) { SendPropertyChanging("PPImpQs", _PPImpQs, value); _PPImpQs = value; SendPropertyChanged("PPImpQs"); } } }

		/// <summary>
		/// Live counterpart of PPImpQs.
		/// </summary>
		[JsonIgnore()]
		public int PPImpQs_Computed { get { ; return PPImpQ == "+"?1:PPImpQ == "-"?-1:0; } }

		/// <summary>
		/// Backing field of PPOrdQ.
		/// </summary>
		private string _PPOrdQ;

		/// <summary>
		/// Check CK_MGCausale_PPOrdQ allows '-', '+' or a single space. Setting PPOrdQ changes the
		/// inputs of PPFlag and PFlag but does not update their stored fields.
		/// </summary>
		[ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = @""" """, Description = "Per il magazzino di partenza per il prodotto finito:  +   Incrementa l'Ordinato.  -  Decrementa l'Ordinato.", ChkName = "CK_MGCausale_PPOrdQ", ChkExpr = @"([PPOrdQ]='-' OR ([PPOrdQ]='+' OR [PPOrdQ]=' '))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string PPOrdQ { get { return AdjustValue(_PPOrdQ, false, 1); } set { value = AdjustValue(value, false, 1); if (_PPOrdQ != value) { SendPropertyChanging("PPOrdQ", _PPOrdQ, value); _PPOrdQ = value; SendPropertyChanged("PPOrdQ"); } } }

	}
}
