/*
 * Holds one warehouse causal record as an entity: a three-character key, Cd_MGCausale, plus a set
 * of one-character sign flags that say how a movement changes quantities and values. Each flag
 * setter runs the new value through AdjustValue with the column length, compares it with the
 * stored field, and only on a real change wraps the write in SendPropertyChanging (old and new
 * value) and SendPropertyChanged. Each flag has a stored int twin, which its setters never touch,
 * and a JSON-ignored *_Computed twin that maps '+' to 1, '-' to -1 and anything else to 0 from the
 * current flag. ACCarQs, ACScaQs and ACFlag combine several flags, listed in their DepOnColums.
 */
using System;
using System.Collections.Generic;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Causali magazzino.
	/// </summary>
	public partial class MGCausale : global::Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Typed bridge for the base clone entry point, so cloning with a change dictionary goes
		/// through this class's own Clone overload.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }
		/// <summary>
		/// Calls the generic base helper with MGCausale as the type argument, so callers get a
		/// typed copy of the entity's original state without casting.
		/// </summary>
		public MGCausale GetOriginalEntity() { return GetOriginalEntity<MGCausale>(); }
		/// <summary>
		/// The lambda names the member to read, for example x =&gt; x.ACCarQA; the base generic
		/// method resolves it against MGCausale and returns its original value as T.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<MGCausale, T>> lamdba) { return base.GetMemberOriginalValue<MGCausale, T>(lamdba); }
		/// <summary>
		/// Same member-selection pattern as GetMemberOriginalValue, returning whether the chosen
		/// member differs from its original value.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<MGCausale, T>> lamdba) { return IsMemberModified<MGCausale, T>(lamdba); }
		/// <summary>
		/// Shows only the key. It reads the property rather than the field, so the text uses the
		/// value after AdjustValue with length 3.
		/// </summary>
		public override string ToString() { return string.Format("MGCausale(Cd_MGCausale: {0})", Cd_MGCausale); }
				
		/// <summary>
		/// Codice Causale.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, Description = "Codice Causale.", ChkName = "CK_MGCausale_Cd_MGCausale", ChkExpr = "([Cd_MGCausale]<>'')", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(3) Not Null", IsPrimaryKey = true, UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_MGCausale
		{
			// Primary key, char(3) not null; the ColumnEx check expression rejects an empty string
			// at the database level.
			get 
			{
				// The getter adjusts the stored field too, so a raw value assigned to the field
				// bypassing the setter is still read back in adjusted form.
				return AdjustValue(this._Cd_MGCausale, false, 3);
			}
			set 
			{ 
				// The incoming value is adjusted before the comparison, so two inputs that adjust
				// to the same key count as no change and raise no notifications.
				value = AdjustValue(value, false, 3);
				if ((this._Cd_MGCausale != value)) 
				{ 
					// Runs before the field is overwritten because it is the only point where both
					// the old and the new key are passed on together.
					SendPropertyChanging(nameof(Cd_MGCausale), this._Cd_MGCausale, value);
					this._Cd_MGCausale = value; 
					SendPropertyChanged(nameof(Cd_MGCausale));
				} 
			}
		}


		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità di carico per acquisto.&#xA; - Decrementa la quantità di carico per acquisto.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto.", ChkName = "CK_MGCausale_ACCarQA", ChkExpr = "([ACCarQA]='-' OR ([ACCarQA]='+' OR [ACCarQA]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarQA
		{
			// Quantity flag with a check constraint limiting it to '-', '+' or ' '; DefaultTS
			// gives a single blank as the default.
			get 
			{
				return AdjustValue(this._ACCarQA, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1 before comparing, the same normalization the getter applies
				// on read.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarQA != value)) 
				{ 
					// Change notification pair brackets the field write; swapping the order would
					// pass the new value as the old one.
					SendPropertyChanging(nameof(ACCarQA), this._ACCarQA, value);
					this._ACCarQA = value; 
					SendPropertyChanged(nameof(ACCarQA));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarQA == &quot;+&quot;)) ? 1 : (((ACCarQA == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarQA == \"+\")) ? 1 : (((ACCarQA == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarQA == \"+\")) ? 1 : ((({0}.ACCarQA == \"-\")) ? -1 : 0))", DepOnColums = "ACCarQA", SqlUserTypeId = 56 /* int */)]
		public int ACCarQAs
		{
			// Plain stored integer with no System.Data.Linq Column attribute, so LINQ to SQL does
			// not map it; its content is whatever was last assigned, and setting ACCarQA leaves it
			// untouched.
			get 
			{
				return this._ACCarQAs;
			}
			set 
			{ 
				// Equality guard: assigning the current number raises neither notification.
				if ((this._ACCarQAs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQAs), this._ACCarQAs, value);
					this._ACCarQAs = value; 
					SendPropertyChanged(nameof(ACCarQAs));
				} 
			}
		}
		/// <summary>
		/// Excluded from Newtonsoft.Json serialization, so JSON carries only the stored ACCarQAs;
		/// this value is rebuilt from ACCarQA on each read. Example: ACCarQA "+" gives 1, "-" gives
		/// -1, the default blank gives 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarQAs_Computed { get { return (ACCarQA == "+" ? 1 : ACCarQA == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità di carico per produzione.&#xA; - Decrementa la quantità di carico per produzione
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per produzione.  - Decrementa la quantità di carico per produzione", ChkName = "CK_MGCausale_ACCarQP", ChkExpr = "([ACCarQP]='-' OR ([ACCarQP]='+' OR [ACCarQP]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarQP
		{
			// Production-load quantity flag, same '-', '+', ' ' check and blank default as
			// ACCarQA.
			get 
			{
				return AdjustValue(this._ACCarQP, false, 1);
			}
			set 
			{ 
				// Normalized to one character before the change test.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarQP != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQP), this._ACCarQP, value);
					this._ACCarQP = value; 
					SendPropertyChanged(nameof(ACCarQP));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarQP == &quot;+&quot;)) ? 1 : (((ACCarQP == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarQP == \"+\")) ? 1 : (((ACCarQP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarQP == \"+\")) ? 1 : ((({0}.ACCarQP == \"-\")) ? -1 : 0))", DepOnColums = "ACCarQP", SqlUserTypeId = 56 /* int */)]
		public int ACCarQPs
		{
			// Stored counterpart of ACCarQP; not kept in step with the flag by any code here, so
			// compare it with ACCarQPs_Computed if they must agree.
			get 
			{
				return this._ACCarQPs;
			}
			set 
			{ 
				// No notification when the value is unchanged.
				if ((this._ACCarQPs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQPs), this._ACCarQPs, value);
					this._ACCarQPs = value; 
					SendPropertyChanged(nameof(ACCarQPs));
				} 
			}
		}
		/// <summary>
		/// Derived from ACCarQP each time it is read and skipped by JSON; any character other than
		/// '+' or '-' yields 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarQPs_Computed { get { return (ACCarQP == "+" ? 1 : ACCarQP == "-" ? -1 : 0); } }

		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((sf.trimStart((sf.trimEnd((({0}.ACCarQA + {0}.ACCarQP) + {0}.ACCarQT)))) == &quot;+&quot;)) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.ACCarQA + {0}.ACCarQP) + {0}.ACCarQT)))) == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((ACCarQA + ACCarQP) + ACCarQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((ACCarQA + ACCarQP) + ACCarQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.ACCarQA + {0}.ACCarQP) + {0}.ACCarQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.ACCarQA + {0}.ACCarQP) + {0}.ACCarQT)))) == \"-\")) ? -1 : 0))", DepOnColums = "ACCarQA,ACCarQP,ACCarQT", SqlUserTypeId = 56 /* int */)]
		public int ACCarQs
		{
			// Stored combined load sign; DepOnColums marks it as depending on ACCarQA, ACCarQP and
			// ACCarQT together.
			get 
			{
				return this._ACCarQs;
			}
			set 
			{ 
				// Same guarded notification pattern as the single-flag integers.
				if ((this._ACCarQs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQs), this._ACCarQs, value);
					this._ACCarQs = value; 
					SendPropertyChanged(nameof(ACCarQs));
				} 
			}
		}
		/// <summary>
		/// Builds one string from ACCarQA + ACCarQP + ACCarQT and passes it through sf calls,
		/// tested first against "+" for 1, then against "-" for -1, otherwise 0; ExpressionTS holds
		/// the same rule in TypeScript form.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarQs_Computed { get { return ((sf.EQ(sf.LTrim((sf.RTrim(((ACCarQA + ACCarQP) + ACCarQT)))),"+").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((ACCarQA + ACCarQP) + ACCarQT)))),"-").IsTrue())).IsTrue() ? -1 : 0)); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità di carico per trasferimento.&#xA; - Decrementa la quantità di carico per trasferimento.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità di carico per trasferimento.  - Decrementa la quantità di carico per trasferimento.", ChkName = "CK_MGCausale_ACCarQT", ChkExpr = "([ACCarQT]='-' OR ([ACCarQT]='+' OR [ACCarQT]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarQT
		{
			// Transfer-load quantity flag; also one of the three parts concatenated by
			// ACCarQs_Computed and one of the nine read by ACFlag_Computed.
			get 
			{
				return AdjustValue(this._ACCarQT, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1, so the concatenations that read this property always see
				// the adjusted value.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarQT != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQT), this._ACCarQT, value);
					this._ACCarQT = value; 
					SendPropertyChanged(nameof(ACCarQT));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarQT == &quot;+&quot;)) ? 1 : (((ACCarQT == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarQT == \"+\")) ? 1 : (((ACCarQT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarQT == \"+\")) ? 1 : ((({0}.ACCarQT == \"-\")) ? -1 : 0))", DepOnColums = "ACCarQT", SqlUserTypeId = 56 /* int */)]
		public int ACCarQTs
		{
			// Stored integer twin of ACCarQT, updated only through this setter.
			get 
			{
				return this._ACCarQTs;
			}
			set 
			{ 
				// Guard against redundant notifications.
				if ((this._ACCarQTs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarQTs), this._ACCarQTs, value);
					this._ACCarQTs = value; 
					SendPropertyChanged(nameof(ACCarQTs));
				} 
			}
		}
		/// <summary>
		/// Recomputed from ACCarQT on read; example ACCarQT "-" gives -1.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarQTs_Computed { get { return (ACCarQT == "+" ? 1 : ACCarQT == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa il valore di carico per acquisto.&#xA; - Decrementa il valore di carico per acquisto.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per acquisto.  - Decrementa il valore di carico per acquisto.", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarVA
		{
			// Value flag for purchase loads; unlike the quantity flags its ColumnEx has no ChkName
			// or ChkExpr, so no '+', '-', ' ' restriction is declared for this column.
			get 
			{
				return AdjustValue(this._ACCarVA, false, 1);
			}
			set 
			{ 
				// Same length-1 normalization as the other flags.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarVA != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVA), this._ACCarVA, value);
					this._ACCarVA = value; 
					SendPropertyChanged(nameof(ACCarVA));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarVA == &quot;+&quot;)) ? 1 : (((ACCarVA == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarVA == \"+\")) ? 1 : (((ACCarVA == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarVA == \"+\")) ? 1 : ((({0}.ACCarVA == \"-\")) ? -1 : 0))", DepOnColums = "ACCarVA", SqlUserTypeId = 56 /* int */)]
		public int ACCarVAs
		{
			// Stored integer twin of ACCarVA.
			get 
			{
				return this._ACCarVAs;
			}
			set 
			{ 
				// Notifications only on a real change.
				if ((this._ACCarVAs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVAs), this._ACCarVAs, value);
					this._ACCarVAs = value; 
					SendPropertyChanged(nameof(ACCarVAs));
				} 
			}
		}
		/// <summary>
		/// Any character other than '+' or '-' maps to 0 here, which also covers values that no
		/// check constraint rules out.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarVAs_Computed { get { return (ACCarVA == "+" ? 1 : ACCarVA == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa il valore di carico per produzione.&#xA; - Decrementa il valore di carico per produzione.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per produzione.  - Decrementa il valore di carico per produzione.", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarVP
		{
			// Value flag for production loads, declared without a check expression.
			get 
			{
				return AdjustValue(this._ACCarVP, false, 1);
			}
			set 
			{ 
				// Normalized before comparing to the stored field.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarVP != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVP), this._ACCarVP, value);
					this._ACCarVP = value; 
					SendPropertyChanged(nameof(ACCarVP));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarVP == &quot;+&quot;)) ? 1 : (((ACCarVP == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarVP == \"+\")) ? 1 : (((ACCarVP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarVP == \"+\")) ? 1 : ((({0}.ACCarVP == \"-\")) ? -1 : 0))", DepOnColums = "ACCarVP", SqlUserTypeId = 56 /* int */)]
		public int ACCarVPs
		{
			// Stored twin of ACCarVP, independent of the flag after assignment.
			get 
			{
				return this._ACCarVPs;
			}
			set 
			{ 
				// Unchanged values are ignored.
				if ((this._ACCarVPs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVPs), this._ACCarVPs, value);
					this._ACCarVPs = value; 
					SendPropertyChanged(nameof(ACCarVPs));
				} 
			}
		}
		/// <summary>
		/// Derived from ACCarVP on every read and left out of JSON.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarVPs_Computed { get { return (ACCarVP == "+" ? 1 : ACCarVP == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa il valore di carico per trasferimento.&#xA; - Decrementa il valore di carico per trasferimento.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per trasferimento.  - Decrementa il valore di carico per trasferimento.", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACCarVT
		{
			// Value flag for transfer loads; has a blank default but no check expression.
			get 
			{
				return AdjustValue(this._ACCarVT, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1 first.
				value = AdjustValue(value, false, 1);
				if ((this._ACCarVT != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVT), this._ACCarVT, value);
					this._ACCarVT = value; 
					SendPropertyChanged(nameof(ACCarVT));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACCarVT == &quot;+&quot;)) ? 1 : (((ACCarVT == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACCarVT == \"+\")) ? 1 : (((ACCarVT == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACCarVT == \"+\")) ? 1 : ((({0}.ACCarVT == \"-\")) ? -1 : 0))", DepOnColums = "ACCarVT", SqlUserTypeId = 56 /* int */)]
		public int ACCarVTs
		{
			// Stored twin of ACCarVT.
			get 
			{
				return this._ACCarVTs;
			}
			set 
			{ 
				// Guarded change notification.
				if ((this._ACCarVTs != value)) 
				{ 
					SendPropertyChanging(nameof(ACCarVTs), this._ACCarVTs, value);
					this._ACCarVTs = value; 
					SendPropertyChanged(nameof(ACCarVTs));
				} 
			}
		}
		/// <summary>
		/// Same '+' / '-' / other mapping as the other single-flag computed properties.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACCarVTs_Computed { get { return (ACCarVT == "+" ? 1 : ACCarVT == "-" ? -1 : 0); } }

		/// <summary>
		/// Bit column derived from nine quantity flags; the value flags ACCarVA, ACCarVP, ACCarVT
		/// and ACRetV are not among its DepOnColums, so changing them never affects it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, ExpressionCS = "((((sf.GT(sf.Len(((((((((ACCarQA + ACCarQP) + ACCarQT) + ACScaQV) + ACScaQP) + ACScaQT) + ACOrdQ) + ACImpQ) + ACRetQ)), 0)).IsTrue() ? 1 : 0))) != 0", ExpressionTS = "+(((sf.GT(sf.length((((((((({0}.ACCarQA + {0}.ACCarQP) + {0}.ACCarQT) + {0}.ACScaQV) + {0}.ACScaQP) + {0}.ACScaQT) + {0}.ACOrdQ) + {0}.ACImpQ) + {0}.ACRetQ)), 0)) ? 1 : 0)) != 0", DepOnColums = "ACCarQA,ACCarQP,ACCarQT,ACImpQ,ACOrdQ,ACRetQ,ACScaQP,ACScaQT,ACScaQV", SqlUserTypeId = 104 /* bit */)]
		public bool ACFlag
		{
			get 
			{
				// Returns the stored bit only; nothing here refreshes it when any of the nine
				// flags change.
				return this._ACFlag;
			}
			set 
			{ 
				// Guarded notification, as for the integer twins.
				if ((this._ACFlag != value)) 
				{ 
					SendPropertyChanging(nameof(ACFlag), this._ACFlag, value);
					this._ACFlag = value; 
					SendPropertyChanged(nameof(ACFlag));
				} 
			}
		}
		/// <summary>
		/// Concatenates the nine quantity flags in a fixed order and passes the length from sf.Len
		/// to sf.GT against 0; the 1 or 0 from the conditional is then compared with 0 to turn it
		/// into a bool.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public bool ACFlag_Computed { get { return ((sf.GT<int>(sf.Len(ACCarQA + ACCarQP + ACCarQT + ACScaQV + ACScaQP + ACScaQT + ACOrdQ + ACImpQ + ACRetQ), 0).IsTrue()) ? 1 : 0) != 0; } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa l'Impegnato.&#xA; - Decrementa l'Impegnato.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa l'Impegnato.  - Decrementa l'Impegnato.", ChkName = "CK_MGCausale_ACImpQ", ChkExpr = "([ACImpQ]='-' OR ([ACImpQ]='+' OR [ACImpQ]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACImpQ
		{
			// Commitment quantity flag, checked to '-', '+' or ' '.
			get 
			{
				return AdjustValue(this._ACImpQ, false, 1);
			}
			set 
			{ 
				// Normalized before the change test.
				value = AdjustValue(value, false, 1);
				if ((this._ACImpQ != value)) 
				{ 
					SendPropertyChanging(nameof(ACImpQ), this._ACImpQ, value);
					this._ACImpQ = value; 
					SendPropertyChanged(nameof(ACImpQ));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACImpQ == &quot;+&quot;)) ? 1 : (((ACImpQ == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACImpQ == \"+\")) ? 1 : (((ACImpQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACImpQ == \"+\")) ? 1 : ((({0}.ACImpQ == \"-\")) ? -1 : 0))", DepOnColums = "ACImpQ", SqlUserTypeId = 56 /* int */)]
		public int ACImpQs
		{
			// Stored twin of ACImpQ.
			get 
			{
				return this._ACImpQs;
			}
			set 
			{ 
				// No notification when the value is equal.
				if ((this._ACImpQs != value)) 
				{ 
					SendPropertyChanging(nameof(ACImpQs), this._ACImpQs, value);
					this._ACImpQs = value; 
					SendPropertyChanged(nameof(ACImpQs));
				} 
			}
		}
		/// <summary>
		/// Example: ACImpQ "+" gives 1; a blank gives 0, meaning the flag leaves the commitment
		/// unaffected in this mapping.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACImpQs_Computed { get { return (ACImpQ == "+" ? 1 : ACImpQ == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; +  Incrementa l&#x27;Ordinato.&#xA; -  Decrementa l&#x27;Ordinato.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  +  Incrementa l'Ordinato.  -  Decrementa l'Ordinato.", ChkName = "CK_MGCausale_ACOrdQ", ChkExpr = "([ACOrdQ]='-' OR ([ACOrdQ]='+' OR [ACOrdQ]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACOrdQ
		{
			// Ordered-quantity flag, same check constraint and blank default as the other quantity
			// flags.
			get 
			{
				return AdjustValue(this._ACOrdQ, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1 before comparing.
				value = AdjustValue(value, false, 1);
				if ((this._ACOrdQ != value)) 
				{ 
					SendPropertyChanging(nameof(ACOrdQ), this._ACOrdQ, value);
					this._ACOrdQ = value; 
					SendPropertyChanged(nameof(ACOrdQ));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACOrdQ == &quot;+&quot;)) ? 1 : (((ACOrdQ == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACOrdQ == \"+\")) ? 1 : (((ACOrdQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACOrdQ == \"+\")) ? 1 : ((({0}.ACOrdQ == \"-\")) ? -1 : 0))", DepOnColums = "ACOrdQ", SqlUserTypeId = 56 /* int */)]
		public int ACOrdQs
		{
			// Stored twin of ACOrdQ.
			get 
			{
				return this._ACOrdQs;
			}
			set 
			{ 
				// Guarded change notification.
				if ((this._ACOrdQs != value)) 
				{ 
					SendPropertyChanging(nameof(ACOrdQs), this._ACOrdQs, value);
					this._ACOrdQs = value; 
					SendPropertyChanged(nameof(ACOrdQs));
				} 
			}
		}
		/// <summary>
		/// Rebuilt from ACOrdQ on each read; not serialized.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACOrdQs_Computed { get { return (ACOrdQ == "+" ? 1 : ACOrdQ == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità in rettifica..&#xA; - Decrementa la quantità in rettifica.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità in rettifica..  - Decrementa la quantità in rettifica.", ChkName = "CK_MGCausale_ACRetQ", ChkExpr = "([ACRetQ]='-' OR ([ACRetQ]='+' OR [ACRetQ]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACRetQ
		{
			// Adjustment quantity flag, restricted by its check expression to '-', '+' or ' '.
			get 
			{
				return AdjustValue(this._ACRetQ, false, 1);
			}
			set 
			{ 
				// Normalized first, as with every flag setter.
				value = AdjustValue(value, false, 1);
				if ((this._ACRetQ != value)) 
				{ 
					SendPropertyChanging(nameof(ACRetQ), this._ACRetQ, value);
					this._ACRetQ = value; 
					SendPropertyChanged(nameof(ACRetQ));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACRetQ == &quot;+&quot;)) ? 1 : (((ACRetQ == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACRetQ == \"+\")) ? 1 : (((ACRetQ == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACRetQ == \"+\")) ? 1 : ((({0}.ACRetQ == \"-\")) ? -1 : 0))", DepOnColums = "ACRetQ", SqlUserTypeId = 56 /* int */)]
		public int ACRetQs
		{
			// Stored twin of ACRetQ.
			get 
			{
				return this._ACRetQs;
			}
			set 
			{ 
				// Change-only notifications.
				if ((this._ACRetQs != value)) 
				{ 
					SendPropertyChanging(nameof(ACRetQs), this._ACRetQs, value);
					this._ACRetQs = value; 
					SendPropertyChanged(nameof(ACRetQs));
				} 
			}
		}
		/// <summary>
		/// Maps ACRetQ to 1, -1 or 0 at read time.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACRetQs_Computed { get { return (ACRetQ == "+" ? 1 : ACRetQ == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa il valore in rettifica..&#xA; - Decrementa il valore in rettifica.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa il valore in rettifica..  - Decrementa il valore in rettifica.", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACRetV
		{
			// Adjustment value flag; like the other value flags it has no check expression and is
			// not read by ACFlag_Computed.
			get 
			{
				return AdjustValue(this._ACRetV, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1 before the comparison.
				value = AdjustValue(value, false, 1);
				if ((this._ACRetV != value)) 
				{ 
					SendPropertyChanging(nameof(ACRetV), this._ACRetV, value);
					this._ACRetV = value; 
					SendPropertyChanged(nameof(ACRetV));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACRetV == &quot;+&quot;)) ? 1 : (((ACRetV == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACRetV == \"+\")) ? 1 : (((ACRetV == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACRetV == \"+\")) ? 1 : ((({0}.ACRetV == \"-\")) ? -1 : 0))", DepOnColums = "ACRetV", SqlUserTypeId = 56 /* int */)]
		public int ACRetVs
		{
			// Stored twin of ACRetV.
			get 
			{
				return this._ACRetVs;
			}
			set 
			{ 
				// No notification for an unchanged value.
				if ((this._ACRetVs != value)) 
				{ 
					SendPropertyChanging(nameof(ACRetVs), this._ACRetVs, value);
					this._ACRetVs = value; 
					SendPropertyChanged(nameof(ACRetVs));
				} 
			}
		}
		/// <summary>
		/// Derived from ACRetV on read and excluded from JSON.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACRetVs_Computed { get { return (ACRetV == "+" ? 1 : ACRetV == "-" ? -1 : 0); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità di scarico per produzione.&#xA; - Decrementa la quantità di scarico per produzione.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per produzione.  - Decrementa la quantità di scarico per produzione.", ChkName = "CK_MGCausale_ACScaQP", ChkExpr = "([ACScaQP]='-' OR ([ACScaQP]='+' OR [ACScaQP]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACScaQP
		{
			// Production-unload quantity flag; one of the three parts combined by
			// ACScaQs_Computed.
			get 
			{
				return AdjustValue(this._ACScaQP, false, 1);
			}
			set 
			{ 
				// Normalized before comparing.
				value = AdjustValue(value, false, 1);
				if ((this._ACScaQP != value)) 
				{ 
					SendPropertyChanging(nameof(ACScaQP), this._ACScaQP, value);
					this._ACScaQP = value; 
					SendPropertyChanged(nameof(ACScaQP));
				} 
			}
		}
		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((ACScaQP == &quot;+&quot;)) ? 1 : (((ACScaQP == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "(((ACScaQP == \"+\")) ? 1 : (((ACScaQP == \"-\")) ? -1 : 0))", ExpressionTS = "((({0}.ACScaQP == \"+\")) ? 1 : ((({0}.ACScaQP == \"-\")) ? -1 : 0))", DepOnColums = "ACScaQP", SqlUserTypeId = 56 /* int */)]
		public int ACScaQPs
		{
			// Stored twin of ACScaQP.
			get 
			{
				return this._ACScaQPs;
			}
			set 
			{ 
				// Guarded change notification.
				if ((this._ACScaQPs != value)) 
				{ 
					SendPropertyChanging(nameof(ACScaQPs), this._ACScaQPs, value);
					this._ACScaQPs = value; 
					SendPropertyChanged(nameof(ACScaQPs));
				} 
			}
		}
		/// <summary>
		/// '+' gives 1, '-' gives -1, anything else 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACScaQPs_Computed { get { return (ACScaQP == "+" ? 1 : ACScaQP == "-" ? -1 : 0); } }

		/// <summary>
		/// Valore calcolato lato gestionale per il codice: '(((sf.trimStart((sf.trimEnd((({0}.ACScaQV + {0}.ACScaQP) + {0}.ACScaQT)))) == &quot;+&quot;)) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.ACScaQV + {0}.ACScaQP) + {0}.ACScaQT)))) == &quot;-&quot;)) ? -1 : 0))'.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, Precision = 10, ExpressionCS = "((sf.EQ(sf.LTrim((sf.RTrim(((ACScaQV + ACScaQP) + ACScaQT)))),\"+\").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((ACScaQV + ACScaQP) + ACScaQT)))),\"-\").IsTrue())).IsTrue() ? -1 : 0))", ExpressionTS = "(((sf.trimStart((sf.trimEnd((({0}.ACScaQV + {0}.ACScaQP) + {0}.ACScaQT)))) == \"+\")) ? 1 : (((sf.trimStart((sf.trimEnd((({0}.ACScaQV + {0}.ACScaQP) + {0}.ACScaQT)))) == \"-\")) ? -1 : 0))", DepOnColums = "ACScaQP,ACScaQT,ACScaQV", SqlUserTypeId = 56 /* int */)]
		public int ACScaQs
		{
			// Stored combined unload sign; DepOnColums lists ACScaQP, ACScaQT and ACScaQV.
			get 
			{
				return this._ACScaQs;
			}
			set 
			{ 
				// Same guarded pattern as ACCarQs.
				if ((this._ACScaQs != value)) 
				{ 
					SendPropertyChanging(nameof(ACScaQs), this._ACScaQs, value);
					this._ACScaQs = value; 
					SendPropertyChanged(nameof(ACScaQs));
				} 
			}
		}
		/// <summary>
		/// Mirrors ACCarQs_Computed for the unload flags: the string ACScaQV + ACScaQP + ACScaQT
		/// goes through the same sf calls, giving 1 for a match with "+", -1 for "-", else 0.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnoreAttribute()]
		public int ACScaQs_Computed { get { return ((sf.EQ(sf.LTrim((sf.RTrim(((ACScaQV + ACScaQP) + ACScaQT)))),"+").IsTrue()).IsTrue() ? 1 : (((sf.EQ(sf.LTrim((sf.RTrim(((ACScaQV + ACScaQP) + ACScaQT)))),"-").IsTrue())).IsTrue() ? -1 : 0)); } }

		/// <summary>
		/// Per il magazzino di arrivo per il componente:&#xA; + Incrementa la quantità di scarico per trasferimento.&#xA; - Decrementa la quantità di scarico per trasferimento.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Description = "Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per trasferimento.  - Decrementa la quantità di scarico per trasferimento.", ChkName = "CK_MGCausale_ACScaQT", ChkExpr = "([ACScaQT]='-' OR ([ACScaQT]='+' OR [ACScaQT]=' '))", DefaultTS = "\" \"", SqlUserTypeId = 175 /* char */)]
		[global::System.Data.Linq.Mapping.Column(CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string ACScaQT
		{
			// Transfer-unload quantity flag, checked to '-', '+' or ' '; read by both
			// ACScaQs_Computed and ACFlag_Computed.
			get 
			{
				return AdjustValue(this._ACScaQT, false, 1);
			}
			set 
			{ 
				// Adjusted to length 1, so the combined computed properties see the normalized
				// character.
				value = AdjustValue(value, false, 1);
				if ((this._ACScaQT != value)) 
				{ 
					// Old and new values are passed on before the field changes, then the changed
					// notice follows the write.
					SendPropertyChanging(nameof(ACScaQT), this._ACScaQT, value);
					this._ACScaQT = value; 
					SendPropertyChanged(nameof(ACScaQT));
				} 
			}
		}
	}
}
