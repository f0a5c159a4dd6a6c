/*
 * Maps single-character '+', '-' or blank sign columns of the MGCausale table to LINQ to SQL
 * properties, together with read-only integer signs and a boolean flag derived from them. Each
 * editable string property turns null into an empty string and raises a changing notification
 * before storing and a changed notification after, so the data context can track the edit. Each
 * property ending in "s" is computed by the database from its source columns and refreshed on
 * save, while its getter works out the same 1, -1 or 0 in memory from the current strings. PPCarQs
 * and PPScaQs combine three flags each, and PPFlag reports whether any of nine quantity flags is
 * non-blank.
 */
namespace Tornenix.Sme.QDM.ADB
{
	using Tornenix.Sme.Core.DataModels;
	using System;
	using System.ComponentModel;
	using System.Data.Linq.Mapping;
	using Tornenix.Sme.Core.Extensions;
	using System.Xml.Serialization;
	using Tornenix.Sme.Core;
	using Tornenix.Sme.QDM.ADB;
	using System.Data.Linq;

	public partial class MGCausale : Tornenix.Sme.IEntity<MGCausale>, Tornenix.Sme.IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQA
		/// <summary>
		/// Mapped as char(1) NOT NULL; WhenChanged puts this column in the optimistic concurrency
		/// check only when it was modified. CheckExpr lets the database accept only '-', '+' or a
		/// space, but the setter itself takes any string.
		/// </summary>
		[Column(Storage = "_PPCarQA", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di Carico per acquisto.  -  Decrementa la quantità di Carico per acquisto.", CheckName = "CK_MGCausale_PPCarQA", CheckExpr = "([PPCarQA]='-' OR ([PPCarQA]='+' OR [PPCarQA]=' '))")]
		public string PPCarQA
		{
			get
			{
				// A never-assigned backing field reads as "", so PPCarQAs, PPCarQs and PPFlag
				// never concatenate or compare a null.
				return this._PPCarQA ?? String.Empty;
			}
			set
			{
				// Normalising first means assigning null to a property already holding "" is seen
				// as no change.
				value = value ?? String.Empty;
				// Assigning the current value raises no events, so the entity is not marked as
				// modified.
				if ((this._PPCarQA != value))
				{
					// Must run before the store: the change tracker takes the original value on
					// this notification, and swapping the order would record the new value as the
					// original.
					this.SendPropertyChanging();
					this._PPCarQA = value;
					// The name passed must match the property name exactly, or bound listeners
					// will not refresh.
					this.SendPropertyChanged("PPCarQA");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQAs
		/// <summary>
		/// IsDbGenerated with AutoSync.Always means LINQ to SQL never writes this column and reads
		/// it back after every insert and update, using the ExpressionTSQL CASE computed in SQL
		/// Server.
		/// </summary>
		[Column(Storage = "_PPCarQAs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarQA] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarQA.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarQA.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarQA")]
		public Int32 PPCarQAs
		{
			get
			{
				// Computed from the current PPCarQA rather than the stored column, so it follows
				// edits before they are submitted: "+" gives 1, "-" gives -1, and " ", "" or any
				// other string gives 0.
				return ((PPCarQA == "+")) ? 1 : ((PPCarQA == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQP
		/// <summary>
		/// Same char(1) sign rule as PPCarQA; the database accepts only '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPCarQP", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di carico  per produzione  -  Decrementa la quantità  di carico per produzione", CheckName = "CK_MGCausale_PPCarQP", CheckExpr = "([PPCarQP]='-' OR ([PPCarQP]='+' OR [PPCarQP]=' '))")]
		public string PPCarQP
		{
			get
			{
				return this._PPCarQP ?? String.Empty;
			}
			set
			{
				// Null becomes "", keeping the getter and every derived sign free of nulls.
				value = value ?? String.Empty;
				if ((this._PPCarQP != value))
				{
					// Raised before the field changes so the previous value can be kept for change
					// tracking.
					this.SendPropertyChanging();
					this._PPCarQP = value;
					this.SendPropertyChanged("PPCarQP");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQPs
		/// <summary>
		/// Database-computed and refreshed after insert and update; the getter below gives the same
		/// result in memory.
		/// </summary>
		[Column(Storage = "_PPCarQPs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarQP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarQP.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarQP.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarQP")]
		public Int32 PPCarQPs
		{
			get
			{
				// Worked case: PPCarQP = "-" gives -1; PPCarQP = " " gives 0.
				return ((PPCarQP == "+")) ? 1 : ((PPCarQP == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQs
		/// <summary>
		/// In SQL, the three flags are concatenated and trimmed both sides; the result is 1 or -1
		/// only when exactly one sign character remains. Example: '+',' ',' ' gives '+' and so 1; '
		/// ',' ','-' gives '-' and so -1; '+','-',' ' gives '+-' and so 0; '+','+',' ' gives '++'
		/// and so 0.
		/// </summary>
		[Column(Storage = "_PPCarQs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case ltrim(rtrim(([PPCarQA]+[PPCarQP])+[PPCarQT])) when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((((({0}.PPCarQA.trimEnd() + {0}.PPCarQP.trimEnd() + {0}.PPCarQT.trimEnd()).trimEnd()).trimStart() == ""+"")) ? 1 : ((((({0}.PPCarQA.trimEnd() + {0}.PPCarQP.trimEnd() + {0}.PPCarQT.trimEnd()).trimEnd()).trimStart() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarQA,PPCarQP,PPCarQT")]
		public Int32 PPCarQs
		{
			get
			{
				// Builds the same PPCarQA + PPCarQP + PPCarQT concatenation in memory and passes
				// it through the sf calls before comparing with "+" and then "-"; when neither
				// comparison holds, the result is 0.
				return sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "+").IsTrue() ? 1 : sf.EQ(sf.LTrim(sf.RTrim(PPCarQA + PPCarQP + PPCarQT)), "-").IsTrue() ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQT
		/// <summary>
		/// Third part of the PPCarQs concatenation and one of the nine inputs to PPFlag; its check
		/// also allows only '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPCarQT", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di carico  per Trasferimento  -  Decrementa la quantità di carico  per Trasferimento", CheckName = "CK_MGCausale_PPCarQT", CheckExpr = "([PPCarQT]='-' OR ([PPCarQT]='+' OR [PPCarQT]=' '))")]
		public string PPCarQT
		{
			get
			{
				// An unset field reads as "", which adds nothing to the PPCarQs and PPFlag
				// concatenations.
				return this._PPCarQT ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				// Ordinal string comparison: " " and "" count as different values, so moving
				// between them raises events.
				if ((this._PPCarQT != value))
				{
					this.SendPropertyChanging();
					this._PPCarQT = value;
					this.SendPropertyChanged("PPCarQT");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarQTs
		/// <summary>
		/// Refreshed from the database after each insert and update, since it is marked
		/// database-generated.
		/// </summary>
		[Column(Storage = "_PPCarQTs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarQT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarQT.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarQT.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarQT")]
		public Int32 PPCarQTs
		{
			get
			{
				// "+" gives 1, "-" gives -1, and anything else gives 0.
				return ((PPCarQT == "+")) ? 1 : ((PPCarQT == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVA
		/// <summary>
		/// Unlike the quantity flags, this ColumnEx declares no CheckName or CheckExpr, so no '+',
		/// '-' or space constraint is stated for it here.
		/// </summary>
		[Column(Storage = "_PPCarVA", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di Carico per acquisto.  -  Decrementa il Valore di Carico per acquisto.")]
		public string PPCarVA
		{
			get
			{
				return this._PPCarVA ?? String.Empty;
			}
			set
			{
				// Null is stored as "", which the sign getter treats like a blank and maps to 0.
				value = value ?? String.Empty;
				if ((this._PPCarVA != value))
				{
					this.SendPropertyChanging();
					this._PPCarVA = value;
					this.SendPropertyChanged("PPCarVA");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVAs
		/// <summary>
		/// Computed in SQL Server from PPCarVA alone and read back after saving.
		/// </summary>
		[Column(Storage = "_PPCarVAs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarVA] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarVA.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarVA.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarVA")]
		public Int32 PPCarVAs
		{
			get
			{
				// Depends only on PPCarVA; the value flags do not feed PPCarQs or PPFlag.
				return ((PPCarVA == "+")) ? 1 : ((PPCarVA == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVP
		/// <summary>
		/// Like PPCarVA, no check expression is declared, so the setter and this mapping accept any
		/// single character.
		/// </summary>
		[Column(Storage = "_PPCarVP", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di carico per produzione  -  Decrementa il Valore di carico  per produzione")]
		public string PPCarVP
		{
			get
			{
				return this._PPCarVP ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				// Equal values return early, leaving the change tracker untouched.
				if ((this._PPCarVP != value))
				{
					this.SendPropertyChanging();
					this._PPCarVP = value;
					this.SendPropertyChanged("PPCarVP");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVPs
		/// <summary>
		/// Database-generated from PPCarVP with AutoSync.Always, so the in-memory column is
		/// overwritten after each insert and update.
		/// </summary>
		[Column(Storage = "_PPCarVPs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarVP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarVP.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarVP.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarVP")]
		public Int32 PPCarVPs
		{
			get
			{
				// Example: PPCarVP = "+" gives 1.
				return ((PPCarVP == "+")) ? 1 : ((PPCarVP == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVT
		/// <summary>
		/// A value flag with no declared check expression, kept apart from the PPFlag inputs.
		/// </summary>
		[Column(Storage = "_PPCarVT", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa il Valore di carico  per trasferimento  -  Decrementa il Valore di carico  per trasferimento")]
		public string PPCarVT
		{
			get
			{
				return this._PPCarVT ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				if ((this._PPCarVT != value))
				{
					// The changing notification is raised first so the data context can keep the
					// prior value.
					this.SendPropertyChanging();
					this._PPCarVT = value;
					this.SendPropertyChanged("PPCarVT");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPCarVTs
		/// <summary>
		/// Computed from PPCarVT by the ExpressionTSQL CASE and read back on save.
		/// </summary>
		[Column(Storage = "_PPCarVTs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPCarVT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPCarVT.trimEnd() == ""+"")) ? 1 : ((({0}.PPCarVT.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPCarVT")]
		public Int32 PPCarVTs
		{
			get
			{
				// Anything other than exactly "+" or "-", including "" for an unset field, gives
				// 0.
				return ((PPCarVT == "+")) ? 1 : ((PPCarVT == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPFlag
		/// <summary>
		/// In SQL, the nine quantity flags are concatenated and LEN, which ignores trailing spaces,
		/// is tested against 0. All nine blank gives LEN 0 and false. If only PPOrdQ is '-', the
		/// string is six spaces, '-' and two spaces, LEN is 7, and the result is true. The value
		/// flags are not among the nine inputs.
		/// </summary>
		[Column(Storage = "_PPFlag", DbType = "bit Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(CONVERT([bit],case when len(((((((([PPCarQA]+[PPCarQP])+[PPCarQT])+[PPScaQV])+[PPScaQP])+[PPScaQT])+[PPOrdQ])+[PPImpQ])+[PPRetQ])>(0) then (1) else (0) end,0))", ExpressionTS = @"((((({0}.PPCarQA.trimEnd() + {0}.PPCarQP.trimEnd() + {0}.PPCarQT.trimEnd() + {0}.PPScaQV.trimEnd() + {0}.PPScaQP.trimEnd() + {0}.PPScaQT.trimEnd() + {0}.PPOrdQ.trimEnd() + {0}.PPImpQ.trimEnd() + {0}.PPRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0", Length = 1, Precision = 1, Description = @"Movimenta Partenza Padre", DepOnColums = "PPCarQA,PPCarQP,PPCarQT,PPImpQ,PPOrdQ,PPRetQ,PPScaQP,PPScaQT,PPScaQV")]
		public Boolean? PPFlag
		{
			get
			{
				// Declared nullable, yet the getter always returns true or false from the sf
				// length test on the same nine-string concatenation.
				return (sf.GT<int>(sf.Len(PPCarQA + PPCarQP + PPCarQT + PPScaQV + PPScaQP + PPScaQT + PPOrdQ + PPImpQ + PPRetQ), (int?)0).IsTrue() ? 1 : 0) != 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPImpQ
		/// <summary>
		/// One of the nine PPFlag inputs; the database accepts only '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPImpQ", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  +  Incrementa l'Impegnato.  - Decrementa l'Impegnato.", CheckName = "CK_MGCausale_PPImpQ", CheckExpr = "([PPImpQ]='-' OR ([PPImpQ]='+' OR [PPImpQ]=' '))")]
		public string PPImpQ
		{
			get
			{
				return this._PPImpQ ?? String.Empty;
			}
			set
			{
				// Null becomes "" so the concatenations in PPFlag never include a null.
				value = value ?? String.Empty;
				if ((this._PPImpQ != value))
				{
					this.SendPropertyChanging();
					this._PPImpQ = value;
					this.SendPropertyChanged("PPImpQ");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPImpQs
		/// <summary>
		/// Database-computed from PPImpQ and refreshed after insert and update.
		/// </summary>
		[Column(Storage = "_PPImpQs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPImpQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPImpQ.trimEnd() == ""+"")) ? 1 : ((({0}.PPImpQ.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPImpQ")]
		public Int32 PPImpQs
		{
			get
			{
				// Example: PPImpQ = "-" gives -1; a blank gives 0.
				return ((PPImpQ == "+")) ? 1 : ((PPImpQ == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPOrdQ
		/// <summary>
		/// Restricted in the database to '-', '+' or a space, and one of the nine PPFlag inputs.
		/// </summary>
		[Column(Storage = "_PPOrdQ", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  +   Incrementa l'Ordinato.  -  Decrementa l'Ordinato.", CheckName = "CK_MGCausale_PPOrdQ", CheckExpr = "([PPOrdQ]='-' OR ([PPOrdQ]='+' OR [PPOrdQ]=' '))")]
		public string PPOrdQ
		{
			get
			{
				return this._PPOrdQ ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				if ((this._PPOrdQ != value))
				{
					this.SendPropertyChanging();
					this._PPOrdQ = value;
					// Sent after the store so listeners read the new value.
					this.SendPropertyChanged("PPOrdQ");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPOrdQs
		/// <summary>
		/// Refreshed from SQL Server after each save, because it is marked database-generated.
		/// </summary>
		[Column(Storage = "_PPOrdQs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPOrdQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPOrdQ.trimEnd() == ""+"")) ? 1 : ((({0}.PPOrdQ.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPOrdQ")]
		public Int32 PPOrdQs
		{
			get
			{
				// Example: PPOrdQ = "+" gives 1.
				return ((PPOrdQ == "+")) ? 1 : ((PPOrdQ == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPRetQ
		/// <summary>
		/// The last of the nine PPFlag inputs; its check also allows only '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPRetQ", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  +  Incrementa la quantità di rettifica di inventario  -   Decrementa la quantità di rettifica di inventario.", CheckName = "CK_MGCausale_PPRetQ", CheckExpr = "([PPRetQ]='-' OR ([PPRetQ]='+' OR [PPRetQ]=' '))")]
		public string PPRetQ
		{
			get
			{
				// An unset field reads as "", which contributes nothing to PPFlag's length test.
				return this._PPRetQ ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				if ((this._PPRetQ != value))
				{
					this.SendPropertyChanging();
					this._PPRetQ = value;
					this.SendPropertyChanged("PPRetQ");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPRetQs
		/// <summary>
		/// Computed in SQL from PPRetQ alone.
		/// </summary>
		[Column(Storage = "_PPRetQs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPRetQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPRetQ.trimEnd() == ""+"")) ? 1 : ((({0}.PPRetQ.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPRetQ")]
		public Int32 PPRetQs
		{
			get
			{
				// Any string other than "+" or "-" gives 0.
				return ((PPRetQ == "+")) ? 1 : ((PPRetQ == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPRetV
		/// <summary>
		/// A value flag with no declared check expression and no part in PPFlag.
		/// </summary>
		[Column(Storage = "_PPRetV", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  +  Incrementa il valore di rettifica di inventario  - Decrementa il valore di rettifica di inventario.")]
		public string PPRetV
		{
			get
			{
				return this._PPRetV ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				// Reassigning the stored value raises no notifications.
				if ((this._PPRetV != value))
				{
					this.SendPropertyChanging();
					this._PPRetV = value;
					this.SendPropertyChanged("PPRetV");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPRetVs
		/// <summary>
		/// Database-generated from PPRetV and read back after insert and update.
		/// </summary>
		[Column(Storage = "_PPRetVs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPRetV] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPRetV.trimEnd() == ""+"")) ? 1 : ((({0}.PPRetV.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPRetV")]
		public Int32 PPRetVs
		{
			get
			{
				// Example: PPRetV = "-" gives -1.
				return ((PPRetV == "+")) ? 1 : ((PPRetV == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPScaQP
		/// <summary>
		/// Middle part of the PPScaQs concatenation and a PPFlag input; the database accepts only
		/// '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPScaQP", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di scarico per produzione  -  Decrementa la quantità di scarico per produzione", CheckName = "CK_MGCausale_PPScaQP", CheckExpr = "([PPScaQP]='-' OR ([PPScaQP]='+' OR [PPScaQP]=' '))")]
		public string PPScaQP
		{
			get
			{
				return this._PPScaQP ?? String.Empty;
			}
			set
			{
				// Null is normalised before the comparison, so null and "" count as the same
				// value.
				value = value ?? String.Empty;
				if ((this._PPScaQP != value))
				{
					this.SendPropertyChanging();
					this._PPScaQP = value;
					this.SendPropertyChanged("PPScaQP");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPScaQPs
		/// <summary>
		/// Computed from PPScaQP by the ExpressionTSQL CASE and refreshed on save.
		/// </summary>
		[Column(Storage = "_PPScaQPs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPScaQP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPScaQP.trimEnd() == ""+"")) ? 1 : ((({0}.PPScaQP.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPScaQP")]
		public Int32 PPScaQPs
		{
			get
			{
				// Example: PPScaQP = "+" gives 1; "" gives 0.
				return ((PPScaQP == "+")) ? 1 : ((PPScaQP == "-")) ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPScaQs
		/// <summary>
		/// In SQL, the result is 1 or -1 only when exactly one non-blank sign appears among
		/// PPScaQV, PPScaQP and PPScaQT. Example: ' ','-',' ' trims to '-' and gives -1; '-','-','
		/// ' gives '--' and so 0.
		/// </summary>
		[Column(Storage = "_PPScaQs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case ltrim(rtrim(([PPScaQV]+[PPScaQP])+[PPScaQT])) when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((((({0}.PPScaQV.trimEnd() + {0}.PPScaQP.trimEnd() + {0}.PPScaQT.trimEnd()).trimEnd()).trimStart() == ""+"")) ? 1 : ((((({0}.PPScaQV.trimEnd() + {0}.PPScaQP.trimEnd() + {0}.PPScaQT.trimEnd()).trimEnd()).trimStart() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPScaQP,PPScaQT,PPScaQV")]
		public Int32 PPScaQs
		{
			get
			{
				// Builds the same three-flag concatenation in memory and passes it through the sf
				// calls, comparing with "+" and then "-"; otherwise the result is 0.
				return sf.EQ(sf.LTrim(sf.RTrim(PPScaQV + PPScaQP + PPScaQT)), "+").IsTrue() ? 1 : sf.EQ(sf.LTrim(sf.RTrim(PPScaQV + PPScaQP + PPScaQT)), "-").IsTrue() ? -1 : 0;
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPScaQT
		/// <summary>
		/// Last part of the PPScaQs concatenation and a PPFlag input, restricted in the database to
		/// '-', '+' or a space.
		/// </summary>
		[Column(Storage = "_PPScaQT", DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = @"Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di scarico per trasferimento  -  Decrementa la quantità di scarico per trasferimento", CheckName = "CK_MGCausale_PPScaQT", CheckExpr = "([PPScaQT]='-' OR ([PPScaQT]='+' OR [PPScaQT]=' '))")]
		public string PPScaQT
		{
			get
			{
				return this._PPScaQT ?? String.Empty;
			}
			set
			{
				value = value ?? String.Empty;
				if ((this._PPScaQT != value))
				{
					// Stored between the two notifications so the tracker sees both the old and
					// the new value.
					this.SendPropertyChanging();
					this._PPScaQT = value;
					this.SendPropertyChanged("PPScaQT");
				}
			}
		}
		#endregion

		#region [ISTRUZIONE GENERAZIONE PROPRIETA'] CK_MGCausale_PPScaQTs
		/// <summary>
		/// Database-computed from PPScaQT and refreshed after each insert and update.
		/// </summary>
		[Column(Storage = "_PPScaQTs", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, AutoSync = AutoSync.Always)]
		[ColumnEx(ExpressionTSQL = @"(case [PPScaQT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS = @"((({0}.PPScaQT.trimEnd() == ""+"")) ? 1 : ((({0}.PPScaQT.trimEnd() == ""-"")) ? -1 : 0))", Length = 4, Precision = 10, DepOnColums = "PPScaQT")]
		public Int32 PPScaQTs
		{
			get
			{
				// "+" gives 1, "-" gives -1, and anything else gives 0.
				return ((PPScaQT == "+")) ? 1 : ((PPScaQT == "-")) ? -1 : 0;
			}
		}
		#endregion
	}
}
