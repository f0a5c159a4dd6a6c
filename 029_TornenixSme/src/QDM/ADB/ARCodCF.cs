/*
 * Maps one row of dbo.ARCodCF, keyed by the pair Cd_AR and Cd_CF, to an object that reports its
 * own changes. Every column setter first normalizes the value (null or trailing whitespace on most
 * strings), then raises PropertyChanging and PropertyChanged only when the stored value really
 * changes. The Ref_AR and Ref_CF references keep the key fields and the parents' Set_ARCodCF
 * collections in step. Serialization hooks tidy the strings before writing and undo that
 * afterwards. The static FindByPK helpers build a key query that can take an extra dynamic filter
 * and a projection, and the ValidateCheck methods collect the names of failed checks into a shared
 * message list.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Data.Common;
using System.Runtime.Serialization;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// TableEx names the two key columns in the same order that PK.Columns uses, so a key array is
    /// read as Cd_AR first and Cd_CF second.
    /// </summary>
    [TableEx(
        Description = "dbo.ARCodCF",
        IsView = false,
        PrimaryKeys = "Cd_AR,Cd_CF"
    )]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ARCodCF")]
    [Serializable()]
    [DebuggerDisplay("ARCodCF [{Cd_AR},{Cd_CF}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class ARCodCF : IEntity<ARCodCF>, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged, IChangeTracker<ARCodCF>
    {
        /// <summary>
        /// Created in the constructor, so a new instance or a clone never starts with a null
        /// tracker; it is serialized under the name "$ChangeTracker".
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<ARCodCF> _ChangeTracker { get; set; }

        /// <summary>
        /// Filled on the first read of Context and reused after that.
        /// </summary>
        private DC context = null;
        /// <summary>
        /// The string key fields start as empty rather than null, so a new instance already passes
        /// the non-null getters.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private string _Cd_AR = string.Empty;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private string _Cd_CF = string.Empty;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private string _CodiceAlternativo;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private string _Descrizione = string.Empty;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private bool _FornitorePreferenziale = false;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private string _Ricarica = string.Empty;
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]private Binary _Ts;
        /// <summary>
        /// These hold the parent entities for the two associations; their HasLoadedOrAssignedValue
        /// flags decide whether the key setters may change the keys.
        /// </summary>
        private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
        private EntityRef<CF> _Ref_CF = default(EntityRef<CF>);
        public DC Context {
            get {
                // Calls GetDataContext only once; later reads return the cached value even if it
                // is null.
                return this.context ?? (this.context = this.GetDataContext<ARCodCF,DC>());
            }
        }

        #region Notify

        /// <summary>
        /// One shared instance serves every PropertyChanging event, so listeners are not told which
        /// property is about to change.
        /// </summary>
        private static readonly global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(String.Empty);

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion

        /// <summary>
        /// Clone goes through this constructor, so each copy also gets its own new tracker.
        /// </summary>
        public ARCodCF() {
_ChangeTracker = new ChangeTracker<ARCodCF>();
        }

/////////////// Per Serializzazione JSON di soli dati (senza EntityRef) //////////////////
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
// Runs before writing: each trimmed string falls back to empty, so a null CodiceAlternativo is
// written as "". Cd_CF is not touched here.
_Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
_CodiceAlternativo = _CodiceAlternativo.NullSafeTrimEnd() ?? string.Empty;
_Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
_Ricarica = _Ricarica.NullSafeTrimEnd() ?? string.Empty;
// A null Ts is written as an 8-byte array rather than null.
_Ts = _Ts ?? new byte[8];
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) { }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
_Cd_AR = _Cd_AR.NullSafeTrimEnd();
_CodiceAlternativo = _CodiceAlternativo.NullSafeTrimEnd();
_Descrizione = _Descrizione.NullSafeTrimEnd();
_Ricarica = _Ricarica.NullSafeTrimEnd();
// Turns an empty CodiceAlternativo back into null, which keeps the value allowed by the
// CK_ArCodCF_CodiceAlternativo check on that column.
if(_CodiceAlternativo==string.Empty) _CodiceAlternativo=null;
        }

/// <summary>
/// The static and instance forms return the same column list object from PK.
/// </summary>
public static List<string> PKList1 => PK.Columns;
public List<string> PKList2 => PK.Columns;
/// <summary>
/// Each read builds a new key object from the current property values.
/// </summary>
public object PK0 => new PK(this.Cd_AR, this.Cd_CF);
public PK PK1 => new PK(this.Cd_AR, this.Cd_CF);
public object[] PK2 => new object[] { this.Cd_AR, this.Cd_CF };
/// <summary>
/// Only builds the filter on both key columns; nothing runs until a caller enumerates it.
/// </summary>
private static IQueryable<ARCodCF> findByPK(DC dc, string Cd_AR, string Cd_CF) {return dc.ARCodCF.Where(e => e.Cd_AR == Cd_AR && e.Cd_CF == Cd_CF);}
/// <summary>
/// extraWhere is a dynamic filter string applied after the key filter, so both must hold; the
/// result is null when no row matches.
/// </summary>
public static ARCodCF FindByPK(DC dc, string Cd_AR, string Cd_CF, string extraWhere = null) {var query = findByPK(dc, Cd_AR, Cd_CF); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault();}
public static ARCodCF FindByPK(DC dc, PK pk, string extraWhere = null) {return FindByPK(dc, pk.Cd_AR, pk.Cd_CF, extraWhere);}
/// <summary>
/// The array must hold two strings in key order; the PK constructor casts them, so other types fail
/// with a cast error.
/// </summary>
public static ARCodCF FindByPK(DC dc, object[] pk, string extraWhere = null) {return FindByPK(dc, new PK(pk), extraWhere);}
/// <summary>
/// The projection is wrapped in "new(...)", so it is a comma-separated member list. extraWhere is
/// applied before the projection, so it can name any member of the entity, projected or not. The
/// result is the first row, or null when none match.
/// </summary>
public static object FindByPK(DC dc, string projection, string Cd_AR, string Cd_CF, string extraWhere = null) {IQueryable query = findByPK(dc, Cd_AR, Cd_CF); if (extraWhere != null) query = query.Where(extraWhere); if (projection != null) query = query.Select("new(" + projection + ")"); var list = ((IEnumerable<object>)query).ToList(); if (list.Count == 0) return null; return list[0];}
/// <summary>
/// These overloads only unpack the key and call the string form above.
/// </summary>
public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {return FindByPK(dc, projection, pk.Cd_AR, pk.Cd_CF, extraWhere);}
public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {return FindByPK(dc, projection, new PK(pks), extraWhere);}
/// <summary>
/// Builds the same query as FindByPK but runs its command directly and returns the reader still
/// open; closing it is up to the caller.
/// </summary>
public static DbDataReader FindByPK1(DC dc,string  projection, string Cd_AR, string Cd_CF, string extraWhere = null) {IQueryable query = findByPK(dc, Cd_AR, Cd_CF); if (extraWhere != null) query = query.Where(extraWhere); if (projection != null) query = query.Select("new(" + projection + ")"); return dc.GetCommand(query).ExecuteReader();}
public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {return FindByPK1(dc,projection, pk.Cd_AR, pk.Cd_CF, extraWhere);}
public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {return FindByPK1(dc, projection, new PK(pks), extraWhere);}
/// <summary>
/// Refuses a dc with deferred loading on and throws before anything is attached.
/// </summary>
public void AttachToContext(DC dc)
{
if(dc.DeferredLoadingEnabled)
throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
dc.AttachEntity<ARCodCF>(this);
var state = this._ChangeTracker.ChangeAction;
}
public ARCodCF Clone()
{
// Copies the backing fields directly, so no change events fire and the key guards are skipped; the
// Ref_AR and Ref_CF references are not copied.
return new ARCodCF
{
_Cd_AR = _Cd_AR,
_Cd_CF = _Cd_CF,
_CodiceAlternativo = _CodiceAlternativo,
_Descrizione = _Descrizione,
_FornitorePreferenziale = _FornitorePreferenziale,
_Ricarica = _Ricarica,
_Ts = _Ts,
};
}
public override string ToString()
{
// Formats the backing fields, so a null key prints as an empty slot.
return string.Format("ARCodCF(Cd_AR: {0},Cd_CF: {1})",
_Cd_AR,
_Cd_CF);
}

/////////////// FIELDs ///////////////

        [Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="20" Description="Codice dell'articolo  " VEOtherKey="Cd_AR" VEName="AR" CheckName="CK_ARCodCF_Cd_AR" CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)" />
        [ColumnEx(Length=(short)20, Description="Codice dell'articolo  ", VEName="AR", VEOtherKey="Cd_AR", CheckName="CK_ARCodCF_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public string Cd_AR
        {
            get
            {
                return this._Cd_AR ?? string.Empty;
            }
            set
            {
                // Null becomes empty and trailing whitespace is trimmed before the comparison, so
                // assigning "AB  " when "AB" is stored raises no events.
                value = value ?? string.Empty;
                value = value.TrimEnd(null);
                if ((this._Cd_AR != value))
                {
                    // Once a parent AR is loaded or assigned, the key can change only through
                    // Ref_AR; a direct change throws here instead.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }
        
        [Column(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="7" Description="Codice del cliente/fornitore " VEOtherKey="Cd_CF" VEName="CF" />
        [ColumnEx(Length=(short)7, Description="Codice del cliente/fornitore ", VEName="CF", VEOtherKey="Cd_CF")]
        public string Cd_CF
        {
            get
            {
                return this._Cd_CF ?? string.Empty;
            }
            set
            {
                // Unlike Cd_AR, this value is only made non-null and not trimmed, so it is
                // compared and stored exactly as given.
                value = value ?? string.Empty;
                if ((this._Cd_CF != value))
                {
                    // As for Cd_AR, the key is locked once the CF reference is loaded or assigned.
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }
        
        [Column(Storage="_CodiceAlternativo", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="20" Description="Codice associato all'articolo dal cliente/fornitore" CheckName="CK_ArCodCF_CodiceAlternativo" CheckExpr="([CodiceAlternativo] IS NULL OR [CodiceAlternativo]&lt;&gt;&apos;&apos;)" />
        [ColumnEx(Length=(short)20, Description="Codice associato all'articolo dal cliente/fornitore", CheckName="CK_ArCodCF_CodiceAlternativo", CheckExpr="([CodiceAlternativo] IS NULL OR [CodiceAlternativo]<>'')")]
        public string CodiceAlternativo
        {
            get
            {
                // Can return null, unlike the other string getters.
                return this._CodiceAlternativo;
            }
            set
            {
// Trims but does not turn "" into null, so an empty value set here stays empty until
// OnJsonDeserialized runs.
value = value.NullSafeTrimEnd();
                if ((this._CodiceAlternativo != value))
                {
                    this.SendPropertyChanging();
                    this._CodiceAlternativo = value;
                    this.SendPropertyChanged("CodiceAlternativo");
                }
            }
        }
        
        [Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="80" Description="Descrizione dell&apos;articolo associato al Cliente/Fornitore" DefaultTS="&quot;&quot;" />
        [ColumnEx(Length=(short)80, DefaultTS="\"\"", Description="Descrizione dell'articolo associato al Cliente/Fornitore")]
        public string Descrizione
        {
            get
            {
                return this._Descrizione ?? string.Empty;
            }
            set
            {
                // Same normalization as Cd_AR: null becomes empty and trailing whitespace is
                // trimmed.
                value = value ?? string.Empty;
                value = value.TrimEnd(null);
                if ((this._Descrizione != value))
                {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }
        
        [Column(Storage="_FornitorePreferenziale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="1" Precision="1" DefaultTS="false" />
        [ColumnEx(Length=(short)1, Precision=(byte)1, DefaultTS="false")]
        public bool FornitorePreferenziale
        {
            get
            {
                return this._FornitorePreferenziale;
            }
            set
            {
                if ((this._FornitorePreferenziale != value))
                {
                    this.SendPropertyChanging();
                    this._FornitorePreferenziale = value;
                    this.SendPropertyChanged("FornitorePreferenziale");
                }
            }
        }
        
        [Column(Storage="_Ricarica", DbType="varchar(15) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]/// <colInfo Length="15" DefaultTS="&quot;&quot;" />
        [ColumnEx(Length=(short)15, DefaultTS="\"\"")]
        public string Ricarica
        {
            get
            {
                return this._Ricarica ?? string.Empty;
            }
            set
            {
                // Same null-to-empty and trim rule, applied before the change test.
                value = value ?? string.Empty;
                value = value.TrimEnd(null);
                if ((this._Ricarica != value))
                {
                    this.SendPropertyChanging();
                    this._Ricarica = value;
                    this.SendPropertyChanged("Ricarica");
                }
            }
        }
        
        /// <summary>
        /// A version column generated by the database and synced back after each write; the mapping
        /// uses it for concurrency checks.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]/// <colInfo Length="8" />
        [ColumnEx(Length=(short)8)]
        public global::System.Data.Linq.Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if ((this._Ts != value))
                {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <colInfo CanBeNull="false" />
        [ColumnRef(CanBeNull=false)]
        [Association(Name="FK_ARCodCF_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public AR Ref_AR
        {
            get
            {
return this._Ref_AR.Entity;
            }
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                // Also passes when nothing has been loaded or assigned yet, so the first
                // assignment, even of the same value, still runs and marks the reference as set.
                if (((previousValue != value) 
                || (this._Ref_AR.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before this row leaves the old parent's set,
                        // and only then is the new parent stored and joined.
                        this._Ref_AR.Entity = null;
						previousValue.Set_ARCodCF.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARCodCF.Add(this);
                        // Writes the key field directly, bypassing the Cd_AR setter and its guard,
                        // and raises no Cd_AR change event.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                    {
                        // The field becomes null here, but the Cd_AR getter still returns empty.
                        this._Cd_AR = default(string);
                    }
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }

        /// <colInfo CanBeNull="false" />
        [ColumnRef(CanBeNull=false)]
        [Association(Name="FK_ARCodCF_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public CF Ref_CF
        {
            get
            {
return this._Ref_CF.Entity;
            }
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                // Same first-assignment rule as Ref_AR.
                if (((previousValue != value) 
                || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
						previousValue.Set_ARCodCF.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_ARCodCF.Add(this);
                        // Copies the parent's key into the field directly, without the Cd_CF
                        // setter's guard or events.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        // The field becomes null; the Cd_CF getter then returns empty.
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }






public bool ValidateChecks_All(List<string> messages = null)
{
// A null list is replaced locally, so the caller then gets only the overall result and not the
// messages.
messages = messages ?? new List<string>();
var r = true;
// Every check runs even after one fails; for example, if two checks fail, r ends false and the
// list holds both names in call order.
if (!ValidateCheck_CK_ARCodCF_Cd_AR(messages)) r = false;
if (!ValidateCheck_CK_ARCodCF_CF(messages)) r = false;
if (!ValidateCheck_CK_ArCodCF_CodiceAlternativo(messages)) r = false;
if (!ValidateCheck_CK_ARCodCF_FornitorePreferenziale(messages)) r = false;
return r;
}

[CheckInfo(Name="CK_ARCodCF_Cd_AR", SourceTS="{0}.Cd_AR.trimEnd().isUpperCase()", Message="", Columns="Cd_AR")]
public bool ValidateCheck_CK_ARCodCF_Cd_AR(List<string> messages)
{
// On failure, only the check name is added to the list, never the text of a message.
if (Cd_AR.NnIsUpper()) return true;
messages.Add("CK_ARCodCF_Cd_AR");return false;
}

[CheckInfo(Name="CK_ARCodCF_CF", SourceTS="!{0}.CodiceAlternativo.trimEnd() || !!{0}.Descrizione.trimEnd() || SqlFunctions.like(({0}.Cd_CF.trimEnd()),\"F%\")", Message="", Columns="Cd_CF,CodiceAlternativo,Descrizione")]
public bool ValidateCheck_CK_ARCodCF_CF(List<string> messages)
{
// Passes unless IsNotFalse reports false for the combined value; otherwise the check name is added
// and false is returned.
if (sf.OR(CodiceAlternativo!=null || Descrizione.TrimEnd()!=string.Empty, sf.Like(Cd_CF, "F%")).IsNotFalse()) return true;
messages.Add("CK_ARCodCF_CF");return false;
}
[CheckInfo(Name="CK_ArCodCF_CodiceAlternativo", SourceTS="!!{0}.CodiceAlternativo.trimEnd() || !!{0}.CodiceAlternativo.trimEnd()", Message="", Columns="CodiceAlternativo")]
public bool ValidateCheck_CK_ArCodCF_CodiceAlternativo(List<string> messages)
{
// Repeats the CheckExpr on the CodiceAlternativo column, null or not empty; an empty string set
// through the property fails here.
if (sf.OR(CodiceAlternativo==null, sf.NE(CodiceAlternativo, string.Empty)).IsNotFalse()) return true;
messages.Add("CK_ArCodCF_CodiceAlternativo");return false;
}

[CheckInfo(Name="CK_ARCodCF_FornitorePreferenziale", SourceTS="!{0}.FornitorePreferenziale || SqlFunctions.like(({0}.Cd_CF.trimEnd()),\"F%\")", Message="", Columns="Cd_CF,FornitorePreferenziale")]
public bool ValidateCheck_CK_ARCodCF_FornitorePreferenziale(List<string> messages)
{
// The row passes unless IsNotFalse reports false for the combined value of these two conditions.
if (sf.OR(!FornitorePreferenziale, sf.Like(Cd_CF, "F%")).IsNotFalse()) return true;
messages.Add("CK_ARCodCF_FornitorePreferenziale");return false;
}





		/// <summary>
		/// Holds a key value in the same column order as the entity; the FindByPK overloads turn
		/// both PK objects and arrays into this form.
		/// </summary>
		public class PK : IPK
		{
			public static List<string> Columns { get { return columns;}}
			static List<string> columns = new List<string>() { "Cd_AR","Cd_CF", };
			public string Cd_AR;
			public string Cd_CF;
			public PK(string Cd_AR, string Cd_CF) { this.Cd_AR = Cd_AR;this.Cd_CF = Cd_CF; }
			/// <summary>
			/// Expects at least two elements, both strings; a shorter array or another element type
			/// throws.
			/// </summary>
			public PK(object[] pk) { Cd_AR = (string)pk[0];Cd_CF = (string)pk[1]; }
			public string ToDLinqWhere(string extraFilter = null) {string r =
			"Cd_AR = " + Cd_AR.ToDLinq() + " && Cd_CF = " + Cd_CF.ToDLinq();
			// With no extra filter, only the key clause is returned; otherwise both parts are
			// wrapped as "(key) && (extra)", so an extra filter containing || cannot loosen the
			// key match.
			return (extraFilter.IsNullOrWhiteSpace() ? r : ExtMth_String.Merge("({0}) && ({1})", new object[] { r, extraFilter })); }
			/// <summary>
			/// Joins the two values with no separator, so "A1" and "B2" give "A1B2".
			/// </summary>
			public override string ToString() {return Cd_AR.ToString() + Cd_CF.ToString();}
		}

    }
}
