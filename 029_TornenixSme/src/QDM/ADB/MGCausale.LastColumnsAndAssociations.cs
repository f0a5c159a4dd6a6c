/*
 * This partial class maps rows of a LINQ to SQL entity for warehouse causali. Editable
 * single-character sign columns accept '+', '-' or ' ', and each one has a read-only integer twin
 * that the database computes. The class also holds bit flags derived from groups of code columns,
 * two operator-lock flags, a row version, foreign-key references to MG and MGMovDes, and child
 * sets of DO, DORig, DOTes and MGMovInt. Every setter shown raises SendPropertyChanging before it
 * writes and SendPropertyChanged after. It does this only when the value really changes, or, for
 * references, when the reference has not yet been loaded or assigned.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
namespace Tornenix.Sme.QDM.ADB
{
	public partial class MGCausale : IEntity<MGCausale>, INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.
		/// </summary>
		[Column(Storage="_PPScaQV", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\" \"", Description="Per il magazzino di partenza per il prodotto finito:  + Incrementa la quantità di scarico per vendita.  -  Decrementa la quantità di scarico per vendita.", CheckName="CK_MGCausale_PPScaQV", CheckExpr="([PPScaQV]='-' OR ([PPScaQV]='+' OR [PPScaQV]=' '))")]
		public string PPScaQV {
			get {
				 // A null backing field reads as an empty string, so callers never see null even
				 // for an entity that was never set or loaded.
				 return this._PPScaQV == null? string.Empty : this._PPScaQV; 
			}
			set {
				// Null is turned into an empty string before the comparison. Setting null on an
				// empty property therefore raises no change events, and the setter never stores
				// null.
				value = value == null? string.Empty : value; 
				// C# string != compares contents, so assigning an equal string from another
				// instance counts as no change.
				if (this._PPScaQV != value)
				{
					// The changing notification must come before the field write so the change
					// tracker can capture the original state for the UPDATE.
					this.SendPropertyChanging();
					this._PPScaQV = value;
					this.SendPropertyChanged("PPScaQV");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated with AutoSync.Always means the database computes this column and its value
		/// is read back after each submit, which is why the property has no setter.
		/// </summary>
		[Column(Storage="_PPScaQVs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, ExpressionTSQL="(case [PPScaQV] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.PPScaQV.trimEnd() == \"+\")) ? 1 : ((({0}.PPScaQV.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="PPScaQV")]
		public int PPScaQVs {
			get {
				// This computes the same sign locally from PPScaQV so the value is right before
				// any round trip: "+" gives 1, "-" gives -1, and " " or "" gives 0.
				return this.PPScaQV == "+" ? 1 : this.PPScaQV == "-" ? -1 : 0;
			}
		}

		/// <summary>
		/// Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per produzione  -  Decrementa il valore di scarico per produzione
		/// </summary>
		[Column(Storage="_PPScaVP", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\" \"", Description="Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per produzione  -  Decrementa il valore di scarico per produzione")]
		public string PPScaVP {
			get {
				 return this._PPScaVP == null? string.Empty : this._PPScaVP; 
			}
			set {
				// The null-to-empty rule is the same as for PPScaQV. No CheckName is declared
				// here, so only the three documented characters keep PPScaVPs meaningful.
				value = value == null? string.Empty : value; 
				if (this._PPScaVP != value)
				{
					this.SendPropertyChanging();
					this._PPScaVP = value;
					this.SendPropertyChanged("PPScaVP");
				}
			}
		}

		/// <summary>
		/// This is the database-computed sign for PPScaVP, with the same 1/-1/0 CASE mapping as
		/// PPScaQVs.
		/// </summary>
		[Column(Storage="_PPScaVPs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, ExpressionTSQL="(case [PPScaVP] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.PPScaVP.trimEnd() == \"+\")) ? 1 : ((({0}.PPScaVP.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="PPScaVP")]
		public int PPScaVPs {
			get {
				// For example, PPScaVP = "-" gives -1. Any other character, including a blank,
				// gives 0 rather than an error.
				return this.PPScaVP == "+" ? 1 : this.PPScaVP == "-" ? -1 : 0;
			}
		}

		/// <summary>
		/// Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per trasferimento  -  Decrementa il valore di scarico per trasferimento
		/// </summary>
		[Column(Storage="_PPScaVT", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\" \"", Description="Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per trasferimento  -  Decrementa il valore di scarico per trasferimento")]
		public string PPScaVT {
			get {
				 return this._PPScaVT == null? string.Empty : this._PPScaVT; 
			}
			set {
				value = value == null? string.Empty : value; 
				if (this._PPScaVT != value)
				{
					this.SendPropertyChanging();
					this._PPScaVT = value;
					this.SendPropertyChanged("PPScaVT");
				}
			}
		}

		/// <summary>
		/// This is the computed integer twin of PPScaVT, reloaded after submit because of
		/// AutoSync.Always.
		/// </summary>
		[Column(Storage="_PPScaVTs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, ExpressionTSQL="(case [PPScaVT] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.PPScaVT.trimEnd() == \"+\")) ? 1 : ((({0}.PPScaVT.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="PPScaVT")]
		public int PPScaVTs {
			get {
				// This mirrors the CASE expression in ExpressionTSQL so that in-memory code sees
				// +1, -1 or 0 before the row is saved.
				return this.PPScaVT == "+" ? 1 : this.PPScaVT == "-" ? -1 : 0;
			}
		}

		/// <summary>
		/// Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per vendita.  -  Decrementa il valore di scarico per vendita.
		/// </summary>
		[Column(Storage="_PPScaVV", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, DefaultTS="\" \"", Description="Per il magazzino di partenza per il prodotto finito:  + Incrementa il valore di scarico per vendita.  -  Decrementa il valore di scarico per vendita.")]
		public string PPScaVV {
			get {
				 return this._PPScaVV == null? string.Empty : this._PPScaVV; 
			}
			set {
				value = value == null? string.Empty : value; 
				if (this._PPScaVV != value)
				{
					this.SendPropertyChanging();
					this._PPScaVV = value;
					this.SendPropertyChanged("PPScaVV");
				}
			}
		}

		/// <summary>
		/// This is the computed sign for PPScaVV. Code that multiplies a value by it flips
		/// direction with the flag, and a blank flag contributes nothing.
		/// </summary>
		[Column(Storage="_PPScaVVs", DbType="int Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=4, Precision=10, ExpressionTSQL="(case [PPScaVV] when '+' then (1) when '-' then (-1) else (0) end)", ExpressionTS="((({0}.PPScaVV.trimEnd() == \"+\")) ? 1 : ((({0}.PPScaVV.trimEnd() == \"-\")) ? -1 : 0))", DepOnColums="PPScaVV")]
		public int PPScaVVs {
			get {
				// For example, PPScaVV = "+" gives 1, so a sale value of 50 weighted by it stays
				// 50, while "-" would make it -50.
				return this.PPScaVV == "+" ? 1 : this.PPScaVV == "-" ? -1 : 0;
			}
		}

		/// <summary>
		/// Magazzino Partenza / Articolo Padre  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  
		/// </summary>
		[Column(Storage="_PPVisMag", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=3, DefaultTS="1", Description="Magazzino Partenza / Articolo Padre  Flag che indica se e dove deve essere visualizzato il movimento:  0 = Nessuno  1 = Lista movimenti ultimi Acquisti  2 = Lista movimenti ultime Vendite  ", CheckName="CK_MGCausale_PPVisMag", CheckExpr="([PPVisMag]>=(1) AND [PPVisMag]<=(3))")]
		public byte PPVisMag {
			get {
				return this._PPVisMag;
			}
			set {
				// The setter does not validate the range. The database check CK_MGCausale_PPVisMag
				// accepts only 1 through 3, so any other byte is rejected only when changes are
				// submitted.
				if (this._PPVisMag != value)
				{
					this.SendPropertyChanging();
					this._PPVisMag = value;
					this.SendPropertyChanged("PPVisMag");
				}
			}
		}

		/// <summary>
		/// This is a nullable bit computed by the database from eight code columns. The expression
		/// is true when their concatenation has a non-zero LEN, so it is false only when every one
		/// is empty or blank.
		/// </summary>
		[Column(Storage="_PRFlag", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=1, Precision=1, ExpressionTSQL="(CONVERT([bit],case when len((((((([PPCarQP]+[PPScaQP])+[PCCarQP])+[PCScaQP])+[APCarQP])+[APScaQP])+[ACCarQP])+[ACScaQP])>(0) then (1) else (0) end,0))", ExpressionTS="((((({0}.PPCarQP.trimEnd() + {0}.PPScaQP.trimEnd() + {0}.PCCarQP.trimEnd() + {0}.PCScaQP.trimEnd() + {0}.APCarQP.trimEnd() + {0}.APScaQP.trimEnd() + {0}.ACCarQP.trimEnd() + {0}.ACScaQP.trimEnd()).length > 0) ? 1 : 0))) != 0", DepOnColums="ACCarQP,ACScaQP,APCarQP,APScaQP,PCCarQP,PCScaQP,PPCarQP,PPScaQP")]
		public System.Boolean? PRFlag {
			get {
				// This evaluates the same test in memory over the eight concatenated strings and
				// passes the comparison result through ExtMth_Boolean.IsTrue. For example, PPCarQP
				// = "+" with the other seven blank makes the concatenation non-empty, so the
				// database expression gives true.
				return ExtMth_Boolean.IsTrue(sf.GT<int>(sf.Len(PPCarQP + PPScaQP + PCCarQP + PCScaQP + APCarQP + APScaQP + ACCarQP + ACScaQP), 0));
			}
		}

		/// <summary>
		/// Movimenta Rettifica
		/// </summary>
		[Column(Storage="_REFlag", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=1, Precision=1, Description="Movimenta Rettifica", ExpressionTSQL="(CONVERT([bit],case when len((([PPRetQ]+[PCRetQ])+[APRetQ])+[ACRetQ])>(0) then (1) else (0) end,0))", ExpressionTS="((((({0}.PPRetQ.trimEnd() + {0}.PCRetQ.trimEnd() + {0}.APRetQ.trimEnd() + {0}.ACRetQ.trimEnd()).length > 0) ? 1 : 0))) != 0", DepOnColums="ACRetQ,APRetQ,PCRetQ,PPRetQ")]
		public System.Boolean? REFlag {
			get {
				// This is the same length test over the four rettifica code columns. If PPRetQ,
				// PCRetQ, APRetQ and ACRetQ are all blank, the database gives 0 and the flag is
				// false.
				return ExtMth_Boolean.IsTrue(sf.GT<int>(sf.Len(PPRetQ + PCRetQ + APRetQ + ACRetQ), 0));
			}
		}

		/// <summary>
		/// This is the transfer counterpart of PRFlag, computed by the database over the eight
		/// transfer code columns listed in DepOnColums.
		/// </summary>
		[Column(Storage="_TRFlag", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=1, Precision=1, Description="Movimenta Trasferimento", ExpressionTSQL="(CONVERT([bit],case when len((((((([PPCarQT]+[PPScaQT])+[PCCarQT])+[PCScaQT])+[APCarQT])+[APScaQT])+[ACCarQT])+[ACScaQT])>(0) then (1) else (0) end,0))", ExpressionTS="((((({0}.PPCarQT.trimEnd() + {0}.PPScaQT.trimEnd() + {0}.PCCarQT.trimEnd() + {0}.PCScaQT.trimEnd() + {0}.APCarQT.trimEnd() + {0}.APScaQT.trimEnd() + {0}.ACCarQT.trimEnd() + {0}.ACScaQT.trimEnd()).length > 0) ? 1 : 0))) != 0", DepOnColums="ACCarQT,ACScaQT,APCarQT,APScaQT,PCCarQT,PCScaQT,PPCarQT,PPScaQT")]
		public System.Boolean? TRFlag {
			get {
				// One non-blank transfer code is enough to make the concatenation non-empty and
				// the database flag true.
				return ExtMth_Boolean.IsTrue(sf.GT<int>(sf.Len(PPCarQT + PPScaQT + PCCarQT + PCScaQT + APCarQT + APScaQT + ACCarQT + ACScaQT), 0));
			}
		}

		/// <summary>
		/// Il codice del magazzino di arrivo proposto di default non può essere variato dall'operatore.
		/// </summary>
		[Column(Storage="_UIMagAFix", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="Il codice del magazzino di arrivo proposto di default non può essere variato dall'operatore.")]
		public bool UIMagAFix {
			get {
				return this._UIMagAFix;
			}
			set {
				// This is a plain bool column defaulting to false, and it raises events only when
				// the value actually flips.
				if (this._UIMagAFix != value)
				{
					this.SendPropertyChanging();
					this._UIMagAFix = value;
					this.SendPropertyChanged("UIMagAFix");
				}
			}
		}

		/// <summary>
		/// Il codice del magazzino di partenza proposto di default non può essere variato dall'operatore.
		/// </summary>
		[Column(Storage="_UIMagPFix", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=1, Precision=1, DefaultTS="false", Description="Il codice del magazzino di partenza proposto di default non può essere variato dall'operatore.")]
		public bool UIMagPFix {
			get {
				return this._UIMagPFix;
			}
			set {
				if (this._UIMagPFix != value)
				{
					this.SendPropertyChanging();
					this._UIMagPFix = value;
					this.SendPropertyChanged("UIMagPFix");
				}
			}
		}

		/// <summary>
		/// IsVersion makes LINQ to SQL use this rowversion for optimistic concurrency. UPDATE and
		/// DELETE statements compare the original Ts, and if another writer changed the row the
		/// submit raises a change conflict. AutoSync reloads the new stamp afterwards.
		/// </summary>
		[Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
		[ColumnEx(Length=8)]
		public Binary Ts {
			get {
				return this._Ts;
			}
			set {
				if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#region Children
		/// <summary>
		/// This references the MG row whose Cd_MG equals Cd_MG_A. The setter keeps the MG side's
		/// Set_MGCausale_A and the local key in step with the object reference.
		/// </summary>
		[Association(Name="FK_MGCausale_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MG Ref_MG_A
		{
			get { return this._Ref_MG_A.Entity; }
			set
			{
				MG previousValue = this._Ref_MG_A.Entity;
				// The block also runs when nothing has been loaded or assigned yet, so a first
				// assignment of null still goes through and sets the key.
				if (((previousValue != value) 
							|| (this._Ref_MG_A.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before Remove, so if the Remove leads back into
						// this setter with null, previousValue already equals the value and the
						// setter exits instead of looping.
						this._Ref_MG_A.Entity = null;
						previousValue.Set_MGCausale_A.Remove(this);
					}
					this._Ref_MG_A.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_A.Add(this);
						// The foreign key is copied from the new parent, so submitting writes the
						// right Cd_MG_A even though the key field was never set directly.
						this._Cd_MG_A = value.Cd_MG;
					}
					else
					{
						// Clearing the reference also clears the key to null, which the ColumnRef
						// CanBeNull = true marking allows.
						this._Cd_MG_A = default(string);
					}
					this.SendPropertyChanged("Ref_MG_A");
				}
			}
		}

		/// <summary>
		/// This works the same way for the departure warehouse, and it keeps Cd_MG_P and
		/// MG.Set_MGCausale_P consistent.
		/// </summary>
		[Association(Name="FK_MGCausale_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MG Ref_MG_P
		{
			// Reading .Entity may load the parent on demand when deferred loading is enabled in
			// the DataContext.
			get { return this._Ref_MG_P.Entity; }
			set
			{
				MG previousValue = this._Ref_MG_P.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MG_P.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MG_P.Entity = null;
						previousValue.Set_MGCausale_P.Remove(this);
					}
					this._Ref_MG_P.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_P.Add(this);
						this._Cd_MG_P = value.Cd_MG;
					}
					else
					{
						this._Cd_MG_P = default(string);
					}
					this.SendPropertyChanged("Ref_MG_P");
				}
			}
		}

		/// <summary>
		/// This links Id_MGMovDes_AC to MGMovDes.Id_MGMovDes, and the MGMovDes side holds
		/// Set_MGCausale_AC.
		/// </summary>
		[Association(Name="FK_MGCausale_MGMovDes_AC", Storage="_Ref_MGMovDes_AC", ThisKey="Id_MGMovDes_AC", OtherKey="Id_MGMovDes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MGMovDes Ref_MGMovDes_AC
		{
			get { return this._Ref_MGMovDes_AC.Entity; }
			set
			{
				MGMovDes previousValue = this._Ref_MGMovDes_AC.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovDes_AC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovDes_AC.Entity = null;
						previousValue.Set_MGCausale_AC.Remove(this);
					}
					this._Ref_MGMovDes_AC.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_AC.Add(this);
						this._Id_MGMovDes_AC = value.Id_MGMovDes;
					}
					else
					{
						// The key is a non-nullable byte, so removing the reference stores 0
						// rather than null. A submit then writes 0 as the key value.
						this._Id_MGMovDes_AC = ((byte)(0));
					}
					this.SendPropertyChanged("Ref_MGMovDes_AC");
				}
			}
		}

		/// <summary>
		/// This works the same way as Ref_MGMovDes_AC but through Id_MGMovDes_AP and
		/// Set_MGCausale_AP.
		/// </summary>
		[Association(Name="FK_MGCausale_MGMovDes_AP", Storage="_Ref_MGMovDes_AP", ThisKey="Id_MGMovDes_AP", OtherKey="Id_MGMovDes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MGMovDes Ref_MGMovDes_AP
		{
			get { return this._Ref_MGMovDes_AP.Entity; }
			set
			{
				MGMovDes previousValue = this._Ref_MGMovDes_AP.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovDes_AP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovDes_AP.Entity = null;
						previousValue.Set_MGCausale_AP.Remove(this);
					}
					this._Ref_MGMovDes_AP.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_AP.Add(this);
						this._Id_MGMovDes_AP = value.Id_MGMovDes;
					}
					else
					{
						// A cleared AP reference writes byte 0 into the key for the same reason.
						this._Id_MGMovDes_AP = ((byte)(0));
					}
					this.SendPropertyChanged("Ref_MGMovDes_AP");
				}
			}
		}

		/// <summary>
		/// This is the PC reference. A null assignment resets Id_MGMovDes_PC to 0.
		/// </summary>
		[Association(Name="FK_MGCausale_MGMovDes_PC", Storage="_Ref_MGMovDes_PC", ThisKey="Id_MGMovDes_PC", OtherKey="Id_MGMovDes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MGMovDes Ref_MGMovDes_PC
		{
			get { return this._Ref_MGMovDes_PC.Entity; }
			set
			{
				MGMovDes previousValue = this._Ref_MGMovDes_PC.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovDes_PC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovDes_PC.Entity = null;
						previousValue.Set_MGCausale_PC.Remove(this);
					}
					this._Ref_MGMovDes_PC.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_PC.Add(this);
						this._Id_MGMovDes_PC = value.Id_MGMovDes;
					}
					else
					{
						this._Id_MGMovDes_PC = ((byte)(0));
					}
					this.SendPropertyChanged("Ref_MGMovDes_PC");
				}
			}
		}

		/// <summary>
		/// This is the PP reference. Only this setter updates Id_MGMovDes_PP together with the
		/// MGMovDes Set_MGCausale_PP collection.
		/// </summary>
		[Association(Name="FK_MGCausale_MGMovDes_PP", Storage="_Ref_MGMovDes_PP", ThisKey="Id_MGMovDes_PP", OtherKey="Id_MGMovDes", IsForeignKey=true)]
		[ColumnRef(CanBeNull = true )]
		public MGMovDes Ref_MGMovDes_PP
		{
			get { return this._Ref_MGMovDes_PP.Entity; }
			set
			{
				MGMovDes previousValue = this._Ref_MGMovDes_PP.Entity;
				if (((previousValue != value) 
							|| (this._Ref_MGMovDes_PP.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_MGMovDes_PP.Entity = null;
						previousValue.Set_MGCausale_PP.Remove(this);
					}
					this._Ref_MGMovDes_PP.Entity = value;
					if ((value != null))
					{
						value.Set_MGCausale_PP.Add(this);
						this._Id_MGMovDes_PP = value.Id_MGMovDes;
					}
					else
					{
						this._Id_MGMovDes_PP = ((byte)(0));
					}
					this.SendPropertyChanged("Ref_MGMovDes_PP");
				}
			}
		}

		/// <summary>
		/// These are the DO rows whose Cd_MGCausale equals this row's Cd_MGCausale. The set is
		/// one-to-many with no IsForeignKey, because the key lives on DO.
		/// </summary>
		[Association(Name="FK_DO_MGCausale", Storage="_Set_DO", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		public EntitySet<DO> Set_DO
		{
			get { return this._Set_DO; }
			// Assign replaces the whole set's contents with the given sequence rather than
			// replacing the EntitySet instance.
			set { this._Set_DO.Assign(value); }
		}
		/// <summary>
		/// This handles adding a DO to the set. The changing notification comes first, and then the
		/// child's back-reference is pointed here so its Cd_MGCausale key follows.
		/// </summary>
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = this;
		}
		/// <summary>
		/// This handles removing a DO from the set. Nulling the child's reference clears its key,
		/// and that key must accept null in the database for the submit to succeed.
		/// </summary>
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = null;
		}

		/// <summary>
		/// This is the one-to-many set of DORig rows joined on Cd_MGCausale, with attach and detach
		/// helpers shaped like those for DO.
		/// </summary>
		[Association(Name="FK_DORig_MGCausale", Storage="_Set_DORig", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		public EntitySet<DORig> Set_DORig
		{
			get { return this._Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}
		/// <summary>
		/// Setting Ref_MGCausale on the line keeps both ends of the association in agreement.
		/// </summary>
		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = this;
		}
		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = null;
		}

		/// <summary>
		/// This is the one-to-many set of DOTes rows joined on Cd_MGCausale.
		/// </summary>
		[Association(Name="FK_DOTes_MGCausale", Storage="_Set_DOTes", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		public EntitySet<DOTes> Set_DOTes
		{
			get { return this._Set_DOTes; }
			set { this._Set_DOTes.Assign(value); }
		}
		private void attach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = this;
		}
		/// <summary>
		/// Detaching a DOTes nulls its back-reference, and with it the DOTes key that points at
		/// this causale.
		/// </summary>
		private void detach_DOTes(DOTes entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = null;
		}

		/// <summary>
		/// This is the one-to-many set of MGMovInt rows keyed by Cd_MGCausale.
		/// </summary>
		[Association(Name="FK_MgMovInt_MGCausale", Storage="_Set_MGMovInt", ThisKey="Cd_MGCausale", OtherKey="Cd_MGCausale")]
		public EntitySet<MGMovInt> Set_MGMovInt
		{
			get { return this._Set_MGMovInt; }
			set { this._Set_MGMovInt.Assign(value); }
		}
		private void attach_MGMovInt(MGMovInt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = this;
		}
		/// <summary>
		/// Setting the reference to null on detach lets the MGMovInt row drop its link to this
		/// causale on the next submit.
		/// </summary>
		private void detach_MGMovInt(MGMovInt entity)
		{
			this.SendPropertyChanging();
			entity.Ref_MGCausale = null;
		}
		#endregion // Children
	}
}
