/*
 * Maps the one-character sign columns of the MGCausale entity, each meant to hold '+', '-' or a
 * blank, and derives signed integers and boolean flags from them. Every stored column property
 * passes its value through AdjustValue with length 1 on both read and write. It raises
 * SendPropertyChanging before and SendPropertyChanged after the backing field changes, and only
 * when the adjusted value differs. Each derived value appears twice. A stored property's ColumnEx
 * attribute carries the dependency list and the formula, written once in C# and once as a template
 * where {0} stands for the row. A JsonIgnore _Computed property evaluates the same formula live
 * from the current column values. Setting a source column never touches the stored derived fields
 * here, so only the _Computed getters reflect edits made in memory.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Data.Linq.Provider;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;

namespace Tornenix.ERP.DBM
{
	public partial class MGCausale : DbmEntity
	{
		/// <summary>
		/// Stored flag derived, per its metadata, from the eight columns in DepOnColums. Its setter
		/// only stores and notifies; nothing in this class recalculates it. ExpressionCS,
		/// ExpressionTS and OIFlag_Computed encode the same test and must be changed together.
		/// </summary>
		[ColumnEx(DepOnColums = "ACImpQ,ACOrdQ,APImpQ,APOrdQ,PCImpQ,PCOrdQ,PPImpQ,PPOrdQ", ExpressionCS = "((((sf.GT(sf.Len((((((((PPOrdQ + PPImpQ) + PCOrdQ) + PCImpQ) + APOrdQ) + APImpQ) + ACOrdQ) + ACImpQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = "+(((sf.GT(sf.length(((((((({0}.PPOrdQ + {0}.PPImpQ) + {0}.PCOrdQ) + {0}.PCImpQ) + {0}.APOrdQ) + {0}.APImpQ) + {0}.ACOrdQ) + {0}.ACImpQ)), 0)) ? 1 : 0)) != 0", Length = 1, Precision = 1, SqlUserTypeId = 104)]
		public bool OIFlag
		{
			get
			{
				return this._OIFlag;
			}
			set
			{
				// The inequality guard means assigning the current value raises no events; every
				// setter below follows the same pattern.
				if ((this._OIFlag != value))
				{
					// Changing is raised while the field still holds the old value, and it
					// receives both values; Changed comes only after the store, so a handler
					// reading the property then sees the new value.
					this.SendPropertyChanging("OIFlag", this._OIFlag, value);
					this._OIFlag = value;
					this.SendPropertyChanged("OIFlag");
				}
			}
		}
		[JsonIgnore()]
		public bool OIFlag_Computed
		{
			get
			{
				// Concatenates the eight columns in the order PPOrdQ, PPImpQ, PCOrdQ, PCImpQ,
				// APOrdQ, APImpQ, ACOrdQ, ACImpQ, passes the string to sf.Len and compares that
				// with 0 through sf.GT. The ternary yields 1 or 0, and the comparison with 1 turns
				// it back into a bool. In C# string concatenation a null column adds nothing
				// instead of throwing.
				return (sf.GT<int>(sf.Len((((((((PPOrdQ + PPImpQ) + PCOrdQ) + PCImpQ) + APOrdQ) + APImpQ) + ACOrdQ) + ACImpQ)), 0).IsTrue() ? 1 : 0) == 1;
			}
		}
		/// <summary>
		/// Sign column for the quantity loaded by purchase: char(1), not null, with a check
		/// constraint admitting only '-', '+' or a blank, and a single space as DefaultTS.
		/// UpdateCheck.WhenChanged makes LINQ to SQL include it in the optimistic concurrency check
		/// only when it was modified.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCCarQA]='-' OR ([PCCarQA]='+' OR [PCCarQA]=' '))", ChkName = "CK_MGCausale_PCCarQA")]
		public string PCCarQA
		{
			get
			{
				// Reads return the AdjustValue result for length 1, matching the char(1) column,
				// not the raw backing field.
				return this.AdjustValue(this._PCCarQA, false, 1);
			}
			set
			{
				// Adjusting before the comparison means an input that AdjustValue turns into the
				// stored value raises no change events.
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarQA != value))
				{
					this.SendPropertyChanging("PCCarQA", this._PCCarQA, value);
					this._PCCarQA = value;
					this.SendPropertyChanged("PCCarQA");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarQA: 1 for "+", -1 for "-", 0 otherwise. The field is plain storage;
		/// only the metadata strings and PCCarQAs_Computed hold the mapping.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarQA", ExpressionCS = "(((PCCarQA == \"+\")) ? 1 : (((PCCarQA == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarQA == \"+\")) ? 1 : ((({0}.PCCarQA == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarQAs
		{
			get
			{
				return this._PCCarQAs;
			}
			set
			{
				if ((this._PCCarQAs != value))
				{
					this.SendPropertyChanging("PCCarQAs", this._PCCarQAs, value);
					this._PCCarQAs = value;
					this.SendPropertyChanged("PCCarQAs");
				}
			}
		}
		/// <summary>
		/// Live evaluation of the PCCarQAs formula, excluded from Newtonsoft serialization so only
		/// the stored value is written.
		/// </summary>
		[JsonIgnore()]
		public int PCCarQAs_Computed
		{
			get
			{
				// Exact comparison on the getter result after AdjustValue: "+" gives 1, "-" gives
				// -1; a blank, null or any other text falls through.
				if ((PCCarQA == "+"))
				{
					return 1;
				}
				if ((PCCarQA == "-"))
				{
					return (- 1);
				}
				// The neutral sign for a blank or unrecognised flag, e.g. the default " ".
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the quantity loaded by production, constrained like PCCarQA to '-', '+'
		/// or a blank.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per produzione.  - Decrementa la quantità di carico per produzione.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCCarQP]='-' OR ([PCCarQP]='+' OR [PCCarQP]=' '))", ChkName = "CK_MGCausale_PCCarQP")]
		public string PCCarQP
		{
			get
			{
				return this.AdjustValue(this._PCCarQP, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarQP != value))
				{
					this.SendPropertyChanging("PCCarQP", this._PCCarQP, value);
					this._PCCarQP = value;
					this.SendPropertyChanged("PCCarQP");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarQP, mapped 1, -1 or 0 exactly like PCCarQAs.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarQP", ExpressionCS = "(((PCCarQP == \"+\")) ? 1 : (((PCCarQP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarQP == \"+\")) ? 1 : ((({0}.PCCarQP == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarQPs
		{
			get
			{
				return this._PCCarQPs;
			}
			set
			{
				if ((this._PCCarQPs != value))
				{
					this.SendPropertyChanging("PCCarQPs", this._PCCarQPs, value);
					this._PCCarQPs = value;
					this.SendPropertyChanged("PCCarQPs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarQPs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCCarQPs_Computed
		{
			get
			{
				if ((PCCarQP == "+"))
				{
					return 1;
				}
				if ((PCCarQP == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Combined load-quantity sign over PCCarQA, PCCarQP and PCCarQT. The three characters are
		/// concatenated, passed through sf.RTrim and then sf.LTrim, and compared by sf.EQ first
		/// with "+" (giving 1) and then with "-" (giving -1); any other result gives 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarQA,PCCarQP,PCCarQT", ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((PCCarQA + PCCarQP) + PCCarQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((PCCarQA + PCCarQP) + PCCarQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.PCCarQA + {0}.PCCarQP) + {0}.PCCarQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.PCCarQA + {0}.PCCarQP) + {0}.PCCarQT)))) == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarQs
		{
			get
			{
				return this._PCCarQs;
			}
			set
			{
				if ((this._PCCarQs != value))
				{
					this.SendPropertyChanging("PCCarQs", this._PCCarQs, value);
					this._PCCarQs = value;
					this.SendPropertyChanged("PCCarQs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarQs; the concatenation order PCCarQA, PCCarQP, PCCarQT matches both
		/// metadata strings.
		/// </summary>
		[JsonIgnore()]
		public int PCCarQs_Computed
		{
			get
			{
				// The sf.EQ result goes through IsTrue twice, mirroring the nested calls in
				// ExpressionCS.
				if ((sf.EQ(sf.LTrim(sf.RTrim(((PCCarQA + PCCarQP) + PCCarQT))), "+").IsTrue()).IsTrue())
				{
					return 1;
				}
				// Runs only when the "+" test fails, and rebuilds and re-trims the concatenated
				// string instead of reusing it.
				if ((sf.EQ(sf.LTrim(sf.RTrim(((PCCarQA + PCCarQP) + PCCarQT))), "-").IsTrue()).IsTrue())
				{
					return (- 1);
				}
				// Reached when neither comparison holds.
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the quantity loaded by transfer, with the same check constraint and
		/// blank default as the other quantity signs.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per trasferimento.  - Decrementa la quantità di carico per trasferimento.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCCarQT]='-' OR ([PCCarQT]='+' OR [PCCarQT]=' '))", ChkName = "CK_MGCausale_PCCarQT")]
		public string PCCarQT
		{
			get
			{
				return this.AdjustValue(this._PCCarQT, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarQT != value))
				{
					this.SendPropertyChanging("PCCarQT", this._PCCarQT, value);
					this._PCCarQT = value;
					this.SendPropertyChanged("PCCarQT");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarQT: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarQT", ExpressionCS = "(((PCCarQT == \"+\")) ? 1 : (((PCCarQT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarQT == \"+\")) ? 1 : ((({0}.PCCarQT == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarQTs
		{
			get
			{
				return this._PCCarQTs;
			}
			set
			{
				if ((this._PCCarQTs != value))
				{
					this.SendPropertyChanging("PCCarQTs", this._PCCarQTs, value);
					this._PCCarQTs = value;
					this.SendPropertyChanged("PCCarQTs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarQTs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCCarQTs_Computed
		{
			get
			{
				if ((PCCarQT == "+"))
				{
					return 1;
				}
				if ((PCCarQT == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the load value by purchase. Unlike the quantity signs, its ColumnEx
		/// declares no ChkExpr. Any character other than "+" or "-" still maps to 0 in
		/// PCCarVAs_Computed.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per acquisto.  - Decrementa il valore di carico per acquisto.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"")]
		public string PCCarVA
		{
			get
			{
				return this.AdjustValue(this._PCCarVA, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarVA != value))
				{
					this.SendPropertyChanging("PCCarVA", this._PCCarVA, value);
					this._PCCarVA = value;
					this.SendPropertyChanged("PCCarVA");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarVA: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarVA", ExpressionCS = "(((PCCarVA == \"+\")) ? 1 : (((PCCarVA == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarVA == \"+\")) ? 1 : ((({0}.PCCarVA == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarVAs
		{
			get
			{
				return this._PCCarVAs;
			}
			set
			{
				if ((this._PCCarVAs != value))
				{
					this.SendPropertyChanging("PCCarVAs", this._PCCarVAs, value);
					this._PCCarVAs = value;
					this.SendPropertyChanged("PCCarVAs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarVAs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCCarVAs_Computed
		{
			get
			{
				if ((PCCarVA == "+"))
				{
					return 1;
				}
				if ((PCCarVA == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the load value by production; like PCCarVA it declares no check
		/// expression.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per produzione.  - Decrementa il valore di carico per produzione.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"")]
		public string PCCarVP
		{
			get
			{
				return this.AdjustValue(this._PCCarVP, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarVP != value))
				{
					this.SendPropertyChanging("PCCarVP", this._PCCarVP, value);
					this._PCCarVP = value;
					this.SendPropertyChanged("PCCarVP");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarVP: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarVP", ExpressionCS = "(((PCCarVP == \"+\")) ? 1 : (((PCCarVP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarVP == \"+\")) ? 1 : ((({0}.PCCarVP == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarVPs
		{
			get
			{
				return this._PCCarVPs;
			}
			set
			{
				if ((this._PCCarVPs != value))
				{
					this.SendPropertyChanging("PCCarVPs", this._PCCarVPs, value);
					this._PCCarVPs = value;
					this.SendPropertyChanged("PCCarVPs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarVPs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCCarVPs_Computed
		{
			get
			{
				if ((PCCarVP == "+"))
				{
					return 1;
				}
				if ((PCCarVP == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the load value by transfer; no check expression is declared.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per trasferimento.  - Decrementa il valore di carico per trasferimento.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"")]
		public string PCCarVT
		{
			get
			{
				return this.AdjustValue(this._PCCarVT, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCCarVT != value))
				{
					this.SendPropertyChanging("PCCarVT", this._PCCarVT, value);
					this._PCCarVT = value;
					this.SendPropertyChanged("PCCarVT");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCCarVT: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarVT", ExpressionCS = "(((PCCarVT == \"+\")) ? 1 : (((PCCarVT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCCarVT == \"+\")) ? 1 : ((({0}.PCCarVT == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCCarVTs
		{
			get
			{
				return this._PCCarVTs;
			}
			set
			{
				if ((this._PCCarVTs != value))
				{
					this.SendPropertyChanging("PCCarVTs", this._PCCarVTs, value);
					this._PCCarVTs = value;
					this.SendPropertyChanged("PCCarVTs");
				}
			}
		}
		/// <summary>
		/// Live form of PCCarVTs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCCarVTs_Computed
		{
			get
			{
				if ((PCCarVT == "+"))
				{
					return 1;
				}
				if ((PCCarVT == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Stored flag over the nine columns in DepOnColums; per its formula, sf.Len of their
		/// concatenation is compared with 0 by sf.GT. It is only stored and notified here;
		/// PCFlag_Computed gives the live value.
		/// </summary>
		[ColumnEx(DepOnColums = "PCCarQA,PCCarQP,PCCarQT,PCImpQ,PCOrdQ,PCRetQ,PCScaQP,PCScaQT,PCScaQV", ExpressionCS = "((((sf.GT(sf.Len(((((((((PCCarQA + PCCarQP) + PCCarQT) + PCScaQV) + PCScaQP) + PCScaQT) + PCOrdQ) + PCImpQ) + PCRetQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = "+(((sf.GT(sf.length((((((((({0}.PCCarQA + {0}.PCCarQP) + {0}.PCCarQT) + {0}.PCScaQV) + {0}.PCScaQP) + {0}.PCScaQT) + {0}.PCOrdQ) + {0}.PCImpQ) + {0}.PCRetQ)), 0)) ? 1 : 0)) != 0", Length = 1, Precision = 1, SqlUserTypeId = 104)]
		public bool PCFlag
		{
			get
			{
				return this._PCFlag;
			}
			set
			{
				if ((this._PCFlag != value))
				{
					this.SendPropertyChanging("PCFlag", this._PCFlag, value);
					this._PCFlag = value;
					this.SendPropertyChanged("PCFlag");
				}
			}
		}
		/// <summary>
		/// Live form of PCFlag, excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public bool PCFlag_Computed
		{
			get
			{
				// Concatenation order is PCCarQA, PCCarQP, PCCarQT, PCScaQV, PCScaQP, PCScaQT,
				// PCOrdQ, PCImpQ, PCRetQ. Adding a column means editing DepOnColums, both
				// expression strings and this line.
				return (sf.GT<int>(sf.Len(((((((((PCCarQA + PCCarQP) + PCCarQT) + PCScaQV) + PCScaQP) + PCScaQT) + PCOrdQ) + PCImpQ) + PCRetQ)), 0).IsTrue() ? 1 : 0) == 1;
			}
		}
		/// <summary>
		/// Sign column for the committed quantity, the Impegnato of its description, constrained to
		/// '-', '+' or a blank.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa l\'Impegnato.  - Decrementa l\'Impegnato.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCImpQ]='-' OR ([PCImpQ]='+' OR [PCImpQ]=' '))", ChkName = "CK_MGCausale_PCImpQ")]
		public string PCImpQ
		{
			get
			{
				return this.AdjustValue(this._PCImpQ, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCImpQ != value))
				{
					this.SendPropertyChanging("PCImpQ", this._PCImpQ, value);
					this._PCImpQ = value;
					this.SendPropertyChanged("PCImpQ");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCImpQ: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCImpQ", ExpressionCS = "(((PCImpQ == \"+\")) ? 1 : (((PCImpQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCImpQ == \"+\")) ? 1 : ((({0}.PCImpQ == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCImpQs
		{
			get
			{
				return this._PCImpQs;
			}
			set
			{
				if ((this._PCImpQs != value))
				{
					this.SendPropertyChanging("PCImpQs", this._PCImpQs, value);
					this._PCImpQs = value;
					this.SendPropertyChanged("PCImpQs");
				}
			}
		}
		/// <summary>
		/// Live form of PCImpQs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCImpQs_Computed
		{
			get
			{
				if ((PCImpQ == "+"))
				{
					return 1;
				}
				if ((PCImpQ == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the ordered quantity, the Ordinato of its description, with the same
		/// check constraint.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa l\'Ordinato.  -  Decrementa l\'Ordinato.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCOrdQ]='-' OR ([PCOrdQ]='+' OR [PCOrdQ]=' '))", ChkName = "CK_MGCausale_PCOrdQ")]
		public string PCOrdQ
		{
			get
			{
				return this.AdjustValue(this._PCOrdQ, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCOrdQ != value))
				{
					this.SendPropertyChanging("PCOrdQ", this._PCOrdQ, value);
					this._PCOrdQ = value;
					this.SendPropertyChanged("PCOrdQ");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCOrdQ: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCOrdQ", ExpressionCS = "(((PCOrdQ == \"+\")) ? 1 : (((PCOrdQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCOrdQ == \"+\")) ? 1 : ((({0}.PCOrdQ == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCOrdQs
		{
			get
			{
				return this._PCOrdQs;
			}
			set
			{
				if ((this._PCOrdQs != value))
				{
					this.SendPropertyChanging("PCOrdQs", this._PCOrdQs, value);
					this._PCOrdQs = value;
					this.SendPropertyChanged("PCOrdQs");
				}
			}
		}
		/// <summary>
		/// Live form of PCOrdQs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCOrdQs_Computed
		{
			get
			{
				if ((PCOrdQ == "+"))
				{
					return 1;
				}
				if ((PCOrdQ == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the adjustment quantity, the rettifica of its description, constrained
		/// to '-', '+' or a blank.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di rettifica.  - Decrementa la quantità di rettifica.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCRetQ]='-' OR ([PCRetQ]='+' OR [PCRetQ]=' '))", ChkName = "CK_MGCausale_PCRetQ")]
		public string PCRetQ
		{
			get
			{
				return this.AdjustValue(this._PCRetQ, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCRetQ != value))
				{
					this.SendPropertyChanging("PCRetQ", this._PCRetQ, value);
					this._PCRetQ = value;
					this.SendPropertyChanged("PCRetQ");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCRetQ: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCRetQ", ExpressionCS = "(((PCRetQ == \"+\")) ? 1 : (((PCRetQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCRetQ == \"+\")) ? 1 : ((({0}.PCRetQ == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCRetQs
		{
			get
			{
				return this._PCRetQs;
			}
			set
			{
				if ((this._PCRetQs != value))
				{
					this.SendPropertyChanging("PCRetQs", this._PCRetQs, value);
					this._PCRetQs = value;
					this.SendPropertyChanged("PCRetQs");
				}
			}
		}
		/// <summary>
		/// Live form of PCRetQs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCRetQs_Computed
		{
			get
			{
				if ((PCRetQ == "+"))
				{
					return 1;
				}
				if ((PCRetQ == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the adjustment value; like the other value signs it declares no check
		/// expression.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di rettifica.  - Decrementa il valore di rettifica.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"")]
		public string PCRetV
		{
			get
			{
				return this.AdjustValue(this._PCRetV, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCRetV != value))
				{
					this.SendPropertyChanging("PCRetV", this._PCRetV, value);
					this._PCRetV = value;
					this.SendPropertyChanged("PCRetV");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCRetV: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCRetV", ExpressionCS = "(((PCRetV == \"+\")) ? 1 : (((PCRetV == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCRetV == \"+\")) ? 1 : ((({0}.PCRetV == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCRetVs
		{
			get
			{
				return this._PCRetVs;
			}
			set
			{
				if ((this._PCRetVs != value))
				{
					this.SendPropertyChanging("PCRetVs", this._PCRetVs, value);
					this._PCRetVs = value;
					this.SendPropertyChanged("PCRetVs");
				}
			}
		}
		/// <summary>
		/// Live form of PCRetVs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCRetVs_Computed
		{
			get
			{
				if ((PCRetV == "+"))
				{
					return 1;
				}
				if ((PCRetV == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the quantity unloaded by production, constrained to '-', '+' or a blank.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per produzione.  - Decrementa la quantità di scarico per produzione.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCScaQP]='-' OR ([PCScaQP]='+' OR [PCScaQP]=' '))", ChkName = "CK_MGCausale_PCScaQP")]
		public string PCScaQP
		{
			get
			{
				return this.AdjustValue(this._PCScaQP, false, 1);
			}
			set
			{
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCScaQP != value))
				{
					this.SendPropertyChanging("PCScaQP", this._PCScaQP, value);
					this._PCScaQP = value;
					this.SendPropertyChanged("PCScaQP");
				}
			}
		}
		/// <summary>
		/// Integer sign of PCScaQP: 1, -1 or 0.
		/// </summary>
		[ColumnEx(DepOnColums = "PCScaQP", ExpressionCS = "(((PCScaQP == \"+\")) ? 1 : (((PCScaQP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.PCScaQP == \"+\")) ? 1 : ((({0}.PCScaQP == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCScaQPs
		{
			get
			{
				return this._PCScaQPs;
			}
			set
			{
				if ((this._PCScaQPs != value))
				{
					this.SendPropertyChanging("PCScaQPs", this._PCScaQPs, value);
					this._PCScaQPs = value;
					this.SendPropertyChanged("PCScaQPs");
				}
			}
		}
		/// <summary>
		/// Live form of PCScaQPs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCScaQPs_Computed
		{
			get
			{
				if ((PCScaQP == "+"))
				{
					return 1;
				}
				if ((PCScaQP == "-"))
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Combined unload-quantity sign built like PCCarQs. The concatenation runs PCScaQV,
		/// PCScaQP, PCScaQT, so PCScaQV comes first even though DepOnColums lists it last.
		/// </summary>
		[ColumnEx(DepOnColums = "PCScaQP,PCScaQT,PCScaQV", ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((PCScaQV + PCScaQP) + PCScaQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((PCScaQV + PCScaQP) + PCScaQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.PCScaQV + {0}.PCScaQP) + {0}.PCScaQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.PCScaQV + {0}.PCScaQP) + {0}.PCScaQT)))) == \"-\")) ? -1 : 0))", Length = 4, Precision = 10, SqlUserTypeId = 56)]
		public int PCScaQs
		{
			get
			{
				return this._PCScaQs;
			}
			set
			{
				if ((this._PCScaQs != value))
				{
					this.SendPropertyChanging("PCScaQs", this._PCScaQs, value);
					this._PCScaQs = value;
					this.SendPropertyChanged("PCScaQs");
				}
			}
		}
		/// <summary>
		/// Live form of PCScaQs; excluded from JSON.
		/// </summary>
		[JsonIgnore()]
		public int PCScaQs_Computed
		{
			get
			{
				// Same double IsTrue and "+"-then-"-" order as PCCarQs_Computed, over the unload
				// columns.
				if ((sf.EQ(sf.LTrim(sf.RTrim(((PCScaQV + PCScaQP) + PCScaQT))), "+").IsTrue()).IsTrue())
				{
					return 1;
				}
				if ((sf.EQ(sf.LTrim(sf.RTrim(((PCScaQV + PCScaQP) + PCScaQT))), "-").IsTrue()).IsTrue())
				{
					return (- 1);
				}
				return 0;
			}
		}
		/// <summary>
		/// Sign column for the quantity unloaded by transfer, constrained to '-', '+' or a blank.
		/// </summary>
		[Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per trasferimento.  - Decrementa la quantità di scarico per trasferimento.", Length = 1, SqlUserTypeId = 175, DefaultTS = "\" \"", ChkExpr = "([PCScaQT]='-' OR ([PCScaQT]='+' OR [PCScaQT]=' '))", ChkName = "CK_MGCausale_PCScaQT")]
		public string PCScaQT
		{
			get
			{
				return this.AdjustValue(this._PCScaQT, false, 1);
			}
			set
			{
				// Adjusted before the comparison, so only a real change to the stored character
				// raises events.
				value = (this.AdjustValue(value, false, 1));
				if ((this._PCScaQT != value))
				{
					this.SendPropertyChanging("PCScaQT", this._PCScaQT, value);
					this._PCScaQT = value;
					this.SendPropertyChanged("PCScaQT");
				}
			}
		}
	}
}
