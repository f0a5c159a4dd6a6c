using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Tornenix.Sme.QDM.ADB
{
	public partial class MGCausale : IEntity<MGCausale>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{

		#region [ Extended Columns [] ]

		#region int APCarQPs : Tag 
		/// <summary>
		/// Calcola il segno di incremento/decremento per il Carico dei Prodotti
		/// Valore
		///	Significato
		///	+ 		Incrementa Carico prodotti finiti a Terzi
		///	-  	Decrementa Carico prodotti finiti a Terzi
		///	Sc 	Strano carattere, in caso di mancata impostazione di ADB.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarQP", ExpressionTSQL ="(case [APCarQP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APCarQP.trimEnd() == \"+\")) ? 1 : ((({0}.APCarQP.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarQPs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarQPs
		{ 
			// The getter works from the current APCarQP, not from the _APCarQPs storage that LINQ
			// to SQL refreshes after a submit (AutoSync.Always), so it already shows unsaved
			// edits. The comparison is an exact string match: "+" gives 1, "-" gives -1, and " "
			// or "" gives 0. ExpressionTSQL maps stored char(1) values the same way. APCarQP is
			// also one of the three inputs to APCarQs.
			get
			{

				//// APCarQP : char(1) Not Null [''+''=Incrementa Carico prodotti finiti a Terzi.  ''-''=Decrementa Carico prodotti finiti a Terzi.]
				return (APCarQP == "+") ? 1 : ((APCarQP == "-") ? -1 : 0);
			}
		}
		#endregion int APCarQPs : Tag 


		#region int APCarQs : Tag 
		/// <summary>
		/// Calcola il segno di incremento/decremento per il Carico della quantità
		/// Valore	Significato
		///	+ 	Incrementa la quantità di Carico (Prodotto finito)
		///	-  	Decrementa la quantità di Carico (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarQA,APCarQP,APCarQT", ExpressionTSQL ="(case ltrim(rtrim(([APCarQA]+[APCarQP])+[APCarQT])) when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((((({0}.APCarQA.trimEnd() + {0}.APCarQP.trimEnd() + {0}.APCarQT.trimEnd()).trimEnd()).trimStart() == \"+\")) ? 1 : ((((({0}.APCarQA.trimEnd() + {0}.APCarQP.trimEnd() + {0}.APCarQT.trimEnd()).trimEnd()).trimStart() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarQs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarQs
		{ 
			// In ExpressionTSQL the three load flags are joined in the order APCarQA, APCarQP,
			// APCarQT, trimmed on both sides with ltrim(rtrim()), and compared with a single "+"
			// or "-". The getter joins the same three flags in the same order. The sign is nonzero
			// only when exactly one flag holds a sign and the others are blank. For example, "+",
			// " ", " " gives "+  ", which trims to "+" and yields 1. "+", " ", "+" trims to "+ +"
			// and yields 0, as does any mix of "+" and "-".
			get
			{

				//// APCarQA: char(1) Not Null [''+''=Incrementa la quantità di Carico (Prodotto finito).  ''-''=Decrementa la quantità di Carico (Prodotto finito).]
				//// APCarQP: char(1) Not Null [''+''=Incrementa Carico prodotti finiti a Terzi.  ''-''=Decrementa Carico prodotti finiti a Terzi.]
				//// APCarQT: char(1) Not Null [''+''=Incrementa la quantità di carico per trasferimento.  ''-''=Decrementa la quantità di carico per trasferimento.]

				
				return (ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(APCarQA + APCarQP + APCarQT)), "+")) ? 1 : (ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(APCarQA + APCarQP + APCarQT)), "-")) ? -1 : 0));
			}
		}
		#endregion int APCarQs : Tag 


		#region string APCarQT : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa la quantità di carico per trasferimento.
		/// - Decrementa la quantità di carico per trasferimento.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di carico per trasferimento.  -  Decrementa la quantità di carico per trasferimento.", CheckName = "CK_MGCausale_APCarQT", CheckExpr = "([APCarQT]='-' OR ([APCarQT]='+' OR [APCarQT]=' '))")]
		[Column(Storage = "_APCarQT", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APCarQT
		{ 
			// CK_MGCausale_APCarQT limits the stored value to "-", "+" or " ". The setter does no
			// such check, so any other string is rejected only when the change is submitted.
			get {

                return (this._APCarQT ?? string.Empty);
			}
			set {

                // A null value is turned into an empty string, so this setter never stores null.
                // The getter's fallback only matters for a field that has never been assigned. An
                // empty string written to the char(1) column is padded to one space, so after a
                // reload the property reads " " instead of "". Both give a sign of 0.
                value = value ?? string.Empty;
				// Comparing first means that assigning the current value raises no notification
				// and does not mark the entity as changed. " " and "" are different strings at
				// this point, so switching between them does raise both notifications.
				if ((this._APCarQT != value))
				{
					// The order matters. PropertyChanging is raised while the old value is still
					// in place, because LINQ to SQL uses that notification on
					// INotifyPropertyChanging entities to record the original values before the
					// first change. PropertyChanged follows the assignment, so listeners read the
					// new value.
					this.SendPropertyChanging();
						this._APCarQT = value;
                    this.SendPropertyChanged("APCarQT");
				}
			}
		}
		#endregion string APCarQT : Tag 


		#region int APCarQTs : Tag 
		/// <summary>
		/// Calcola il segno di incremento/decremento per il Trasferimento
		/// Valore	Significato
		///	+ 		Incrementa la quantità di carico per trasferimento
		///	-  	Decrementa la quantità di carico per trasferimento
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarQT", ExpressionTSQL ="(case [APCarQT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APCarQT.trimEnd() == \"+\")) ? 1 : ((({0}.APCarQT.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarQTs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarQTs
		{ 
			// Only an exact "+" or "-" gives a nonzero sign. APCarQT also feeds APCarQs, where it
			// counts only if APCarQA and APCarQP are blank.
			get
			{

				//// APCarQT: char(1) Not Null [''+''=Incrementa la quantità di carico per trasferimento.  ''-''=Decrementa la quantità di carico per trasferimento.]

				
				return (APCarQT == "+") ? 1 : ((APCarQT == "-") ? -1 : 0);
			}
		}
		#endregion int APCarQTs : Tag 


		#region string APCarVA : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa il valore di carico per acquisto.
		/// - Decrementa il valore di carico per acquisto.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per acquisto.  -  Decrementa il valore di carico per acquisto.")]
		[Column(Storage = "_APCarVA", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APCarVA
		{ 
			// Unlike the quantity flags, this value flag declares no check constraint on its
			// column attribute. Any single character can therefore be stored, and the sign getter
			// maps everything except "+" and "-" to 0.
			get {

                return (this._APCarVA ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// This setter uses the same null-to-empty rule and change-only notification as
				// APCarQT. No check constraint is declared, so no value is rejected on submit
				// because of a constraint on this column.
				if ((this._APCarVA != value))
				{
					this.SendPropertyChanging();
						this._APCarVA = value;
                    this.SendPropertyChanged("APCarVA");
				}
			}
		}
		#endregion string APCarVA : Tag 


		#region int APCarVAs : Tag 
		/// <summary>
		/// dbo.MGCausale.CaricoIncrementaValoreAcquisto
		/// Calcola il segno di incremento/decremento per il Carico del valore per acquisto
		/// 
		/// Valore	Significato
		/// +		Incrementa il valore di carico per acquisto
		/// -		Decrementa il valore di carico per acquisto
		/// Sc		Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarVA", ExpressionTSQL ="(case [APCarVA] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APCarVA.trimEnd() == \"+\")) ? 1 : ((({0}.APCarVA.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarVAs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarVAs
		{ 
			// "+" gives 1 and "-" gives -1. Because no check constraint is declared for APCarVA,
			// any other stored character, including a letter, gives 0. APCarVA is not one of the
			// inputs to APFlag.
			get
			{

				//// APCarVA: char(1) Not Null

				return (APCarVA == "+") ? 1 : ((APCarVA == "-") ? -1 : 0);
			}
		}
		#endregion int APCarVAs : Tag 


		#region string APCarVP : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa il valore di carico per produzione.
		/// - Decrementa il valore di carico per produzione.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per produzione.  -  Decrementa il valore di carico per produzione.")]
		[Column(Storage = "_APCarVP", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APCarVP
		{ 
			// This is a value flag with no declared check constraint. It is not counted by APFlag.
			get {

                return (this._APCarVP ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as the other flag setters.
				// PropertyChanging is raised before the field changes.
				if ((this._APCarVP != value))
				{
					this.SendPropertyChanging();
						this._APCarVP = value;
                    this.SendPropertyChanged("APCarVP");
				}
			}
		}
		#endregion string APCarVP : Tag 


		#region int APCarVPs : Tag 
		/// <summary>
		/// dbo.MGCausale.CaricoIncrementaValoreProduzione
		/// Calcola il segno di incremento/decremento per il Carico del valore produzione
		/// 
		/// Valore	Significato
		/// +		Incrementa il valore di carico per produzione
		/// -		Decrementa il valore di carico per produzione
		/// Sc		Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarVP", ExpressionTSQL ="(case [APCarVP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APCarVP.trimEnd() == \"+\")) ? 1 : ((({0}.APCarVP.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarVPs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarVPs
		{ 
			// Exact match only: "+" gives 1, "-" gives -1, and anything else, including a blank or
			// empty value, gives 0.
			get
			{

				//// APCarVP: char(1) Not Null

				return (APCarVP == "+") ? 1 : ((APCarVP == "-") ? -1 : 0);
			}
		}
		#endregion int APCarVPs : Tag 


		#region string APCarVT : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa il valore di carico per trasferimento.
		/// - Decrementa il valore di carico per trasferimento.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di carico per trasferimento.  -  Decrementa il valore di carico per trasferimento.")]
		[Column(Storage = "_APCarVT", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APCarVT
		{ 
			// This is a value flag with no declared check constraint. It is not counted by APFlag,
			// even though its quantity counterpart APCarQT is.
			get {

                return (this._APCarVT ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as APCarQT. No constraint rejects other
				// characters on submit.
				if ((this._APCarVT != value))
				{
					this.SendPropertyChanging();
						this._APCarVT = value;
                    this.SendPropertyChanged("APCarVT");
				}
			}
		}
		#endregion string APCarVT : Tag 


		#region int APCarVTs : Tag 
		/// <summary>
		/// dbo.MGCausale.CaricoIncrementaValoreTrasferimento
		/// Calcola il segno di incremento/decremento per il Carico del valore trasferimento
		/// 
		/// Valore	Significato
		/// +		Incrementa il valore di carico per trasferimento
		/// -		Decrementa il valore di carico per trasferimento
		/// Sc		Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APCarVT", ExpressionTSQL ="(case [APCarVT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APCarVT.trimEnd() == \"+\")) ? 1 : ((({0}.APCarVT.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APCarVTs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APCarVTs
		{ 
			// This value sign stands alone. No combined value sign is built from APCarVA, APCarVP
			// and APCarVT the way APCarQs is built from the quantity flags.
			get
			{

				//// APCarVT: char(1) Not Null [''+''=Incrementa il valore di carico per trasferimento.  ''-''=Decrementa il valore di carico per trasferimento.] 

				return (APCarVT == "+") ? 1 : ((APCarVT == "-") ? -1 : 0);
			}
		}
		#endregion int APCarVTs : Tag 


		#region bool? Flag : Tag 
		/// <summary>
		/// Movimenta Arrivo Padre
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'bit Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, Precision = 1, Description = "Movimenta Arrivo Padre", DepOnColums="APCarQA,APCarQP,APCarQT,APImpQ,APOrdQ,APRetQ,APScaQP,APScaQT,APScaQV", ExpressionTSQL ="(CONVERT([bit],case when len(((((((([APCarQA]+[APCarQP])+[APCarQT])+[APScaQV])+[APScaQP])+[APScaQT])+[APOrdQ])+[APImpQ])+[APRetQ])>(0) then (1) else (0) end,0))", ExpressionTS ="((((({0}.APCarQA.trimEnd() + {0}.APCarQP.trimEnd() + {0}.APCarQT.trimEnd() + {0}.APScaQV.trimEnd() + {0}.APScaQP.trimEnd() + {0}.APScaQT.trimEnd() + {0}.APOrdQ.trimEnd() + {0}.APImpQ.trimEnd() + {0}.APRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0")]
		[Column(Storage = "_APFlag", AutoSync = AutoSync.Always, DbType = "bit Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = true)]
		public bool? APFlag
		{ 
			// The result is true as soon as any of the nine quantity flags is non-blank, whatever
			// its sign.
			get
			{

				// ExpressionTSQL sets the bit when the T-SQL LEN of the nine joined quantity flags
				// is above zero. LEN ignores trailing spaces, so nine " " flags give 0 (false),
				// while a single "+" or "-" in any position gives true. ExpressionTS trims each
				// flag before measuring the length. The value flags APCarVA, APCarVP, APCarVT,
				// APRetV and APScaVP are not in the list, so a reason that sets only value signs
				// has APFlag false. Convert.ToBoolean on 1 or 0 always returns a bool, so this
				// getter never yields null, even though the column is "bit Null".
				return Convert.ToBoolean(ExtMth_Boolean.IsTrue(sf.GT<int>(sf.Len(APCarQA + APCarQP + APCarQT + APScaQV + APScaQP + APScaQT + APOrdQ + APImpQ + APRetQ), new int?(0))) ? 1 : 0);
			}
		}
		#endregion bool? Flag : Tag 


		#region string APImpQ : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa l'Impegnato.
		/// - Decrementa l'Impegnato.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa l'Impegnato.  - Decrementa l'Impegnato.", CheckName = "CK_MGCausale_APImpQ", CheckExpr = "([APImpQ]='-' OR ([APImpQ]='+' OR [APImpQ]=' '))")]
		[Column(Storage = "_APImpQ", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APImpQ
		{ 
			// CK_MGCausale_APImpQ accepts only "-", "+" or " ". Any non-blank value here makes
			// APFlag true.
			get {

                return (this._APImpQ ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as APCarQT. A value outside the constraint
				// fails only on submit.
				if ((this._APImpQ != value))
				{
					this.SendPropertyChanging();
						this._APImpQ = value;
                    this.SendPropertyChanged("APImpQ");
				}
			}
		}
		#endregion string APImpQ : Tag 


		#region int APImpQs : Tag 
		/// <summary>
		/// dbo.MGCausale.DestinazioneMovimentaImpegnato
		/// Calcola il segno di incremento/decremento per la movimentazione dell'impegnato.
		/// 
		/// Valore	Significato
		///	+ 		Incrementa l'Impegnato (Prodotto finito)
		///	-  	Decrementa l'Impegnato (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APImpQ", ExpressionTSQL ="(case [APImpQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APImpQ.trimEnd() == \"+\")) ? 1 : ((({0}.APImpQ.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APImpQs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APImpQs
		{ 
			// Exact match: "+" gives 1, "-" gives -1, and a blank or empty value gives 0. APImpQ
			// feeds APFlag but no combined sign.
			get
			{

				//// APImpQ : char(1) Not Null [''+''=Incrementa l'Impegnato (Prodotto finito).  ''-''=Decrementa l'Impegnato (Prodotto finito).] 

				return (APImpQ == "+") ? 1 : ((APImpQ == "-") ? -1 : 0);
			}
		}
		#endregion int APImpQs : Tag 


		#region string APOrdQ : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa l'Ordinato.
		/// - Decrementa l'Ordinato.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa l'Ordinato.  - Decrementa l'Ordinato.", CheckName = "CK_MGCausale_APOrdQ", CheckExpr = "([APOrdQ]='-' OR ([APOrdQ]='+' OR [APOrdQ]=' '))")]
		[Column(Storage = "_APOrdQ", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APOrdQ
		{ 
			// CK_MGCausale_APOrdQ accepts only "-", "+" or " ". Any non-blank value here makes
			// APFlag true.
			get {

                return (this._APOrdQ ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as the other flag setters.
				if ((this._APOrdQ != value))
				{
					this.SendPropertyChanging();
						this._APOrdQ = value;
                    this.SendPropertyChanged("APOrdQ");
				}
			}
		}
		#endregion string APOrdQ : Tag 


		#region int APOrdQs : Tag 
		/// <summary>
		/// dbo.MGCausale.DestinazioneMovimentaOrdinato
		/// Calcola il segno di incremento/decremento per la movimentazione dell'ordinato.
		/// 
		/// Valore	Significato
		///	+ 		Incrementa l'Ordinato (Prodotto finito)
		///	-  	Decrementa l'Ordinato (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APOrdQ", ExpressionTSQL ="(case [APOrdQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APOrdQ.trimEnd() == \"+\")) ? 1 : ((({0}.APOrdQ.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APOrdQs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APOrdQs
		{ 
			// Exact match only. A blank, empty or any other value gives 0.
			get
			{

				//// APOrdQ: char(1) Not Null [''+''=Incrementa l'Ordinato (Prodotto finito).  ''-''=Decrementa l'Ordinato (Prodotto finito).]


				return (APOrdQ == "+") ? 1 : ((APOrdQ == "-") ? -1 : 0);
			}
		}
		#endregion int APOrdQs : Tag 


		#region string APRetQ : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa la quantità di rettifica.
		/// - Decrementa la quantità di rettifica.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di rettifica.  - Decrementa la quantità di rettifica.", CheckName = "CK_MGCausale_APRetQ", CheckExpr = "([APRetQ]='-' OR ([APRetQ]='+' OR [APRetQ]=' '))")]
		[Column(Storage = "_APRetQ", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APRetQ
		{ 
			// CK_MGCausale_APRetQ accepts only "-", "+" or " ". APRetQ is counted by APFlag, while
			// its value counterpart APRetV is not.
			get {

                return (this._APRetQ ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as the other flag setters.
				if ((this._APRetQ != value))
				{
					this.SendPropertyChanging();
						this._APRetQ = value;
                    this.SendPropertyChanged("APRetQ");
				}
			}
		}
		#endregion string APRetQ : Tag 


		#region int APRetQs : Tag 
		/// <summary>
		/// dbo.MGCausale.DestinazioneMovimentaRettificato
		/// Calcola il segno di incremento/decremento per la movimentazione del rettificato.
		/// 
		/// Valore	Significato
		///	+ 		Incrementa la quantità di rettifica (Prodotto finito)
		///	-  	Decrementa la quantità di rettifica (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APRetQ", ExpressionTSQL ="(case [APRetQ] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APRetQ.trimEnd() == \"+\")) ? 1 : ((({0}.APRetQ.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APRetQs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APRetQs
		{ 
			// Exact match only: "+" gives 1, "-" gives -1, and anything else gives 0.
			get
			{

				//// APRetQ: char(1) Not Null [''+''=Incrementa la quantità di rettifica (Prodotto finito).  ''-''=Decrementa la quantità di rettifica (Prodotto finito).]
				

				return (APRetQ == "+") ? 1 : ((APRetQ == "-") ? -1 : 0);
			}
		}
		#endregion int APRetQs : Tag 


		#region string APRetV : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa il valore di rettifica.
		/// - Decrementa il valore di rettifica.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di rettifica.  -  Decrementa il valore di rettifica.")]
		[Column(Storage = "_APRetV", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APRetV
		{ 
			// This is a value flag with no declared check constraint, and it does not count toward
			// APFlag.
			get {

                return (this._APRetV ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard. No constraint rejects other characters on
				// submit.
				if ((this._APRetV != value))
				{
					this.SendPropertyChanging();
						this._APRetV = value;
                    this.SendPropertyChanged("APRetV");
				}
			}
		}
		#endregion string APRetV : Tag 


		#region int APRetVs : Tag 
		/// <summary>
		/// dbo.MGCausale.DestinazioneMovimentaValoreRettificato
		/// Calcola il segno di incremento/decremento per il valore rettificato
		/// 
		/// Valore	Significato
		///	+ 		Incrementa il valore di rettifica (Prodotto finito)
		///	-  	Decrementa il valore di rettifica (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APRetV", ExpressionTSQL ="(case [APRetV] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APRetV.trimEnd() == \"+\")) ? 1 : ((({0}.APRetV.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APRetVs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APRetVs
		{ 
			// "+" gives 1 and "-" gives -1. Any other stored character gives 0, because nothing
			// limits this column to the three usual values.
			get
			{

				//// APRetV: char(1) Not Null [''+''=Incrementa il valore di rettifica (Prodotto finito).  ''-''=Decrementa il valore di rettifica (Prodotto finito).]

				return (APRetV == "+") ? 1 : ((APRetV == "-") ? -1 : 0);
			}
		}
		#endregion int APRetVs : Tag 


		#region string APScaQP : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa la quantità di scarico per produzione.
		/// - Decrementa la quantità di scarico per produzione.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per produzione.  -  Decrementa la quantità di scarico per produzione.", CheckName = "CK_MGCausale_APScaQP", CheckExpr = "([APScaQP]='-' OR ([APScaQP]='+' OR [APScaQP]=' '))")]
		[Column(Storage = "_APScaQP", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APScaQP
		{ 
			// CK_MGCausale_APScaQP accepts only "-", "+" or " ". The flag feeds APScaQPs, APScaQs
			// and APFlag.
			get {

                return (this._APScaQP ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard. A change here also changes what APScaQs
				// and APFlag return.
				if ((this._APScaQP != value))
				{
					this.SendPropertyChanging();
						this._APScaQP = value;
                    this.SendPropertyChanged("APScaQP");
				}
			}
		}
		#endregion string APScaQP : Tag 


		#region int APScaQPs : Tag 
		/// <summary>
		/// dbo.MGCausale.ScaricoQuantitaProduzione
		/// Calcola il segno di incremento/decremento per lo scarico per Produzione
		/// 
		/// Valore	Significato
		///	+ 		Incrementa Scarico per produzione
		///	-  	Decrementa Scarico per produzione
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APScaQP", ExpressionTSQL ="(case [APScaQP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APScaQP.trimEnd() == \"+\")) ? 1 : ((({0}.APScaQP.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APScaQPs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APScaQPs
		{ 
			// Exact match only. APScaQP also counts in APScaQs, but only when APScaQV and APScaQT
			// are blank.
			get
			{

				//// APScaQP: char(1) Not Null [''+''=Incrementa la quantità di scarico per produzione.  ''-''=Decrementa la quantità di scarico per produzione.]
				

				return (APScaQP == "+") ? 1 : ((APScaQP == "-") ? -1 : 0);
			}
		}
		#endregion int APScaQPs : Tag 


		#region int APScaQs : Tag 
		/// <summary>
		/// dbo.MGCausale.DestinazioneMovimentaScarico
		/// Calcola il segno di incremento/decremento per lo scarico.
		/// 
		/// Valore	Significato
		///	+ 		Incrementa la quantità di scarico (Prodotto finito)
		///	-  	Decrementa la quantità di scarico (Prodotto finito)
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APScaQP,APScaQT,APScaQV", ExpressionTSQL ="(case ltrim(rtrim(([APScaQV]+[APScaQP])+[APScaQT])) when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((((({0}.APScaQV.trimEnd() + {0}.APScaQP.trimEnd() + {0}.APScaQT.trimEnd()).trimEnd()).trimStart() == \"+\")) ? 1 : ((((({0}.APScaQV.trimEnd() + {0}.APScaQP.trimEnd() + {0}.APScaQT.trimEnd()).trimEnd()).trimStart() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APScaQs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APScaQs
		{ 
			// In ExpressionTSQL the three unload flags are joined in the order APScaQV, APScaQP,
			// APScaQT, trimmed on both sides, and then compared with a single "+" or "-". The
			// getter joins them in the same order. The left trim is needed because the set flag
			// may come last. For example, " " + " " + "-" is "  -", which trims to "-" and gives
			// -1; with only a right trim it would give 0. A nonzero sign needs exactly one flag
			// set. "+" and "+" leave "+ +" after trimming, and "-" and "+" leave "- +", so both
			// give 0.
			get
			{

				//// APScaQV: char(1) Not Null [''+''=Incrementa la quantità di scarico per vendita.  ''-''=Decrementa la quantità di scarico per vendita.]
				//// APScaQP: char(1) Not Null [''+''=Incrementa la quantità di scarico per produzione.  ''-''=Decrementa la quantità di scarico per produzione.]
				//// APScaQT: char(1) Not Null [''+''=Incrementa la quantità di scarico per trasferimento.  ''-''=Decrementa la quantità di scarico per trasferimento.]

				return (ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(APScaQV + APScaQP + APScaQT)), "+")) ? 1 : (ExtMth_Boolean.IsTrue(sf.EQ(sf.LTrim(sf.RTrim(APScaQV + APScaQP + APScaQT)), "-")) ? -1 : 0)); 
			}
		}
		#endregion int APScaQs : Tag 


		#region string APScaQT : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa la quantità di scarico per trasferimento.
		/// - Decrementa la quantità di scarico per trasferimento.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per trasferimento.  -  Decrementa la quantità di scarico per trasferimento.", CheckName = "CK_MGCausale_APScaQT", CheckExpr = "([APScaQT]='-' OR ([APScaQT]='+' OR [APScaQT]=' '))")]
		[Column(Storage = "_APScaQT", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APScaQT
		{ 
			// CK_MGCausale_APScaQT accepts only "-", "+" or " ". The flag feeds APScaQTs, APScaQs
			// and APFlag.
			get {

                return (this._APScaQT ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as the other flag setters.
				if ((this._APScaQT != value))
				{
					this.SendPropertyChanging();
						this._APScaQT = value;
                    this.SendPropertyChanged("APScaQT");
				}
			}
		}
		#endregion string APScaQT : Tag 


		#region int APScaQTs : Tag 
		/// <summary>
		/// dbo.MGCausale.ScaricoQuantitaTrasferimento
		/// Calcola il segno di incremento/decremento per lo scarico per trasferimento
		/// 
		/// Valore	Significato
		///	+ 		Incrementa la quantità di scarico per trasferimento
		///	-  	Decrementa la quantità di scarico per trasferimento
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APScaQT", ExpressionTSQL ="(case [APScaQT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APScaQT.trimEnd() == \"+\")) ? 1 : ((({0}.APScaQT.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APScaQTs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APScaQTs
		{ 
			// "+" gives 1 and "-" gives -1, whatever the other unload flags hold. This differs
			// from APScaQs, which needs the other two to be blank.
			get
			{

				//// APScaQT: char(1) Not Null [''+''=Incrementa la quantità di scarico per trasferimento.  ''-''=Decrementa la quantità di scarico per trasferimento.]


				return (APScaQT == "+") ? 1 : ((APScaQT == "-") ? -1 : 0);
			}
		}
		#endregion int APScaQTs : Tag 


		#region string APScaQV : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa la quantità di scarico per vendita.
		/// - Decrementa la quantità di scarico per vendita.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.", CheckName = "CK_MGCausale_APScaQV", CheckExpr = "([APScaQV]='-' OR ([APScaQV]='+' OR [APScaQV]=' '))")]
		[Column(Storage = "_APScaQV", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APScaQV
		{ 
			// CK_MGCausale_APScaQV accepts only "-", "+" or " ". The flag is the first of the
			// three joined in APScaQs.
			get {

                return (this._APScaQV ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard as the other flag setters.
				if ((this._APScaQV != value))
				{
					this.SendPropertyChanging();
						this._APScaQV = value;
                    this.SendPropertyChanged("APScaQV");
				}
			}
		}
		#endregion string APScaQV : Tag 


		#region int APScaQVs : Tag 
		/// <summary>
		/// dbo.MGCausale.ScaricoQuantitaVendite
		/// Calcola il segno di incremento/decremento per lo scarico per vendite
		/// 
		/// Valore	Significato
		///	+ 		Incrementa  la quantità di scarico per vendita
		///	-  	Decrementa la quantità di scarico  per vendita
		///	Sc 	Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APScaQV", ExpressionTSQL ="(case [APScaQV] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APScaQV.trimEnd() == \"+\")) ? 1 : ((({0}.APScaQV.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APScaQVs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APScaQVs
		{ 
			// Exact match only: "+" gives 1, "-" gives -1, and a blank, empty or other value gives
			// 0.
			get
			{

				//// APScaQV: char(1) Not Null [''+''=Incrementa la quantità di scarico per vendita.  ''-''=Decrementa la quantità di scarico per vendita.]
				

				return (APScaQV == "+") ? 1 : ((APScaQV == "-") ? -1 : 0);
			}
		}
		#endregion int APScaQVs : Tag 


		#region string APScaVP : Tag 
		/// <summary>
		/// Per il magazzino di arrivo per il prodotto finito:
		/// 
		/// + Incrementa il valore di scarico per Produzione.
		/// - Decrementa il valore di scarico per Produzione.
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="true" Computed="false">			
		/// <para>DbType: 'char(1) Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'false'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 1, DefaultTS = "\" \"", Description = "Per il magazzino di arrivo per il prodotto finito:  + Incrementa il valore di scarico per Produzione.  -  Decrementa il valore di scarico per Produzione.")]
		[Column(Storage = "_APScaVP", DbType = "char(1) Not Null", IsDbGenerated = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = false, CanBeNull = false)]
		public string APScaVP
		{ 
			// This is a value flag with no declared check constraint. It is not counted by APFlag.
			get {

                return (this._APScaVP ?? string.Empty);
			}
			set {

                value = value ?? string.Empty;
				// Same null handling and equality guard. No constraint rejects other characters on
				// submit.
				if ((this._APScaVP != value))
				{
					this.SendPropertyChanging();
						this._APScaVP = value;
                    this.SendPropertyChanged("APScaVP");
				}
			}
		}
		#endregion string APScaVP : Tag 


		#region int APScaVPs : Tag 
		/// <summary>
		/// dbo.MGCausale.ScaricoIncrementaValoreProduzione
		/// Calcola il segno di incremento/decremento per lo scarico del valore produzione
		/// 
		/// Valore	Significato
		/// +		Incrementa il valore di scarico per produzione
		/// -		Decrementa il valore di scarico per produzione
		/// Sc		Strano carattere, in caso di mancata impostazione
		/// </summary>
		/// 
		/// <PropertyDescription Updatable="false" Computed="true">			
		/// <para>DbType: 'int Not Null'</para>
		/// <para>ColumnAttribute.UpdateCheck: 'System.Data.Linq.Mapping.UpdateCheck.WhenChanged'</para>
		/// <para>QueryBaseAttribute.Name: ''</para>
		/// <para>ColumnAttribute.IsDbGenerated:'true'</para>
		/// <para>ColumnAttribute.Expression: ''</para>
		/// </PropertyDescription>
		/// 
		[ColumnEx(Length = 4, Precision = 10, DepOnColums="APScaVP", ExpressionTSQL ="(case [APScaVP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS ="((({0}.APScaVP.trimEnd() == \"+\")) ? 1 : ((({0}.APScaVP.trimEnd() == \"-\")) ? -1 : 0))")]
		[Column(Storage = "_APScaVPs", AutoSync = AutoSync.Always, DbType = "int Not Null", IsDbGenerated = true, IsPrimaryKey = false, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
		public int APScaVPs
		{ 
			// "+" gives 1 and "-" gives -1. Any other stored character gives 0.
			get
			{

				//// APScaVP: char(1) Not Null


				return (APScaVP == "+") ? 1 : ((APScaVP == "-") ? -1 : 0);
			}
		}
		#endregion int APScaVPs : Tag 

		#endregion [ Extended Columns [] ]
	}
}
