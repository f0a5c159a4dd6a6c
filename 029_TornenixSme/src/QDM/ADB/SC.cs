/*
 * Maps one row of the dbo.SC table to a LINQ to SQL entity. Each column lives in a private field
 * behind a property. Every setter raises PropertyChanging before the write and PropertyChanged
 * after it, which is how a tracking context notices edits. Each foreign key appears twice: as a
 * key column, and as an EntityRef whose setter copies the parent's key and keeps the parent's set
 * in step, while the five child EntitySets call back into attach_ and detach_ methods that set
 * each child's back reference. JSON callbacks swap nullable fields for placeholders around
 * serialization, and _ChangeTracker carries the pending ChangeAction so that AttachToContext can
 * re-attach a new object graph. Static FindByPK overloads build key queries, and
 * ValidateChecks_All evaluates five named checks in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Diagnostics;

using System.Data.Linq;
using System.Data.Linq.Mapping;

using Tornenix.Sme.Core.Extensions;

using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// TableAttribute binds the class to dbo.SC for LINQ to SQL. The second attribute repeats the
    /// table name and adds the key column list "Id_SC" and IsView=false as metadata that can be
    /// read by reflection. DebuggerDisplay only changes how the debugger shows an instance, for
    /// example as SC [42] (ChangeAction: Insert). It has no effect at run time.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SC")]
    [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.SC", PrimaryKeys="Id_SC",IsView=false)]  
    [Serializable]
    [DebuggerDisplay("SC [{Id_SC}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class SC : IEntity<SC>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<SC>
    {

#region Extended properties

        /// <summary>
        /// Serialized as "$ChangeTracker" so the change state survives a JSON round trip.
        /// AttachToContext reads its ChangeAction.
        /// </summary>
        [global::Newtonsoft.Json.JsonPropertyAttribute(PropertyName = "$ChangeTracker")]
        public ChangeTracker<SC> _ChangeTracker { get; set; }
    
        /// <summary>
        /// Read-only. The cached value sits in the private field below. Clone does not copy that
        /// field, so a clone starts with no cached context and resolves its own on its first read
        /// of Context.
        /// </summary>
        public DC Context 
		{ 
			get 
			{ 
				// Resolved on first read and cached. Later reads return the same instance and
				// never resolve it again.
				return context ?? (context = this.GetDataContext<SC,DC>()); 
			} 
		}


#endregion

#region Private fields

        /// <summary>
        /// Backing field for Context. It stays null until the first read of Context, and nothing in
        /// this class clears it afterwards.
        /// </summary>
        private DC context;

        #region PropertyChanging/Changed events

        /// <summary>
        /// Backing delegate for PropertyChanging. Delegates are immutable, so the field is never
        /// edited in place: add and remove build a new combined delegate and swap it in as a whole.
        /// </summary>
        private PropertyChangingEventHandler pv;
        /// <summary>
        /// The compare-exchange loop makes subscribing lock-free. If another thread replaces the
        /// delegate between the read and the exchange, the loop retries with the new value, so no
        /// handler is lost.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging {
            add {
                // snapshot is the value the exchange expects to find in pv. current is the value
                // that was actually there when the exchange ran.
                PropertyChangingEventHandler snapshot;
                // The first attempt starts from the field as it is read now. When another thread
                // wins the race, CompareExchange hands back that thread's value, and the loop uses
                // it as the next snapshot.
                PropertyChangingEventHandler current = this.pv;
                do {
                    snapshot = current;
                    // Delegate.Combine returns a new delegate and leaves snapshot untouched, so a
                    // failed exchange throws away only this local result. If snapshot is null the
                    // result is just value, and a null value returns snapshot itself.
                    PropertyChangingEventHandler updated = (PropertyChangingEventHandler)
                        System.Delegate.Combine(snapshot, value);
                    // CompareExchange writes updated only if pv still equals snapshot, and it
                    // always returns the value pv held beforehand. A result equal to snapshot
                    // therefore means the write took place and the loop can end.
                    current = System.Threading.Interlocked.CompareExchange(ref pv, updated, snapshot);

                } while (current != snapshot);
            }
            // Mirror image of add. Delegate.Remove drops the last occurrence of value's invocation
            // list. Removing a handler that was never added returns snapshot unchanged, so the
            // exchange stores the same delegate and the loop ends after one pass.
            remove
            {
                PropertyChangingEventHandler snapshot;
                PropertyChangingEventHandler current = this.pv;

                do
                {
                    snapshot = current;
                    PropertyChangingEventHandler updated = (PropertyChangingEventHandler)
                        System.Delegate.Remove(snapshot, value);
                    // On a single thread this exchange always succeeds at the first try. The loop
                    // repeats only when another add or remove changed pv in between.
                    current = System.Threading.Interlocked.CompareExchange(ref pv, updated, snapshot);
                }
                while (current != snapshot);
            }
        }

        /// <summary>
        /// A single shared instance avoids an allocation on every setter call. The empty property
        /// name does not identify which property is changing.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// Called before each field write, so LINQ to SQL can record the original values while they
        /// are still unchanged.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {

            // Nothing is raised when no handler is subscribed. A LINQ to SQL context subscribes to
            // PropertyChanging on the entities it tracks, so an object no context is tracking can
            // be edited freely without any record of original values.
            if (pv != null) pv(this, emptyChangingEventArgs);
        }
        /// <summary>
        /// Backing delegate for PropertyChanged. It is written only by the add and remove accessors
        /// below, with the same compare-exchange loops as pv.
        /// </summary>
        private PropertyChangedEventHandler pw;
        /// <summary>
        /// Same lock-free pattern as PropertyChanging.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged {
            add {
                PropertyChangedEventHandler snapshot;
                PropertyChangedEventHandler current = this.pw;
                // As with PropertyChanging, the body runs once when there is no contention and
                // repeats only if pw was replaced between the read and the exchange.
                do {
                    snapshot = current;
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)
                        System.Delegate.Combine(snapshot, value);
                    current = System.Threading.Interlocked.CompareExchange(ref pw, updated, snapshot);

                } while (current != snapshot);
            }
            remove
            {
                PropertyChangedEventHandler snapshot;
                PropertyChangedEventHandler current = this.pw;

                do
                {
                    snapshot = current;
                    PropertyChangedEventHandler updated = (PropertyChangedEventHandler)
                        System.Delegate.Remove(snapshot, value);
                    // A successful exchange returns the old value, which equals snapshot and ends
                    // the loop. Any other result is a newer delegate, and the loop retries against
                    // it.
                    current = System.Threading.Interlocked.CompareExchange(ref pw, updated, snapshot);
                }
                while (current != snapshot);
            }
        }


        /// <summary>
        /// Unlike PropertyChanging, the property name is passed here.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            // A new args object is built on every call because it carries the property name,
            // unlike the single shared PropertyChanging args. Reference setters pass the reference
            // name here, such as "Ref_CF", not the name of the key column they also rewrite.
            if (pw != null)  pw(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region Column Data
		/// <summary>
		/// Backing field of the identity key. LINQ to SQL fills fields like this one directly
		/// through the Storage name when it materializes rows, so loading from the database raises
		/// none of this class's change events.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int _Id_SC;
		/// <summary>
		/// BicCode is a nullable char(11). Its setter does not trim, unlike the free-text columns,
		/// so trailing spaces count as part of the value.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _BicCode;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Bloccata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _Cambio;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal? _CambioStorico;
		/// <summary>
		/// The backing fields of computed columns, here and for _Cin_It and _ContoCorrente, are
		/// written by LINQ to SQL through Storage and read only by the JSON callbacks and by Clone.
		/// The matching getters ignore them and derive the value from Iban.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_AbiCab;
		/// <summary>
		/// The constructor sets this to "" rather than null. Ref_CF = null is the one path in this
		/// class that stores null here, and the Cd_CF getter then reports "".
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_CF;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_CGConto_Banca;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_CGConto_InPortafoglio;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_CGConto_InSbf;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_CGConto_Portafoglio;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_PG;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_Simulazione;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_SL;
		/// <summary>
		/// Starts as "EUR". Ref_VL = null writes null here directly, after which the Cd_VL getter
		/// still reports "EUR".
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cd_VL;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cig;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cin_It;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Compensata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Contabilizzata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _ContoCorrente;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Cup;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime? _DataFattura;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime? _DataPagamento;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime? _DataRivalutazione;
		/// <summary>
		/// DataScadenza is the only non-nullable date. The JSON callbacks never touch it, so it is
		/// not among the dates that a round trip turns back into null.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime _DataScadenza;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime? _DataUltimoSollecito;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private DateTime? _DataValuta;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _Decimali;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Descrizione;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Emessa;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _EmessoE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _EmessoV;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _Girate;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Iban;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_CGMovT;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_DOTes;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_SC_P_Gruppo;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_SC_P_Ins;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_SC_P_Split;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_SCDistinta;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private int? _Id_SCGruppo;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _ImportoE;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _ImportoV;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _IncassoV;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Insoluta;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _NoteSC;
		/// <summary>
		/// Holds a reference to an XElement. Clone shares that reference with the copy, and
		/// OnJsonSerializing may leave a new empty "rows" element here in place of an earlier null.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Xml.Linq.XElement _NoteXML;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _NumEffetto;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _NumFattura;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _Pagata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private short? _PartAnno;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _PartNum;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _PercImponibile;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _PercImposta;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private decimal _PercProvvigione;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Piazza;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Protocollo;
		/// <summary>
		/// Like _RiemessaSuInsoluto below, this field is filled by LINQ to SQL and by the JSON
		/// callbacks, while the property getter computes its own value from other columns and never
		/// reads it.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool? _Provvisorio;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool _ProvvisorioDaDocumento;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private bool? _RiemessaSuInsoluto;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _Sollecito;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _TipoGruppo;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _TipoLink;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _TipoRata;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private byte _TotEffetti;
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private string _Traente;
		/// <summary>
		/// Row-version bytes as last read from the database. The constructor leaves this null, so a
		/// new instance has no version until its insert is synced back.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        #endregion

        #region Referenced tables Data

        /// <summary>
        /// default(EntityRef&lt;CF&gt;) has no loaded or assigned value. The Cd_CF setter accepts
        /// direct key changes only while that holds, and the first Ref_CF assignment or load ends
        /// it.
        /// </summary>
        private EntityRef<CF> _Ref_CF;

        /// <summary>
        /// Four independent references to CGConto, one for each key column. Each has its own
        /// EntityRef, so setting one role never changes the key or reference of another.
        /// </summary>
        private EntityRef<CGConto> _Ref_CGConto_Banca;

        private EntityRef<CGConto> _Ref_CGConto_InPortafoglio;

        private EntityRef<CGConto> _Ref_CGConto_InSbf;

        private EntityRef<CGConto> _Ref_CGConto_Portafoglio;

        private EntityRef<CGMovT> _Ref_CGMovT;

        private EntityRef<DOTes> _Ref_DOTes;

        private EntityRef<PG> _Ref_PG;

        /// <summary>
        /// Three self references to other SC rows. Each matches that row's Id_SC against
        /// Id_SC_P_Gruppo, Id_SC_P_Ins or Id_SC_P_Split on this row.
        /// </summary>
        private EntityRef<SC> _Ref_SC_P_Gruppo;

        private EntityRef<SC> _Ref_SC_P_Ins;

        private EntityRef<SC> _Ref_SC_P_Split;

        private EntityRef<SCDistinta> _Ref_SCDistinta;

        private EntityRef<SCGruppo> _Ref_SCGruppo;

        private EntityRef<Simulazione> _Ref_Simulazione;

        private EntityRef<SL> _Ref_SL;

        private EntityRef<VL> _Ref_VL;
        #endregion

        #region Referencing tables Data
        /// <summary>
        /// Child collections. The constructor creates each one with attach and detach callbacks, so
        /// unlike the EntityRef fields they are never in their default state on a constructed
        /// instance.
        /// </summary>
        private EntitySet<CGMovR> _Set_CGMovR;

        private EntitySet<Provvigione> _Set_Provvigione;

        /// <summary>
        /// The other side of the self references: the rows whose Id_SC_P_Gruppo, Id_SC_P_Ins or
        /// Id_SC_P_Split equals this row's Id_SC.
        /// </summary>
        private EntitySet<SC> _Set_SC_P_Gruppo;

        private EntitySet<SC> _Set_SC_P_Ins;

        private EntitySet<SC> _Set_SC_P_Split;
        #endregion

#endregion

        #region Constructor
        /// <summary>
        /// Field values match the DefaultTS values of the columns: Cambio 1, Cd_VL "EUR", Decimali
        /// 2, NumEffetto and TotEffetti 1, TipoGruppo 1, TipoRata "D". Both dates start as today at
        /// midnight, local time.
        /// </summary>
        public SC()
        {
			// Each instance gets its own tracker. Clone goes through this constructor too, so a
			// copy never shares the source's tracker.
			_ChangeTracker = new ChangeTracker<SC>();

			// Defaults go to the fields rather than the properties. No change events fire, and the
			// foreign-key guards in the Cd_CF and Cd_VL setters are not run.
			this._Bloccata = false;
			this._Cambio = (decimal)1;
			// Cd_CF starts as an empty string rather than null, matching the fallback in its
			// getter, because the column is NOT NULL.
			this._Cd_CF = string.Empty;
			this._Cd_VL = "EUR";
			this._Compensata = false;
			this._Contabilizzata = false;
			// Both dates read the clock when the object is built. Two instances created on either
			// side of midnight therefore start with different days.
			this._DataFattura = System.DateTime.Today;
			this._DataScadenza = System.DateTime.Today;
			this._Decimali = ((byte)(2));
			this._Emessa = false;
			this._EmessoE = (decimal)0;
			this._EmessoV = (decimal)0;
			this._Girate = ((byte)(0));
			this._ImportoE = (decimal)0;
			this._ImportoV = (decimal)0;
			this._IncassoV = (decimal)0;
			this._Insoluta = false;
			this._NumEffetto = ((byte)(1));
			this._Pagata = false;
			this._PercImponibile = (decimal)0;
			this._PercImposta = (decimal)0;
			this._PercProvvigione = (decimal)0;
			this._ProvvisorioDaDocumento = false;
			this._Sollecito = ((byte)(0));
			this._TipoGruppo = ((byte)(1));
			this._TipoRata = "D";
			this._TotEffetti = ((byte)(1));

            // Assigning default(EntityRef) gives the same state the field already has after
            // allocation. HasLoadedOrAssignedValue stays false until the first assignment of the
            // matching Ref_ property.
            this._Ref_CF = default(EntityRef<CF>);

            this._Ref_CGConto_Banca = default(EntityRef<CGConto>);

            this._Ref_CGConto_InPortafoglio = default(EntityRef<CGConto>);

            this._Ref_CGConto_InSbf = default(EntityRef<CGConto>);

            this._Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);

            this._Ref_CGMovT = default(EntityRef<CGMovT>);

            this._Ref_DOTes = default(EntityRef<DOTes>);

            this._Ref_PG = default(EntityRef<PG>);

            this._Ref_SC_P_Gruppo = default(EntityRef<SC>);

            this._Ref_SC_P_Ins = default(EntityRef<SC>);

            this._Ref_SC_P_Split = default(EntityRef<SC>);

            this._Ref_SCDistinta = default(EntityRef<SCDistinta>);

            this._Ref_SCGruppo = default(EntityRef<SCGruppo>);

            this._Ref_Simulazione = default(EntityRef<Simulazione>);

            this._Ref_SL = default(EntityRef<SL>);

            this._Ref_VL = default(EntityRef<VL>);

			// The callbacks keep both ends of each relation in step: adding to a set assigns the
			// child's Ref_* property, which also copies the key.
			this._Set_CGMovR = new EntitySet<CGMovR>(new Action<CGMovR>(this.attach_CGMovR), new Action<CGMovR>(this.detach_CGMovR));

			// Each callback pair is bound to this instance. The parent that owns the set is
			// therefore the value written into every child's back reference.
			this._Set_Provvigione = new EntitySet<Provvigione>(new Action<Provvigione>(this.attach_Provvigione), new Action<Provvigione>(this.detach_Provvigione));

			// The three self-reference sets take SC children. Adding a row here ends with that
			// row's Ref_SC_P_Gruppo, Ref_SC_P_Ins or Ref_SC_P_Split pointing at this instance, and
			// its key copied from this Id_SC.
			this._Set_SC_P_Gruppo = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Gruppo), new Action<SC>(this.detach_SC_P_Gruppo));

			this._Set_SC_P_Ins = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Ins), new Action<SC>(this.detach_SC_P_Ins));

			this._Set_SC_P_Split = new EntitySet<SC>(new Action<SC>(this.attach_SC_P_Split), new Action<SC>(this.detach_SC_P_Split));
        }
		#endregion





#region JSON serialization support

        /// <summary>
        /// Runs before JSON output and replaces each nullable value with a placeholder: an empty
        /// string, 0, default(DateTime), an empty "rows" element or an 8-byte Ts. The entity itself
        /// is changed, and OnJsonSerialized turns the placeholders back into null as
        /// OnJsonDeserialized does, but for NoteXML, Provvisorio, RiemessaSuInsoluto and Ts.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerializing]
        public void OnJsonSerializing(global::System.Runtime.Serialization.StreamingContext context)
        {

			// Fields are written directly, so none of these replacements raises a change event.
			// Anything that reads the entity between OnSerializing and OnSerialized sees the
			// placeholders rather than nulls.
			this._BicCode = this._BicCode ?? string.Empty;

			// The NOT NULL string columns Cd_CF, Cd_VL and TipoRata are not in this list. Their
			// getters already report "", "EUR" and "D" in place of null.
			this._CambioStorico = this._CambioStorico ?? (decimal)0;

			// Trimming runs before the ?? fallback, so a null value stays null until the fallback
			// turns it into an empty string.
			this._Cd_AbiCab = this._Cd_AbiCab.NullSafeTrimEnd() ?? string.Empty;

			// Code columns such as the four CGConto keys, Cd_PG, Cd_Simulazione, Cd_SL, BicCode
			// and TipoLink are only defaulted here. Only the free-text columns go through
			// NullSafeTrimEnd.
			this._Cd_CGConto_Banca = this._Cd_CGConto_Banca ?? string.Empty;

			this._Cd_CGConto_InPortafoglio = this._Cd_CGConto_InPortafoglio ?? string.Empty;

			this._Cd_CGConto_InSbf = this._Cd_CGConto_InSbf ?? string.Empty;

			this._Cd_CGConto_Portafoglio = this._Cd_CGConto_Portafoglio ?? string.Empty;

			this._Cd_PG = this._Cd_PG ?? string.Empty;

			this._Cd_Simulazione = this._Cd_Simulazione ?? string.Empty;

			this._Cd_SL = this._Cd_SL ?? string.Empty;

			this._Cig = this._Cig.NullSafeTrimEnd() ?? string.Empty;

			this._Cin_It = this._Cin_It.NullSafeTrimEnd() ?? string.Empty;

			this._ContoCorrente = this._ContoCorrente.NullSafeTrimEnd() ?? string.Empty;

			this._Cup = this._Cup.NullSafeTrimEnd() ?? string.Empty;

			// A null date becomes default(DateTime), the minimum DateTime. That lies outside the
			// smalldatetime range these columns hold, so the placeholder cannot match a date read
			// from the table.
			this._DataFattura = this._DataFattura ?? default(DateTime);

			this._DataPagamento = this._DataPagamento ?? default(DateTime);

			this._DataRivalutazione = this._DataRivalutazione ?? default(DateTime);

			this._DataUltimoSollecito = this._DataUltimoSollecito ?? default(DateTime);

			this._DataValuta = this._DataValuta ?? default(DateTime);

			this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty;

			this._Iban = this._Iban.NullSafeTrimEnd() ?? string.Empty;

			// Ids use 0 as their placeholder, and OnJsonDeserialized maps any 0 back to null. A
			// stored key of 0 is therefore read back as null.
			this._Id_CGMovT = this._Id_CGMovT ?? 0;

			this._Id_DOTes = this._Id_DOTes ?? 0;

			// A child linked to a parent that is not inserted yet holds 0 in this key, as the
			// Ref_SC_P_Gruppo setter shows. A JSON round trip turns that 0 into null, so the key
			// alone no longer records the link afterwards.
			this._Id_SC_P_Gruppo = this._Id_SC_P_Gruppo ?? 0;

			this._Id_SC_P_Ins = this._Id_SC_P_Ins ?? 0;

			this._Id_SC_P_Split = this._Id_SC_P_Split ?? 0;

			this._Id_SCDistinta = this._Id_SCDistinta ?? 0;

			this._Id_SCGruppo = this._Id_SCGruppo ?? 0;

			this._NoteSC = this._NoteSC.NullSafeTrimEnd() ?? string.Empty;

			// The placeholder is a new, empty element named "rows". It is not removed afterwards,
			// so a null NoteXML stays replaced on this object.
			this._NoteXML = this._NoteXML ?? new System.Xml.Linq.XElement("rows");

			this._NumFattura = this._NumFattura.NullSafeTrimEnd() ?? string.Empty;

			this._PartAnno = this._PartAnno ?? (short)0;

			this._PartNum = this._PartNum.NullSafeTrimEnd() ?? string.Empty;

			this._Piazza = this._Piazza.NullSafeTrimEnd() ?? string.Empty;

			this._Protocollo = this._Protocollo.NullSafeTrimEnd() ?? string.Empty;

			// Provvisorio and RiemessaSuInsoluto are computed properties whose getters never
			// return null. These placeholders change only the backing fields.
			this._Provvisorio = this._Provvisorio ?? false;

			this._RiemessaSuInsoluto = this._RiemessaSuInsoluto ?? false;

			this._TipoLink = this._TipoLink ?? string.Empty;

			this._Traente = this._Traente.NullSafeTrimEnd() ?? string.Empty;

			// The array is (8-1)+1 = 8 bytes long, which is the Length of the timestamp column.
			this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte[((8)-1) + 1]);
			 
        }


        /// <summary>
        /// Runs after the JSON has been written. It reuses the deserialize cleanup on the source
        /// object, so nullable fields that were null become null again. A value that was really ""
        /// or 0 before serializing now reads as null on this object as well. The trimming runs a
        /// second time here.
        /// </summary>
        [global::System.Runtime.Serialization.OnSerialized]
        public void OnJsonSerialized(global::System.Runtime.Serialization.StreamingContext context)
        {
			this.OnJsonDeserialized(context);
        }


        /// <summary>
        /// Empty hook. Newtonsoft.Json builds the object with the public constructor first, so any
        /// column missing from the JSON keeps its constructor default, such as Cambio 1 or Cd_VL
        /// "EUR".
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnJsonDeserializing(global::System.Runtime.Serialization.StreamingContext context)
        {

        }


        /// <summary>
        /// Runs after the JSON values have been written into the fields, and again on the source
        /// object through OnJsonSerialized. It therefore has to work both on freshly read data and
        /// on placeholders set by OnJsonSerializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnJsonDeserialized(global::System.Runtime.Serialization.StreamingContext context)
        {

			// Strings are trimmed first and only then compared with string.Empty. In this order a
			// value made only of spaces, such as "   ", trims to "" and becomes null. Checking for
			// empty before trimming would keep it as "".
			this._Cd_AbiCab = this._Cd_AbiCab.NullSafeTrimEnd();

			this._Cig = this._Cig.NullSafeTrimEnd();

			this._Cin_It = this._Cin_It.NullSafeTrimEnd();

			this._ContoCorrente = this._ContoCorrente.NullSafeTrimEnd();

			this._Cup = this._Cup.NullSafeTrimEnd();

			this._Descrizione = this._Descrizione.NullSafeTrimEnd();

			this._Iban = this._Iban.NullSafeTrimEnd();

			this._NoteSC = this._NoteSC.NullSafeTrimEnd();

			this._NumFattura = this._NumFattura.NullSafeTrimEnd();

			this._PartNum = this._PartNum.NullSafeTrimEnd();

			this._Piazza = this._Piazza.NullSafeTrimEnd();

			this._Protocollo = this._Protocollo.NullSafeTrimEnd();

			this._Traente = this._Traente.NullSafeTrimEnd();

			// Placeholder values are mapped back to null. An empty string, an id of 0, a
			// CambioStorico of 0 and a PartAnno of 0 all come back as null, so a real 0 or ""
			// cannot be told apart from a missing value after a round trip. Dates of
			// default(DateTime) come back as null too. NoteXML, Provvisorio, RiemessaSuInsoluto and
			// Ts are not mapped back and keep whatever the JSON carried.
			if (this._BicCode == string.Empty) this._BicCode = null;

			// CambioStorico is decimal?, so == 0 is a lifted comparison that is false for null. A
			// null stays null, and only an actual 0 is cleared.
			if (this._CambioStorico == 0) this._CambioStorico = null;

			if (this._Cd_AbiCab == string.Empty) this._Cd_AbiCab = null;

			if (this._Cd_CGConto_Banca == string.Empty) this._Cd_CGConto_Banca = null;

			if (this._Cd_CGConto_InPortafoglio == string.Empty) this._Cd_CGConto_InPortafoglio = null;

			if (this._Cd_CGConto_InSbf == string.Empty) this._Cd_CGConto_InSbf = null;

			if (this._Cd_CGConto_Portafoglio == string.Empty) this._Cd_CGConto_Portafoglio = null;

			if (this._Cd_PG == string.Empty) this._Cd_PG = null;

			if (this._Cd_Simulazione == string.Empty) this._Cd_Simulazione = null;

			if (this._Cd_SL == string.Empty) this._Cd_SL = null;

			if (this._Cig == string.Empty) this._Cig = null;

			if (this._Cin_It == string.Empty) this._Cin_It = null;

			if (this._ContoCorrente == string.Empty) this._ContoCorrente = null;

			if (this._Cup == string.Empty) this._Cup = null;

			if (this._Descrizione == string.Empty) this._Descrizione = null;

			if (this._Iban == string.Empty) this._Iban = null;

			// The same lifted comparison applies to every int? id below: only a value of exactly 0
			// is cleared, and a null key is left as it is.
			if (this._Id_CGMovT == 0) this._Id_CGMovT = null;

			if (this._Id_DOTes == 0) this._Id_DOTes = null;

			if (this._Id_SC_P_Gruppo == 0) this._Id_SC_P_Gruppo = null;

			if (this._Id_SC_P_Ins == 0) this._Id_SC_P_Ins = null;

			if (this._Id_SC_P_Split == 0) this._Id_SC_P_Split = null;

			if (this._Id_SCDistinta == 0) this._Id_SCDistinta = null;

			if (this._Id_SCGruppo == 0) this._Id_SCGruppo = null;

			if (this._NoteSC == string.Empty) this._NoteSC = null;

			if (this._NumFattura == string.Empty) this._NumFattura = null;

			if (this._PartAnno == 0) this._PartAnno = null;

			if (this._PartNum == string.Empty) this._PartNum = null;

			if (this._Piazza == string.Empty) this._Piazza = null;

			if (this._Protocollo == string.Empty) this._Protocollo = null;

			// TipoLink, like BicCode and the code columns above, is compared without trimming. A
			// value made only of spaces survives as it is and is not turned into null.
			if (this._TipoLink == string.Empty) this._TipoLink = null;

			if (this._Traente == string.Empty) this._Traente = null;
			// Comparing a DateTime? with default(DateTime) is false when the field is null. Only
			// the placeholder set by OnJsonSerializing, or a minimum DateTime that came in the
			// JSON, is cleared.
			if (this._DataFattura == default(DateTime)) this._DataFattura = null;
			if (this._DataPagamento == default(DateTime)) this._DataPagamento = null;
			if (this._DataRivalutazione == default(DateTime)) this._DataRivalutazione = null;
			if (this._DataUltimoSollecito == default(DateTime)) this._DataUltimoSollecito = null;
			if (this._DataValuta == default(DateTime)) this._DataValuta = null;
        }

#endregion





#region IPK members


        /// <summary>
        /// Holds the single key value as a public field and renders it as a Dynamic LINQ filter. SC
        /// hands out new instances of it through PK0 and PK1, and the PK overloads of FindByPK read
        /// the field back.
        /// </summary>
        public class PK : IPK
        {
            /// <summary>
            /// Public and mutable. A PK built from one entity is a copy of the number and does not
            /// follow later changes to that entity's Id_SC.
            /// </summary>
            public int Id_SC;

			/// <summary>
			/// This one list instance is shared by PK.Columns, PKList1 and PKList2. Changing it
			/// changes what every caller sees.
			/// </summary>
			static List<string> columns = new List<string>() {
				"Id_SC",};

			public static List<string> Columns { get { return columns; } }
            /// <summary>
            /// Stores the value as given. Zero or negative keys are accepted, and lookups with them
            /// simply find no row.
            /// </summary>
            public PK(int Id_SC)
            {
				this.Id_SC = Id_SC;

            }

            /// <summary>
            /// pk[0] must be a boxed int. Unboxing any other type, for example a long, throws
            /// InvalidCastException, and an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk)
            {
				this.Id_SC=(int)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // The literal comes from the ToDLinq extension, so its exact text depends on that
                // method. The member name Id_SC is written as it is and must match the SC property
                // when the filter is parsed.
                string s1 = "Id_SC = " + Id_SC.ToDLinq();   

                // With a null or whitespace extraFilter only the key clause is returned. Otherwise
                // both parts are wrapped in parentheses and joined with &&, so an || inside the
                // filter cannot escape the key condition.
                if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) {
                    return s1;
                } else {
                    // string.Concat with a single string returns that string unchanged. The
                    // parentheses come from the format text, for example (key clause) &&
                    // (extraFilter).
                    return string.Concat("({0}) && ({1})".Merge(s1,extraFilter));
                }
            }

            public override string ToString()
            {
                // A key of 42 gives "42".
                return string.Concat(this.Id_SC);
            }
        }

        /// <summary>
        /// Static and instance forms of the same shared list, so the key columns can be reached
        /// from the type or from an instance. Both return PK.Columns itself, not a copy.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        public List<string> PKList2 { get { return PK.Columns; } }
        /// <summary>
        /// Each read builds a new PK. PK does not override Equals, so two reads compare unequal by
        /// reference.
        /// </summary>
        public object PK0
        {
            get {
                return new PK(this.Id_SC );
            }
        }

        /// <summary>
        /// Typed form of PK0. Each read still allocates a new PK holding the current Id_SC.
        /// </summary>
        public PK PK1
        {
            get {
                return new PK(this.Id_SC );
            }
        }

        /// <summary>
        /// Boxes Id_SC into a one-element array. This is the shape the PK(object[]) constructor and
        /// the object[] FindByPK overloads expect.
        /// </summary>
        public object[] PK2
        {
            get {
                return new object[] { this.Id_SC , };
            }
        }

#endregion





#region PK find members

        /// <summary>
        /// Only composes the query; nothing runs until it is enumerated.
        /// </summary>
        static IQueryable<SC> findByPK(DC dc, int Id_SC)
        {
            // The lambda captures Id_SC, so LINQ to SQL sends the key as a query parameter rather
            // than as literal SQL text.
            return dc.SC.Where(e =>
                
                e.Id_SC==Id_SC
                );
        }

        /// <summary>
        /// Composes findByPK with an optional extraWhere. The filter can only narrow the result: an
        /// extraWhere that rejects the row makes this return null even though a row with that key
        /// exists.
        /// </summary>
        public static SC FindByPK(DC dc, int Id_SC, string extraWhere = null)
        {
            // Returns null when no row has this key.
            var query = findByPK(dc, Id_SC);
            // Only null skips the filter. An empty string is passed to Where as it is, and it is
            // parsed as Dynamic LINQ text against SC.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The query runs here. With the key filter on the primary key, at most one row can
            // match.
            return query.FirstOrDefault();
        }

        /// <summary>
        /// pk.Id_SC is read without a null test, so a null pk throws NullReferenceException before
        /// any query is built.
        /// </summary>
        public static SC FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc , pk.Id_SC , extraWhere );
        }

        /// <summary>
        /// The array goes through the PK(object[]) constructor, so the unboxing rules stated there
        /// apply: pk[0] must be a boxed int.
        /// </summary>
        public static SC FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc , new PK(pk) , extraWhere );
        }

        /// <summary>
        /// extraWhere is applied before the projection, so extraWhere is parsed against SC. It may
        /// name any member of SC, listed in the projection or not. Both strings are Dynamic LINQ
        /// text, not SQL.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_SC, string extraWhere = null)
        {

            // A non-generic IQueryable is used because the projection yields a type that is built
            // at run time and is not known when this code is compiled.
            IQueryable q1 = findByPK(dc, Id_SC);
			if (extraWhere != null) q1 = q1.Where(extraWhere);
			// projection is a comma-separated member list in Dynamic LINQ syntax and is wrapped in
			// new(...). For example, "Id_SC, ImportoE" yields objects that carry just those two
			// members.
			if (projection != null) q1 = q1.Select("new(" + projection + ")");

			// The cast works because every element is a reference type: an SC, or a class built by
			// Dynamic LINQ. The key filter limits the result to at most one row, so ToList reads
			// no more than that.
			var q = ((IEnumerable<object>)q1).ToList();
            // Without a projection the element is the SC itself. With one, it is an instance of
            // the generated type, so callers read it through reflection or dynamic access.
            if (q.Count == 0) return null;
            return q[0];
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc , projection , pk.Id_SC , extraWhere );
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc , projection , new PK(pks) , extraWhere);
        }

        /// <summary>
        /// Returns an open reader on the DataContext's command, which must be disposed by the
        /// caller. ExecuteReader needs the command's connection to be open already.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, int Id_SC, string extraWhere = null)
        {

            // Builds the same query as the projecting FindByPK. A null projection leaves the query
            // selecting SC rows themselves.
            IQueryable q1 = findByPK(dc, Id_SC);
			if (extraWhere != null) q1 = q1.Where(extraWhere);
			if (projection != null) q1 = q1.Select("new(" + projection + ")");

			// Rows come back through the reader, not as SC objects. Nothing read this way goes
			// through the entity's setters or JSON callbacks.
			return dc.GetCommand(q1).ExecuteReader();
        }


        public static System.Data.Common.DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc , projection , pk.Id_SC , extraWhere );
        }

        /// <summary>
        /// Converts the array through PK(object[]) and then to the int overload, so the same
        /// unboxing rule holds.
        /// </summary>
        public static System.Data.Common.DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc , projection , new PK(pks) , extraWhere);
        }

        #endregion





#region Attach to dataContext

        /// <summary>
        /// Throws when the context has deferred loading on. The child sets below are then walked
        /// only as they already sit in memory.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // The check runs before anything is attached, so a context with deferred loading on
            // causes no partial attach.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // This entity is attached before any child, whatever its ChangeAction is.
            dc.AttachEntity(this);

            // Children are attached recursively only for a new entity. For an update or delete,
            // rows in the child sets are not attached here and must be attached by the caller.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				// The three SC sets below call this same method on each child, so a tree of new
				// rows is attached depth first. A child whose own ChangeAction is not Insert is
				// attached without its own children.
				this.Set_CGMovR.ForEach(e => e.AttachToContext(dc));

				this.Set_Provvigione.ForEach(e => e.AttachToContext(dc));

				this.Set_SC_P_Gruppo.ForEach(e => e.AttachToContext(dc));

				this.Set_SC_P_Ins.ForEach(e => e.AttachToContext(dc));

				this.Set_SC_P_Split.ForEach(e => e.AttachToContext(dc));
			}

        }

        #endregion





#region Clone

        /// <summary>
        /// Shallow copy of the column fields only. The clone keeps the same Id_SC and the same
        /// NoteXML element instance, so editing that XML through either copy changes both. The
        /// clone gets a fresh ChangeTracker from the constructor, and no references, sets or
        /// Context. Fields are assigned directly, so no change events are raised and the
        /// foreign-key guards in the setters are bypassed.
        /// </summary>
        public SC Clone()
        {
            return new SC() {

				_Id_SC = this._Id_SC,
#pragma warning disable 618				
				
				_BicCode = this._BicCode,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Bloccata = this._Bloccata,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cambio = this._Cambio,
#pragma warning restore 618

#pragma warning disable 618				
				
				_CambioStorico = this._CambioStorico,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_AbiCab = this._Cd_AbiCab,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_CF = this._Cd_CF,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_CGConto_Banca = this._Cd_CGConto_Banca,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_CGConto_InPortafoglio = this._Cd_CGConto_InPortafoglio,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_CGConto_InSbf = this._Cd_CGConto_InSbf,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_CGConto_Portafoglio = this._Cd_CGConto_Portafoglio,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_PG = this._Cd_PG,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_Simulazione = this._Cd_Simulazione,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_SL = this._Cd_SL,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cd_VL = this._Cd_VL,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cig = this._Cig,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cin_It = this._Cin_It,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Compensata = this._Compensata,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Contabilizzata = this._Contabilizzata,
#pragma warning restore 618

#pragma warning disable 618				
				
				_ContoCorrente = this._ContoCorrente,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Cup = this._Cup,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataFattura = this._DataFattura,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataPagamento = this._DataPagamento,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataRivalutazione = this._DataRivalutazione,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataScadenza = this._DataScadenza,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataUltimoSollecito = this._DataUltimoSollecito,
#pragma warning restore 618

#pragma warning disable 618				
				
				_DataValuta = this._DataValuta,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Decimali = this._Decimali,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Descrizione = this._Descrizione,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Emessa = this._Emessa,
#pragma warning restore 618

#pragma warning disable 618				
				
				_EmessoE = this._EmessoE,
#pragma warning restore 618

#pragma warning disable 618				
				
				_EmessoV = this._EmessoV,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Girate = this._Girate,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Iban = this._Iban,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_CGMovT = this._Id_CGMovT,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_DOTes = this._Id_DOTes,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_SC_P_Gruppo = this._Id_SC_P_Gruppo,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_SC_P_Ins = this._Id_SC_P_Ins,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_SC_P_Split = this._Id_SC_P_Split,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_SCDistinta = this._Id_SCDistinta,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Id_SCGruppo = this._Id_SCGruppo,
#pragma warning restore 618

#pragma warning disable 618				
				
				_ImportoE = this._ImportoE,
#pragma warning restore 618

#pragma warning disable 618				
				
				_ImportoV = this._ImportoV,
#pragma warning restore 618

#pragma warning disable 618				
				
				_IncassoV = this._IncassoV,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Insoluta = this._Insoluta,
#pragma warning restore 618

#pragma warning disable 618				
				
				_NoteSC = this._NoteSC,
#pragma warning restore 618

#pragma warning disable 618				
				
				_NoteXML = this._NoteXML,
#pragma warning restore 618

#pragma warning disable 618				
				
				_NumEffetto = this._NumEffetto,
#pragma warning restore 618

#pragma warning disable 618				
				
				_NumFattura = this._NumFattura,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Pagata = this._Pagata,
#pragma warning restore 618

#pragma warning disable 618				
				
				_PartAnno = this._PartAnno,
#pragma warning restore 618

#pragma warning disable 618				
				
				_PartNum = this._PartNum,
#pragma warning restore 618

#pragma warning disable 618				
				
				_PercImponibile = this._PercImponibile,
#pragma warning restore 618

#pragma warning disable 618				
				
				_PercImposta = this._PercImposta,
#pragma warning restore 618

#pragma warning disable 618				
				
				_PercProvvigione = this._PercProvvigione,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Piazza = this._Piazza,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Protocollo = this._Protocollo,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Provvisorio = this._Provvisorio,
#pragma warning restore 618

#pragma warning disable 618				
				
				_ProvvisorioDaDocumento = this._ProvvisorioDaDocumento,
#pragma warning restore 618

#pragma warning disable 618				
				
				_RiemessaSuInsoluto = this._RiemessaSuInsoluto,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Sollecito = this._Sollecito,
#pragma warning restore 618

#pragma warning disable 618				
				
				_TipoGruppo = this._TipoGruppo,
#pragma warning restore 618

#pragma warning disable 618				
				
				_TipoLink = this._TipoLink,
#pragma warning restore 618

#pragma warning disable 618				
				
				_TipoRata = this._TipoRata,
#pragma warning restore 618

#pragma warning disable 618				
				
				_TotEffetti = this._TotEffetti,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Traente = this._Traente,
#pragma warning restore 618

#pragma warning disable 618				
				
				_Ts = this._Ts,
#pragma warning restore 618

            };
        }

        #endregion



        /// <summary>
        /// Gives for example "SC(Id_SC: 42)", or "SC(Id_SC: 0)" before the first insert.
        /// </summary>
        public override string ToString()
        {
            return string.Format("{0}({1}: {2})", 
                "SC",
                "Id_SC", 
                _Id_SC
                );
        }



#region Properties

		/// <summary>
		/// Identity key. It stays 0 until the insert is submitted, and then AutoSync.OnInsert
		/// copies the generated value back into _Id_SC.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10, Description="ID Univoco per scadenza."		)]  
		public int Id_SC
		{ 
			get {
				return this._Id_SC;
			}
			set {
				// The equality test skips both events when the value is the same. Assigning Id_SC
				// does not update the key copies already written into rows held in Set_CGMovR,
				// Set_Provvigione or the three self-reference sets.
				if ((_Id_SC != value))
				{
					this.SendPropertyChanging();
					this._Id_SC = value;
					this.SendPropertyChanged("Id_SC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicCode", DbType="char(11) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)11)]  
		public string BicCode
		{ 
			get {
				return this._BicCode;
			}
			set {
				// Every simple column setter below has this shape: compare, raise
				// PropertyChanging, write the field, raise PropertyChanged. Reassigning an equal
				// value therefore never reports a change.
				if ((_BicCode != value))
				{
					this.SendPropertyChanging();
					this._BicCode = value;
					this.SendPropertyChanged("BicCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccata", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false", Description="??"		)]  
		public bool Bloccata
		{ 
			get {
				return this._Bloccata;
			}
			set {
				if ((_Bloccata != value))
				{
					this.SendPropertyChanging();
					this._Bloccata = value;
					this.SendPropertyChanged("Bloccata");
				}
			}
		}

		/// <summary>
		/// Exchange rate stored with 6 decimals. It defaults to 1, both here and in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)6, DefaultTS="1", Description="Valore del cambio"		)]  
		public decimal Cambio
		{ 
			get {
				return this._Cambio;
			}
			set {
				// Decimal equality compares numeric values, so 1 and 1.000000 are equal. Assigning
				// one over the other raises no events, even though their scales differ.
				if ((_Cambio != value))
				{
					this.SendPropertyChanging();
					this._Cambio = value;
					this.SendPropertyChanged("Cambio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioStorico", DbType="numeric(18,6) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)6)]  
		public decimal? CambioStorico
		{ 
			get {
				return this._CambioStorico;
			}
			set {
				// This compare is lifted over null: null to 0 counts as a change, and 0 to null
				// does too, while null to null does not.
				if ((_CambioStorico != value))
				{
					this.SendPropertyChanging();
					this._CambioStorico = value;
					this.SendPropertyChanged("CambioStorico");
				}
			}
		}

		/// <summary>
		/// Computed column. IsDbGenerated with AutoSync.Always makes LINQ to SQL never write it and
		/// refresh _Cd_AbiCab from the row. The getter below ignores that field and recomputes the
		/// value from Iban, so the two agree only after a save or reload.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AbiCab", DbType="varchar(10) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)10, ExpressionTSQL="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(6),(10))  end)", ExpressionTS="((({0}.Iban.trimEnd()).left(2) === \"SM\" || ({0}.Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Iban.trimEnd()).substring(6-1, 10) : \"\")", DepOnColums="Iban"		)]  
		public string Cd_AbiCab
		{ 
			// Recomputed from the current Iban on every read, so it follows an edit of Iban at
			// once, before any save. There is no setter, so code can change this value only
			// through Iban.
			get {
// Only IBANs starting with "IT" or "SM" have the national layout, so any other prefix, or a null
// Iban, yields null. The ExpressionTS on the attribute returns an empty string in that case
// instead.
if (!(sf.OR(sf.EQ(sf.Left(this.Iban, (int?)2),"SM"),sf.EQ(sf.Left(this.Iban, (int?)2),"IT")).IsTrue())
) 
    return null;
 

 // Positions follow the 1-based SQL substring in ExpressionTSQL. For
 // "IT00X1111122222333333333333", characters 6 to 15 give "1111122222".
 return sf.Substring(this.Iban , (int?)6, (int?)10 ) ;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", DbType="char(7) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)7, Description="Codice del Cliente/Fornitore."		, VEName="CF" , VEOtherKey="Cd_CF")]  
		public string Cd_CF
		{ 
			get {
				// The fallback covers a null left by Ref_CF = null or by JSON input. Callers
				// always get a string, and "" means no customer code.
				return this._Cd_CF ?? string.Empty;
			}
			set {

                // Null is coerced before the comparison. Setting null while the field already
                // holds "" therefore raises no events, and the NOT NULL char(7) column never
                // receives null from this setter.
                value = value ?? string.Empty;
				if ((_Cd_CF != value))
				{
					// Once the CF reference has been loaded or assigned, the key can only change
					// through Ref_CF. Writing the column here throws
					// ForeignKeyReferenceAlreadyHasValueException. Every other foreign-key setter
					// in this class follows the same rule.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Banca", DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)12 		, VEName="CGConto" , VEOtherKey="Cd_CGConto")]  
		public string Cd_CGConto_Banca
		{ 
			get {
				return this._Cd_CGConto_Banca;
			}
			set {
				// This key has no coercion: null and "" are different values, and assigning ""
				// over null counts as a change and raises both events.
				if ((_Cd_CGConto_Banca != value))
				{
					if (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Banca = value;
					this.SendPropertyChanged("Cd_CGConto_Banca");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InPortafoglio", DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)12 		, VEName="CGConto" , VEOtherKey="Cd_CGConto")]  
		public string Cd_CGConto_InPortafoglio
		{ 
			get {
				return this._Cd_CGConto_InPortafoglio;
			}
			set {
				if ((_Cd_CGConto_InPortafoglio != value))
				{
					if (this._Ref_CGConto_InPortafoglio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_InPortafoglio = value;
					this.SendPropertyChanged("Cd_CGConto_InPortafoglio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InSbf", DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)12 		, VEName="CGConto" , VEOtherKey="Cd_CGConto")]  
		public string Cd_CGConto_InSbf
		{ 
			get {
				return this._Cd_CGConto_InSbf;
			}
			set {
				if ((_Cd_CGConto_InSbf != value))
				{
					if (this._Ref_CGConto_InSbf.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_InSbf = value;
					this.SendPropertyChanged("Cd_CGConto_InSbf");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Portafoglio", DbType="char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)12 		, VEName="CGConto" , VEOtherKey="Cd_CGConto")]  
		public string Cd_CGConto_Portafoglio
		{ 
			get {
				return this._Cd_CGConto_Portafoglio;
			}
			set {
				if ((_Cd_CGConto_Portafoglio != value))
				{
					if (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto_Portafoglio = value;
					this.SendPropertyChanged("Cd_CGConto_Portafoglio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PG", DbType="char(4) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Description="Codice pagamento"		, VEName="PG" , VEOtherKey="Cd_PG")]  
		public string Cd_PG
		{ 
			get {
				return this._Cd_PG;
			}
			set {
				if ((_Cd_PG != value))
				{
					if (this._Ref_PG.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_PG = value;
					this.SendPropertyChanged("Cd_PG");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Simulazione", DbType="char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)3 		, VEName="Simulazione" , VEOtherKey="Cd_Simulazione")]  
		public string Cd_Simulazione
		{ 
			get {
				return this._Cd_Simulazione;
			}
			set {
				// Cd_Simulazione also feeds the computed Provvisorio. Any non-null value makes
				// Provvisorio true, yet only "Cd_Simulazione" is reported here.
				if ((_Cd_Simulazione != value))
				{
					if (this._Ref_Simulazione.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Simulazione = value;
					this.SendPropertyChanged("Cd_Simulazione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SL", DbType="char(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)10, Description="Codice Sollecito"		, VEName="SL" , VEOtherKey="Cd_SL")]  
		public string Cd_SL
		{ 
			get {
				return this._Cd_SL;
			}
			set {
				if ((_Cd_SL != value))
				{
					if (this._Ref_SL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_SL = value;
					this.SendPropertyChanged("Cd_SL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)3, DefaultTS="\"EUR\"", Description="Codice della valuta preferenziale"		, VEName="VL" , VEOtherKey="Cd_VL")]  
		public string Cd_VL
		{ 
			get {
				// Reports "EUR" for a null field. That happens after Ref_VL = null or when JSON
				// input carries a null.
				return this._Cd_VL ?? "EUR";
			}
			set {

                // Null becomes "EUR", the column default, before the comparison. Cd_VL is NOT
                // NULL.
                value = value ?? "EUR";
				if ((_Cd_VL != value))
				{
					if (this._Ref_VL.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_VL = value;
					this.SendPropertyChanged("Cd_VL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cig", DbType="varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)10)]  
		public string Cig
		{ 
			get {
				return this._Cig;
			}
			set {

                // The value is trimmed before the comparison, so "ABC  " assigned over "ABC"
                // raises no events. The other setters that call NullSafeTrimEnd behave the same
                // way.
                value=value.NullSafeTrimEnd();
				if ((_Cig != value))
				{
					this.SendPropertyChanging();
					this._Cig = value;
					this.SendPropertyChanged("Cig");
				}
			}
		}

		/// <summary>
		/// Computed from Iban exactly like Cd_AbiCab. The getter never reads _Cin_It, and the
		/// column is never written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cin_It", DbType="varchar(1) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, ExpressionTSQL="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(5),(1))  end)", ExpressionTS="((({0}.Iban.trimEnd()).left(2) === \"SM\" || ({0}.Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Iban.trimEnd()).substring(5-1, 1) : \"\")", DepOnColums="Iban"		)]  
		public string Cin_It
		{ 
			get {
if (!(sf.OR(sf.EQ(sf.Left(this.Iban, (int?)2),"SM"),sf.EQ(sf.Left(this.Iban, (int?)2),"IT")).IsTrue())
) 
    return null;
 

 // Character 5 of the IBAN. For "IT00X1111122222333333333333" this is "X".
 return sf.Substring(this.Iban , (int?)5, (int?)1 ) ;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compensata", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false"		)]  
		public bool Compensata
		{ 
			get {
				return this._Compensata;
			}
			set {
				if ((_Compensata != value))
				{
					this.SendPropertyChanging();
					this._Compensata = value;
					this.SendPropertyChanged("Compensata");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contabilizzata", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false", Description="Flag per effetto contabilizzato."		)]  
		public bool Contabilizzata
		{ 
			get {
				return this._Contabilizzata;
			}
			set {
				if ((_Contabilizzata != value))
				{
					this.SendPropertyChanging();
					this._Contabilizzata = value;
					this.SendPropertyChanged("Contabilizzata");
				}
			}
		}

		/// <summary>
		/// Computed from Iban exactly like Cd_AbiCab. The getter never reads _ContoCorrente.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoCorrente", DbType="varchar(34) Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)34, ExpressionTSQL="(case when left([Iban],(2))='SM' OR left([Iban],(2))='IT' then substring([Iban],(16),len([Iban]))  end)", ExpressionTS="((({0}.Iban.trimEnd()).left(2) === \"SM\" || ({0}.Iban.trimEnd()).left(2) === \"IT\") ? ({0}.Iban.trimEnd()).substring(16-1, ({0}.Iban.trimEnd()).length) : \"\")", DepOnColums="Iban"		)]  
		public string ContoCorrente
		{ 
			get {
if (!(sf.OR(sf.EQ(sf.Left(this.Iban, (int?)2),"SM"),sf.EQ(sf.Left(this.Iban, (int?)2),"IT")).IsTrue())
) 
    return null;
 

 // Starts at character 16 and asks for Len(Iban) characters, which is more than remains. SQL
 // substring stops at the end of the string, so for "IT00X1111122222333333333333" (27 characters)
 // the result is "333333333333".
 return sf.Substring(this.Iban , (int?)16, sf.Len(this.Iban) ) ;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cup", DbType="varchar(15) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)15)]  
		public string Cup
		{ 
			get {
				return this._Cup;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_Cup != value))
				{
					this.SendPropertyChanging();
					this._Cup = value;
					this.SendPropertyChanged("Cup");
				}
			}
		}

		/// <summary>
		/// smalldatetime only holds values from 1900-01-01 to 2079-06-06, rounded to the minute.
		/// The same range applies to every date column in this table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFattura", DbType="smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16, DefaultTS="new Date((new Date()).getFullYear(), (new Date()).getMonth(), (new Date()).getDay())", Description="Data della fattura che ha generato la scadenza."		)]  
		public DateTime? DataFattura
		{ 
			get {
				return this._DataFattura;
			}
			set {
				// DateTime? comparison is lifted: two nulls are equal, and null against a date is
				// a change. The database stores the value as smalldatetime, so 10:30:45 comes back
				// as 10:31 after a save and reload.
				if ((_DataFattura != value))
				{
					this.SendPropertyChanging();
					this._DataFattura = value;
					this.SendPropertyChanged("DataFattura");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPagamento", DbType="smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16, Description="Data Pagamento."		)]  
		public DateTime? DataPagamento
		{ 
			get {
				return this._DataPagamento;
			}
			set {
				if ((_DataPagamento != value))
				{
					this.SendPropertyChanging();
					this._DataPagamento = value;
					this.SendPropertyChanged("DataPagamento");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRivalutazione", DbType="smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16)]  
		public DateTime? DataRivalutazione
		{ 
			get {
				return this._DataRivalutazione;
			}
			set {
				if ((_DataRivalutazione != value))
				{
					this.SendPropertyChanging();
					this._DataRivalutazione = value;
					this.SendPropertyChanged("DataRivalutazione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataScadenza", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16, DefaultTS="new Date((new Date()).getFullYear(), (new Date()).getMonth(), (new Date()).getDay())", Description="Data scadenza."		)]  
		public DateTime DataScadenza
		{ 
			get {
				return this._DataScadenza;
			}
			set {
				// Not nullable, so both CK_SC_DataScadenza_DataFattura and the constructor always
				// have a due date to work with. DateTime.Today makes midnight the starting time.
				if ((_DataScadenza != value))
				{
					this.SendPropertyChanging();
					this._DataScadenza = value;
					this.SendPropertyChanged("DataScadenza");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUltimoSollecito", DbType="smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16)]  
		public DateTime? DataUltimoSollecito
		{ 
			get {
				return this._DataUltimoSollecito;
			}
			set {
				if ((_DataUltimoSollecito != value))
				{
					this.SendPropertyChanging();
					this._DataUltimoSollecito = value;
					this.SendPropertyChanged("DataUltimoSollecito");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValuta", DbType="smalldatetime Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)16, Description="Data Valuta calcolata in automatico in base ai giorni valuta definiti in anagrafica banche cui è appoggiata la scadenza."		)]  
		public DateTime? DataValuta
		{ 
			get {
				return this._DataValuta;
			}
			set {
				if ((_DataValuta != value))
				{
					this.SendPropertyChanging();
					this._DataValuta = value;
					this.SendPropertyChanged("DataValuta");
				}
			}
		}

		/// <summary>
		/// Number of decimals of the currency, 0 to 255 as tinyint, default 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="2", Description="Decimali della valuta"		)]  
		public byte Decimali
		{ 
			get {
				return this._Decimali;
			}
			set {
				// Nothing in this class rounds ImportoV, EmessoV or IncassoV to Decimali. Those
				// columns keep 6 decimals whatever this byte says.
				if ((_Decimali != value))
				{
					this.SendPropertyChanging();
					this._Decimali = value;
					this.SendPropertyChanged("Decimali");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(80) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)80)]  
		public string Descrizione
		{ 
			get {
				return this._Descrizione;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emessa", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false", Description="Flag per effetto emesso."		)]  
		public bool Emessa
		{ 
			get {
				return this._Emessa;
			}
			set {
				if ((_Emessa != value))
				{
					this.SendPropertyChanging();
					this._Emessa = value;
					this.SendPropertyChanged("Emessa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)2, DefaultTS="0"		)]  
		public decimal EmessoE
		{ 
			get {
				return this._EmessoE;
			}
			set {
				if ((_EmessoE != value))
				{
					this.SendPropertyChanging();
					this._EmessoE = value;
					this.SendPropertyChanged("EmessoE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)6, DefaultTS="0"		)]  
		public decimal EmessoV
		{ 
			get {
				return this._EmessoV;
			}
			set {
				if ((_EmessoV != value))
				{
					this.SendPropertyChanging();
					this._EmessoV = value;
					this.SendPropertyChanged("EmessoV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Girate", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="0", Description="Numero girate."		)]  
		public byte Girate
		{ 
			get {
				return this._Girate;
			}
			set {
				if ((_Girate != value))
				{
					this.SendPropertyChanging();
					this._Girate = value;
					this.SendPropertyChanged("Girate");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iban", DbType="varchar(34) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)34)]  
		public string Iban
		{ 
			get {
				return this._Iban;
			}
			set {

                // Cd_AbiCab, Cin_It and ContoCorrente are derived from this value, yet only "Iban"
                // is reported. Listeners that show the derived properties must refresh when Iban
                // changes.
                value=value.NullSafeTrimEnd();
				if ((_Iban != value))
				{
					this.SendPropertyChanging();
					this._Iban = value;
					this.SendPropertyChanged("Iban");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10, Description="ID di collegamento al movimento di contabile. (Private!Teste)"		, VEName="CGMovT" , VEOtherKey="Id_CGMovT")]  
		public int? Id_CGMovT
		{ 
			get {
				return this._Id_CGMovT;
			}
			set {
				if ((_Id_CGMovT != value))
				{
					if (this._Ref_CGMovT.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_CGMovT = value;
					this.SendPropertyChanged("Id_CGMovT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10 		, VEName="DOTes" , VEOtherKey="Id_DOTes")]  
		public int? Id_DOTes
		{ 
			get {
				return this._Id_DOTes;
			}
			set {
				if ((_Id_DOTes != value))
				{
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Gruppo", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10, Description="Id della scadenza madre."		, VEName="SC" , VEOtherKey="Id_SC")]  
		public int? Id_SC_P_Gruppo
		{ 
			get {
				return this._Id_SC_P_Gruppo;
			}
			set {
				// Setting the key directly does not move this row between the Set_SC_P_Gruppo
				// collections of parents in memory. Only Ref_SC_P_Gruppo updates both sides.
				if ((_Id_SC_P_Gruppo != value))
				{
					if (this._Ref_SC_P_Gruppo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SC_P_Gruppo = value;
					this.SendPropertyChanged("Id_SC_P_Gruppo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Ins", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10 		, VEName="SC" , VEOtherKey="Id_SC")]  
		public int? Id_SC_P_Ins
		{ 
			get {
				return this._Id_SC_P_Ins;
			}
			set {
				// RiemessaSuInsoluto is computed from this key. A change here alters that property
				// without any PropertyChanged naming it.
				if ((_Id_SC_P_Ins != value))
				{
					if (this._Ref_SC_P_Ins.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SC_P_Ins = value;
					this.SendPropertyChanged("Id_SC_P_Ins");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Split", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10, Description="Id della scadenza Parent nel caso la presente fosse generata per pagamento parziale."		, VEName="SC" , VEOtherKey="Id_SC")]  
		public int? Id_SC_P_Split
		{ 
			get {
				return this._Id_SC_P_Split;
			}
			set {
				if ((_Id_SC_P_Split != value))
				{
					if (this._Ref_SC_P_Split.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SC_P_Split = value;
					this.SendPropertyChanged("Id_SC_P_Split");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCDistinta", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10 		, VEName="SCDistinta" , VEOtherKey="Id_SCDistinta")]  
		public int? Id_SCDistinta
		{ 
			get {
				return this._Id_SCDistinta;
			}
			set {
				if ((_Id_SCDistinta != value))
				{
					if (this._Ref_SCDistinta.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SCDistinta = value;
					this.SendPropertyChanged("Id_SCDistinta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCGruppo", DbType="int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)4, Precision = (byte)10, Description="Id del raggruppamento."		, VEName="SCGruppo" , VEOtherKey="Id_SCGruppo")]  
		public int? Id_SCGruppo
		{ 
			get {
				return this._Id_SCGruppo;
			}
			set {
				if ((_Id_SCGruppo != value))
				{
					if (this._Ref_SCGruppo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_SCGruppo = value;
					this.SendPropertyChanged("Id_SCGruppo");
				}
			}
		}

		/// <summary>
		/// ImportoE is stored with 2 decimals, while ImportoV, EmessoV and IncassoV keep 6.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)2, DefaultTS="0", Description="Importo dell'effetto in Euro."		)]  
		public decimal ImportoE
		{ 
			get {
				return this._ImportoE;
			}
			set {
				if ((_ImportoE != value))
				{
					this.SendPropertyChanging();
					this._ImportoE = value;
					this.SendPropertyChanged("ImportoE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)6, DefaultTS="0", Description="Importo effetto in valuta."		)]  
		public decimal ImportoV
		{ 
			get {
				return this._ImportoV;
			}
			set {
				if ((_ImportoV != value))
				{
					this.SendPropertyChanging();
					this._ImportoV = value;
					this.SendPropertyChanged("ImportoV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncassoV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)6, DefaultTS="0"		)]  
		public decimal IncassoV
		{ 
			get {
				return this._IncassoV;
			}
			set {
				if ((_IncassoV != value))
				{
					this.SendPropertyChanging();
					this._IncassoV = value;
					this.SendPropertyChanged("IncassoV");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Insoluta", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false", Description="Flag per effetto insoluto."		)]  
		public bool Insoluta
		{ 
			get {
				return this._Insoluta;
			}
			set {
				if ((_Insoluta != value))
				{
					this.SendPropertyChanging();
					this._Insoluta = value;
					this.SendPropertyChanged("Insoluta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSC", DbType="text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)16)]  
		public string NoteSC
		{ 
			get {
				return this._NoteSC;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_NoteSC != value))
				{
					this.SendPropertyChanging();
					this._NoteSC = value;
					this.SendPropertyChanged("NoteSC");
				}
			}
		}

		/// <summary>
		/// The != test compares references. Editing the current element in place raises no events;
		/// assign a new element for the change to be reported.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", DbType="xml Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)-1)]  
		public System.Xml.Linq.XElement NoteXML
		{ 
			get {
				return this._NoteXML;
			}
			set {
				if ((_NoteXML != value))
				{
					this.SendPropertyChanging();
					this._NoteXML = value;
					this.SendPropertyChanged("NoteXML");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumEffetto", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="1", Description="Numero progressivo dell'effetto emesso a fronte della fattura."		)]  
		public byte NumEffetto
		{ 
			get {
				return this._NumEffetto;
			}
			set {
				// Nothing here keeps NumEffetto at or below TotEffetti. Both start at 1 from the
				// constructor.
				if ((_NumEffetto != value))
				{
					this.SendPropertyChanging();
					this._NumEffetto = value;
					this.SendPropertyChanged("NumEffetto");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumFattura", DbType="varchar(15) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)15, Description="Numero della fattura che ha generato la scadenza."		)]  
		public string NumFattura
		{ 
			get {
				return this._NumFattura;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_NumFattura != value))
				{
					this.SendPropertyChanging();
					this._NumFattura = value;
					this.SendPropertyChanged("NumFattura");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pagata", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false", Description="Flag per effetto Pagato."		)]  
		public bool Pagata
		{ 
			get {
				return this._Pagata;
			}
			set {
				if ((_Pagata != value))
				{
					this.SendPropertyChanging();
					this._Pagata = value;
					this.SendPropertyChanged("Pagata");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartAnno", DbType="smallint Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)2, Precision = (byte)5, Description="Anno della partita."		)]  
		public short? PartAnno
		{ 
			get {
				return this._PartAnno;
			}
			set {
				if ((_PartAnno != value))
				{
					this.SendPropertyChanging();
					this._PartAnno = value;
					this.SendPropertyChanged("PartAnno");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNum", DbType="varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)10, Description="Numero della partita."		)]  
		public string PartNum
		{ 
			get {
				return this._PartNum;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_PartNum != value))
				{
					this.SendPropertyChanging();
					this._PartNum = value;
					this.SendPropertyChanged("PartNum");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)2, DefaultTS="0"		)]  
		public decimal PercImponibile
		{ 
			get {
				return this._PercImponibile;
			}
			set {
				if ((_PercImponibile != value))
				{
					this.SendPropertyChanging();
					this._PercImponibile = value;
					this.SendPropertyChanged("PercImponibile");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)2, DefaultTS="0"		)]  
		public decimal PercImposta
		{ 
			get {
				return this._PercImposta;
			}
			set {
				if ((_PercImposta != value))
				{
					this.SendPropertyChanging();
					this._PercImposta = value;
					this.SendPropertyChanged("PercImposta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercProvvigione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)9, Precision = (byte)18, Scale = (byte)2, DefaultTS="0"		)]  
		public decimal PercProvvigione
		{ 
			get {
				return this._PercProvvigione;
			}
			set {
				if ((_PercProvvigione != value))
				{
					this.SendPropertyChanging();
					this._PercProvvigione = value;
					this.SendPropertyChanged("PercProvvigione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Piazza", DbType="varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)20, Description="Piazza."		)]  
		public string Piazza
		{ 
			get {
				return this._Piazza;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_Piazza != value))
				{
					this.SendPropertyChanging();
					this._Piazza = value;
					this.SendPropertyChanged("Piazza");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocollo", DbType="varchar(10) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)10)]  
		public string Protocollo
		{ 
			get {
				return this._Protocollo;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_Protocollo != value))
				{
					this.SendPropertyChanging();
					this._Protocollo = value;
					this.SendPropertyChanged("Protocollo");
				}
			}
		}

		/// <summary>
		/// Computed column. The getter rebuilds the value from ProvvisorioDaDocumento and
		/// Cd_Simulazione and never returns null, despite the bool? type. Changing either of those
		/// inputs raises no PropertyChanged for Provvisorio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", DbType="bit Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, ExpressionTSQL="(CONVERT([bit],case when [ProvvisorioDaDocumento]=(1) OR [Cd_Simulazione] IS NOT NULL then (1) else (0) end,(0)))", ExpressionTS="(((({0}.ProvvisorioDaDocumento || !{0}.Cd_Simulazione.trimEnd()) ? 1 : 0))) != 0", DepOnColums="Cd_Simulazione,ProvvisorioDaDocumento"		)]  
		public bool? Provvisorio
		{ 
			get {
				// The test is != null, so an empty Cd_Simulazione counts as set and makes the
				// value true.
				return ((Boolean)(ProvvisorioDaDocumento || Cd_Simulazione != null).IsTrue());
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvisorioDaDocumento", DbType="bit Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, DefaultTS="false"		)]  
		public bool ProvvisorioDaDocumento
		{ 
			get {
				return this._ProvvisorioDaDocumento;
			}
			set {
				if ((_ProvvisorioDaDocumento != value))
				{
					this.SendPropertyChanging();
					this._ProvvisorioDaDocumento = value;
					this.SendPropertyChanged("ProvvisorioDaDocumento");
				}
			}
		}

		/// <summary>
		/// Computed column. The value is true exactly when Id_SC_P_Ins has a value, and the getter
		/// never returns null. Setting Id_SC_P_Ins or Ref_SC_P_Ins raises no PropertyChanged for
		/// this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RiemessaSuInsoluto", DbType="bit Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)1, Description="La scadenza è stata riemessa dopo la rilevazione di un insoluto", ExpressionTSQL="(CONVERT([bit],case when [Id_SC_P_Ins] IS NULL then (0) else (1) end,0))", ExpressionTS="((((!!{0}.Id_SC_P_Ins) ? 0 : 1))) != 0", DepOnColums="Id_SC_P_Ins"		)]  
		public bool? RiemessaSuInsoluto
		{ 
			get {
				return (((!this.Id_SC_P_Ins.HasValue).IsTrue() ? 0 : 1) != 0);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sollecito", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="0", Description="Sollecito."		)]  
		public byte Sollecito
		{ 
			get {
				return this._Sollecito;
			}
			set {
				if ((_Sollecito != value))
				{
					this.SendPropertyChanging();
					this._Sollecito = value;
					this.SendPropertyChanged("Sollecito");
				}
			}
		}

		/// <summary>
		/// Per the column description, 1 is a normal due date, 2 a parent (Madre) and 3 a child
		/// (Figlia). CK_SC_TipoGruppo allows only these three values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGruppo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="1", Description="1 (Normale); 2 (Madre); 3(Figlia)", CheckName="CK_SC_TipoGruppo", CheckExpr="([TipoGruppo]=(3) OR ([TipoGruppo]=(2) OR [TipoGruppo]=(1)))"		)]  
		public byte TipoGruppo
		{ 
			get {
				return this._TipoGruppo;
			}
			set {
				// TipoGruppo is also the key of the SCTipoGruppo association. CK_SC_DataFattura
				// lets a row with value 2 have no DataFattura.
				if ((_TipoGruppo != value))
				{
					this.SendPropertyChanging();
					this._TipoGruppo = value;
					this.SendPropertyChanged("TipoGruppo");
				}
			}
		}

		/// <summary>
		/// CK_SC_Tipolink allows only null, "R" or "A".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoLink", DbType="char(1) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, CheckName="CK_SC_Tipolink", CheckExpr="([Tipolink] IS NULL OR ([Tipolink]='R' OR [Tipolink]='A'))"		)]  
		public string TipoLink
		{ 
			get {
				return this._TipoLink;
			}
			set {
				// Stored as given, with no trimming or case folding, so "r" and "R" are different
				// values in this class.
				if ((_TipoLink != value))
				{
					this.SendPropertyChanging();
					this._TipoLink = value;
					this.SendPropertyChanged("TipoLink");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRata", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, DefaultTS="\"D\"", Description="Tipo scadenza:    D = Rimessa diretta.    R = Ricevuta bancaria.    T = Tratta.    P = Pagherò.    B = Bonifico.    L = Bollettino di C/C.    C = Contrassegno.    A = Altro."		)]  
		public string TipoRata
		{ 
			get {
				return this._TipoRata ?? "D";
			}
			set {

                // Null becomes "D", the column default, before the comparison. The value is also
                // the key of the SCTipoRata association.
                value = value ?? "D";
				if ((_TipoRata != value))
				{
					this.SendPropertyChanging();
					this._TipoRata = value;
					this.SendPropertyChanged("TipoRata");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotEffetti", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)1, Precision = (byte)3, DefaultTS="1", Description="Totali effetti emessi per quella fattura."		)]  
		public byte TotEffetti
		{ 
			get {
				return this._TotEffetti;
			}
			set {
				if ((_TotEffetti != value))
				{
					this.SendPropertyChanging();
					this._TotEffetti = value;
					this.SendPropertyChanged("TotEffetti");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Traente", DbType="varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)20, Description="Traente."		)]  
		public string Traente
		{ 
			get {
				return this._Traente;
			}
			set {

                value=value.NullSafeTrimEnd();
				if ((_Traente != value))
				{
					this.SendPropertyChanging();
					this._Traente = value;
					this.SendPropertyChanged("Traente");
				}
			}
		}

		/// <summary>
		/// Row-version column. With IsVersion, LINQ to SQL adds the original Ts to the WHERE clause
		/// of updates and deletes, and reports a ChangeConflictException when another writer has
		/// changed the row in the meantime. AutoSync.Always reloads Ts after every insert and
		/// update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
		[global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length = (short)8)]  
		public System.Data.Linq.Binary Ts
		{ 
			get {
				return this._Ts;
			}
			set {
				// Binary defines == and != by content, so assigning a different Binary instance
				// with the same bytes raises no events.
				if ((_Ts != value))
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// The setter stores the entity only. TipoRata keeps its own value and no change events are
		/// raised.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCTipoRata", Storage="_Ref_SCTipoRata", ThisKey="TipoRata", OtherKey="TipoRata", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.TableExAttribute()]
        public SCTipoRata Ref_SCTipoRata
		{
			get
			{
				return this._Ref_SCTipoRata.Entity;
			}
			set
			{
				this._Ref_SCTipoRata.Entity = value;
			}
		}
		/// <summary>
		/// Initialized where it is declared and not touched by the constructor or Clone. Like the
		/// other references, it starts with no loaded or assigned value.
		/// </summary>
		private EntityRef<SCTipoRata> _Ref_SCTipoRata = default(EntityRef<SCTipoRata>);
        /// <summary>
        /// Same shape as Ref_SCTipoRata: assigning stores the entity only. TipoGruppo keeps its own
        /// value, and no collection on the other side is updated.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCTipoGruppo", Storage="_Ref_SCTipoGruppo", ThisKey="TipoGruppo", OtherKey="TipoGruppo", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.TableExAttribute()]
        public SCTipoGruppo Ref_SCTipoGruppo
		{
			get
			{
				return this._Ref_SCTipoGruppo.Entity;
			}
			set
			{
				this._Ref_SCTipoGruppo.Entity = value;
			}
		}
		private EntityRef<SCTipoGruppo> _Ref_SCTipoGruppo = default(EntityRef<SCTipoGruppo>);

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false		)]
        public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				// The old parent's Entity is cleared before Remove so that the detach callback on
				// the parent's Set_SC, which sets Ref_CF back to null, finds nothing left to
				// change and does not re-enter this block. Add on the new parent works the same
				// way: its attach callback assigns this same value again, which is then a no-op.
				// The same order holds in every reference setter below.
				CF previousValue = this._Ref_CF.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment through even when the
				// value equals the current unloaded Entity, for example null. That assignment
				// marks the reference as assigned, after which the Cd_CF setter refuses direct
				// changes.
				if (((previousValue != value) 
							|| (this._Ref_CF.HasLoadedOrAssignedValue == false)))
				{
					// One PropertyChanging covers the whole swap: removal from the old parent,
					// addition to the new one, and the copy of the key.
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CF.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_CF.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						// The key field is written directly, so no PropertyChanging or
						// PropertyChanged event names Cd_CF. Only "Ref_CF" is reported.
						this._Cd_CF = value.Cd_CF;
					}
					else
					{
						// This leaves _Cd_CF null although the column is NOT NULL. The Cd_CF
						// getter then reports an empty string.
						this._Cd_CF = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Each of the four CGConto roles keeps this SC in its own set on the account
		/// (Set_SC_Banca, Set_SC_InPortafoglio and so on), so one account can fill several roles
		/// for the same row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Incasso", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public CGConto Ref_CGConto_Banca
		{
			get
			{
				return this._Ref_CGConto_Banca.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Banca.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Banca.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Banca.Entity = null;
						previousValue.Set_SC_Banca.Remove(this);
					}
					this._Ref_CGConto_Banca.Entity = value;
					if ((value != null))
					{
						value.Set_SC_Banca.Add(this);
						// The mapping's Name is FK_SC_CGConto_Incasso while the property is
						// Ref_CGConto_Banca. Search by either name when tracing this relation.
						this._Cd_CGConto_Banca = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Banca = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_CGConto_Banca");
				}
			}
		}

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_InPortafoglio", Storage="_Ref_CGConto_InPortafoglio", ThisKey="Cd_CGConto_InPortafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public CGConto Ref_CGConto_InPortafoglio
		{
			get
			{
				return this._Ref_CGConto_InPortafoglio.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_InPortafoglio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_InPortafoglio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_InPortafoglio.Entity = null;
						previousValue.Set_SC_InPortafoglio.Remove(this);
					}
					this._Ref_CGConto_InPortafoglio.Entity = value;
					if ((value != null))
					{
						value.Set_SC_InPortafoglio.Add(this);
						this._Cd_CGConto_InPortafoglio = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_InPortafoglio = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_CGConto_InPortafoglio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_InSbf", Storage="_Ref_CGConto_InSbf", ThisKey="Cd_CGConto_InSbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public CGConto Ref_CGConto_InSbf
		{
			get
			{
				return this._Ref_CGConto_InSbf.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_InSbf.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_InSbf.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_InSbf.Entity = null;
						previousValue.Set_SC_InSbf.Remove(this);
					}
					this._Ref_CGConto_InSbf.Entity = value;
					if ((value != null))
					{
						value.Set_SC_InSbf.Add(this);
						this._Cd_CGConto_InSbf = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_InSbf = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_CGConto_InSbf");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public CGConto Ref_CGConto_Portafoglio
		{
			get
			{
				return this._Ref_CGConto_Portafoglio.Entity;
			}
			set
			{
				CGConto previousValue = this._Ref_CGConto_Portafoglio.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGConto_Portafoglio.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGConto_Portafoglio.Entity = null;
						previousValue.Set_SC_Portafoglio.Remove(this);
					}
					this._Ref_CGConto_Portafoglio.Entity = value;
					if ((value != null))
					{
						value.Set_SC_Portafoglio.Add(this);
						this._Cd_CGConto_Portafoglio = value.Cd_CGConto;
					}
					else
					{
						this._Cd_CGConto_Portafoglio = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_CGConto_Portafoglio");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				CGMovT previousValue = this._Ref_CGMovT.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGMovT.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_CGMovT.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_CGMovT.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Id_CGMovT = value.Id_CGMovT;
					}
					else
					{
						// default(int?) is null, so clearing the reference also clears the key,
						// without any event that names Id_CGMovT.
						this._Id_CGMovT = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				DOTes previousValue = this._Ref_DOTes.Entity;
				if (((previousValue != value) 
							|| (this._Ref_DOTes.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_DOTes.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_DOTes.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Id_DOTes = value.Id_DOTes;
					}
					else
					{
						this._Id_DOTes = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_DOTes");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public PG Ref_PG
		{
			get
			{
				return this._Ref_PG.Entity;
			}
			set
			{
				PG previousValue = this._Ref_PG.Entity;
				if (((previousValue != value) 
							|| (this._Ref_PG.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_PG.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_PG.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Cd_PG = value.Cd_PG;
					}
					else
					{
						this._Cd_PG = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_PG");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Gruppo", Storage="_Ref_SC_P_Gruppo", ThisKey="Id_SC_P_Gruppo", OtherKey="Id_SC", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SC Ref_SC_P_Gruppo
		{
			get
			{
				return this._Ref_SC_P_Gruppo.Entity;
			}
			set
			{
				SC previousValue = this._Ref_SC_P_Gruppo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SC_P_Gruppo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SC_P_Gruppo.Entity = null;
						// For a self reference the old parent is also an SC. Its Remove calls
						// detach_SC_P_Gruppo, which sets this row's Ref_SC_P_Gruppo to null, finds
						// it already null and changes nothing.
						previousValue.Set_SC_P_Gruppo.Remove(this);
					}
					this._Ref_SC_P_Gruppo.Entity = value;
					if ((value != null))
					{
						value.Set_SC_P_Gruppo.Add(this);
						// If the parent has not been inserted yet, its Id_SC is still 0, and 0 is
						// what this copies into Id_SC_P_Gruppo at this point. The same applies to
						// the other self references.
						this._Id_SC_P_Gruppo = value.Id_SC;
					}
					else
					{
						this._Id_SC_P_Gruppo = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_SC_P_Gruppo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Ins", Storage="_Ref_SC_P_Ins", ThisKey="Id_SC_P_Ins", OtherKey="Id_SC", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SC Ref_SC_P_Ins
		{
			get
			{
				return this._Ref_SC_P_Ins.Entity;
			}
			set
			{
				SC previousValue = this._Ref_SC_P_Ins.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SC_P_Ins.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SC_P_Ins.Entity = null;
						previousValue.Set_SC_P_Ins.Remove(this);
					}
					this._Ref_SC_P_Ins.Entity = value;
					if ((value != null))
					{
						value.Set_SC_P_Ins.Add(this);
						this._Id_SC_P_Ins = value.Id_SC;
					}
					else
					{
						this._Id_SC_P_Ins = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_SC_P_Ins");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Split", Storage="_Ref_SC_P_Split", ThisKey="Id_SC_P_Split", OtherKey="Id_SC", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SC Ref_SC_P_Split
		{
			get
			{
				return this._Ref_SC_P_Split.Entity;
			}
			set
			{
				SC previousValue = this._Ref_SC_P_Split.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SC_P_Split.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SC_P_Split.Entity = null;
						previousValue.Set_SC_P_Split.Remove(this);
					}
					this._Ref_SC_P_Split.Entity = value;
					if ((value != null))
					{
						value.Set_SC_P_Split.Add(this);
						this._Id_SC_P_Split = value.Id_SC;
					}
					else
					{
						this._Id_SC_P_Split = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_SC_P_Split");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCDistinta", Storage="_Ref_SCDistinta", ThisKey="Id_SCDistinta", OtherKey="Id_SCDistinta", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SCDistinta Ref_SCDistinta
		{
			get
			{
				return this._Ref_SCDistinta.Entity;
			}
			set
			{
				SCDistinta previousValue = this._Ref_SCDistinta.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SCDistinta.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SCDistinta.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_SCDistinta.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Id_SCDistinta = value.Id_SCDistinta;
					}
					else
					{
						this._Id_SCDistinta = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_SCDistinta");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCGruppo", Storage="_Ref_SCGruppo", ThisKey="Id_SCGruppo", OtherKey="Id_SCGruppo", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SCGruppo Ref_SCGruppo
		{
			get
			{
				return this._Ref_SCGruppo.Entity;
			}
			set
			{
				SCGruppo previousValue = this._Ref_SCGruppo.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SCGruppo.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SCGruppo.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_SCGruppo.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Id_SCGruppo = value.Id_SCGruppo;
					}
					else
					{
						this._Id_SCGruppo = default(global::System.Int32?);
					}
					this.SendPropertyChanged("Ref_SCGruppo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				Simulazione previousValue = this._Ref_Simulazione.Entity;
				if (((previousValue != value) 
							|| (this._Ref_Simulazione.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_Simulazione.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_Simulazione.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Cd_Simulazione = value.Cd_Simulazione;
					}
					else
					{
						this._Cd_Simulazione = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_Simulazione");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=true		)]
        public SL Ref_SL
		{
			get
			{
				return this._Ref_SL.Entity;
			}
			set
			{
				SL previousValue = this._Ref_SL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_SL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_SL.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_SL.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Cd_SL = value.Cd_SL;
					}
					else
					{
						this._Cd_SL = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_SL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		[global::Tornenix.Sme.Core.DataModels.ColumnRefAttribute(CanBeNull=false		)]
        public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				VL previousValue = this._Ref_VL.Entity;
				if (((previousValue != value) 
							|| (this._Ref_VL.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Ref_VL.Entity = null;
						previousValue.Set_SC.Remove(this);
					}
					this._Ref_VL.Entity = value;
					if ((value != null))
					{
						value.Set_SC.Add(this);
						this._Cd_VL = value.Cd_VL;
					}
					else
					{
						// Leaves _Cd_VL null. The Cd_VL getter then reports "EUR" although no VL
						// reference is set.
						this._Cd_VL = default(global::System.String);
					}
					this.SendPropertyChanged("Ref_VL");
				}
			}
		}

		/// <summary>
		/// Assign replaces the whole contents. Each removed item passes through detach_CGMovR and
		/// each added item through attach_CGMovR. The other sets work the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_SC", Storage="_Set_CGMovR", ThisKey="Id_SC", OtherKey="Id_SC")]
        public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}
			set
			{
				// Assign keeps this same EntitySet instance, so any code that holds a reference to
				// Set_CGMovR still sees the current contents.
				this._Set_CGMovR.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Provvigione_SC", Storage="_Set_Provvigione", ThisKey="Id_SC", OtherKey="Id_SC")]
        public EntitySet<Provvigione> Set_Provvigione
		{
			get
			{
				return this._Set_Provvigione;
			}
			set
			{
				this._Set_Provvigione.Assign(value);
			}
		}

		/// <summary>
		/// ThisKey Id_SC is matched against OtherKey Id_SC_P_Gruppo. The members are the rows whose
		/// Id_SC_P_Gruppo equals this row's Id_SC.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Gruppo", Storage="_Set_SC_P_Gruppo", ThisKey="Id_SC", OtherKey="Id_SC_P_Gruppo")]
        public EntitySet<SC> Set_SC_P_Gruppo
		{
			get
			{
				return this._Set_SC_P_Gruppo;
			}
			set
			{
				this._Set_SC_P_Gruppo.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Ins", Storage="_Set_SC_P_Ins", ThisKey="Id_SC", OtherKey="Id_SC_P_Ins")]
        public EntitySet<SC> Set_SC_P_Ins
		{
			get
			{
				return this._Set_SC_P_Ins;
			}
			set
			{
				this._Set_SC_P_Ins.Assign(value);
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Split", Storage="_Set_SC_P_Split", ThisKey="Id_SC", OtherKey="Id_SC_P_Split")]
        public EntitySet<SC> Set_SC_P_Split
		{
			get
			{
				return this._Set_SC_P_Split;
			}
			set
			{
				this._Set_SC_P_Split.Assign(value);
			}
		}
		/// <summary>
		/// Raises PropertyChanging on this parent and then sets the child's back reference. That
		/// setter in turn writes the child's foreign-key field.
		/// </summary>
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SC = this;
		}

		private void detach_CGMovR(CGMovR entity)
		{
			// PropertyChanging is raised on the parent before the child changes. Listeners on the
			// parent hear about set changes too, though none of its own columns change.
			this.SendPropertyChanging();
			entity.Ref_SC = null;
		}

		private void attach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SC = this;
		}

		private void detach_Provvigione(Provvigione entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SC = null;
		}

		private void attach_SC_P_Gruppo(SC entity)
		{
			this.SendPropertyChanging();
			// For an SC child this runs its Ref_SC_P_Gruppo setter, which copies this.Id_SC. That
			// value is 0 until this row has been inserted.
			entity.Ref_SC_P_Gruppo = this;
		}

		private void detach_SC_P_Gruppo(SC entity)
		{
			this.SendPropertyChanging();
			// For an SC child this runs Ref_SC_P_Gruppo = null, which clears that child's
			// Id_SC_P_Gruppo, as its setter shows.
			entity.Ref_SC_P_Gruppo = null;
		}

		private void attach_SC_P_Ins(SC entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SC_P_Ins = this;
		}

		private void detach_SC_P_Ins(SC entity)
		{
			this.SendPropertyChanging();
			// Clearing Ref_SC_P_Ins on the child also clears its Id_SC_P_Ins, so its computed
			// RiemessaSuInsoluto turns false.
			entity.Ref_SC_P_Ins = null;
		}

		private void attach_SC_P_Split(SC entity)
		{
			this.SendPropertyChanging();
			// The child's Ref_SC_P_Split setter copies this.Id_SC into its Id_SC_P_Split, with the
			// same 0 for a parent that is not inserted yet.
			entity.Ref_SC_P_Split = this;
		}

		private void detach_SC_P_Split(SC entity)
		{
			this.SendPropertyChanging();
			entity.Ref_SC_P_Split = null;
		}
#endregion



#region Validate Checks

        /// <summary>
        /// Every check runs, with no short-circuit, so messages collects the name of each failed
        /// constraint rather than a text. When messages is null the names go into a temporary list
        /// and are lost. Only the bool result reaches the caller.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages=null)
        {
            messages = messages ?? new List<string>();

            bool aisValid = true;
			// The call order fixes the order of names in messages. For example, if only the first
			// and fourth checks fail, the list receives "CK_SC_DataFattura" and then
			// "CK_SC_TipoGruppo".
			if (!ValidateCheck_CK_SC_DataFattura(messages)) aisValid = false;
			if (!ValidateCheck_CK_SC_DataPagamento_DataFattura(messages)) aisValid = false;
			if (!ValidateCheck_CK_SC_DataScadenza_DataFattura(messages)) aisValid = false;
			if (!ValidateCheck_CK_SC_TipoGruppo(messages)) aisValid = false;
			if (!ValidateCheck_CK_SC_Tipolink(messages)) aisValid = false;
            return aisValid;
        }

        /// <summary>
        /// SourceTS restates the rule as script text, and Columns lists the properties it reads.
        /// Message is empty, and the method adds the Name instead.
        /// </summary>
        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_SC_DataFattura", 
            SourceTS="{0}.TipoGruppo === 2 || !{0}.DataFattura",
            Message="", 
            Columns="DataFattura,TipoGruppo"
        )]
        public bool ValidateCheck_CK_SC_DataFattura(List<string> messages)
        {
			// DataFattura is required unless TipoGruppo is 2. The constructor sets it to today, so
			// a new instance passes.
			if ((this.TipoGruppo == 2 || this.DataFattura.HasValue)) return true;
			// Fails only when TipoGruppo is not 2 and DataFattura is null. One case is a normal
			// row whose DataFattura was cleared, or came back null from JSON because it held the
			// minimum DateTime.
			messages.Add("CK_SC_DataFattura");
			return false;
        }

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_SC_DataPagamento_DataFattura", 
            SourceTS="SqlFunctions.dateDiff(\"Day\",({0}.DataFattura ? {0}.DataFattura : {0}.DataPagamento),{0}.DataPagamento) > -93",
            Message="", 
            Columns="DataFattura,DataPagamento"
        )]
        public bool ValidateCheck_CK_SC_DataPagamento_DataFattura(List<string> messages)
        {
			// The span in days runs from DataFattura to DataPagamento and must be greater than
			// -93. A payment 92 days before the invoice date passes, 93 days before fails. With no
			// DataFattura the start falls back to DataPagamento itself, giving a span of zero
			// days.
			if (sf.GT<int>(sf.DateDiff("Day", this.DataFattura ?? this.DataPagamento, this.DataPagamento), -93).IsNotFalse()) return true;
			messages.Add("CK_SC_DataPagamento_DataFattura");
			return false;
        }

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_SC_DataScadenza_DataFattura", 
            SourceTS="SqlFunctions.dateDiff(\"Day\",({0}.DataFattura ? {0}.DataFattura : {0}.DataScadenza),{0}.DataScadenza) > -93",
            Message="", 
            Columns="DataFattura,DataScadenza"
        )]
        public bool ValidateCheck_CK_SC_DataScadenza_DataFattura(List<string> messages)
        {
			// Same rule for the due date: DataScadenza may be at most 92 days earlier than
			// DataFattura. With no DataFattura the span is zero days.
			if (sf.GT<int>(sf.DateDiff("Day", this.DataFattura ?? this.DataScadenza, this.DataScadenza), -93).IsNotFalse()) return true;
			messages.Add("CK_SC_DataScadenza_DataFattura");
			return false;
        }

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_SC_TipoGruppo", 
            SourceTS="({0}.TipoGruppo === 3 || {0}.TipoGruppo === 2 || {0}.TipoGruppo === 1)",
            Message="", 
            Columns="TipoGruppo"
        )]
        public bool ValidateCheck_CK_SC_TipoGruppo(List<string> messages)
        {
			// Mirrors the CK_SC_TipoGruppo database constraint: only 1, 2 or 3 are accepted.
			if (sf.In((Int32)this.TipoGruppo, 3, 2, 1)) return true;
			// TipoGruppo is a byte, so 0 and every value from 4 to 255 reach this line.
			messages.Add("CK_SC_TipoGruppo");
			return false;
        }

        [global::Tornenix.Sme.Core.DataModels.CheckInfoAttribute(
            Name="CK_SC_Tipolink", 
            SourceTS="!!{0}.TipoLink.trimEnd() || ({0}.TipoLink.trimEnd() === \"R\" || {0}.TipoLink.trimEnd() === \"A\")",
            Message="", 
            Columns="TipoLink"
        )]
        public bool ValidateCheck_CK_SC_Tipolink(List<string> messages)
        {
			if ((sf.OR(this.TipoLink == null, sf.NIn(this.TipoLink, "R", "A")).IsNotFalse())) return true;
			// The name added here is spelled with a lower-case l, as in CK_SC_Tipolink, not as in
			// the TipoLink property.
			messages.Add("CK_SC_Tipolink");
			return false;
        }

#endregion
    }
}
