/*
 * Declares the LINQ to SQL column mappings for a group of one-character sign flags, plus the int
 * and bit columns that the database computes from those flags. Each editable flag follows the same
 * pattern: a null value is stored as an empty string, and change events are raised only when the
 * value really changes. Each computed column is read-only and marked IsDbGenerated with
 * AutoSync.Always, so the value the database computed is loaded back after writes. Its getter
 * recomputes the result in memory from the current flags, so it reflects unsaved edits. The
 * ColumnEx attributes carry the T-SQL and script forms of each expression, and DepOnColums lists
 * the columns it reads.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

using System.Linq.Expressions;

using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	public partial class MGCausale : IEntity<MGCausale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
		/// <summary>
		/// The getter never reads the _PCCarVPs storage field; it derives the sign from PCCarVP on
		/// every call. The ExpressionTSQL maps '+' to 1, '-' to -1 and anything else to 0, and the
		/// getter makes the same two comparisons in C#.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCCarVPs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCCarVP] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCCarVP.trimEnd() == \"+\")) ? 1 : ((({0}.PCCarVP.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCCarVP")]
		 public int PCCarVPs{
			 get{
                // The comparison is exact. With the blank default " ", neither test matches, so
                // the result is 0, the same as for an empty string.
                return   (PCCarVP == "+").IsTrue() ? 1 : ((PCCarVP == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Unlike the quantity flags, this ColumnEx has no CheckName or CheckExpr, so the attribute
		/// states no database limit on its values. The setter accepts any string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCCarVT", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per trasferimento.  - Decrementa il valore di carico per trasferimento.")]
		public string PCCarVT
		{
			get
			{
				// A null backing field reads as an empty string, so the sign properties that
				// compare this value never receive null.
				return this._PCCarVT ?? string.Empty;
			}
			set
			{
				// The value is normalised before the comparison. Assigning null over an empty
				// string is therefore no change and raises no events.
				value = value ?? string.Empty;
				if ((this._PCCarVT != value))
				{
					// SendPropertyChanging runs before the field is overwritten so listeners see
					// the old value still in place. LINQ to SQL change tracking relies on
					// INotifyPropertyChanging being raised before the change.
					this.SendPropertyChanging();
					this._PCCarVT = value;
					this.SendPropertyChanged("PCCarVT");
				}
			}
		}

		/// <summary>
		/// Same +1/-1/0 mapping as PCCarVPs, derived from PCCarVT. AutoSync.Always makes LINQ to
		/// SQL reload the database-computed value after insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCCarVTs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCCarVT] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCCarVT.trimEnd() == \"+\")) ? 1 : ((({0}.PCCarVT.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCCarVT")]
		 public int PCCarVTs{
			 get{
                return   (PCCarVT == "+").IsTrue() ? 1 : ((PCCarVT == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// The ExpressionTSQL concatenates nine quantity flags and yields 1 when LEN of the result
		/// exceeds 0. T-SQL LEN ignores trailing spaces, so nine blank flags give length 0 and
		/// false. A single '+' anywhere gives length at least 1 and true. The value flags (the V
		/// columns) are not inputs, so they never change this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCFlag", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=1,Precision=1,Description="Movimenta Partenza Componente",ExpressionTSQL="(CONVERT([bit],case when len(((((((([PCCarQA]+[PCCarQP])+[PCCarQT])+[PCScaQV])+[PCScaQP])+[PCScaQT])+[PCOrdQ])+[PCImpQ])+[PCRetQ])>(0) then (1) else (0) end,0))",ExpressionTS="((((({0}.PCCarQA.trimEnd() + {0}.PCCarQP.trimEnd() + {0}.PCCarQT.trimEnd() + {0}.PCScaQV.trimEnd() + {0}.PCScaQP.trimEnd() + {0}.PCScaQT.trimEnd() + {0}.PCOrdQ.trimEnd() + {0}.PCImpQ.trimEnd() + {0}.PCRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0",DepOnColums="PCCarQA,PCCarQP,PCCarQT,PCImpQ,PCOrdQ,PCRetQ,PCScaQP,PCScaQT,PCScaQV")]
		public System.Nullable<bool> PCFlag
		{
            get
            {
                // The getter passes the concatenation of the same nine properties, in the same
                // order, through the sf helpers. The whole expression ends in a != 0 comparison,
                // so it yields a bool and never null, despite the Nullable return type.
                return (sf.GT<int>(sf.Len(PCCarQA+PCCarQP+PCCarQT+PCScaQV+PCScaQP+PCScaQT+PCOrdQ+PCImpQ+PCRetQ), 0).IsTrue() ? 1 : 0) != 0;
            }
		}

		/// <summary>
		/// The check constraint admits only '-', '+' or a single space. The setter does not enforce
		/// this, so any other value is refused only by the database when it is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCImpQ", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCImpQ",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa l'Impegnato.  - Decrementa l'Impegnato.",CheckExpr="([PCImpQ]='-' OR ([PCImpQ]='+' OR [PCImpQ]=' '))")]
		public string PCImpQ
		{
			get
			{
				return this._PCImpQ ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				// String inequality is an ordinal comparison. Reassigning the current value raises
				// neither PropertyChanging nor PropertyChanged.
				if ((this._PCImpQ != value))
				{
					this.SendPropertyChanging();
					this._PCImpQ = value;
					this.SendPropertyChanged("PCImpQ");
				}
			}
		}
				
		/// <summary>
		/// Derives +1, -1 or 0 from PCImpQ, as PCCarVPs does. PCImpQ is also one of the nine inputs
		/// to PCFlag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCImpQs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCImpQ] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCImpQ.trimEnd() == \"+\")) ? 1 : ((({0}.PCImpQ.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCImpQ")]
		 public int PCImpQs{
			 get{
                return   (PCImpQ == "+").IsTrue() ? 1 : ((PCImpQ == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Same setter pattern as PCImpQ, with its own check constraint limiting the stored value
		/// to '-', '+' or a space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCOrdQ", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCOrdQ",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa l'Ordinato.  -  Decrementa l'Ordinato.",CheckExpr="([PCOrdQ]='-' OR ([PCOrdQ]='+' OR [PCOrdQ]=' '))")]
		public string PCOrdQ
		{
			get
			{
				return this._PCOrdQ ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCOrdQ != value))
				{
					this.SendPropertyChanging();
					this._PCOrdQ = value;
					this.SendPropertyChanged("PCOrdQ");
				}
			}
		}

		/// <summary>
		/// Derives +1, -1 or 0 from PCOrdQ. Any value outside '+' and '-' yields 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCOrdQs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCOrdQ] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCOrdQ.trimEnd() == \"+\")) ? 1 : ((({0}.PCOrdQ.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCOrdQ")]
		 public int PCOrdQs{
			 get{
                return   (PCOrdQ == "+").IsTrue() ? 1 : ((PCOrdQ == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Same pattern and constraint shape as the other quantity flags. PCRetQ feeds both PCRetQs
		/// and PCFlag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCRetQ", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCRetQ",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa la quantità di rettifica.  - Decrementa la quantità di rettifica.",CheckExpr="([PCRetQ]='-' OR ([PCRetQ]='+' OR [PCRetQ]=' '))")]
		public string PCRetQ
		{
			get
			{
				return this._PCRetQ ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCRetQ != value))
				{
					this.SendPropertyChanging();
					this._PCRetQ = value;
					this.SendPropertyChanged("PCRetQ");
				}
			}
		}

		/// <summary>
		/// Derives +1, -1 or 0 from PCRetQ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCRetQs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCRetQ] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCRetQ.trimEnd() == \"+\")) ? 1 : ((({0}.PCRetQ.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCRetQ")]
		 public int PCRetQs{
			 get{
                return   (PCRetQ == "+").IsTrue() ? 1 : ((PCRetQ == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Value flag with no check constraint in its attribute. It feeds only PCRetVs, not PCFlag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCRetV", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa il valore di rettifica.  - Decrementa il valore di rettifica.")]
		public string PCRetV
		{
			get
			{
				return this._PCRetV ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCRetV != value))
				{
					this.SendPropertyChanging();
					this._PCRetV = value;
					this.SendPropertyChanged("PCRetV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCRetVs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCRetV] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCRetV.trimEnd() == \"+\")) ? 1 : ((({0}.PCRetV.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCRetV")]
		 public int PCRetVs{
			 get{
                return   (PCRetV == "+").IsTrue() ? 1 : ((PCRetV == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Quantity flag with a '-'/'+'/space constraint. It contributes to PCScaQPs, PCScaQs and
		/// PCFlag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQP", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCScaQP",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per produzione.  - Decrementa la quantità di scarico per produzione.",CheckExpr="([PCScaQP]='-' OR ([PCScaQP]='+' OR [PCScaQP]=' '))")]
		public string PCScaQP
		{
			get
			{
				return this._PCScaQP ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaQP != value))
				{
					this.SendPropertyChanging();
					this._PCScaQP = value;
					this.SendPropertyChanged("PCScaQP");
				}
			}
		}
				
		/// <summary>
		/// Derives +1, -1 or 0 from PCScaQP alone. PCScaQs combines it with two other flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQPs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaQP] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaQP.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaQP.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaQP")]
		 public int PCScaQPs{
			 get{
                return   (PCScaQP == "+").IsTrue() ? 1 : ((PCScaQP == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// The ExpressionTSQL joins PCScaQV, PCScaQP and PCScaQT, trims both ends, and compares the
		/// result with '+' or '-'. Example: V='+', P=' ', T=' ' gives '+  ', which trims to '+', so
		/// the result is 1. Two plus signs give '++' and a mix gives '+-'; neither matches, so the
		/// result is 0. All three blank also gives 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case ltrim(rtrim(([PCScaQV]+[PCScaQP])+[PCScaQT])) when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((((({0}.PCScaQV.trimEnd() + {0}.PCScaQP.trimEnd() + {0}.PCScaQT.trimEnd()).trimEnd()).trimStart() == \"+\")) ? 1 : ((((({0}.PCScaQV.trimEnd() + {0}.PCScaQP.trimEnd() + {0}.PCScaQT.trimEnd()).trimEnd()).trimStart() == \"-\")) ? -1 : 0))",DepOnColums="PCScaQP,PCScaQT,PCScaQV")]
		 public int PCScaQs{
			 get{
                // The getter builds the V+P+T concatenation separately for each comparison, in the
                // same order as the SQL, through the sf helpers.
                return sf.EQ(sf.LTrim(sf.RTrim(PCScaQV+PCScaQP+PCScaQT)), "+").IsTrue() ? 1 : (sf.EQ(sf.LTrim(sf.RTrim(PCScaQV+PCScaQP+PCScaQT)), "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Quantity flag constrained to '-', '+' or a space. It is one of the three inputs to
		/// PCScaQs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQT", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCScaQT",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per trasferimento.  - Decrementa la quantità di scarico per trasferimento.",CheckExpr="([PCScaQT]='-' OR ([PCScaQT]='+' OR [PCScaQT]=' '))")]
		public string PCScaQT
		{
			get
			{
				return this._PCScaQT ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaQT != value))
				{
					this.SendPropertyChanging();
					this._PCScaQT = value;
					this.SendPropertyChanged("PCScaQT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQTs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaQT] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaQT.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaQT.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaQT")]
		 public int PCScaQTs{
			 get{
                return   (PCScaQT == "+").IsTrue() ? 1 : ((PCScaQT == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Quantity flag constrained to '-', '+' or a space. It comes first in the PCScaQs
		/// concatenation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQV", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,CheckName="CK_MGCausale_PCScaQV",DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa la quantità di scarico per vendita.  - Decrementa la quantità di scarico per vendita.",CheckExpr="([PCScaQV]='-' OR ([PCScaQV]='+' OR [PCScaQV]=' '))")]
		public string PCScaQV
		{
			get
			{
				return this._PCScaQV ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaQV != value))
				{
					this.SendPropertyChanging();
					this._PCScaQV = value;
					this.SendPropertyChanged("PCScaQV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaQVs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaQV] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaQV.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaQV.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaQV")]
		 public int PCScaQVs{
			 get{
                return   (PCScaQV == "+").IsTrue() ? 1 : ((PCScaQV == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Value flag without a check constraint. It feeds only PCScaVPs and is not among the
		/// inputs of PCFlag or PCScaQs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVP", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per produzione.  - Decrementa il valore di scarico per produzione.")]
		public string PCScaVP
		{
			get
			{
				return this._PCScaVP ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaVP != value))
				{
					this.SendPropertyChanging();
					this._PCScaVP = value;
					this.SendPropertyChanged("PCScaVP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVPs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaVP] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaVP.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaVP.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaVP")]
		 public int PCScaVPs{
			 get{
                return   (PCScaVP == "+").IsTrue() ? 1 : ((PCScaVP == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Value flag without a check constraint. Its only dependent here is PCScaVTs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVT", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per trasferimento.  - Decrementa il valore di scarico per trasferimento.")]
		public string PCScaVT
		{
			get
			{
				return this._PCScaVT ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaVT != value))
				{
					this.SendPropertyChanging();
					this._PCScaVT = value;
					this.SendPropertyChanged("PCScaVT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVTs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaVT] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaVT.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaVT.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaVT")]
		 public int PCScaVTs{
			 get{
                return   (PCScaVT == "+").IsTrue() ? 1 : ((PCScaVT == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Value flag without a check constraint. Its only dependent here is PCScaVVs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVV", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,DefaultTS="\" \"",Description="Per il magazzino di partenza per il componente:  + Incrementa il valore di scarico per vendita.  - Decrementa il valore di scarico per vendita.")]
		public string PCScaVV
		{
			get
			{
				return this._PCScaVV ?? string.Empty;
			}
			set
			{
				value = value ?? string.Empty;
				if ((this._PCScaVV != value))
				{
					this.SendPropertyChanging();
					this._PCScaVV = value;
					this.SendPropertyChanged("PCScaVV");
				}
			}
		}

		/// <summary>
		/// Derives +1, -1 or 0 from PCScaVV, as the other single-flag sign columns do.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCScaVVs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(case [PCScaVV] when '+' then (1) when '-' then (-1) else (0) end)",ExpressionTS="((({0}.PCScaVV.trimEnd() == \"+\")) ? 1 : ((({0}.PCScaVV.trimEnd() == \"-\")) ? -1 : 0))",DepOnColums="PCScaVV")]
		 public int PCScaVVs{
			 get{
                return   (PCScaVV == "+").IsTrue() ? 1 : ((PCScaVV == "-").IsTrue() ? -1 : 0);		 
			 }
		}

		/// <summary>
		/// Unlike the sign flags, this is a tinyint whose default is 1. The check constraint
		/// accepts only 1 to 3 inclusive, so a value of 0 is rejected by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PCVisMag", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1,Precision=3,CheckName="CK_MGCausale_PCVisMag",DefaultTS="1",Description="Magazzino Partenza / Componente  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ",CheckExpr="([PCVisMag]>=(1) AND [PCVisMag]<=(3))")]
		public byte PCVisMag
		{
			get
			{
				return this._PCVisMag;
			}
			set
			{
				// The setter does no range check. A byte outside 1 to 3 is stored in memory and
				// raises change events like any other value.
				if ((this._PCVisMag != value))
				{
					this.SendPropertyChanging();
					this._PCVisMag = value;
					this.SendPropertyChanged("PCVisMag");
				}
			}
		}
		
		/// <summary>
		/// The ExpressionTSQL concatenates eighteen quantity flags (nine PP columns and nine AP
		/// columns) and yields 1 when LEN of the result exceeds 0. Because LEN ignores trailing
		/// spaces, eighteen blank flags give false, while one '-' in any of them gives true. None
		/// of the PC flags declared above are inputs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PFlag", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
        [ColumnEx(Length=1,Precision=1,Description="Movimenta Padre",ExpressionTSQL="(CONVERT([bit],case when len((((((((((((((((([PPCarQA]+[PPCarQP])+[PPCarQT])+[PPScaQV])+[PPScaQP])+[PPScaQT])+[PPOrdQ])+[PPImpQ])+[PPRetQ])+[APCarQA])+[APCarQP])+[APCarQT])+[APScaQV])+[APScaQP])+[APScaQT])+[APOrdQ])+[APImpQ])+[APRetQ])>(0) then (1) else (0) end,0))",ExpressionTS="((((({0}.PPCarQA.trimEnd() + {0}.PPCarQP.trimEnd() + {0}.PPCarQT.trimEnd() + {0}.PPScaQV.trimEnd() + {0}.PPScaQP.trimEnd() + {0}.PPScaQT.trimEnd() + {0}.PPOrdQ.trimEnd() + {0}.PPImpQ.trimEnd() + {0}.PPRetQ.trimEnd() + {0}.APCarQA.trimEnd() + {0}.APCarQP.trimEnd() + {0}.APCarQT.trimEnd() + {0}.APScaQV.trimEnd() + {0}.APScaQP.trimEnd() + {0}.APScaQT.trimEnd() + {0}.APOrdQ.trimEnd() + {0}.APImpQ.trimEnd() + {0}.APRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0",DepOnColums="APCarQA,APCarQP,APCarQT,APImpQ,APOrdQ,APRetQ,APScaQP,APScaQT,APScaQV,PPCarQA,PPCarQP,PPCarQT,PPImpQ,PPOrdQ,PPRetQ,PPScaQP,PPScaQT,PPScaQV")]
		public System.Nullable<bool> PFlag
		{
            get
            {
                // Same eighteen properties, in the same order as the SQL, passed through the sf
                // helpers. The trailing != 0 means the getter returns a bool and never null.
                return (sf.GT<int>(sf.Len(PPCarQA+PPCarQP+PPCarQT+PPScaQV+PPScaQP+PPScaQT+PPOrdQ+PPImpQ+PPRetQ+APCarQA+APCarQP+APCarQT+APScaQV+APScaQP+APScaQT+APOrdQ+APImpQ+APRetQ), 0).IsTrue() ? 1 : 0) != 0;
            }
		}
 }
}
