/*
 * Maps one group of MGCausale table columns onto LINQ to SQL properties. The AC columns are for
 * the arrival warehouse and the component; APCarQA and APCarQP are for the arrival warehouse and
 * the finished product. Each writable column holds a one-character sign ('+', '-' or blank), turns
 * null into an empty string, and on a real change runs its OnXChanging hook, raises
 * PropertyChanging, stores the value, raises PropertyChanged and runs its OnXChanged hook. Each
 * read-only property ending in s is marked database-generated with AutoSync.Always, so the context
 * reloads it after insert or update. Its getter still recomputes +1, -1 or 0 from the matching
 * sign property, so the value follows unsaved edits. ColumnEx carries the same rule twice: once as
 * T-SQL and once as a JavaScript-style template in which {0} stands for the row. It also lists the
 * columns that each derived value depends on.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
	#pragma warning disable 1591

	public partial class MGCausale : IEntity<MGCausale>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
	#region Columns
    
	#region ACCarVP.	
							/// <summary>
							/// Derived from ACCarVP through a T-SQL CASE that maps '+' to 1, '-' to
							/// -1 and anything else, including the blank default, to 0. Because of
							/// IsDbGenerated, LINQ to SQL never writes this column in INSERT or
							/// UPDATE statements; AutoSync.Always makes it read the value back
							/// after each one. There is no setter, and the getter does not read the
							/// _ACCarVPs storage field, so callers always get the recomputed value.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACCarVPs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACCarVP] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACCarVP.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarVP.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACCarVP"
				)]
		public  int ACCarVPs 
		{
			// The comparison is exact and untrimmed, while ExpressionTS applies trimEnd first. For
			// example, ACCarVP "+" gives 1, "-" gives -1, and " " or "" gives 0.
			get
			{			return (this.ACCarVP== @"+"?(1):(this.ACCarVP== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACCarVT.	
							/// <summary>
							/// Sign for the transfer load value. Unlike the quantity sign columns,
							/// it declares no CheckName, and the setter accepts any string; any
							/// value other than exactly "+" or "-" reads as 0 in ACCarVTs.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACCarVT",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length			= 	1
				, DefaultTS			=	"\" \""
				, Description		=	"Per il magazzino di arrivo per il componente:  + Incrementa il valore di carico per trasferimento.  - Decrementa il valore di carico per trasferimento."
				)]
		public string ACCarVT
		{
			// The storage field can still be null before the column is loaded or first assigned.
			// Returning an empty string means the derived ACCarVTs getter never compares against
			// null.
			get	{ return this._ACCarVT??string.Empty;}
			set	{
			// Null is normalised before the comparison. So assigning null to a column that is
			// already empty raises no events, and after any assignment the field never holds null.
			value = value??string.Empty;
				// Only a value that differs goes further. Re-assigning the same sign raises no
				// notification, so the DataContext does not treat the entity as modified.
				if ((this._ACCarVT != value))
				{
					// Partial hook. It runs while the field still holds the old value and receives
					// the new one. If no other part of MGCausale implements it, the compiler drops
					// the call.
					this.OnACCarVTChanging(value);
					// This must come before the assignment, because LINQ to SQL uses
					// PropertyChanging to take a copy of the original entity. That copy later
					// drives the UPDATE and the WhenChanged concurrency check.
					this.SendPropertyChanging();
					this._ACCarVT = value;
					// The string must match the property name exactly, or binding and change
					// listeners will not react.
					this.SendPropertyChanged("ACCarVT");
					// Runs last, after the new value is stored and listeners have been told.
					this.OnACCarVTChanged();
				}
			}
		}
 #endregion
 

	#region ACCarVTs.	
							/// <summary>
							/// Same +1 / -1 / 0 mapping as ACCarVPs, applied to ACCarVT.
							/// DepOnColums names ACCarVT as the only input.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACCarVTs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACCarVT] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACCarVT.trimEnd() == \"+\")) ? 1 : ((({0}.ACCarVT.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACCarVT"
				)]
		public  int ACCarVTs 
		{
			// Reads through the ACCarVT property, so a null storage field arrives as "" and yields
			// 0.
			get
			{			return (this.ACCarVT== @"+"?(1):(this.ACCarVT== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACFlag.	
							/// <summary>
							/// Nullable bit that is true when at least one of the nine quantity
							/// sign columns is non-blank; the value sign columns such as ACCarVT
							/// and ACScaVV do not count. The T-SQL form concatenates the nine
							/// char(1) values, and LEN ignores trailing spaces. All blank gives
							/// nine spaces, length 0, so 0. If only ACOrdQ (the seventh term) is
							/// '+', the string is six spaces, '+', then two spaces, length 7, so 1.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACFlag",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged, DbType = "bit Null"    , IsDbGenerated =true , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(
				Length			= 	1
				, Precision		=	1
			, Description		=	"Movimenta Arrivo Componente"
			, ExpressionTSQL	=	"(CONVERT([bit],case when len(((((((([ACCarQA]+[ACCarQP])+[ACCarQT])+[ACScaQV])+[ACScaQP])+[ACScaQT])+[ACOrdQ])+[ACImpQ])+[ACRetQ])>(0) then (1) else (0) end,0))"
			, ExpressionTS		=	"((((({0}.ACCarQA.trimEnd() + {0}.ACCarQP.trimEnd() + {0}.ACCarQT.trimEnd() + {0}.ACScaQV.trimEnd() + {0}.ACScaQP.trimEnd() + {0}.ACScaQT.trimEnd() + {0}.ACOrdQ.trimEnd() + {0}.ACImpQ.trimEnd() + {0}.ACRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0"
			, DepOnColums		=	"ACCarQA,ACCarQP,ACCarQT,ACImpQ,ACOrdQ,ACRetQ,ACScaQP,ACScaQT,ACScaQV"
			)]
		public bool? ACFlag
		{ 
			// Follows the T-SQL expression term for term: it passes the same nine columns, in the
			// same order, through the sf helpers and ExtMth_Boolean.IsTrue. The property is
			// read-only, and AutoSync.Always refreshes the stored copy after each insert or
			// update.
			get{ return ExtMth_Boolean.IsTrue(sf.GT<int>(sf.Len(this.ACCarQA + this.ACCarQP + this.ACCarQT + this.ACScaQV + this.ACScaQP + this.ACScaQT + this.ACOrdQ + this.ACImpQ + this.ACRetQ), 0)); }
		}
 #endregion
 

	#region ACImpQ.	
							/// <summary>
							/// Quantity sign for the committed quantity. Its CheckExpr allows only
							/// '-', '+' or a single space. The setter does not apply that check, so
							/// nothing in this class rejects other strings before they reach the
							/// database.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACImpQ",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa l\u0027Impegnato.  - Decrementa l\u0027Impegnato."
				, CheckName		= "CK_MGCausale_ACImpQ"
				, CheckExpr		= "([ACImpQ]='-' OR ([ACImpQ]='+' OR [ACImpQ]=' '))"
				)]
		public string ACImpQ
		{
			// Normalising to an empty string keeps this a plain string in both the ACFlag
			// concatenation and the ACImpQs comparison.
			get	{ return this._ACImpQ??string.Empty;}
			set	{
			value = value??string.Empty;
				// The comparison uses string equality on the normalised value. So "+" replacing "+
				// " still counts as a change and raises events.
				if ((this._ACImpQ != value))
				{
					this.OnACImpQChanging(value);
					this.SendPropertyChanging();
					this._ACImpQ = value;
					this.SendPropertyChanged("ACImpQ");
					this.OnACImpQChanged();
				}
			}
		}
 #endregion
 

	#region ACImpQs.	
							/// <summary>
							/// Derived integer for ACImpQ. The T-SQL CASE and the getter agree on
							/// '+' and '-' and give 0 for the blank that the check constraint also
							/// allows.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACImpQs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACImpQ] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACImpQ.trimEnd() == \"+\")) ? 1 : ((({0}.ACImpQ.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACImpQ"
				)]
		public  int ACImpQs 
		{
			// Example: ACImpQ "-" fails the "+" test and matches the "-" test, giving -1.
			get
			{			return (this.ACImpQ== @"+"?(1):(this.ACImpQ== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACOrdQ.	
							/// <summary>
							/// Quantity sign for the ordered quantity, with the same three allowed
							/// values as ACImpQ. It is the seventh term of the ACFlag
							/// concatenation.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACOrdQ",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  +  Incrementa l\u0027Ordinato.  -  Decrementa l\u0027Ordinato."
				, CheckName		= "CK_MGCausale_ACOrdQ"
				, CheckExpr		= "([ACOrdQ]='-' OR ([ACOrdQ]='+' OR [ACOrdQ]=' '))"
				)]
		public string ACOrdQ
		{
			get	{ return this._ACOrdQ??string.Empty;}
			set	{
			// The normalised value is also what OnACOrdQChanging receives, so an implementation of
			// that hook never sees null.
			value = value??string.Empty;
				if ((this._ACOrdQ != value))
				{
					this.OnACOrdQChanging(value);
					this.SendPropertyChanging();
					this._ACOrdQ = value;
					this.SendPropertyChanged("ACOrdQ");
					this.OnACOrdQChanged();
				}
			}
		}
 #endregion
 

	#region ACOrdQs.	
							/// <summary>
							/// Derived integer for ACOrdQ, reloaded from the database after every
							/// save because of AutoSync.Always.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACOrdQs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACOrdQ] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACOrdQ.trimEnd() == \"+\")) ? 1 : ((({0}.ACOrdQ.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACOrdQ"
				)]
		public  int ACOrdQs 
		{
			// Example: a row loaded with ACOrdQ " " returns 0. Setting ACOrdQ to "+" makes this
			// getter return 1 at once, before any save.
			get
			{			return (this.ACOrdQ== @"+"?(1):(this.ACOrdQ== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACRetQ.	
							/// <summary>
							/// Quantity sign for the adjustment quantity; it is the last of the
							/// nine terms in ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACRetQ",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa la quantità in rettifica..  - Decrementa la quantità in rettifica."
				, CheckName		= "CK_MGCausale_ACRetQ"
				, CheckExpr		= "([ACRetQ]='-' OR ([ACRetQ]='+' OR [ACRetQ]=' '))"
				)]
		public string ACRetQ
		{
			// Same null-to-empty getter as the other sign columns, so ACRetQs and ACFlag always
			// see a string.
			get	{ return this._ACRetQ??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACRetQ != value))
				{
					this.OnACRetQChanging(value);
					this.SendPropertyChanging();
					this._ACRetQ = value;
					this.SendPropertyChanged("ACRetQ");
					this.OnACRetQChanged();
				}
			}
		}
 #endregion
 

	#region ACRetQs.	
							/// <summary>
							/// Derived integer for ACRetQ, following the same single-column CASE
							/// pattern.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACRetQs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACRetQ] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACRetQ.trimEnd() == \"+\")) ? 1 : ((({0}.ACRetQ.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACRetQ"
				)]
		public  int ACRetQs 
		{
			get
			{			return (this.ACRetQ== @"+"?(1):(this.ACRetQ== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACRetV.	
							/// <summary>
							/// Sign for the adjustment value. Like the other value columns it has
							/// no CheckName and is not part of ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACRetV",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa il valore in rettifica..  - Decrementa il valore in rettifica."
				)]
		public string ACRetV
		{
			// Returns an empty string rather than null so that ACRetVs can compare without a null
			// check.
			get	{ return this._ACRetV??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACRetV != value))
				{
					this.OnACRetVChanging(value);
					this.SendPropertyChanging();
					this._ACRetV = value;
					this.SendPropertyChanged("ACRetV");
					this.OnACRetVChanged();
				}
			}
		}
 #endregion
 

	#region ACRetVs.	
							/// <summary>
							/// Derived integer for ACRetV, recomputed by the getter and reloaded by
							/// the context after saves.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACRetVs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACRetV] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACRetV.trimEnd() == \"+\")) ? 1 : ((({0}.ACRetV.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACRetV"
				)]
		public  int ACRetVs 
		{
			get
			{			return (this.ACRetV== @"+"?(1):(this.ACRetV== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaQP.	
							/// <summary>
							/// Quantity sign for unloading to production. It is the middle term of
							/// both ACScaQs and ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQP",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per produzione.  - Decrementa la quantità di scarico per produzione."
				, CheckName		= "CK_MGCausale_ACScaQP"
				, CheckExpr		= "([ACScaQP]='-' OR ([ACScaQP]='+' OR [ACScaQP]=' '))"
				)]
		public string ACScaQP
		{
			// Null storage reads as "", which adds no characters when ACScaQs and ACFlag
			// concatenate this value.
			get	{ return this._ACScaQP??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaQP != value))
				{
					this.OnACScaQPChanging(value);
					this.SendPropertyChanging();
					this._ACScaQP = value;
					this.SendPropertyChanged("ACScaQP");
					this.OnACScaQPChanged();
				}
			}
		}
 #endregion
 

	#region ACScaQPs.	
							/// <summary>
							/// Derived integer for ACScaQP alone, unlike ACScaQs, which combines
							/// three columns.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQPs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaQP] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaQP.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaQP.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaQP"
				)]
		public  int ACScaQPs 
		{
			get
			{			return (this.ACScaQP== @"+"?(1):(this.ACScaQP== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaQs.	
							/// <summary>
							/// Combines three sign columns. ACScaQV, ACScaQP and ACScaQT are
							/// concatenated, trimmed on both sides, and only the whole result "+"
							/// or "-" gives 1 or -1. For example, ' ' '+' ' ' gives " + ", which
							/// trims to "+", so 1. But '+' ' ' '-' gives "+ -", and '+' '+' ' '
							/// gives "++", and both of these give 0. So a non-zero result needs
							/// exactly one of the three to be set.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case ltrim(rtrim(([ACScaQV]+[ACScaQP])+[ACScaQT])) when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((((({0}.ACScaQV.trimEnd() + {0}.ACScaQP.trimEnd() + {0}.ACScaQT.trimEnd()).trimEnd()).trimStart() == \"+\")) ? 1 : ((((({0}.ACScaQV.trimEnd() + {0}.ACScaQP.trimEnd() + {0}.ACScaQT.trimEnd()).trimEnd()).trimStart() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaQP,ACScaQT,ACScaQV"
				)]
		public  int ACScaQs 
		{
			// Builds the concatenation twice, once for each sign test, through the sf helpers. It
			// follows the T-SQL form term for term.
			get
			{			return ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(this.ACScaQV+this.ACScaQP+this.ACScaQT)),@"+"))?(1):(ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(this.ACScaQV+this.ACScaQP+this.ACScaQT)),@"-"))?(-1):(0));
			}
}
 #endregion
 

	#region ACScaQT.	
							/// <summary>
							/// Quantity sign for unloading by transfer. It is the third term of
							/// ACScaQs and the sixth of ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQT",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per trasferimento.  - Decrementa la quantità di scarico per trasferimento."
				, CheckName		= "CK_MGCausale_ACScaQT"
				, CheckExpr		= "([ACScaQT]='-' OR ([ACScaQT]='+' OR [ACScaQT]=' '))"
				)]
		public string ACScaQT
		{
			// Empty-string default keeps the ACScaQs and ACFlag concatenations free of null.
			get	{ return this._ACScaQT??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaQT != value))
				{
					this.OnACScaQTChanging(value);
					this.SendPropertyChanging();
					this._ACScaQT = value;
					this.SendPropertyChanged("ACScaQT");
					this.OnACScaQTChanged();
				}
			}
		}
 #endregion
 

	#region ACScaQTs.	
							/// <summary>
							/// Derived integer for ACScaQT on its own.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQTs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaQT] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaQT.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaQT.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaQT"
				)]
		public  int ACScaQTs 
		{
			get
			{			return (this.ACScaQT== @"+"?(1):(this.ACScaQT== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaQV.	
							/// <summary>
							/// Quantity sign for unloading by sale. It comes first in the ACScaQs
							/// concatenation and fourth in ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQV",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa la quantità di scarico per vendita.  - Decrementa la quantità di scarico per vendita."
				, CheckName		= "CK_MGCausale_ACScaQV"
				, CheckExpr		= "([ACScaQV]='-' OR ([ACScaQV]='+' OR [ACScaQV]=' '))"
				)]
		public string ACScaQV
		{
			// Same null handling as the other sign columns; the order of terms in ACScaQs depends
			// only on the getter reads, not on storage.
			get	{ return this._ACScaQV??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaQV != value))
				{
					this.OnACScaQVChanging(value);
					this.SendPropertyChanging();
					this._ACScaQV = value;
					this.SendPropertyChanged("ACScaQV");
					this.OnACScaQVChanged();
				}
			}
		}
 #endregion
 

	#region ACScaQVs.	
							/// <summary>
							/// Derived integer for ACScaQV on its own, with the same '+', '-',
							/// other mapping.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaQVs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaQV] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaQV.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaQV.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaQV"
				)]
		public  int ACScaQVs 
		{
			get
			{			return (this.ACScaQV== @"+"?(1):(this.ACScaQV== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaVP.	
							/// <summary>
							/// Sign for the production unload value. It has no check constraint and
							/// is not used by ACFlag.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVP",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per produzione.  - Decrementa il valore di scarico per produzione."
				)]
		public string ACScaVP
		{
			// Empty string for null storage, so ACScaVPs yields 0 for a column that was never set.
			get	{ return this._ACScaVP??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaVP != value))
				{
					this.OnACScaVPChanging(value);
					this.SendPropertyChanging();
					this._ACScaVP = value;
					this.SendPropertyChanged("ACScaVP");
					this.OnACScaVPChanged();
				}
			}
		}
 #endregion
 

	#region ACScaVPs.	
							/// <summary>
							/// Derived integer for ACScaVP, marked database-generated, so it is
							/// excluded from INSERT and UPDATE statements.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVPs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaVP] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaVP.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaVP.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaVP"
				)]
		public  int ACScaVPs 
		{
			get
			{			return (this.ACScaVP== @"+"?(1):(this.ACScaVP== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaVT.	
							/// <summary>
							/// Sign for the transfer unload value. The setter accepts any string,
							/// since no CheckName is declared.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVT",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per trasferimento.  - Decrementa il valore di scarico per trasferimento."
				)]
		public string ACScaVT
		{
			// Null storage reads as "" here, as it does for every string column in this group.
			get	{ return this._ACScaVT??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaVT != value))
				{
					this.OnACScaVTChanging(value);
					this.SendPropertyChanging();
					this._ACScaVT = value;
					this.SendPropertyChanged("ACScaVT");
					this.OnACScaVTChanged();
				}
			}
		}
 #endregion
 

	#region ACScaVTs.	
							/// <summary>
							/// Derived integer for ACScaVT, recomputed on every read.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVTs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaVT] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaVT.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaVT.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaVT"
				)]
		public  int ACScaVTs 
		{
			get
			{			return (this.ACScaVT== @"+"?(1):(this.ACScaVT== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACScaVV.	
							/// <summary>
							/// Sign for the sale unload value, following the same pattern as the
							/// other value columns.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVV",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il componente:  + Incrementa il valore di scarico per vendita.  - Decrementa il valore di scarico per vendita."
				)]
		public string ACScaVV
		{
			// Empty string instead of null, matching the other sign getters.
			get	{ return this._ACScaVV??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._ACScaVV != value))
				{
					this.OnACScaVVChanging(value);
					this.SendPropertyChanging();
					this._ACScaVV = value;
					this.SendPropertyChanged("ACScaVV");
					this.OnACScaVVChanged();
				}
			}
		}
 #endregion
 

	#region ACScaVVs.	
							/// <summary>
							/// Derived integer for ACScaVV; DepOnColums names ACScaVV as its only
							/// input.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACScaVVs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [ACScaVV] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.ACScaVV.trimEnd() == \"+\")) ? 1 : ((({0}.ACScaVV.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"ACScaVV"
				)]
		public  int ACScaVVs 
		{
			// Example: ACScaVV "+" gives 1 at once, even before SubmitChanges reloads the column
			// from the database.
			get
			{			return (this.ACScaVV== @"+"?(1):(this.ACScaVV== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region ACVisMag.	
							/// <summary>
							/// A tinyint rather than a sign column, with a default of 1. Its
							/// CheckExpr limits the stored value to the range 1 to 3 inclusive,
							/// while a byte can hold 0 to 255; the setter applies no range check.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ACVisMag",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="tinyint Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, Precision	=	3
				, DefaultTS	=	"1"
				, Description	=	"Magazzino Arrivo / Componente  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  "
				, CheckName		= "CK_MGCausale_ACVisMag"
				, CheckExpr		= "([ACVisMag]>=(1) AND [ACVisMag]<=(3))"
				)]
		public byte ACVisMag
		{
			// Being a value type, the field is never null, so there is no normalisation step here.
			get	{ return this._ACVisMag;}
			set	{
				// Compares bytes directly; setting the current value again raises no events and
				// leaves the entity unmodified.
				if ((this._ACVisMag != value))
				{
					this.OnACVisMagChanging(value);
					this.SendPropertyChanging();
					this._ACVisMag = value;
					this.SendPropertyChanged("ACVisMag");
					this.OnACVisMagChanged();
				}
			}
		}
 #endregion
 

	#region APCarQA.	
							/// <summary>
							/// First of the finished-product columns shown here. It uses the same
							/// sign values and the same kind of check constraint as the component
							/// quantity columns.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APCarQA",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per acquisto.  - Decrementa la quantità di carico per acquisto."
				, CheckName		= "CK_MGCausale_APCarQA"
				, CheckExpr		= "([APCarQA]='-' OR ([APCarQA]='+' OR [APCarQA]=' '))"
				)]
		public string APCarQA
		{
			// Same null-to-empty getter, so APCarQAs never compares against null.
			get	{ return this._APCarQA??string.Empty;}
			set	{
			value = value??string.Empty;
				if ((this._APCarQA != value))
				{
					this.OnAPCarQAChanging(value);
					this.SendPropertyChanging();
					this._APCarQA = value;
					this.SendPropertyChanged("APCarQA");
					this.OnAPCarQAChanged();
				}
			}
		}
 #endregion
 

	#region APCarQAs.	
							/// <summary>
							/// Derived integer for APCarQA, built from the same CASE pattern as the
							/// component columns.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APCarQAs", UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged  , CanBeNull=false , AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always, DbType = "int Not Null" , IsDbGenerated =true)]
		[ColumnEx(
				  Length			= 	4
				, Precision			=	10
				, ExpressionTSQL	=	"(case [APCarQA] when '+' then (1) when '-' then (-1) else (0) end)"
				, ExpressionTS		=	"((({0}.APCarQA.trimEnd() == \"+\")) ? 1 : ((({0}.APCarQA.trimEnd() == \"-\")) ? -1 : 0))"
				, DepOnColums		=	"APCarQA"
				)]
		public  int APCarQAs 
		{
			// Example: APCarQA "-" gives -1, and an empty or blank value gives 0.
			get
			{			return (this.APCarQA== @"+"?(1):(this.APCarQA== @"-"?(-1):(0)));
			}
}
 #endregion
 

	#region APCarQP.	
							/// <summary>
							/// Quantity sign for loading from production, limited by its CheckExpr
							/// to '-', '+' or a single space.
							/// </summary>
							[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_APCarQP",  UpdateCheck = System.Data.Linq.Mapping.UpdateCheck.WhenChanged , DbType="char(1) Not Null", CanBeNull=false)] 
		[ColumnEx(
				  Length	= 	1
				, DefaultTS	=	"\" \""
				, Description	=	"Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per produzione.  -  Decrementa la quantità di carico per produzione."
				, CheckName		= "CK_MGCausale_APCarQP"
				, CheckExpr		= "([APCarQP]='-' OR ([APCarQP]='+' OR [APCarQP]=' '))"
				)]
		public string APCarQP
		{
			// Returns "" while the storage field is null.
			get	{ return this._APCarQP??string.Empty;}
			set	{
			value = value??string.Empty;
				// This still compares after null has been turned into "", so clearing an already
				// empty column raises no events.
				if ((this._APCarQP != value))
				{
					this.OnAPCarQPChanging(value);
					this.SendPropertyChanging();
					this._APCarQP = value;
					this.SendPropertyChanged("APCarQP");
					this.OnAPCarQPChanged();
				}
			}
		}
 #endregion
 
	#endregion

	#region Methods.
	#endregion

	#region Extensibility Method Definitions

	#region Columns ACCarVT

	/// <summary>
	/// Declaration only. Another part of MGCausale may implement it to inspect or react to a new
	/// ACCarVT value before it is stored; without one, the calls vanish.
	/// </summary>
	partial void OnACCarVTChanging(string value);

	partial void OnACCarVTChanged();
	#endregion


	#region Columns ACImpQ

	/// <summary>
	/// Receives the already normalised ACImpQ value, never null, before the field changes.
	/// </summary>
	partial void OnACImpQChanging(string value);

	partial void OnACImpQChanged();
	#endregion


	#region Columns ACOrdQ

	/// <summary>
	/// Same hook contract, for ACOrdQ.
	/// </summary>
	partial void OnACOrdQChanging(string value);

	partial void OnACOrdQChanged();
	#endregion


	#region Columns ACRetQ

	partial void OnACRetQChanging(string value);

	partial void OnACRetQChanged();
	#endregion


	#region Columns ACRetV

	partial void OnACRetVChanging(string value);

	partial void OnACRetVChanged();
	#endregion


	#region Columns ACScaQP

	/// <summary>
	/// Hook for ACScaQP; a change to that column also changes what ACScaQs, ACScaQPs and ACFlag
	/// return.
	/// </summary>
	partial void OnACScaQPChanging(string value);

	partial void OnACScaQPChanged();
	#endregion


	#region Columns ACScaQT

	partial void OnACScaQTChanging(string value);

	partial void OnACScaQTChanged();
	#endregion


	#region Columns ACScaQV

	partial void OnACScaQVChanging(string value);

	partial void OnACScaQVChanged();
	#endregion


	#region Columns ACScaVP

	partial void OnACScaVPChanging(string value);

	partial void OnACScaVPChanged();
	#endregion


	#region Columns ACScaVT

	partial void OnACScaVTChanging(string value);

	partial void OnACScaVTChanged();
	#endregion


	#region Columns ACScaVV

	partial void OnACScaVVChanging(string value);

	partial void OnACScaVVChanged();
	#endregion


	#region Columns ACVisMag

	/// <summary>
	/// The only hook here that takes a byte, matching the tinyint ACVisMag column.
	/// </summary>
	partial void OnACVisMagChanging(byte value);

	partial void OnACVisMagChanged();
	#endregion


	#region Columns APCarQA

	partial void OnAPCarQAChanging(string value);

	partial void OnAPCarQAChanged();
	#endregion


	#region Columns APCarQP

	partial void OnAPCarQPChanging(string value);

	/// <summary>
	/// Runs after APCarQP is stored and PropertyChanged has been raised; without an implementation,
	/// the call is removed.
	/// </summary>
	partial void OnAPCarQPChanged();
	#endregion

	#endregion
	}
	#pragma warning restore 1591
}
