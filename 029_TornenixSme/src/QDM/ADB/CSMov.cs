/*
 * Maps one row of the dbo.CSMov table to a LINQ to SQL entity and adds helpers to load, copy,
 * serialize and validate it. Each column property raises PropertyChanging before a real change and
 * PropertyChanged after it, which is how the data context tracks edits. Key columns that link to
 * other tables are paired with Ref_ properties backed by EntityRef fields, and the two sides are
 * kept in step. Once a reference is loaded or assigned, its key may only change through the Ref_
 * property. A row can point to a parent row of the same table through Id_CSMov_P, and that parent
 * lists it in Set_CSMov_P. Static FindByPK overloads query by the identity key and accept optional
 * Dynamic LINQ filters and projections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Data;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Diagnostics;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB {
	/// <summary>
	/// The Table attribute binds the class to dbo.CSMov for LINQ to SQL. TableEx repeats the table
	/// name and lists Id_CSMov as the key column, with IsView false. DebuggerDisplay shows the key
	/// and the tracker's ChangeAction in the debugger.
	/// </summary>
	[Table(Name="dbo.CSMov")]
	[TableEx(Description = @"dbo.CSMov", PrimaryKeys = "Id_CSMov", IsView = false)]
	[DebuggerDisplay("CSMov [{Id_CSMov}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable()]
	public class CSMov : IEntity<CSMov>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CSMov> {
		#region Context
		/// <summary>
		/// Get the corresponding data context for this object
		/// </summary>
		private DC context = null;
		/// <summary>
		/// Resolved lazily on first read through the GetDataContext extension and cached in the
		/// context field. Only a non-null result is kept, so if that call gives null, the next read
		/// tries again.
		/// </summary>
		public DC Context { 
			get { 
				if( context==null)
					context = this.GetDataContext<CSMov,DC>();
				return context; 
			}
		}
		#endregion Context
		#region Change Tracker
		/// <summary>
		///  Use this field for keep track of all changes in an object.
		///  New, Update and Remove
		/// </summary>
		[JsonProperty( PropertyName = "$ChangeTracker", Required = Required.Default)]
		public 
		 ChangeTracker<CSMov> _ChangeTracker{
			// Holds the per-object change state. AttachToContext reads its ChangeAction to decide
			// whether children are attached as well. Json.NET writes and reads it under the name
			// "$ChangeTracker", and the constructor gives every new instance its own tracker.
			get;set;
		}
		#endregion Change Tracker
		#region PropertyChanging/PropertyChanged
		public event PropertyChangingEventHandler PropertyChanging;	   
		/// <summary>
		/// Raised by every column setter, every Ref_ setter and the child callbacks before a field
		/// changes, so LINQ to SQL can keep the old state. The event args come from one shared
		/// instance with an empty property name, so handlers cannot tell which property is about to
		/// change.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, _emptyChangingEventArgs);
			}
		}
		private static readonly PropertyChangingEventArgs _emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		public event PropertyChangedEventHandler PropertyChanged;	   
		/// <summary>
		/// Unlike SendPropertyChanging, this builds new args on each call and carries the property
		/// name, for example "Importo", or "Ref_CF" for a reference.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion PropertyChanging/PropertyChanged
		#region *** Column ***
		/// <summary>
		/// Identity column. The database assigns the value on insert, and AutoSync.OnInsert copies
		/// it back into the object, so a new instance reads 0 until it is saved. FindByPK and the
		/// PK class both rest on this single key.
		/// </summary>
		[Column(Storage="_Id_CSMov", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Id Movimento cespite", Length=(Int16)4, Precision=(Byte)10)]
		public int Id_CSMov {
			get {
				return this._Id_CSMov;
			}
			// Every plain column follows this pattern. An equal value is ignored and raises no
			// events; otherwise the setter raises PropertyChanging, stores the value, then raises
			// PropertyChanged with the column name.
			set {
				if (this._Id_CSMov != value) {
					this.SendPropertyChanging();
					this._Id_CSMov = value;
					this.SendPropertyChanged("Id_CSMov");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CSMov;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Amm_Civ", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Importo Ammortamento Civilistico (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Amm_Civ {
			get {
				return this._Amm_Civ;
			}
			set {
				if (this._Amm_Civ != value) {
					this.SendPropertyChanging();
					this._Amm_Civ = value;
					this.SendPropertyChanged("Amm_Civ");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Amm_Civ;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Amm_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Importo Ammortamento Fiscale (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Amm_Fis {
			get {
				return this._Amm_Fis;
			}
			set {
				if (this._Amm_Fis != value) {
					this.SendPropertyChanging();
					this._Amm_Fis = value;
					this.SendPropertyChanged("Amm_Fis");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Amm_Fis;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Amm_Ind", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Totale quote non detraibili (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Amm_Ind {
			get {
				return this._Amm_Ind;
			}
			set {
				if (this._Amm_Ind != value) {
					this.SendPropertyChanging();
					this._Amm_Ind = value;
					this.SendPropertyChanged("Amm_Ind");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Amm_Ind;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CF", VEOtherKey = "Cd_CF", Description=@"Codice Fornitore da cui si è acquistato il cespite (1-Acquisizione) o Codice del cliente cui si è venduto in base al tipo di movimento.", Length=(Int16)7)]
		public string Cd_CF {
			get { return this._Cd_CF; }
			set {
				if (this._Cd_CF != value) {
					// Once _Ref_CF has been loaded or assigned, changing the raw code would put
					// the key and the loaded object out of step. The setter therefore throws, and
					// the change must go through Ref_CF, which writes _Cd_CF itself.
					if (this._Ref_CF.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CF = value;
					this.SendPropertyChanged("Cd_CF");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CF;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Cd_CS", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CS", VEOtherKey = "Cd_CS", Description=@"Codice cespite", Length=(Int16)20)]
		public string Cd_CS {
			get { 
				return this._Cd_CS ?? string.Empty; }
			set {
				// Null becomes an empty string and trailing blanks are cut before the comparison.
				// Setting "AB  " while the field holds "AB" therefore counts as no change and
				// raises no events. The getter likewise never returns null.
				value = value ?? string.Empty;
				value = value.TrimEnd();
				if (this._Cd_CS != value) {
					if (this._Ref_CS.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CS = value;
					this.SendPropertyChanged("Cd_CS");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CS;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Nullable char(3) link. Ref_CSCausale binds its raw setter the same way Ref_CF binds
		/// Cd_CF.
		/// </summary>
		[Column(Storage="_Cd_CSCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CSCausale", VEOtherKey = "Cd_CSCausale", Description=@"Codice della causale per la registrazione del cespite.", Length=(Int16)3)]
		public string Cd_CSCausale {
			get { return this._Cd_CSCausale; }
			set {
				if (this._Cd_CSCausale != value) {
					if (this._Ref_CSCausale.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CSCausale;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// The constructor sets this Not Null column to DateTime.Now, in local time, at the moment
		/// the object is built. SQL Server rounds a smalldatetime to the minute, so the seconds of
		/// that value do not survive a save.
		/// </summary>
		[Column(Storage="_Data_Reg", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Data registrazione del movimento", Length=(Int16)4, Precision=(Byte)16, DefaultTS=@"new Date()")]
		public System.DateTime Data_Reg {
			get {
				return this._Data_Reg;
			}
			set {
				if (this._Data_Reg != value) {
					this.SendPropertyChanging();
					this._Data_Reg = value;
					this.SendPropertyChanged("Data_Reg");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.DateTime _Data_Reg;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Nullable, unlike Data_Reg; the constructor leaves it null.
		/// </summary>
		[Column(Storage="_Data_Rif", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Data di Acquisto o Data Vendita in base al tipo di movimento", Length=(Int16)4, Precision=(Byte)16)]
		public System.Nullable<System.DateTime> Data_Rif {
			get {
				return this._Data_Rif;
			}
			set {
				if (this._Data_Rif != value) {
					this.SendPropertyChanging();
					this._Data_Rif = value;
					this.SendPropertyChanged("Data_Rif");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<System.DateTime> _Data_Rif;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Nullable link column matched by Ref_CGMovR. Its setter follows the same loaded-reference
		/// rule as Cd_CF.
		/// </summary>
		[Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CGMovR", VEOtherKey = "Id_CGMovR", Description=@"Collegamento con la riga del movimento contabile che ha generato il cespite.", Length=(Int16)4, Precision=(Byte)10)]
		public System.Nullable<int> Id_CGMovR {
			get {
				return this._Id_CGMovR;
			}
			set {
				if (this._Id_CGMovR != value) {
					if (this._Ref_CGMovR.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovR = value;
					this.SendPropertyChanged("Id_CGMovR");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovR;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CGMovT", VEOtherKey = "Id_CGMovT", Description=@"Collegamento con il movimento contabile che ha generato il cespite.", Length=(Int16)4, Precision=(Byte)10)]
		public System.Nullable<int> Id_CGMovT {
			get {
				return this._Id_CGMovT;
			}
			set {
				if (this._Id_CGMovT != value) {
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CGMovT;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Points to another row of this same table, whose Set_CSMov_P lists this row.
		/// </summary>
		[Column(Storage="_Id_CSMov_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(VEName = @"CSMov", VEOtherKey = "Id_CSMov", Length=(Int16)4, Precision=(Byte)10)]
		public System.Nullable<int> Id_CSMov_P {
			get {
				return this._Id_CSMov_P;
			}
			set {
				if (this._Id_CSMov_P != value) {
					if (this._Ref_CSMov_P.HasLoadedOrAssignedValue  ) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CSMov_P = value;
					this.SendPropertyChanged("Id_CSMov_P");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CSMov_P;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Plain nullable int with no association. Like the link keys, it takes part in the swap
		/// between 0 and null in the serialization hooks.
		/// </summary>
		[Column(Storage="_Id_CSMovimento", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)4, Precision=(Byte)10)]
		public System.Nullable<int> Id_CSMovimento {
			get {
				return this._Id_CSMovimento;
			}
			set {
				if (this._Id_CSMovimento != value) {
					this.SendPropertyChanging();
					this._Id_CSMovimento = value;
					this.SendPropertyChanged("Id_CSMovimento");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Nullable<int> _Id_CSMovimento;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Importo del movimento", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Importo {
			get {
				return this._Importo;
			}
			set {
				if (this._Importo != value) {
					this.SendPropertyChanging();
					this._Importo = value;
					this.SendPropertyChanged("Importo");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Importo_Fis", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Importo fiscale del movimento", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Importo_Fis {
			get {
				return this._Importo_Fis;
			}
			set {
				if (this._Importo_Fis != value) {
					this.SendPropertyChanging();
					this._Importo_Fis = value;
					this.SendPropertyChanged("Importo_Fis");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Importo_Fis;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Metodo", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)1, DefaultTS=@"""2""")]
		public string Metodo {
			get { 
				return this._Metodo ?? @"2"; }
			set {
				// Null is stored as "2", the same value the constructor and the getter use, so
				// this Not Null char(1) column never receives null from here.
				value = value ?? @"2";
				if (this._Metodo != value) {
					this.SendPropertyChanging();
					this._Metodo = value;
					this.SendPropertyChanged("Metodo");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Metodo;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Note_CSMov", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Note movimento", Length=(Int16)16)]
		public string Note_CSMov {
			get { return this._Note_CSMov; }
			set {
				// The value goes through NullSafeTrimEnd before the comparison, so the equality
				// test and the stored value use the same normalised text. Num_Rif does the same.
				value = value.NullSafeTrimEnd();
				if (this._Note_CSMov != value) {
					this.SendPropertyChanging();
					this._Note_CSMov = value;
					this.SendPropertyChanged("Note_CSMov");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_CSMov;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Num_Rif", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)20)]
		public string Num_Rif {
			get { return this._Num_Rif; }
			set {
				value = value.NullSafeTrimEnd();
				if (this._Num_Rif != value) {
					this.SendPropertyChanging();
					this._Num_Rif = value;
					this.SendPropertyChanged("Num_Rif");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Num_Rif;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// The database check CK_CSMov_Perc_Civ limits the value to 0 to 100 inclusive. The setter
		/// does not enforce this; ValidateCheck_CK_CSMov_Perc_Civ repeats the test in memory.
		/// </summary>
		[Column(Storage="_Perc_Civ", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Percentuale Civilistico (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)8, DefaultTS=@"0", CheckName=@"CK_CSMov_Perc_Civ", CheckExpr=@"([Perc_Civ] >= 0 and [Perc_Civ] <= 100)")]
		public decimal Perc_Civ {
			get {
				return this._Perc_Civ;
			}
			set {
				if (this._Perc_Civ != value) {
					this.SendPropertyChanging();
					this._Perc_Civ = value;
					this.SendPropertyChanged("Perc_Civ");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Civ;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Perc_Fis", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Percentuale Fiscale Totale (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)8, DefaultTS=@"0", CheckName=@"CK_CSMov_Perc_Fis", CheckExpr=@"([Perc_Fis] >= 0 and [Perc_Fis] <= 100)")]
		public decimal Perc_Fis {
			get {
				return this._Perc_Fis;
			}
			set {
				if (this._Perc_Fis != value) {
					this.SendPropertyChanging();
					this._Perc_Fis = value;
					this.SendPropertyChanged("Perc_Fis");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Fis;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Perc_Ind", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Percentuale Indeducibile (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)8, DefaultTS=@"0", CheckName=@"CK_CSMov_Perc_Ind", CheckExpr=@"([Perc_Ind] >= 0 and [Perc_Ind] <= 100)")]
		public decimal Perc_Ind {
			get {
				return this._Perc_Ind;
			}
			set {
				if (this._Perc_Ind != value) {
					this.SendPropertyChanging();
					this._Perc_Ind = value;
					this.SendPropertyChanged("Perc_Ind");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Ind;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Unlike the other three percentages, this column has no check constraint and no Validate
		/// method.
		/// </summary>
		[Column(Storage="_Perc_Sub", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Percentuale Solo Fiscale (5-Ammortamento)", Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)8, DefaultTS=@"0")]
		public decimal Perc_Sub {
			get {
				return this._Perc_Sub;
			}
			set {
				if (this._Perc_Sub != value) {
					this.SendPropertyChanging();
					this._Perc_Sub = value;
					this.SendPropertyChanged("Perc_Sub");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Perc_Sub;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Computed column with no setter. The attribute holds the same mapping in T-SQL and in a
		/// script form. The getter repeats it from TipoCausale: for example "3" gives 1, "8" gives
		/// -1 and "0" gives 0.
		/// </summary>
		[Column(Storage="_Segno", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(ExpressionTSQL=@"(case when [TipoCausale]='7' OR [TipoCausale]='6' OR [TipoCausale]='4' OR [TipoCausale]='3' OR [TipoCausale]='1' then (1) when [TipoCausale]='9' OR [TipoCausale]='8' OR [TipoCausale]='5' OR [TipoCausale]='2' then (-1) else (0) end)", ExpressionTS=@"((({0}.TipoCausale.trimEnd() === ""7"" || {0}.TipoCausale.trimEnd() === ""6"" || {0}.TipoCausale.trimEnd() === ""4"" || {0}.TipoCausale.trimEnd() === ""3"" || {0}.TipoCausale.trimEnd() === ""1"")) ? 1 : ((({0}.TipoCausale.trimEnd() === ""9"" || {0}.TipoCausale.trimEnd() === ""8"" || {0}.TipoCausale.trimEnd() === ""5"" || {0}.TipoCausale.trimEnd() === ""2"")) ? -1 : 0))", Length=(Int16)4, Precision=(Byte)10, DepOnColums="TipoCausale")]
		public int Segno {
			get {
				// The getter reads TipoCausale, not _Segno, so the result follows a newly set
				// TipoCausale at once, before any save.
				if (this.TipoCausale.NIn("7","6","4","3","1").IsTrue()) {
					return 1;
				}
				else {
					if (this.TipoCausale.NIn("9","8","5","2").IsTrue()) {
						return -1;
					}
					else {
						return 0;
					}
				}
			}
		}
		/// <summary>
		/// Storage named by the Column attribute. LINQ to SQL fills it after each insert and update
		/// (AutoSync.Always), and Clone copies it, but the getter above does not read it.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Segno;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Narrower than Segno: only "9" and "5" give 1, and only "8" gives -1. So "2", which makes
		/// Segno -1, gives 0 here.
		/// </summary>
		[Column(Storage="_Segno_Fdo", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(ExpressionTSQL=@"(case when [TipoCausale]='9' OR [TipoCausale]='5' then (1) when [TipoCausale]='8' then (-1) else (0) end)", ExpressionTS=@"((({0}.TipoCausale.trimEnd() === ""9"" || {0}.TipoCausale.trimEnd() === ""5"")) ? 1 : (({0}.TipoCausale.trimEnd() === ""8"") ? -1 : 0))", Length=(Int16)4, Precision=(Byte)10, DepOnColums="TipoCausale")]
		public int Segno_Fdo {
			get {
				if (this.TipoCausale.NIn("9","5").IsTrue()) {
					return 1;
				}
				else {
					if (this.TipoCausale.EQ("8").IsTrue()) {
						return -1;
					}
					else {
						return 0;
					}
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Segno_Fdo;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// The constructor sets this to true, matching DefaultTS, so a new movement starts with the
		/// flag set until a caller clears it.
		/// </summary>
		[Column(Storage="_Simulazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Description=@"Flag di simulazione (5-Ammortamento)", Length=(Int16)1, Precision=(Byte)1, DefaultTS=@"true")]
		public bool Simulazione {
			get {
				return this._Simulazione;
			}
			set {
				if (this._Simulazione != value) {
					this.SendPropertyChanging();
					this._Simulazione = value;
					this.SendPropertyChanged("Simulazione");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Simulazione;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Segno and Segno_Fdo both derive from this column and name it in DepOnColums. Its setter
		/// stores the value as given, without trimming.
		/// </summary>
		[Column(Storage="_TipoCausale", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)1)]
		public string TipoCausale {
			get { return this._TipoCausale; }
			set {
				if (this._TipoCausale != value) {
					this.SendPropertyChanging();
					this._TipoCausale = value;
					this.SendPropertyChanged("TipoCausale");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _TipoCausale;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Ven_Def", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)1, Precision=(Byte)1, DefaultTS=@"false")]
		public bool Ven_Def {
			get {
				return this._Ven_Def;
			}
			set {
				if (this._Ven_Def != value) {
					this.SendPropertyChanging();
					this._Ven_Def = value;
					this.SendPropertyChanged("Ven_Def");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _Ven_Def;
		#endregion Column
		#region *** Column ***
		[Column(Storage="_Ven_Val", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)9, Precision=(Byte)18, Scale=(Byte)2, DefaultTS=@"0")]
		public decimal Ven_Val {
			get {
				return this._Ven_Val;
			}
			set {
				if (this._Ven_Val != value) {
					this.SendPropertyChanging();
					this._Ven_Val = value;
					this.SendPropertyChanged("Ven_Val");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _Ven_Val;
		#endregion Column
		#region *** Column ***
		/// <summary>
		/// Row version. IsVersion makes LINQ to SQL compare it on update and delete to detect
		/// concurrent changes, and AutoSync.Always reloads it after each insert and update.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, IsVersion=true, AutoSync=AutoSync.Always, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=(Int16)8)]
		public System.Data.Linq.Binary Ts {
			get { 
				// Both getter and setter replace null with a new 8-byte Binary, so callers never
				// see null.
				return this._Ts ?? new Binary(new byte[8]); }
			set {
				value = value ?? new Binary(new byte[8]);
				if (this._Ts != value) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		#endregion Column
		#region Foreign key
		/// <summary>
		/// Navigation to the row whose Cd_CF equals this row's Cd_CF. As ColumnRef states, it may
		/// be null.
		/// </summary>
		[Association(Name="FK_CSMov_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CF Ref_CF{
			get{ 
				return this._Ref_CF.Entity;
			}
			set {
				CF previousValue = this._Ref_CF.Entity;
				// The second test lets the first assignment through even when the value equals the
				// unloaded default of null. Assigning null therefore still marks the reference as
				// assigned.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// The old parent is cleared from the EntityRef before this row is removed from
					// its Set_CSMov. The new parent is stored before this row is added to its set.
					// If a callback on either side sets Ref_CF again, it finds the value already
					// in place and does nothing.
					if ((previousValue != null)) {
						this._Ref_CF.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null)) {
						value.Set_CSMov.Add(this);
						// The key is written to the field directly, because the EntityRef is
						// already assigned and the public Cd_CF setter would now throw.
						this._Cd_CF = value.Cd_CF;
					}
					else {
						this._Cd_CF = default(string);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}
		#endregion Foreign key
		#region Foreign key
		/// <summary>
		/// Same synchronisation as Ref_CF, for the Id_CGMovR link. The attribute also records a
		/// CASCADE delete rule for this foreign key.
		/// </summary>
		[Association(Name="FK_CSMov_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull=true)]
		public CGMovR Ref_CGMovR{
			get{ 
				return this._Ref_CGMovR.Entity;
			}
			set {
				CGMovR previousValue = this._Ref_CGMovR.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovR.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGMovR.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CGMovR.Entity = value;
					if ((value != null)) {
						value.Set_CSMov.Add(this);
						this._Id_CGMovR = value.Id_CGMovR;
					}
					else {
						this._Id_CGMovR = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
		#endregion Foreign key
		#region Foreign key
		[Association(Name="FK_CSMov_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true, DeleteRule="CASCADE")]
		[ColumnRef(CanBeNull=true)]
		public CGMovT Ref_CGMovT{
			get{ 
				return this._Ref_CGMovT.Entity;
			}
			set {
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null)) {
						value.Set_CSMov.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else {
						this._Id_CGMovT = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}
		#endregion Foreign key
		#region Foreign key
		/// <summary>
		/// ColumnRef marks this link as required, matching the Not Null Cd_CS column.
		/// </summary>
		[Association(Name="FK_CSMov_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public CS Ref_CS{
			get{ 
				return this._Ref_CS.Entity;
			}
			set {
				CS previousValue = this._Ref_CS.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CS.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CS.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CS.Entity = value;
					if ((value != null)) {
						value.Set_CSMov.Add(this);
						this._Cd_CS = value.Cd_CS;
					}
					else {
						// Clearing the reference writes null straight into _Cd_CS, skipping the
						// setter's empty-string rule. The getter still reports an empty string.
						this._Cd_CS = default(string);
					}
					this.SendPropertyChanged("Ref_CS");
				}
			}
		}
		#endregion Foreign key
		#region Foreign key
		[Association(Name="FK_CSMov_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CSCausale Ref_CSCausale{
			get{ 
				return this._Ref_CSCausale.Entity;
			}
			set {
				CSCausale previousValue = this._Ref_CSCausale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSCausale.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._Ref_CSCausale.Entity = null;
						previousValue.Set_CSMov.Remove(this);
					}
					this._Ref_CSCausale.Entity = value;
					if ((value != null)) {
						value.Set_CSMov.Add(this);
						this._Cd_CSCausale = value.Cd_CSCausale;
					}
					else {
						this._Cd_CSCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}
		#endregion Foreign key
		#region Foreign key
		/// <summary>
		/// Self-reference: the parent is another CSMov, and that parent's Set_CSMov_P is the
		/// collection kept in step.
		/// </summary>
		[Association(Name="FK_CSMov_CSMov_P", Storage="_Ref_CSMov_P", ThisKey="Id_CSMov_P", OtherKey="Id_CSMov", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public CSMov Ref_CSMov_P{
			get{ 
				return this._Ref_CSMov_P.Entity;
			}
			set {
				CSMov previousValue = this._Ref_CSMov_P.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSMov_P.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					// When the parent's Set_CSMov_P removes this row, detach_CSMov_P sets
					// Ref_CSMov_P to null. At that point previousValue is already null and the
					// reference counts as assigned, so the re-entered setter returns at once.
					// Adding works the same way through attach_CSMov_P, because the EntityRef
					// already holds the new value.
					if ((previousValue != null)) {
						this._Ref_CSMov_P.Entity = null;
						previousValue.Set_CSMov_P.Remove(this);
					}
					this._Ref_CSMov_P.Entity = value;
					if ((value != null)) {
						value.Set_CSMov_P.Add(this);
						// Copies the parent's current Id_CSMov; a parent that has not been
						// inserted yet still reads 0 here.
						this._Id_CSMov_P = value.Id_CSMov;
					}
					else {
						this._Id_CSMov_P = default(Nullable<int>);
					}
					this.SendPropertyChanged("Ref_CSMov_P");
				}
			}
		}
		#endregion Foreign key
		#region Addl columns

		/// <summary>
		/// Backing EntityRef fields named by each Association Storage. Their
		/// HasLoadedOrAssignedValue decides whether the raw key setters throw.
		/// </summary>
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CGMovR> _Ref_CGMovR;
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<CS> _Ref_CS;
		private EntityRef<CSCausale> _Ref_CSCausale;
		private EntityRef<CSMov> _Ref_CSMov_P;
		#endregion Addl columns
		#region Addl columns
		/// <summary>
		/// Reverse side of FK_CSMov_CSMov_P: every row whose Id_CSMov_P equals this row's Id_CSMov.
		/// </summary>
		[Association(Name="FK_CSMov_CSMov_P", Storage="_Set_CSMov_P", ThisKey="Id_CSMov", OtherKey="Id_CSMov_P")]
		public System.Data.Linq.EntitySet<CSMov> Set_CSMov_P{
			get { return this._Set_CSMov_P; }
			// Assign replaces the contents of the existing set rather than the set itself, so the
			// attach and detach callbacks run for each row added or removed.
			set { this._Set_CSMov_P.Assign(value); }
		}
		private System.Data.Linq.EntitySet<CSMov> _Set_CSMov_P;
		#endregion Addl columns
		#region Attach and Remove children
		/// <summary>
		/// Called by the EntitySet when a row is added. Setting the child's Ref_CSMov_P also copies
		/// this row's Id_CSMov into the child's Id_CSMov_P.
		/// </summary>
		private void attach_CSMov_P(CSMov entity) {
			this.SendPropertyChanging();
			entity.Ref_CSMov_P = this;
		}
		private void detach_CSMov_P(CSMov entity) {
			this.SendPropertyChanging();
			entity.Ref_CSMov_P = null;
		}
		#endregion Attach and Remove children
		#region Partial on Create
		/// <summary>
		/// Sets the column defaults that DefaultTS lists and creates the children set with its
		/// callbacks. Clone relies on this constructor for a fresh tracker, empty references and an
		/// empty set.
		/// </summary>
		public CSMov() {
			this._ChangeTracker = new ChangeTracker<CSMov>();
			this._Amm_Civ = 0;
			this._Amm_Fis = 0;
			this._Amm_Ind = 0;
			this._Cd_CS = string.Empty;
			this._Data_Reg = DateTime.Now;
			this._Importo = 0;
			this._Importo_Fis = 0;
			this._Metodo = @"2";
			this._Perc_Civ = 0;
			this._Perc_Fis = 0;
			this._Perc_Ind = 0;
			this._Perc_Sub = 0;
			this._Simulazione = true;
			this._Ven_Def = false;
			this._Ven_Val = 0;
			// Binary accepts a byte array through its implicit conversion.
			this._Ts = new byte[8];
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CGMovR = default(EntityRef<CGMovR>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_CS = default(EntityRef<CS>);
			this._Ref_CSCausale = default(EntityRef<CSCausale>);
			this._Ref_CSMov_P = default(EntityRef<CSMov>);
			// The callbacks are bound to this instance, so each row's set updates that row's own
			// children.
			this._Set_CSMov_P = new EntitySet<CSMov>(new Action<CSMov>(this.attach_CSMov_P), new Action<CSMov>(this.detach_CSMov_P));
		}
		#endregion Partial on Create

		#region Data Serialize/Deserialize
		/// <summary>
		/// Before Json.NET writes the object, nulls are replaced with placeholders: empty strings,
		/// 0 for the integer keys and new DateTime() for Data_Rif. OnJsonSerialized turns them back
		/// into null afterwards, as OnJsonDeserialized does.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {
			// Writes go straight to the fields, so no change events fire and the key setters'
			// reference checks are skipped. Id_CSMov and the decimal and bool columns are left
			// alone because they cannot be null.
			this._Cd_CF = this._Cd_CF ?? string.Empty;
			this._Cd_CS = this._Cd_CS.NullSafeTrimEnd() ?? string.Empty;
			this._Cd_CSCausale = this._Cd_CSCausale ?? string.Empty;
			this._Data_Rif = this._Data_Rif ?? new DateTime();
			this._Id_CGMovR = this._Id_CGMovR ?? 0;
			this._Id_CGMovT = this._Id_CGMovT ?? 0;
			this._Id_CSMov_P = this._Id_CSMov_P ?? 0;
			this._Id_CSMovimento = this._Id_CSMovimento ?? 0;
			this._Note_CSMov = this._Note_CSMov.NullSafeTrimEnd() ?? string.Empty;
			this._Num_Rif = this._Num_Rif.NullSafeTrimEnd() ?? string.Empty;
			this._TipoCausale = this._TipoCausale ?? string.Empty;
		}	   
		/// <summary>
		/// The clean-up runs on the live object. A _Cd_CS that was null stays an empty string after
		/// the write, because the clean-up has no null reversal for it.
		/// </summary>
		[OnSerialized()]
		public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }

		/// <summary>
		/// This reverses the placeholders for the string and key fields. Empty strings become null
		/// again, and a key of 0 is read as "no link" and becomes null. A stored key of 0 therefore
		/// cannot round-trip. A Data_Rif of new DateTime() becomes null too.
		/// </summary>
		[OnDeserialized()]
		public void OnJsonDeserialized(StreamingContext context) {
			// Cd_CS is only trimmed and never set back to null, because its column is Not Null.
			this._Cd_CS = this._Cd_CS.NullSafeTrimEnd();
			this._Note_CSMov = this._Note_CSMov.NullSafeTrimEnd();
			this._Num_Rif = this._Num_Rif.NullSafeTrimEnd();
			// Each test restores null for one field. For example, a Cd_CF of "" becomes null,
			// while any non-empty code is kept as it is.
			if( this._Cd_CF == string.Empty)
				this._Cd_CF = null;
			if( this._Cd_CSCausale == string.Empty)
				this._Cd_CSCausale = null;
			if( this._Id_CGMovR == 0 && this._Id_CGMovR != null)
				this._Id_CGMovR = null;
			if( this._Id_CGMovT == 0 && this._Id_CGMovT != null)
				this._Id_CGMovT = null;
			if( this._Id_CSMov_P == 0 && this._Id_CSMov_P != null)
				this._Id_CSMov_P = null;
			if( this._Id_CSMovimento == 0 && this._Id_CSMovimento != null)
				this._Id_CSMovimento = null;
			if( this._Note_CSMov == string.Empty)
				this._Note_CSMov = null;
			if( this._Num_Rif == string.Empty)
				this._Num_Rif = null;
			if( this._TipoCausale == string.Empty)
				this._TipoCausale = null;
			if( this._Data_Rif == new DateTime())
				this._Data_Rif = null;
		}
		#endregion Data Serialize/Deserialize
		#region PKs
		/// <summary>
		/// PKList1 and PKList2 return the same static list instance held by PK, so a change made
		/// through either one is seen everywhere.
		/// </summary>
		public static List<string> PKList1 { get{ return PK.Columns; } }
		public List<string> PKList2 { get{ return PK.Columns; } }
		/// <summary>
		/// PK0 and PK1 build a new PK on every read, holding the key value at that moment. PK2
		/// gives the key as a one-element array, in the order of PK.Columns.
		/// </summary>
		public object PK0 { get{ return new PK(this.Id_CSMov); } }
		public PK PK1 { get{ return new PK(this.Id_CSMov); } }
		public object[] PK2 { get{ return new object[] { this.Id_CSMov }; } }
		#endregion PKs

		#region FinById
		/// <summary>
		/// Only composes the query; nothing runs until FirstOrDefault, ToList or GetCommand uses
		/// it.
		/// </summary>
		private static IQueryable<CSMov> findByPK(DC dc, int Id_CSMov) {
			return dc.CSMov.Where(e => e.Id_CSMov == Id_CSMov);
		}
		public static CSMov FindByPK(DC dc, int Id_CSMov, string extraWhere = null) {
			var query = findByPK(dc, Id_CSMov);
			// extraWhere is a Dynamic LINQ predicate over CSMov columns, for example "Simulazione
			// == false". It narrows the key match, so a row that fails it gives null, just like a
			// missing key.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}
		public static CSMov FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc, pk.Id_CSMov, extraWhere);
		}
		/// <summary>
		/// The array goes through the PK(object[]) constructor, which casts its first element to
		/// int.
		/// </summary>
		public static CSMov FindByPK(DC dc, object[] pk, string extraWhere = null) {
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		/// <summary>
		/// Projection and extraWhere are Dynamic LINQ strings. The filter is applied before the
		/// projection, so it can name any of the table columns, projected or not. The method
		/// returns null when no row matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CSMov, string extraWhere = null) {
		   IQueryable res = findByPK(dc, Id_CSMov);
		   if( extraWhere != null)
			   res = res.Where(extraWhere);
		   if (projection != null)
			   res = res.Select("new(" + projection + ")");
		   // ToList runs the query. At most one row can match the identity key, so list[0] is that
		   // row or its projection.
		   var list = ((IEnumerable<object>)res).ToList();
		   return (list.Count == 0 ? null : list[0]);
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CSMov, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Same query as the projecting FindByPK, but returned as a live DbDataReader from the
		/// context's command for it. The caller must dispose the reader, and ADO.NET needs the
		/// context's connection to be open for ExecuteReader.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_CSMov, string extraWhere = null) {
		   IQueryable res = findByPK(dc, Id_CSMov);
		   if( extraWhere != null)
			   res = res.Where(extraWhere);
		   if (projection != null)
			   res = res.Select("new(" + projection + ")");
		   return dc.GetCommand( res).ExecuteReader();
		}
	   public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
		   return FindByPK1(dc, projection, pk.Id_CSMov, extraWhere);
		}
		/// <summary>
		/// Takes the key as an array, converts it through PK, and then calls the PK overload of
		/// FindByPK1.
		/// </summary>
		public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
		   return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
		/// <summary>
		/// Key holder used by the FindByPK overloads and the PK properties. Columns lists the key
		/// column names in the order the object[] constructor expects.
		/// </summary>
		public class PK : IPK {
			public static List<string> Columns { get { return columns; } }
			private static List<string> columns = new List<string>(new string[] {
																				"Id_CSMov"
																				});
			public int Id_CSMov; /* col:int Indentity(1,1) Not Null, length:4 */
			public PK(int Id_CSMov) {
				this.Id_CSMov = Id_CSMov;
			}
			public PK(object[] pk) {
				// Reads only the first element. A boxed value that is not an int, such as a long,
				// throws InvalidCastException, and an empty array throws IndexOutOfRangeException.
				this.Id_CSMov = (int)pk[0];
			}
			/// <summary>
			/// Builds a Dynamic LINQ filter for this key. A null or blank extraFilter returns the
			/// key test alone; otherwise both parts are put in parentheses and joined with
			/// &amp;&amp;.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				string where = "Id_CSMov = " + this.Id_CSMov.ToDLinq();
				return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter );
			}
			public override string ToString() {
				return this.Id_CSMov.ToString();
			}
		}
		#endregion FinById
		#region Clone
		/// <summary>
		/// Make a new copy of this entity, including primary key and TimeStamp
		/// </summary>
		public CSMov Clone(){
			// The object initializer runs after the constructor. The clone keeps the copied fields
			// but gets a fresh change tracker, no cached context, unloaded references and an empty
			// children set. The constructor's DateTime.Now for Data_Reg is overwritten by the
			// copied value.
			return new CSMov {
				_Id_CSMov = this._Id_CSMov,
				_Amm_Civ = this._Amm_Civ,
				_Amm_Fis = this._Amm_Fis,
				_Amm_Ind = this._Amm_Ind,
				_Cd_CF = this._Cd_CF,
				_Cd_CS = this._Cd_CS,
				_Cd_CSCausale = this._Cd_CSCausale,
				_Data_Reg = this._Data_Reg,
				_Data_Rif = this._Data_Rif,
				_Id_CGMovR = this._Id_CGMovR,
				_Id_CGMovT = this._Id_CGMovT,
				_Id_CSMov_P = this._Id_CSMov_P,
				_Id_CSMovimento = this._Id_CSMovimento,
				_Importo = this._Importo,
				_Importo_Fis = this._Importo_Fis,
				_Metodo = this._Metodo,
				_Note_CSMov = this._Note_CSMov,
				_Num_Rif = this._Num_Rif,
				_Perc_Civ = this._Perc_Civ,
				_Perc_Fis = this._Perc_Fis,
				_Perc_Ind = this._Perc_Ind,
				_Perc_Sub = this._Perc_Sub,
				_Segno = this._Segno,
				_Segno_Fdo = this._Segno_Fdo,
				_Simulazione = this._Simulazione,
				_TipoCausale = this._TipoCausale,
				_Ven_Def = this._Ven_Def,
				_Ven_Val = this._Ven_Val,
				_Ts = this._Ts,
			};
		}
		#endregion Clone
		#region AttachToContext
		/// <summary>
		/// Attach all children to a DataContext
		/// </summary>
		public void AttachToContext(DC dc) {
			// Refuses, with a plain Exception, a context that has deferred loading of related rows
			// switched on.
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Children are attached only when this row is marked for insert, and each child
			// repeats the test for its own children. For example, a new movement with two new
			// children attaches all three. Children of a row marked for update are not attached by
			// this call.
			if (this._ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert) {
				this.Set_CSMov_P.ForEach(e => {
					e.AttachToContext(dc);
				});
			}
		}
		#endregion AttachToContext
		#region ToString()
		/// <summary>
		/// Shows only the key, for example CSMov(Id_CSMov: 15), and 0 for a row not yet inserted.
		/// </summary>
		public override string ToString() {
			return string.Format("CSMov(Id_CSMov: {0})", this._Id_CSMov);
		}
		#endregion ToString()
		#region Validate Checks
		#region CK_CSMov_Perc_Civ
		/// <summary>
		/// CheckInfo holds the same test as the database constraint, in script form. Message is
		/// empty, so the constraint name is what gets reported.
		/// </summary>
		[CheckInfo(Name = "CK_CSMov_Perc_Civ", SourceTS=@"{0}.Perc_Civ >= 0 && {0}.Perc_Civ <= 100", Message=@"", Columns="Perc_Civ")]
		 public bool ValidateCheck_CK_CSMov_Perc_Civ(List<string> messages) {
			// Inclusive bounds: 0 and 100 pass, while 100.5 and -0.01 fail.
			if ((Perc_Civ >= 0 && Perc_Civ <= 100)) {
				return true;
			}
			// On failure the constraint name is appended. A null list would throw here;
			// ValidateChecks_All avoids this by supplying a list.
			messages.Add("CK_CSMov_Perc_Civ");
			return false;
		}
		#endregion CK_CSMov_Perc_Civ
		#region CK_CSMov_Perc_Fis
		[CheckInfo(Name = "CK_CSMov_Perc_Fis", SourceTS=@"{0}.Perc_Fis >= 0 && {0}.Perc_Fis <= 100", Message=@"", Columns="Perc_Fis")]
		 public bool ValidateCheck_CK_CSMov_Perc_Fis(List<string> messages) {
			if ((Perc_Fis >= 0 && Perc_Fis <= 100)) {
				return true;
			}
			messages.Add("CK_CSMov_Perc_Fis");
			return false;
		}
		#endregion CK_CSMov_Perc_Fis
		#region CK_CSMov_Perc_Ind
		[CheckInfo(Name = "CK_CSMov_Perc_Ind", SourceTS=@"{0}.Perc_Ind >= 0 && {0}.Perc_Ind <= 100", Message=@"", Columns="Perc_Ind")]
		 public bool ValidateCheck_CK_CSMov_Perc_Ind(List<string> messages) {
			if ((Perc_Ind >= 0 && Perc_Ind <= 100)) {
				return true;
			}
			messages.Add("CK_CSMov_Perc_Ind");
			return false;
		}
		#endregion CK_CSMov_Perc_Ind
		/// <summary>
		/// Runs all three checks with no early exit, so every failing name is collected. For
		/// example, Perc_Civ 120 and Perc_Ind -1 add two names and the method returns false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// A list created here is not returned, so without a caller's list only the bool result
			// remains.
			messages = messages ?? new List<string>();
			bool result = true;
			if (! ValidateCheck_CK_CSMov_Perc_Civ(messages) )
				result = false;
			if (! ValidateCheck_CK_CSMov_Perc_Fis(messages) )
				result = false;
			if (! ValidateCheck_CK_CSMov_Perc_Ind(messages) )
				result = false;
			return result;
		}
		#endregion Validate Checks
	}

}
