/*
 * Part of the LINQ to SQL mapping for the MGCausale table. Each stored column is a property over a
 * backing field. Its setter skips assignments that change nothing, and otherwise raises
 * PropertyChanging before the write and PropertyChanged after it, so the DataContext can keep the
 * original values for its update check. Foreign-key code setters refuse a new value once their
 * reference holder has loaded or been assigned an entity. Columns marked IsDbGenerated are
 * read-only properties that recompute in C# the rule their ColumnEx attribute gives for TypeScript
 * and T-SQL: a sign column maps "+" to 1, "-" to -1 and anything else to 0, and a flag column is
 * true when the joined sign columns are not blank.
 */
namespace Tornenix.Sme.QDM.ADB
{
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Tornenix.Sme.Core;
	using Tornenix.Sme.Core.DataModels;
	using Tornenix.Sme.Core.Extensions;
	using System.ComponentModel;
	using System.Diagnostics;

	[DebuggerDisplay("MGCausale [{Cd_MGCausale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	public partial class MGCausale : IEntity<MGCausale>, IEntity, INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
		string _PPOrdV;
		string _PPImpV;
		string _PCOrdV;
		string _PCImpV;
		string _APOrdV;
		string _APImpV;
		string _ACOrdV;
		string _ACImpV;
		//char(1) Not Null
		[Column( Storage = "_APScaVT", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Trasferimento.  -  Decrementa il valore di scarico per Trasferimento.", Length = 1)]
		public string APScaVT
		{
			get { 
                // Returns the empty string when the field was never set, so APScaVTs and other
                // callers never see null.
                return _APScaVT ?? string.Empty; 
            }
			set { 
				// Null becomes the empty string so the Not Null char(1) column is never sent a
				// null; unlike Descrizione, no trimming is done, so " " stays " ".
				value = value ?? string.Empty; 
                // Assigning the value already held raises no events, so the entity is not marked
                // as modified and no UPDATE is generated.
                if (_APScaVT != value)
				{
					// The order matters: LINQ to SQL takes its snapshot of the original values on
					// PropertyChanging, so the notification must come before the field is
					// overwritten.
					SendPropertyChanging();
					_APScaVT = value; 
                    SendPropertyChanged("APScaVT");
				}
            }
		}

        //int Not Null
        [Column(Storage = "_APScaVTs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "APScaVT", ExpressionTS = @"((({0}.APScaVT.trimEnd() == ""+"")) ? 1 : ((({0}.APScaVT.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [APScaVT] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
        public int APScaVTs
        {
            get
            {
                // Computed from APScaVT instead of read from the _APScaVTs field, so it is current
                // as soon as the sign changes, without waiting for AutoSync to refresh after a
                // submit. For example, "+" gives 1, "-" gives -1, and " " or "" gives 0.
                return APScaVT == "+" ? 1 : APScaVT == "-" ? -1 : 0;
            }
        }

		//char(1) Not Null
		[Column( Storage = "_APScaVV", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Vendita.  -  Decrementa il valore di scarico per vendita.", Length = 1)]
		public string APScaVV
		{
			get { return _APScaVV ?? string.Empty; }
			set
			{
				// Same null-to-empty rule as APScaVT, with no trimming.
				value = value ?? string.Empty; 
				if (_APScaVV != value)
				{
					SendPropertyChanging();
					_APScaVV = value;
					SendPropertyChanged("APScaVV");
				}
			}
		}

		//int Not Null
		[Column( Storage = "_APScaVVs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "APScaVV", ExpressionTS = @"((({0}.APScaVV.trimEnd() == ""+"")) ? 1 : ((({0}.APScaVV.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [APScaVV] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
		public int APScaVVs
		{
			get
			{
				// Same mapping as APScaVTs, applied to APScaVV: "+" gives 1, "-" gives -1,
				// anything else 0.
				return APScaVV == "+" ? 1 : APScaVV == "-" ? -1 : 0;
			}
		}

		//tinyint Not Null
		[Column( Storage = "_APVisMag", CanBeNull = false, DbType = "tinyint Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([APVisMag]>=(1) AND [APVisMag]<=(3))", CheckName = "CK_MGCausale_APVisMag", DefaultTS = "1", Description = "Magazzino Arrivo / Articolo Padre  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ", Length = 1, Precision = 3)]
		public byte APVisMag
		{
			get { return _APVisMag; }
			set
			{
				// The setter accepts any byte; the range 1 to 3 in CheckExpr is enforced only by
				// the database constraint when the row is submitted.
				if (_APVisMag != value)
				{
					SendPropertyChanging();
					_APVisMag = value; 
                    SendPropertyChanged("APVisMag");
				}
			}
		}

		//char(5) Null
		[Column( Storage = "_Cd_MG_A", CanBeNull = true, DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)", CheckName = "CK_MGCausale_Cd_MG_A", Description = "Codice di default per il magazzino di arrivo.", Length = 5, VEName = "MG", VEOtherKey = "Cd_MG")]
		public string Cd_MG_A
		{
			get { return _Cd_MG_A; }
			set {
                // No null normalization here: the column is nullable, so null is a valid code, and
                // null compared with null counts as no change.
                if (_Cd_MG_A != value)
				{
					// Once _Ref_MG_A has loaded or been given an entity, changing the raw code
					// would make the code and that entity disagree, so LINQ to SQL's standard
					// exception is thrown before any notification is raised.
					if (this._Ref_MG_A.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Cd_MG_A = value;
                    SendPropertyChanged("Cd_MG_A");
				}
			}
		}

		//char(5) Null
		[Column( Storage = "_Cd_MG_P", CanBeNull = true, DbType = "char(5) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)", CheckName = "CK_MGCausale_Cd_MG_P", Description = "Codice di default per il magazzino di partenza.", Length = 5, VEName = "MG", VEOtherKey = "Cd_MG")]
		public string Cd_MG_P
		{
			get { return _Cd_MG_P; }
			set {
                if (_Cd_MG_P != value)
				{
					// Same guard as Cd_MG_A, using the _Ref_MG_P holder for the other warehouse
					// code.
					if (this._Ref_MG_P.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Cd_MG_P = value;
                    SendPropertyChanged("Cd_MG_P");
				}
			}
		}

        //bit Null
        [Column(Storage = "_CFlag", CanBeNull = true, DbType = "bit Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "ACCarQA,ACCarQP,ACCarQT,ACImpQ,ACOrdQ,ACRetQ,ACScaQP,ACScaQT,ACScaQV,PCCarQA,PCCarQP,PCCarQT,PCImpQ,PCOrdQ,PCRetQ,PCScaQP,PCScaQT,PCScaQV", ExpressionTS = @"((((({0}.PCCarQA.trimEnd() + {0}.PCCarQP.trimEnd() + {0}.PCCarQT.trimEnd() + {0}.PCScaQV.trimEnd() + {0}.PCScaQP.trimEnd() + {0}.PCScaQT.trimEnd() + {0}.PCOrdQ.trimEnd() + {0}.PCImpQ.trimEnd() + {0}.PCRetQ.trimEnd() + {0}.ACCarQA.trimEnd() + {0}.ACCarQP.trimEnd() + {0}.ACCarQT.trimEnd() + {0}.ACScaQV.trimEnd() + {0}.ACScaQP.trimEnd() + {0}.ACScaQT.trimEnd() + {0}.ACOrdQ.trimEnd() + {0}.ACImpQ.trimEnd() + {0}.ACRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0", ExpressionTSQL = "(CONVERT([bit],case when len((((((((((((((((([PCCarQA]+[PCCarQP])+[PCCarQT])+[PCScaQV])+[PCScaQP])+[PCScaQT])+[PCOrdQ])+[PCImpQ])+[PCRetQ])+[ACCarQA])+[ACCarQP])+[ACCarQT])+[ACScaQV])+[ACScaQP])+[ACScaQT])+[ACOrdQ])+[ACImpQ])+[ACRetQ])>(0) then (1) else (0) end,0))", Description = "Movimenta Componente", Length = 1, Precision = 1)]
        public System.Nullable<bool> CFlag
        {
            get
            {
                // ORs together 18 sign columns by joining them and checking the length. Following
                // the T-SQL form, len ignores trailing spaces, so when every column is " " the
                // result is false, and a single "+" in PCCarQA makes the length 1 and the result
                // true. The trailing == false ? false : true turns the result into a plain bool,
                // so this Nullable property never returns null.
                return sf.GT<int>(sf.Len(PCCarQA + PCCarQP + PCCarQT + PCScaQV + PCScaQP + PCScaQT + PCOrdQ + PCImpQ + PCRetQ + ACCarQA + ACCarQP + ACCarQT + ACScaQV + ACScaQP + ACScaQT + ACOrdQ + ACImpQ + ACRetQ), 0).IsTrue() == false ? false : true;
            }
        }

        //bit Null
        [Column(Storage = "_CSFlag", CanBeNull = true, DbType = "bit Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "ACCarQA,ACScaQV,APCarQA,APScaQV,PCCarQA,PCScaQV,PPCarQA,PPScaQV", ExpressionTS = @"((((({0}.PPCarQA.trimEnd() + {0}.PPScaQV.trimEnd() + {0}.PCCarQA.trimEnd() + {0}.PCScaQV.trimEnd() + {0}.APCarQA.trimEnd() + {0}.APScaQV.trimEnd() + {0}.ACCarQA.trimEnd() + {0}.ACScaQV.trimEnd()).length > 0) ? 1 : 0))) != 0", ExpressionTSQL = "(CONVERT([bit],case when len((((((([PPCarQA]+[PPScaQV])+[PCCarQA])+[PCScaQV])+[APCarQA])+[APScaQV])+[ACCarQA])+[ACScaQV])>(0) then (1) else (0) end,0))", Length = 1, Precision = 1)]
        public System.Nullable<bool> CSFlag
        {
            get
            {
                // Same technique as CFlag over eight columns. If all eight are blank the result is
                // false; any one set to "+" or "-" makes it true. Like CFlag, it is never null.
                return sf.GT<int>(sf.Len(PPCarQA + PPScaQV + PCCarQA + PCScaQV + APCarQA + APScaQV + ACCarQA + ACScaQV), 0).IsTrue() == false ? false : true;
            }
        }

		//varchar(50) Not Null
		[Column( Storage = "_Descrizione", CanBeNull = false, DbType = "varchar(50) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "\"\"", Description = "Descrizione causale.", Length = 50)]
		public string Descrizione
		{
			get { return _Descrizione ?? string.Empty; }
			set
			{
				// Null becomes the empty string before trimming, so TrimEnd can never be called on
				// null.
				value = value ?? string.Empty;
				// Trailing spaces are dropped, so "Vendita  " is stored as "Vendita". A padded
				// value read back from varchar or typed in the UI then compares equal and raises
				// no change. Leading spaces are kept, and the 50-character limit is not checked
				// here.
				value = value.TrimEnd();
				if (_Descrizione != value){
					SendPropertyChanging();
					_Descrizione = value; 
                    SendPropertyChanged("Descrizione");
				}
			}
		}

		//tinyint Null
		[Column( Storage = "_Id_MGMovDes_AC", CanBeNull = true, DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, VEName = "MGMovDes", VEOtherKey = "Id_MGMovDes")]
		public byte? Id_MGMovDes_AC
		{
			get { return _Id_MGMovDes_AC; }
			set { 
                // The byte? comparison treats two nulls as equal and a null against a value as a
                // change, so clearing or setting the id both go through the guard below.
                if (_Id_MGMovDes_AC != value)
				{
					// Same rule as the warehouse codes: the raw id is frozen once the
					// _Ref_MGMovDes_AC holder has loaded or been assigned an entity.
					if (this._Ref_MGMovDes_AC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Id_MGMovDes_AC = value;
                    SendPropertyChanged("Id_MGMovDes_AC");
				}
			}
		}

		//tinyint Null
		[Column( Storage = "_Id_MGMovDes_AP", CanBeNull = true, DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, VEName = "MGMovDes", VEOtherKey = "Id_MGMovDes")]
		public byte? Id_MGMovDes_AP
		{
			get { return _Id_MGMovDes_AP; }
			set { 
                if (_Id_MGMovDes_AP != value)
				{
					// Same foreign-key guard, using the _Ref_MGMovDes_AP holder.
					if (this._Ref_MGMovDes_AP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Id_MGMovDes_AP = value;
                    SendPropertyChanged("Id_MGMovDes_AP");
				}
			}
		}

		//tinyint Null
		[Column( Storage = "_Id_MGMovDes_PC", CanBeNull = true, DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, VEName = "MGMovDes", VEOtherKey = "Id_MGMovDes")]
		public byte? Id_MGMovDes_PC
		{
			get { return _Id_MGMovDes_PC; }
			set { 
                if (_Id_MGMovDes_PC != value)
				{
					// Same foreign-key guard, using the _Ref_MGMovDes_PC holder.
					if (this._Ref_MGMovDes_PC.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Id_MGMovDes_PC = value;
                    SendPropertyChanged("Id_MGMovDes_PC");
				}
			}
		}

		//tinyint Null
		[Column( Storage = "_Id_MGMovDes_PP", CanBeNull = true, DbType = "tinyint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(Length = 1, Precision = 3, VEName = "MGMovDes", VEOtherKey = "Id_MGMovDes")]
		public byte? Id_MGMovDes_PP
		{
			get { return _Id_MGMovDes_PP; }
			set { 
                if (_Id_MGMovDes_PP != value)
				{
					// Same foreign-key guard, using the _Ref_MGMovDes_PP holder.
					if (this._Ref_MGMovDes_PP.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					SendPropertyChanging();
					_Id_MGMovDes_PP = value;
                    SendPropertyChanged("Id_MGMovDes_PP");
				}
			}
		}

		//bit Not Null
		[Column( Storage = "_MagAFlag", CanBeNull = false, DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "false", Description = "True se gestito magazzino di arrivo.", Length = 1, Precision = 1)]
		public bool MagAFlag
		{
			// Not Null bit with a default of false, so a plain bool is used and needs no null
			// handling.
			get { return _MagAFlag; }
			set {
                if (_MagAFlag != value)
				{
					SendPropertyChanging();
					_MagAFlag = value; 
                    SendPropertyChanged("MagAFlag");
				}
			}
		}

		//bit Not Null
		[Column( Storage = "_MagPFlag", CanBeNull = false, DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "false", Description = "True se gestito magazzino di partenza.", Length = 1, Precision = 1)]
		public bool MagPFlag
		{
			get { return _MagPFlag; }
			set {
				if (_MagPFlag != value)
				{
					SendPropertyChanging();
					_MagPFlag = value;
                    SendPropertyChanged("MagPFlag");
				}
			}
		}

        //bit Null
        [Column(Storage = "_OIFlag", CanBeNull = true, DbType = "bit Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "ACImpQ,ACOrdQ,APImpQ,APOrdQ,PCImpQ,PCOrdQ,PPImpQ,PPOrdQ", ExpressionTS = @"((((({0}.PPOrdQ.trimEnd() + {0}.PPImpQ.trimEnd() + {0}.PCOrdQ.trimEnd() + {0}.PCImpQ.trimEnd() + {0}.APOrdQ.trimEnd() + {0}.APImpQ.trimEnd() + {0}.ACOrdQ.trimEnd() + {0}.ACImpQ.trimEnd()).length > 0) ? 1 : 0))) != 0", ExpressionTSQL = "(CONVERT([bit],case when len((((((([PPOrdQ]+[PPImpQ])+[PCOrdQ])+[PCImpQ])+[APOrdQ])+[APImpQ])+[ACOrdQ])+[ACImpQ])>(0) then (1) else (0) end,0))", Description = "Movimenta Ordinato Impegnato", Length = 1, Precision = 1)]
        public System.Nullable<bool> OIFlag
        {
            get
            {
                // Same joined-length test as CFlag over the eight Ord and Imp columns. It is false
                // only when all of them are blank, and it always returns a non-null bool.
                return sf.GT<int>(sf.Len(PPOrdQ + PPImpQ + PCOrdQ + PCImpQ + APOrdQ + APImpQ + ACOrdQ + ACImpQ), 0).IsTrue() == false ? false : true;
            }
        }

		//char(1) Not Null
		[Column( Storage = "_PCCarQA", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([PCCarQA]='-' OR ([PCCarQA]='+' OR [PCCarQA]=' '))", CheckName = "CK_MGCausale_PCCarQA", DefaultTS = "\" \"", Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto.", Length = 1)]
		public string PCCarQA
		{
			get { return _PCCarQA ?? string.Empty; }
			set {
                // The check constraint allows only '-', '+' or ' ', but this setter does not
                // validate, so any other character is rejected only by the database. An empty
                // string is saved into char(1) as a padded blank and reads back as " "; both give
                // 0 in PCCarQAs.
                value = value ?? string.Empty; 
                if (_PCCarQA != value)
				{
					SendPropertyChanging();
					_PCCarQA = value; 
                    SendPropertyChanged("PCCarQA");
				}
			}
		}

		//int Not Null
		[Column( Storage = "_PCCarQAs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "PCCarQA", ExpressionTS = @"((({0}.PCCarQA.trimEnd() == ""+"")) ? 1 : ((({0}.PCCarQA.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [PCCarQA] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
		public int PCCarQAs
		{
			get
			{
				// Sign of PCCarQA as an integer: "+" gives 1, "-" gives -1, and blank gives 0.
				return PCCarQA == "+" ? 1 : PCCarQA == "-" ? -1 : 0;
			}
		}

		//char(1) Not Null
		[Column( Storage = "_PCCarQP", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([PCCarQP]='-' OR ([PCCarQP]='+' OR [PCCarQP]=' '))", CheckName = "CK_MGCausale_PCCarQP", DefaultTS = "\" \"", Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per produzione.  - Decrementa la quantità di carico per produzione.", Length = 1)]
		public string PCCarQP
		{
			get { return _PCCarQP ?? string.Empty; }
			set
			{
				// Same null-to-empty rule as PCCarQA. The allowed set '-', '+', ' ' is likewise
				// enforced only by the database.
				value = value ?? string.Empty; 
				if (_PCCarQP != value)
				{
					SendPropertyChanging();
					_PCCarQP = value; 
                    SendPropertyChanged("PCCarQP");
				}
			}
		}

		//int Not Null
		[Column( Storage = "_PCCarQPs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "PCCarQP", ExpressionTS = @"((({0}.PCCarQP.trimEnd() == ""+"")) ? 1 : ((({0}.PCCarQP.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [PCCarQP] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
		public int PCCarQPs
		{
			get
			{
				// Sign of PCCarQP as an integer, with the same three-way mapping.
				return PCCarQP == "+" ? 1 : PCCarQP == "-" ? -1 : 0;
			}
		}

		//int Not Null
		[Column( Storage = "_PCCarQs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "PCCarQA,PCCarQP,PCCarQT", ExpressionTS = @"((((({0}.PCCarQA.trimEnd() + {0}.PCCarQP.trimEnd() + {0}.PCCarQT.trimEnd()).trimEnd()).trimStart() == ""+"")) ? 1 : ((((({0}.PCCarQA.trimEnd() + {0}.PCCarQP.trimEnd() + {0}.PCCarQT.trimEnd()).trimEnd()).trimStart() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case ltrim(rtrim(([PCCarQA]+[PCCarQP])+[PCCarQT])) when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
        public int PCCarQs
        {
            get
            {
                // Joins the three load signs and trims both ends, so the result is nonzero only
                // when exactly one of them is set. For example, " " + "+" + " " trims to "+" and
                // gives 1, "-" + " " + " " gives -1, "+" + "-" + " " gives "+-" and 0, "+" + "+" +
                // " " gives "++" and 0, and all blank gives "" and 0.
                return sf.EQ(sf.LTrim(sf.RTrim(PCCarQA + PCCarQP + PCCarQT)), "+").IsTrue() ? 1 : sf.EQ(sf.LTrim(sf.RTrim(PCCarQA + PCCarQP + PCCarQT)), "-").IsTrue() ? -1 : 0;
            }
        }

		//char(1) Not Null
		[Column( Storage = "_PCCarQT", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(CheckExpr = @"([PCCarQT]='-' OR ([PCCarQT]='+' OR [PCCarQT]=' '))", CheckName = "CK_MGCausale_PCCarQT", DefaultTS = "\" \"", Description = "Per il magazzino di partenza per il componente:  + Incrementa la quantità di carico per trasferimento.  - Decrementa la quantità di carico per trasferimento.", Length = 1)]
		public string PCCarQT
		{
			get { return _PCCarQT ?? string.Empty; }
			set {
                // Null becomes the empty string, as for the other sign columns; the allowed
                // characters are checked only by the database constraint.
                value = value ?? string.Empty;
				if (_PCCarQT != value)
				{
					SendPropertyChanging();
					_PCCarQT = value;
                    SendPropertyChanged("PCCarQT");
				}
			}
		}

		//int Not Null
		[Column( Storage = "_PCCarQTs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "PCCarQT", ExpressionTS = @"((({0}.PCCarQT.trimEnd() == ""+"")) ? 1 : ((({0}.PCCarQT.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [PCCarQT] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
		public int PCCarQTs
		{
			get
			{
				// Sign of PCCarQT as an integer, and one of the three inputs that PCCarQs
				// combines.
				return PCCarQT == "+" ? 1 : PCCarQT == "-" ? -1 : 0;
			}
		}

		//char(1) Not Null
		[Column( Storage = "_PCCarVA", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "\" \"", Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per acquisto.  - Decrementa il valore di carico per acquisto.", Length = 1)]
		public string PCCarVA
		{
			get { return _PCCarVA ?? string.Empty; }
			set
			{
				// Unlike the quantity sign columns, this value column has no CheckExpr, so no
				// constraint limits which character is stored; only the exact strings "+" and "-"
				// affect PCCarVAs.
				value = value ?? string.Empty;
				if (_PCCarVA != value)
				{
					SendPropertyChanging();
					_PCCarVA = value; 
                    SendPropertyChanged("PCCarVA");
				}
			}
		}

		//int Not Null
		[Column( Storage = "_PCCarVAs", CanBeNull = false, DbType = "int Not Null", AutoSync = AutoSync.Always, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(DepOnColums = "PCCarVA", ExpressionTS = @"((({0}.PCCarVA.trimEnd() == ""+"")) ? 1 : ((({0}.PCCarVA.trimEnd() == ""-"")) ? -1 : 0))", ExpressionTSQL = "(case [PCCarVA] when '+' then (1) when '-' then (-1) else (0) end)", Length = 4, Precision = 10)]
		public int PCCarVAs
		{
			get
			{
				// Sign of PCCarVA: "+" gives 1, "-" gives -1, and any other stored character gives
				// 0.
				return PCCarVA == "+" ? 1 : PCCarVA == "-" ? -1 : 0;
			}
		}

		//char(1) Not Null
		[Column( Storage = "_PCCarVP", CanBeNull = false, DbType = "char(1) Not Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[ColumnEx(DefaultTS = "\" \"", Description = "Per il magazzino di partenza per il componente:  + Incrementa il valore di carico per produzione.  - Decrementa il valore di carico per produzione.", Length = 1)]
		public string PCCarVP
		{
			get { return _PCCarVP ?? string.Empty; }
			set
			{
				// Same null-to-empty and no-change rules as PCCarVA. This column also has no check
				// constraint.
				value = value ?? string.Empty;
				if (_PCCarVP != value)
				{
					SendPropertyChanging();
					_PCCarVP = value; 
                    SendPropertyChanged("PCCarVP");
				}
			}
		}

	}
}
