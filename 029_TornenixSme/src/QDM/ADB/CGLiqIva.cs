/*
 * Maps one row of dbo.CGLiqIva to a LINQ to SQL entity. Its setters raise PropertyChanging before
 * a write and PropertyChanged after it, and the data context's change tracking listens to those
 * events. The static FindByPK overloads all go through one private key query, which can be
 * narrowed by a dynamic LINQ filter string and projected to a runtime-built type. Percomp and
 * Riepilogo are computed from other columns in C# and in SQL alike, and the ValidateCheck methods
 * repeat the table's check constraints in memory. JSON hooks swap nulls for sentinels while
 * writing and back while reading, and AttachToContext needs a context with deferred loading turned
 * off.
 */
namespace Tornenix.Sme.QDM.ADB {
    using System;
    using System.ComponentModel;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Linq.Expressions;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using System.Data.SqlTypes;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    
    /// <summary>
    /// The mapping attributes all name dbo.CGLiqIva with Id_CGLiqIva as its only key. The debugger
    /// display reads _ChangeTracker.ChangeAction, so a watch window shows the pending action next
    /// to the key.
    /// </summary>
    [System.Serializable]
    [Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.CGLiqIva", IsView=false, PrimaryKeys="Id_CGLiqIva")]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CGLiqIva")]
    [global::System.Diagnostics.DebuggerDisplayAttribute("CGLiqIva [{Id_CGLiqIva}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class CGLiqIva : IEntity<CGLiqIva>, IEntity, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<CGLiqIva> {
        
        /// <summary>
        /// Cache behind the Context property. It stays null until Context is first read and then
        /// keeps that instance for the life of the entity. Clone does not copy it, so a clone looks
        /// up its own.
        /// </summary>
        private DC context;
		
        /// <summary>
        /// One shared args object with an empty property name serves every PropertyChanging call,
        /// so raising that event allocates nothing. Listeners therefore cannot tell from the args
        /// which property is about to change.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        
        /// <summary>
        /// The underscore fields below are the Storage targets named in each Column attribute. LINQ
        /// to SQL writes them directly when it materializes a row, bypassing the setters, so
        /// loading a row raises no change events.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private int _Id_CGLiqIva;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Acconto_Versato;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private short _Anno;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Cd_CGLiq;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Crediti_Speciali;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Compensabile;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Debito_Attuale;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Debito_Precedente;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_F24;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Infrannuale;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Residuo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Credito_Rimborso;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime _DataFine;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.DateTime _DataInizio;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_Attuale;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_Compensato;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_IntBase;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_IntPerc;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_IntTrim;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_Residuo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Debito_Versato;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Definitiva;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Globale;
        
        /// <summary>
        /// Nullable self-style id with no association mapped here. The JSON hooks write a null as 0
        /// and turn a 0 back into null, so a stored 0 cannot be told apart from null after a round
        /// trip.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<int> _Id_CGLiqIva_P;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Interessi_Base;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<decimal> _Interessi_Perc;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Interessi_Trim;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Credito;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Credito_Debito;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Debito;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Detratta;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Dovuta;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Esigibile;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Non_Versata;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Iva_Prorata;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Mista;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Nuova;
        
        /// <summary>
        /// Receives the server-computed value through AutoSync. The Percomp getter ignores this
        /// field and recomputes from RegimeIva and Periodo. Clone and the JSON hooks still copy or
        /// rewrite it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<int> _Percomp;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private byte _Periodo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private byte _Plafond;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Plafond_Disponibile;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Plafond_Importo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Plafond_Residuo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Plafond_Utilizzato;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Prorata;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<decimal> _Prorata_Perc;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _RegimeIva;
        
        /// <summary>
        /// Like _Percomp, filled by the database and refreshed by AutoSync. The Riepilogo getter
        /// never reads it and recomputes from the three flags instead.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Riepilogo;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Rimborso_Richiesto;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Saldo_Credito_Debito;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Singola;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private bool _Unica;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Variazione_Imposta;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private System.Nullable<System.DateTime> _Vers_Data;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Vers_Descrizione;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private string _Vers_Estremi;

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private decimal _Vers_Importo;
        
        /// <summary>
        /// Row-version bytes that the server assigns on every insert and update. They are compared
        /// on updates and deletes, as described at the Ts property.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private global::System.Data.Linq.Binary _Ts;
        
        /// <summary>
        /// Parent CGLiq row joined on Cd_CGLiq. Once this reference has been loaded or assigned,
        /// the Cd_CGLiq setter refuses to change the key, so the parent must be changed through
        /// Ref_CGLiq.
        /// </summary>
        private global::System.Data.Linq.EntityRef<CGLiq> _Ref_CGLiq;
        
        /// <summary>
        /// The five EntitySet fields hold the child rows whose Id_CGLiqIva points here. Each one is
        /// wired to its attach/detach pair in the constructor.
        /// </summary>
        private global::System.Data.Linq.EntitySet<CGLiqCTPeriodo> _Set_CGLiqCTPeriodo;
        
        private global::System.Data.Linq.EntitySet<CGLiqPlafond> _Set_CGLiqPlafond;
        
        private global::System.Data.Linq.EntitySet<CGLiqTotale> _Set_CGLiqTotale;
        
        private global::System.Data.Linq.EntitySet<CGMovT> _Set_CGMovT;

        private global::System.Data.Linq.EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti;
        
        /// <summary>
        /// Lookup row joined on the pair RegimeIva, Periodo rather than on a single column.
        /// </summary>
        private global::System.Data.Linq.EntityRef<CGLiqIvaPeriodoIva> _Ref_CGLiqIvaPeriodoIva;
        
        /// <summary>
        /// Defaults here mirror the DefaultTS values on the column attributes: zero amounts, false
        /// flags, Unica true and Prorata_Perc 100. DataInizio and DataFine are left at
        /// DateTime.MinValue, which a smalldatetime column cannot hold, so both must be set before
        /// the row is saved.
        /// </summary>
        public CGLiqIva() {
            // The tracker is created before anything else. Clone builds its copy through this
            // constructor, so every clone starts with a new tracker rather than sharing the
            // source's.
            _ChangeTracker = new ChangeTracker<CGLiqIva>();
            this._Acconto_Versato = ((decimal)(0));
            // Anno defaults to the year of DateTime.Now at construction time, cast to short to fit
            // the smallint column, matching the Anno DefaultTS.
            this._Anno = ((short)(sf.DatePart("Year", System.DateTime.Now).Value));
            this._Crediti_Speciali = ((decimal)(0));
            this._Credito_Compensabile = ((decimal)(0));
            this._Credito_Debito_Attuale = ((decimal)(0));
            this._Credito_Debito_Precedente = ((decimal)(0));
            this._Credito_F24 = ((decimal)(0));
            this._Credito_Infrannuale = ((decimal)(0));
            this._Credito_Residuo = ((decimal)(0));
            this._Credito_Rimborso = ((decimal)(0));
            this._Debito_Attuale = ((decimal)(0));
            this._Debito_Compensato = ((decimal)(0));
            this._Debito_IntBase = ((decimal)(0));
            this._Debito_IntPerc = ((decimal)(0));
            this._Debito_IntTrim = ((decimal)(0));
            this._Debito_Residuo = ((decimal)(0));
            this._Debito_Versato = ((decimal)(0));
            this._Definitiva = false;
            this._Globale = false;
            this._Interessi_Base = ((decimal)(0));
            this._Interessi_Perc = ((decimal)(0));
            this._Interessi_Trim = ((decimal)(0));
            this._Iva_Credito = ((decimal)(0));
            this._Iva_Credito_Debito = ((decimal)(0));
            this._Iva_Debito = ((decimal)(0));
            this._Iva_Detratta = ((decimal)(0));
            this._Iva_Dovuta = ((decimal)(0));
            this._Iva_Esigibile = ((decimal)(0));
            this._Iva_Non_Versata = ((decimal)(0));
            this._Iva_Prorata = ((decimal)(0));
            this._Mista = false;
            this._Nuova = false;
            this._Periodo = ((byte)(0));
            this._Plafond = ((byte)(0));
            this._Plafond_Disponibile = ((decimal)(0));
            this._Plafond_Importo = ((decimal)(0));
            this._Plafond_Residuo = ((decimal)(0));
            this._Plafond_Utilizzato = ((decimal)(0));
            this._Prorata = false;
            // Prorata_Perc is the only amount that starts at 100 rather than 0, in line with its
            // DefaultTS of 100, even though the column itself allows null.
            this._Prorata_Perc = ((decimal)(100));
            this._RegimeIva =  string.Empty;
            this._Rimborso_Richiesto = ((decimal)(0));
            this._Saldo_Credito_Debito = ((decimal)(0));
            this._Singola = false;
            // Unica starts true, so Riepilogo (Unica || Globale || Singola) is true on every newly
            // built instance until Unica is cleared.
            this._Unica = true;
            this._Variazione_Imposta = ((decimal)(0));
            // Vers_Data starts at the construction moment even though the column is nullable,
            // matching its DefaultTS of new Date().
            this._Vers_Data = DateTime.Now;
            this._Vers_Importo = ((decimal)(0));
            // An unassigned EntityRef reports no loaded or assigned value. That is what lets the
            // Cd_CGLiq setter change the key freely until Ref_CGLiq is first set.
            this._Ref_CGLiq = default(EntityRef<CGLiq>);
            // Each child set is built with this entity's callbacks. When a child is added or
            // removed, its Ref_CGLiqIva is pointed at this row or cleared to null.
            this._Set_CGLiqCTPeriodo = new EntitySet<CGLiqCTPeriodo>(new Action<CGLiqCTPeriodo>(this.attach_CGLiqCTPeriodo), new Action<CGLiqCTPeriodo>(this.detach_CGLiqCTPeriodo));
            this._Set_CGLiqPlafond = new EntitySet<CGLiqPlafond>(new Action<CGLiqPlafond>(this.attach_CGLiqPlafond), new Action<CGLiqPlafond>(this.detach_CGLiqPlafond));
            this._Set_CGLiqTotale = new EntitySet<CGLiqTotale>(new Action<CGLiqTotale>(this.attach_CGLiqTotale), new Action<CGLiqTotale>(this.detach_CGLiqTotale));
            this._Set_CGMovT = new EntitySet<CGMovT>(new Action<CGMovT>(this.attach_CGMovT), new Action<CGMovT>(this.detach_CGMovT));
            this._Set_F24CreditiDebiti = new EntitySet<F24CreditiDebiti>(new Action<F24CreditiDebiti>(this.attach_F24CreditiDebiti), new Action<F24CreditiDebiti>(this.detach_F24CreditiDebiti));
            // No callbacks are needed for this reference, because its setter only stores the
            // entity.
            this._Ref_CGLiqIvaPeriodoIva = default(EntityRef<CGLiqIvaPeriodoIva>);
        }
		
		#region JSON Serialization
		/// <summary>
		/// Json.NET calls this before writing the object. Each nullable member is replaced with an
		/// empty string, 0 or default(DateTime), so the payload carries no nulls. The fields of
		/// this live instance are overwritten, not a copy, and all but Vers_Data and Id_CGLiqIva_P
		/// keep those values after serialization ends. The writes go straight to the fields, so no
		/// change events fire and the Cd_CGLiq foreign-key guard in its setter is not run.
		/// </summary>
		[OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            _Cd_CGLiq = _Cd_CGLiq ?? string.Empty;
            _Id_CGLiqIva_P = _Id_CGLiqIva_P ?? 0;
            _Interessi_Perc = _Interessi_Perc ?? 0;
            _Percomp = _Percomp ?? 0;
            _Prorata_Perc = _Prorata_Perc ?? 0;
            // default(DateTime) is the sentinel that both OnJsonSerialized and OnJsonDeserialized
            // test to turn Vers_Data back into null.
            _Vers_Data = _Vers_Data ?? default(DateTime);
            // NullSafeTrimEnd runs first, and the ?? then replaces a null result with an empty
            // string, so the payload always carries a string for these two fields.
            _Vers_Descrizione = _Vers_Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Vers_Estremi = _Vers_Estremi.NullSafeTrimEnd() ?? string.Empty;
            _Ts = _Ts ?? new Binary(new byte[8]);
        }

        /// <summary>
        /// Restores nulls on the live instance after writing. A real Id_CGLiqIva_P of 0 also
        /// becomes null here. Example: a null Id_CGLiqIva_P is written as 0 and becomes null again
        /// here, while a null Cd_CGLiq stays as an empty string.
        /// </summary>
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
            
            // The test matches only the exact default value, so a Vers_Data that was set to a real
            // date is left alone.
            if (_Vers_Data == default(DateTime)) _Vers_Data = null;
            _Id_CGLiqIva_P = _Id_CGLiqIva_P == 0 ? null : _Id_CGLiqIva_P;
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
            
        }

        /// <summary>
        /// Maps every sentinel back to null after reading, so a payload produced by
        /// OnJsonSerializing comes back with its original nulls. Genuine values equal to a sentinel
        /// are lost the same way: a Prorata_Perc or Interessi_Perc of 0 comes back as null, and so
        /// does a Percomp of 0.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            // Trimming runs before the empty-string tests further down, so those tests compare the
            // trimmed text rather than the raw payload.
            _Vers_Descrizione = _Vers_Descrizione.NullSafeTrimEnd();
            _Vers_Estremi = _Vers_Estremi.NullSafeTrimEnd();
            // Turning an empty code into null matters for CK_CGLiqIva_Globale. That check fails
            // whenever Globale is true and Cd_CGLiq is not null, and an empty string counts as not
            // null.
            _Cd_CGLiq = _Cd_CGLiq == string.Empty ? null : _Cd_CGLiq;
            _Id_CGLiqIva_P = _Id_CGLiqIva_P == 0 ? null : _Id_CGLiqIva_P;
            _Interessi_Perc = _Interessi_Perc == 0 ? null : _Interessi_Perc;
            _Percomp = _Percomp == 0 ? null : _Percomp;
            // Prorata_Perc defaults to 100, so a payload that carries 0 here gets null rather than
            // the constructor default.
            _Prorata_Perc = _Prorata_Perc == 0 ? null : _Prorata_Perc;
            _Vers_Descrizione = _Vers_Descrizione == string.Empty ? null : _Vers_Descrizione;
            _Vers_Estremi = _Vers_Estremi == string.Empty ? null : _Vers_Estremi;
            // The same sentinel test as in OnJsonSerialized, applied to values that came in from
            // the payload.
            if (_Vers_Data == default(DateTime)) _Vers_Data = null;
        }

        /// <summary>
        /// Serialized under the name $ChangeTracker so the pending change action goes into the
        /// payload. AttachToContext and the debugger display both read its ChangeAction.
        /// </summary>
        [JsonProperty(PropertyName="$ChangeTracker")]
        public ChangeTracker<CGLiqIva> _ChangeTracker { get; set; }
        #endregion
		
		// ### PK LIST ######################
		public static List<string> PKList1 { get { return PK.Columns; } }

		/// <summary>
		/// Both PKList1 and this instance twin return the same static list held by PK. A caller
		/// that edits the returned list changes the key column list seen everywhere.
		/// </summary>
		public List<string> PKList2 { get { return PK.Columns; } }
		// ##################################

        // ### PK ###########################
		/// <summary>Restituisce una struttura PK piena, usata per trovare l'unicità del modello in ricerca</summary>
		public object PK0 { get { 
			return new PK(Id_CGLiqIva);
		 } }

        /// <summary>
        /// Typed form of the same key, for callers of the PK overloads of FindByPK and FindByPK1.
        /// </summary>
        public PK PK1 { get { 
			return new PK(Id_CGLiqIva);
		 } }

        /// <summary>
        /// Key as an object array in PK.Columns order. PK(object[]) and the object[] overloads read
        /// it back from index 0.
        /// </summary>
        public object[] PK2 { get { 
			return new object[] {Id_CGLiqIva};
		 } }
		 
		/// <summary>
		/// Shared base of every lookup: a deferred IQueryable filtered on the key. Nothing runs
		/// against the database until a caller enumerates it or turns it into a command. Because
		/// Id_CGLiqIva is the only primary key column, the query matches at most one row.
		/// </summary>
		private static IQueryable<CGLiqIva> findByPK(DC dc, int Id_CGLiqIva){
			return dc.CGLiqIva .Where(e => e.Id_CGLiqIva == Id_CGLiqIva);
		}
		 
		/// <summary>
		/// Typed lookup. It returns null when no row has the key, or when the row exists but
		/// extraWhere excludes it.
		/// </summary>
		public static CGLiqIva FindByPK(DC dc, int Id_CGLiqIva, string extraWhere = null) {
			var query = findByPK(dc,Id_CGLiqIva);
			// extraWhere is a dynamic LINQ predicate string evaluated against CGLiqIva members,
			// for example "Periodo == 3 && Globale". Any member of the entity may be named.
			if (extraWhere != null) query = query.Where(extraWhere);
			// FirstOrDefault runs the query and yields null instead of throwing when there is no
			// match.
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unpacks the PK and delegates. A null pk throws NullReferenceException before any query
		/// is built.
		/// </summary>
		public static CGLiqIva FindByPK(DC dc, PK pk, string extraWhere = null) {
			return FindByPK(dc,pk.Id_CGLiqIva, extraWhere);
		}

		public static CGLiqIva FindByPK(DC dc, object[] pk, string extraWhere = null) {
			// Goes through PK(object[]), which unboxes pk[0] directly to int. The element must be
			// a boxed int: a long or string throws InvalidCastException, and an empty array throws
			// IndexOutOfRangeException.
			return FindByPK(dc, new PK(pk), extraWhere);
		}
		 		
		/// <summary>
		/// Projected lookup returning object. With a projection the result is an instance of a
		/// runtime-built type; with a null projection it is the CGLiqIva itself. It returns null
		/// when nothing matches.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_CGLiqIva, string extraWhere = null) {
			IQueryable rc = findByPK(dc,Id_CGLiqIva);
			// extraWhere is applied before the projection. It filters the entity itself, so it
			// can name any of its members, with or without a projection.
			if(extraWhere != null) rc = rc.Where(extraWhere);
			// The projection text is wrapped as new(...). For example, "Anno, Periodo" becomes
			// "new(Anno, Periodo)" and yields an object with only those two properties.
			if(projection != null) rc = rc.Select("new(" + projection + ")");
			// The non-generic IQueryable is cast to IEnumerable<object> so it can be listed
			// without knowing the runtime element type. ToList executes the query and loads at
			// most the one keyed row.
			var lst = ((IEnumerable<object>)rc).ToList();
			// With the key filter, the list holds zero or one element, so taking index 0 returns
			// the row or projection when there is one.
			if(lst.Count>0) return lst[0];
			return null; 
		}

		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK(dc, projection, pk.Id_CGLiqIva, extraWhere);
		}

		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK(dc, projection, new PK(pks), extraWhere); 
		}

		/// <summary>
		/// Builds the same query as the projected FindByPK, but does not materialize objects. It
		/// asks the DataContext for the SQL command and runs ExecuteReader, returning a live reader
		/// that the caller must read and dispose. The cast requires dc to be a DataContext, and the
		/// command's connection must be open when ExecuteReader runs.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_CGLiqIva, string extraWhere = null) {
			IQueryable rc = findByPK(dc,Id_CGLiqIva);
			if(extraWhere != null) rc = rc.Where(extraWhere);
			if(projection != null) rc = rc.Select("new(" + projection + ")");
			// GetCommand only translates the query; the database is reached when ExecuteReader is
			// called.
			return ((DataContext)dc).GetCommand(rc).ExecuteReader();
		}
	
		/// <summary>
		/// PK variant of the reader lookup. It reads the single key field and delegates to the int
		/// overload.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
			return FindByPK1(dc, projection, pk.Id_CGLiqIva, extraWhere);
		}

		/// <summary>
		/// Object-array variant of the reader lookup. It converts through PK(object[]) and so has
		/// the same boxed-int requirement as the other array overloads.
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
			return FindByPK1(dc, projection, new PK(pks), extraWhere); 
		}

        /// <summary>
        /// Value holder for the single-column key. It lets a key be passed around as one object and
        /// rendered as a dynamic LINQ filter for the row.
        /// </summary>
        public class PK : IPK {
			public static List<string> Columns { get { return columns; } }
			/// <summary>
			/// Column names in key order. This is the list returned by PKList1 and PKList2, and the
			/// order that PK2 and PK(object[]) use.
			/// </summary>
			private static List<string> columns = new List<string>() { "Id_CGLiqIva"};
			/// <summary>
			/// Public field rather than a property, so ToDLinqWhere and ToString read whatever
			/// value it holds at call time.
			/// </summary>
			public int Id_CGLiqIva;
            public PK(int Id_CGLiqIva){ this.Id_CGLiqIva = Id_CGLiqIva; }
			/// <summary>
			/// Unboxes the first element directly. Any extra elements are ignored, and a non-int
			/// element throws InvalidCastException.
			/// </summary>
			public PK(object[] pk){ Id_CGLiqIva = (int) pk[0]; }
			/// <summary>
			/// Renders the key as a dynamic LINQ condition on Id_CGLiqIva, optionally combined with
			/// an extra filter.
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null) {
				var pkFilter = "Id_CGLiqIva = " + Id_CGLiqIva.ToDLinq();
					
				// A blank or whitespace-only extraFilter returns the key condition alone.
				// Otherwise both parts are parenthesized and joined with &&, so an extra filter
				// containing || cannot widen the match beyond this key.
				return string.IsNullOrWhiteSpace(extraFilter) ? pkFilter : "({0}) && ({1})".Merge(pkFilter, extraFilter);
			}
			/// <summary>
			/// Prints only the key number, which keeps the output short enough to use as a label.
			/// </summary>
			public override string ToString() { return Id_CGLiqIva.ToString(); }
		}
		// ##################################

		#region ViewModel
		public DC Context { get { return this.context = this.context ?? this.GetDataContext<CGLiqIva,DC>(); } }

		/// <summary>
		/// Raised before every field write through SendPropertyChanging, so the data context can
		/// note the entity as modified and keep its original values before they change.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Virtual so a subclass can hook in. The check for subscribers avoids invoking a null
		/// delegate when nobody is listening.
		/// </summary>
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Unlike PropertyChanging, this event allocates new args on every call, because listeners
		/// receive the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Attaches this entity through the given DC. Only when its tracker says Insert does it
		/// also attach every child in the five sets, so a new aggregate is attached as a whole. For
		/// other actions the children are left untouched.
		/// </summary>
		public void AttachToContext(DC dc) {
			// Attento alla ricorsione
			if(dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// The children are walked only for Insert, after this entity has been attached, so
			// each child's own AttachToContext runs with its parent already in the context.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {
				// Lista di collegamento (1:N) verso la tabella "CGLiqCTPeriodo"
				Set_CGLiqCTPeriodo.ForEach(e => e.AttachToContext(dc));
				// Lista di collegamento (1:N) verso la tabella "CGLiqPlafond"
				Set_CGLiqPlafond.ForEach(e => e.AttachToContext(dc));
				// Lista di collegamento (1:N) verso la tabella "CGLiqTotale"
				Set_CGLiqTotale.ForEach(e => e.AttachToContext(dc));
				// Lista di collegamento (1:N) verso la tabella "CGMovT"
				Set_CGMovT.ForEach(e => e.AttachToContext(dc));
				// Lista di collegamento (1:N) verso la tabella "F24CreditiDebiti"
				Set_F24CreditiDebiti.ForEach(e => e.AttachToContext(dc));
			}			
		}
		
		/// <summary>
		/// Copies every column field into a new instance, including Id_CGLiqIva, Ts and the
		/// computed _Percomp and _Riepilogo. Associations, child sets, the cached context and event
		/// subscribers are not copied; the constructor gives the clone its own empty sets and a new
		/// tracker. Because fields are assigned directly, no change events fire while the copy is
		/// built.
		/// </summary>
		public CGLiqIva Clone() {
			return new CGLiqIva {
				_Id_CGLiqIva = this._Id_CGLiqIva,
				_Acconto_Versato = this._Acconto_Versato,
				_Anno = this._Anno,
				_Cd_CGLiq = this._Cd_CGLiq,
				_Crediti_Speciali = this._Crediti_Speciali,
				_Credito_Compensabile = this._Credito_Compensabile,
				_Credito_Debito_Attuale = this._Credito_Debito_Attuale,
				_Credito_Debito_Precedente = this._Credito_Debito_Precedente,
				_Credito_F24 = this._Credito_F24,
				_Credito_Infrannuale = this._Credito_Infrannuale,
				_Credito_Residuo = this._Credito_Residuo,
				_Credito_Rimborso = this._Credito_Rimborso,
				_DataFine = this._DataFine,
				_DataInizio = this._DataInizio,
				_Debito_Attuale = this._Debito_Attuale,
				_Debito_Compensato = this._Debito_Compensato,
				_Debito_IntBase = this._Debito_IntBase,
				_Debito_IntPerc = this._Debito_IntPerc,
				_Debito_IntTrim = this._Debito_IntTrim,
				_Debito_Residuo = this._Debito_Residuo,
				_Debito_Versato = this._Debito_Versato,
				_Definitiva = this._Definitiva,
				_Globale = this._Globale,
				_Id_CGLiqIva_P = this._Id_CGLiqIva_P,
				_Interessi_Base = this._Interessi_Base,
				_Interessi_Perc = this._Interessi_Perc,
				_Interessi_Trim = this._Interessi_Trim,
				_Iva_Credito = this._Iva_Credito,
				_Iva_Credito_Debito = this._Iva_Credito_Debito,
				_Iva_Debito = this._Iva_Debito,
				_Iva_Detratta = this._Iva_Detratta,
				_Iva_Dovuta = this._Iva_Dovuta,
				_Iva_Esigibile = this._Iva_Esigibile,
				_Iva_Non_Versata = this._Iva_Non_Versata,
				_Iva_Prorata = this._Iva_Prorata,
				_Mista = this._Mista,
				_Nuova = this._Nuova,
				_Percomp = this._Percomp,
				_Periodo = this._Periodo,
				_Plafond = this._Plafond,
				_Plafond_Disponibile = this._Plafond_Disponibile,
				_Plafond_Importo = this._Plafond_Importo,
				_Plafond_Residuo = this._Plafond_Residuo,
				_Plafond_Utilizzato = this._Plafond_Utilizzato,
				_Prorata = this._Prorata,
				_Prorata_Perc = this._Prorata_Perc,
				_RegimeIva = this._RegimeIva,
				_Riepilogo = this._Riepilogo,
				_Rimborso_Richiesto = this._Rimborso_Richiesto,
				_Saldo_Credito_Debito = this._Saldo_Credito_Debito,
				_Singola = this._Singola,
				_Unica = this._Unica,
				_Variazione_Imposta = this._Variazione_Imposta,
				_Vers_Data = this._Vers_Data,
				_Vers_Descrizione = this._Vers_Descrizione,
				_Vers_Estremi = this._Vers_Estremi,
				_Vers_Importo = this._Vers_Importo,
				_Ts = this._Ts
			};
		}
		
		/// <summary>
		/// Shows only the key. An unsaved instance prints Id_CGLiqIva: 0, because the key is filled
		/// in by the database on insert.
		/// </summary>
		public override string ToString(){
			return string.Format("CGLiqIva(Id_CGLiqIva: {0})", this._Id_CGLiqIva);	
		}
		#endregion

        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert means the database assigns the identity and LINQ to
        /// SQL reads it back into _Id_CGLiqIva after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10)]
        public int Id_CGLiqIva {
            get {
                return this._Id_CGLiqIva;
            }
            // Setter pattern shared by every writable column below. It compares first, so
            // assigning the same value raises nothing; then it raises PropertyChanging, writes the
            // field and raises PropertyChanged with the property name.
            set {
                if ((this._Id_CGLiqIva != value)) {
                    this.SendPropertyChanging();
                    this._Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }
        
        /// <summary>
        /// numeric(18,2) with DefaultTS 0, like most amounts below. The constructor sets the same
        /// 0, so a new instance matches the database default.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acconto_Versato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Acconto_Versato {
            get {
                return this._Acconto_Versato;
            }
            set {
                if ((this._Acconto_Versato != value)) {
                    this.SendPropertyChanging();
                    this._Acconto_Versato = value;
                    this.SendPropertyChanged("Acconto_Versato");
                }
            }
        }
        
        /// <summary>
        /// smallint with no CheckExpr, so the setter accepts any short, including negative values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=2, Precision=5, DefaultTS="SqlFunctions.datePart(\"Year\",new Date())")]
        public short Anno {
            get {
                return this._Anno;
            }
            set {
                if ((this._Anno != value)) {
                    this.SendPropertyChanging();
                    this._Anno = value;
                    this.SendPropertyChanged("Anno");
                }
            }
        }
        
        /// <summary>
        /// char(3) is fixed width. The setter does not trim, unlike the setters of Vers_Descrizione
        /// and Vers_Estremi. A null code means no parent CGLiq row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGLiq", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=3, VEName="CGLiq", VEOtherKey="Cd_CGLiq")]
        public string Cd_CGLiq {
            get {
                return this._Cd_CGLiq;
            }
            set {
                if ((this._Cd_CGLiq != value)) {
                    // Once Ref_CGLiq has been loaded or assigned, the key can only change through
                    // Ref_CGLiq. Setting it here throws
                    // ForeignKeyReferenceAlreadyHasValueException, which keeps the key and the
                    // referenced parent from pointing at different rows.
                    if (this._Ref_CGLiq.HasLoadedOrAssignedValue) {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    // Events are raised only after the foreign-key guard, so a rejected assignment
                    // leaves no trace in change tracking.
                    this.SendPropertyChanging();
                    this._Cd_CGLiq = value;
                    this.SendPropertyChanged("Cd_CGLiq");
                }
            }
        }
        
        /// <summary>
        /// Plain amount with no check constraint, so negative values are accepted both here and by
        /// the validation methods.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Crediti_Speciali", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Crediti_Speciali {
            get {
                return this._Crediti_Speciali;
            }
            set {
                if ((this._Crediti_Speciali != value)) {
                    this.SendPropertyChanging();
                    this._Crediti_Speciali = value;
                    this.SendPropertyChanged("Crediti_Speciali");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Compensabile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Credito_Compensabile {
            get {
                return this._Credito_Compensabile;
            }
            set {
                if ((this._Credito_Compensabile != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Compensabile = value;
                    this.SendPropertyChanged("Credito_Compensabile");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Debito_Attuale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Credito_Debito_Attuale {
            get {
                return this._Credito_Debito_Attuale;
            }
            set {
                if ((this._Credito_Debito_Attuale != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Debito_Attuale = value;
                    this.SendPropertyChanged("Credito_Debito_Attuale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Debito_Precedente", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Credito_Debito_Precedente {
            get {
                return this._Credito_Debito_Precedente;
            }
            set {
                if ((this._Credito_Debito_Precedente != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Debito_Precedente = value;
                    this.SendPropertyChanged("Credito_Debito_Precedente");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_F24", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Credito_F24 {
            get {
                return this._Credito_F24;
            }
            set {
                if ((this._Credito_F24 != value)) {
                    this.SendPropertyChanging();
                    this._Credito_F24 = value;
                    this.SendPropertyChanged("Credito_F24");
                }
            }
        }
        
        /// <summary>
        /// The CheckExpr keeps this value at zero or above in the database. The setter still
        /// accepts negatives, and ValidateCheck_CK_CGLiqIva_Credito_Infrannuale reports them before
        /// a save.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Infrannuale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Credito_Infrannuale", CheckExpr="([Credito_Infrannuale]>=(0))", DefaultTS="0")]
        public decimal Credito_Infrannuale {
            get {
                return this._Credito_Infrannuale;
            }
            set {
                if ((this._Credito_Infrannuale != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Infrannuale = value;
                    this.SendPropertyChanged("Credito_Infrannuale");
                }
            }
        }
        
        /// <summary>
        /// Same &gt;= 0 rule and matching ValidateCheck method as Credito_Infrannuale.
        /// Credito_Rimborso below follows the same pattern.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Residuo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Credito_Residuo", CheckExpr="([Credito_Residuo]>=(0))", DefaultTS="0")]
        public decimal Credito_Residuo {
            get {
                return this._Credito_Residuo;
            }
            set {
                if ((this._Credito_Residuo != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Residuo = value;
                    this.SendPropertyChanged("Credito_Residuo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Credito_Rimborso", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Credito_Rimborso", CheckExpr="([Credito_Rimborso]>=(0))", DefaultTS="0")]
        public decimal Credito_Rimborso {
            get {
                return this._Credito_Rimborso;
            }
            set {
                if ((this._Credito_Rimborso != value)) {
                    this.SendPropertyChanging();
                    this._Credito_Rimborso = value;
                    this.SendPropertyChanged("Credito_Rimborso");
                }
            }
        }
        
        /// <summary>
        /// smalldatetime stores minutes only, so seconds are rounded away when saved and a reloaded
        /// value can differ from the one set here. No default is given, so it starts at
        /// DateTime.MinValue.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFine", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public System.DateTime DataFine {
            get {
                return this._DataFine;
            }
            set {
                if ((this._DataFine != value)) {
                    this.SendPropertyChanging();
                    this._DataFine = value;
                    this.SendPropertyChanged("DataFine");
                }
            }
        }
        
        /// <summary>
        /// Same storage as DataFine. Nothing in this class checks that DataInizio comes before
        /// DataFine.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataInizio", DbType="smalldatetime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16)]
        public System.DateTime DataInizio {
            get {
                return this._DataInizio;
            }
            set {
                if ((this._DataInizio != value)) {
                    this.SendPropertyChanging();
                    this._DataInizio = value;
                    this.SendPropertyChanged("DataInizio");
                }
            }
        }
        
        /// <summary>
        /// Debito_Attuale and the Debito_ columns after it each carry a &gt;= 0 check, with a
        /// ValidateCheck method of the same name that ValidateChecks_All runs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_Attuale", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_Attuale", CheckExpr="([Debito_Attuale]>=(0))", DefaultTS="0")]
        public decimal Debito_Attuale {
            get {
                return this._Debito_Attuale;
            }
            set {
                if ((this._Debito_Attuale != value)) {
                    this.SendPropertyChanging();
                    this._Debito_Attuale = value;
                    this.SendPropertyChanged("Debito_Attuale");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_Compensato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_Compensato", CheckExpr="([Debito_Compensato]>=(0))", DefaultTS="0")]
        public decimal Debito_Compensato {
            get {
                return this._Debito_Compensato;
            }
            set {
                if ((this._Debito_Compensato != value)) {
                    this.SendPropertyChanging();
                    this._Debito_Compensato = value;
                    this.SendPropertyChanged("Debito_Compensato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_IntBase", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_IntBase", CheckExpr="([Debito_IntBase]>=(0))", DefaultTS="0")]
        public decimal Debito_IntBase {
            get {
                return this._Debito_IntBase;
            }
            set {
                if ((this._Debito_IntBase != value)) {
                    this.SendPropertyChanging();
                    this._Debito_IntBase = value;
                    this.SendPropertyChanged("Debito_IntBase");
                }
            }
        }
        
        /// <summary>
        /// Despite being a percentage-like amount, it follows the same numeric(18,2) storage and
        /// &gt;= 0 check as the other Debito_ columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_IntPerc", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_IntPerc", CheckExpr="([Debito_IntPerc]>=(0))", DefaultTS="0")]
        public decimal Debito_IntPerc {
            get {
                return this._Debito_IntPerc;
            }
            set {
                if ((this._Debito_IntPerc != value)) {
                    this.SendPropertyChanging();
                    this._Debito_IntPerc = value;
                    this.SendPropertyChanged("Debito_IntPerc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_IntTrim", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_IntTrim", CheckExpr="([Debito_IntTrim]>=(0))", DefaultTS="0")]
        public decimal Debito_IntTrim {
            get {
                return this._Debito_IntTrim;
            }
            set {
                if ((this._Debito_IntTrim != value)) {
                    this.SendPropertyChanging();
                    this._Debito_IntTrim = value;
                    this.SendPropertyChanged("Debito_IntTrim");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_Residuo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_Residuo", CheckExpr="([Debito_Residuo]>=(0))", DefaultTS="0")]
        public decimal Debito_Residuo {
            get {
                return this._Debito_Residuo;
            }
            set {
                if ((this._Debito_Residuo != value)) {
                    this.SendPropertyChanging();
                    this._Debito_Residuo = value;
                    this.SendPropertyChanged("Debito_Residuo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Debito_Versato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, CheckName="CK_CGLiqIva_Debito_Versato", CheckExpr="([Debito_Versato]>=(0))", DefaultTS="0")]
        public decimal Debito_Versato {
            get {
                return this._Debito_Versato;
            }
            set {
                if ((this._Debito_Versato != value)) {
                    this.SendPropertyChanging();
                    this._Debito_Versato = value;
                    this.SendPropertyChanged("Debito_Versato");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Definitiva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Definitiva {
            get {
                return this._Definitiva;
            }
            set {
                if ((this._Definitiva != value)) {
                    this.SendPropertyChanging();
                    this._Definitiva = value;
                    this.SendPropertyChanged("Definitiva");
                }
            }
        }
        
        /// <summary>
        /// Flag tested by CK_CGLiqIva_Globale, which passes only when Globale is false or Cd_CGLiq
        /// is null. It also feeds Riepilogo.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Globale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Globale {
            get {
                return this._Globale;
            }
            set {
                if ((this._Globale != value)) {
                    this.SendPropertyChanging();
                    this._Globale = value;
                    this.SendPropertyChanged("Globale");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no association mapped in this class. The JSON hooks write a null as 0
        /// and read 0 back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGLiqIva_P", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=10)]
        public int? Id_CGLiqIva_P {
            get {
                return this._Id_CGLiqIva_P;
            }
            set {
                if ((this._Id_CGLiqIva_P != value)) {
                    this.SendPropertyChanging();
                    this._Id_CGLiqIva_P = value;
                    this.SendPropertyChanged("Id_CGLiqIva_P");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interessi_Base", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Interessi_Base {
            get {
                return this._Interessi_Base;
            }
            set {
                if ((this._Interessi_Base != value)) {
                    this.SendPropertyChanging();
                    this._Interessi_Base = value;
                    this.SendPropertyChanged("Interessi_Base");
                }
            }
        }
        
        /// <summary>
        /// Nullable in the column, yet the constructor and DefaultTS start it at 0. After a JSON
        /// round trip that 0 comes back as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interessi_Perc", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal? Interessi_Perc {
            get {
                return this._Interessi_Perc;
            }
            set {
                if ((this._Interessi_Perc != value)) {
                    this.SendPropertyChanging();
                    this._Interessi_Perc = value;
                    this.SendPropertyChanged("Interessi_Perc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interessi_Trim", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Interessi_Trim {
            get {
                return this._Interessi_Trim;
            }
            set {
                if ((this._Interessi_Trim != value)) {
                    this.SendPropertyChanging();
                    this._Interessi_Trim = value;
                    this.SendPropertyChanged("Interessi_Trim");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Credito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Credito {
            get {
                return this._Iva_Credito;
            }
            set {
                if ((this._Iva_Credito != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Credito = value;
                    this.SendPropertyChanged("Iva_Credito");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Credito_Debito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Credito_Debito {
            get {
                return this._Iva_Credito_Debito;
            }
            set {
                if ((this._Iva_Credito_Debito != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Credito_Debito = value;
                    this.SendPropertyChanged("Iva_Credito_Debito");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Debito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Debito {
            get {
                return this._Iva_Debito;
            }
            set {
                if ((this._Iva_Debito != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Debito = value;
                    this.SendPropertyChanged("Iva_Debito");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Detratta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Detratta {
            get {
                return this._Iva_Detratta;
            }
            set {
                if ((this._Iva_Detratta != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Detratta = value;
                    this.SendPropertyChanged("Iva_Detratta");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Dovuta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Dovuta {
            get {
                return this._Iva_Dovuta;
            }
            set {
                if ((this._Iva_Dovuta != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Dovuta = value;
                    this.SendPropertyChanged("Iva_Dovuta");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Esigibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Esigibile {
            get {
                return this._Iva_Esigibile;
            }
            set {
                if ((this._Iva_Esigibile != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Esigibile = value;
                    this.SendPropertyChanged("Iva_Esigibile");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Non_Versata", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Non_Versata {
            get {
                return this._Iva_Non_Versata;
            }
            set {
                if ((this._Iva_Non_Versata != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Non_Versata = value;
                    this.SendPropertyChanged("Iva_Non_Versata");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Prorata", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Iva_Prorata {
            get {
                return this._Iva_Prorata;
            }
            set {
                if ((this._Iva_Prorata != value)) {
                    this.SendPropertyChanging();
                    this._Iva_Prorata = value;
                    this.SendPropertyChanged("Iva_Prorata");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mista", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Mista {
            get {
                return this._Mista;
            }
            set {
                if ((this._Mista != value)) {
                    this.SendPropertyChanging();
                    this._Mista = value;
                    this.SendPropertyChanged("Mista");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Nuova", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Nuova {
            get {
                return this._Nuova;
            }
            set {
                if ((this._Nuova != value)) {
                    this.SendPropertyChanging();
                    this._Nuova = value;
                    this.SendPropertyChanged("Nuova");
                }
            }
        }
        
        /// <summary>
        /// Database-computed column (see ExpressionTSQL) with no setter. AutoSync.Always refreshes
        /// _Percomp after each insert and update, but the getter below recomputes from RegimeIva
        /// and Periodo instead of returning that field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Percomp", DbType="int Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=4, Precision=10, ExpressionTSQL="(isnull(case [RegimeIva] when 'M' then (1) when 'T' then (3) else (0) end,(0))*[Periodo])", ExpressionTS="((({0}.RegimeIva.trimEnd() == \"M\")) ? 1 : ((({0}.RegimeIva.trimEnd() == \"T\")) ? 3 : 0)) * {0}.Periodo", DepOnColums="Periodo,RegimeIva")]
        public int? Percomp {
            get {
                // The multiplier is 1 for "M", 3 for "T" and 0 otherwise, times Periodo. For
                // example, RegimeIva "T" with Periodo 2 gives 6, "M" with Periodo 5 gives 5, and
                // an empty RegimeIva gives 0 for any period. The result is never null, even though
                // the type allows it.
                return (RegimeIva == "M" ? 1 : RegimeIva == "T" ? 3 : 0) * Periodo;
            }
        }
        
        /// <summary>
        /// tinyint, so the range is 0 to 255. Besides feeding Percomp, it is half of the composite
        /// key that joins Ref_CGLiqIvaPeriodoIva.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Periodo", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3, DefaultTS="0")]
        public byte Periodo {
            get {
                return this._Periodo;
            }
            set {
                if ((this._Periodo != value)) {
                    this.SendPropertyChanging();
                    this._Periodo = value;
                    this.SendPropertyChanged("Periodo");
                }
            }
        }
        
        /// <summary>
        /// A byte-sized counter or code, kept separate from the Plafond_ amounts that follow, which
        /// are all numeric(18,2) with DefaultTS 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=3, DefaultTS="0")]
        public byte Plafond {
            get {
                return this._Plafond;
            }
            set {
                if ((this._Plafond != value)) {
                    this.SendPropertyChanging();
                    this._Plafond = value;
                    this.SendPropertyChanged("Plafond");
                }
            }
        }
        
        /// <summary>
        /// The four Plafond_ amounts carry no check constraint, so they may go negative without any
        /// ValidateCheck reporting it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond_Disponibile", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Plafond_Disponibile {
            get {
                return this._Plafond_Disponibile;
            }
            set {
                if ((this._Plafond_Disponibile != value)) {
                    this.SendPropertyChanging();
                    this._Plafond_Disponibile = value;
                    this.SendPropertyChanged("Plafond_Disponibile");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Plafond_Importo {
            get {
                return this._Plafond_Importo;
            }
            set {
                if ((this._Plafond_Importo != value)) {
                    this.SendPropertyChanging();
                    this._Plafond_Importo = value;
                    this.SendPropertyChanged("Plafond_Importo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond_Residuo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Plafond_Residuo {
            get {
                return this._Plafond_Residuo;
            }
            set {
                if ((this._Plafond_Residuo != value)) {
                    this.SendPropertyChanging();
                    this._Plafond_Residuo = value;
                    this.SendPropertyChanged("Plafond_Residuo");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond_Utilizzato", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Plafond_Utilizzato {
            get {
                return this._Plafond_Utilizzato;
            }
            set {
                if ((this._Plafond_Utilizzato != value)) {
                    this.SendPropertyChanging();
                    this._Plafond_Utilizzato = value;
                    this.SendPropertyChanged("Plafond_Utilizzato");
                }
            }
        }
        
        /// <summary>
        /// A plain flag with no computed column depending on it. Prorata_Perc is stored
        /// independently of it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prorata", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Prorata {
            get {
                return this._Prorata;
            }
            set {
                if ((this._Prorata != value)) {
                    this.SendPropertyChanging();
                    this._Prorata = value;
                    this.SendPropertyChanged("Prorata");
                }
            }
        }
        
        /// <summary>
        /// Nullable, but it starts at 100 from the constructor and DefaultTS. OnJsonDeserialized
        /// turns a 0 into null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prorata_Perc", DbType="numeric(18,2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="100")]
        public decimal? Prorata_Perc {
            get {
                return this._Prorata_Perc;
            }
            set {
                if ((this._Prorata_Perc != value)) {
                    this.SendPropertyChanging();
                    this._Prorata_Perc = value;
                    this.SendPropertyChanged("Prorata_Perc");
                }
            }
        }
        
        /// <summary>
        /// char(1) with a check constraint that allows only T or M (or null). Percomp and the
        /// CGLiqIvaPeriodoIva key both read this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegimeIva", DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, CheckName="CK_CGLiqIva_RegimeIva", CheckExpr="([RegimeIva] IS NULL OR ([RegimeIva]='T' OR [RegimeIva]='M'))")]
        public string RegimeIva {
            get {
                // The getter maps a null field to "", so callers and Percomp never see null. A row
                // loaded with a null value therefore reads as empty.
                return this._RegimeIva ?? string.Empty;
            }
            set {
                // The incoming null is mapped to "" before the comparison, so assigning null over
                // an empty value raises no events.
                value = value ?? string.Empty;
                if ((this._RegimeIva != value)) {
                    this.SendPropertyChanging();
                    this._RegimeIva = value;
                    this.SendPropertyChanged("RegimeIva");
                }
            }
        }
        
        /// <summary>
        /// Database-computed flag with no setter. AutoSync.Always refreshes _Riepilogo after
        /// writes, but the getter recomputes the value from the three flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riepilogo", AutoSync=AutoSync.Always, DbType="bit Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, ExpressionTSQL="(isnull(CONVERT([bit],case when [Unica]=(1) OR [Globale]=(1) OR [Singola]=(1) then (1) else (0) end,(0)),(0)))", ExpressionTS="(((({0}.Unica || {0}.Globale || {0}.Singola) ? 1 : 0))) != 0", DepOnColums="Globale,Singola,Unica")]
        public bool Riepilogo {
            get {
                // For example, Unica false, Globale false and Singola true give true; all three
                // false give false. Because Unica defaults to true, a new instance starts with
                // true.
                return (Unica || Globale || Singola);
            }
        }
        
        /// <summary>
        /// Plain amount with DefaultTS 0 and no check constraint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rimborso_Richiesto", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Rimborso_Richiesto {
            get {
                return this._Rimborso_Richiesto;
            }
            set {
                if ((this._Rimborso_Richiesto != value)) {
                    this.SendPropertyChanging();
                    this._Rimborso_Richiesto = value;
                    this.SendPropertyChanged("Rimborso_Richiesto");
                }
            }
        }
        
        /// <summary>
        /// Plain amount with no check constraint, so it may hold a negative value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saldo_Credito_Debito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Saldo_Credito_Debito {
            get {
                return this._Saldo_Credito_Debito;
            }
            set {
                if ((this._Saldo_Credito_Debito != value)) {
                    this.SendPropertyChanging();
                    this._Saldo_Credito_Debito = value;
                    this.SendPropertyChanged("Saldo_Credito_Debito");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Singola", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="false")]
        public bool Singola {
            get {
                return this._Singola;
            }
            set {
                if ((this._Singola != value)) {
                    this.SendPropertyChanging();
                    this._Singola = value;
                    this.SendPropertyChanged("Singola");
                }
            }
        }
        
        /// <summary>
        /// The only flag whose DefaultTS is true. Riepilogo depends on it along with Globale and
        /// Singola.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Unica", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision=1, DefaultTS="true")]
        public bool Unica {
            get {
                return this._Unica;
            }
            set {
                if ((this._Unica != value)) {
                    this.SendPropertyChanging();
                    this._Unica = value;
                    this.SendPropertyChanged("Unica");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Variazione_Imposta", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Variazione_Imposta {
            get {
                return this._Variazione_Imposta;
            }
            set {
                if ((this._Variazione_Imposta != value)) {
                    this.SendPropertyChanging();
                    this._Variazione_Imposta = value;
                    this.SendPropertyChanged("Variazione_Imposta");
                }
            }
        }
        
        /// <summary>
        /// Nullable column that the constructor nevertheless fills with the construction time. The
        /// JSON hooks use default(DateTime) to carry a null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_Data", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision=16, DefaultTS="new Date()")]
        public System.Nullable<System.DateTime> Vers_Data {
            get {
                return this._Vers_Data;
            }
            set {
                if ((this._Vers_Data != value)) {
                    this.SendPropertyChanging();
                    this._Vers_Data = value;
                    this.SendPropertyChanged("Vers_Data");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_Descrizione", DbType="varchar(60) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=60)]
        public string Vers_Descrizione {
            get {
                return this._Vers_Descrizione;
            }
            set {
                // Trailing whitespace is dropped before the comparison, so assigning the same text
                // with extra trailing spaces raises no events. The varchar(60) length is not
                // checked here.
                value = value.NullSafeTrimEnd();
                if ((this._Vers_Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Vers_Descrizione = value;
                    this.SendPropertyChanged("Vers_Descrizione");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_Estremi", DbType="varchar(10) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=10)]
        public string Vers_Estremi {
            get {
                return this._Vers_Estremi;
            }
            set {
                // Same trimming rule as Vers_Descrizione. The varchar(10) length is likewise not
                // checked in the setter.
                value = value.NullSafeTrimEnd();
                if ((this._Vers_Estremi != value)) {
                    this.SendPropertyChanging();
                    this._Vers_Estremi = value;
                    this.SendPropertyChanged("Vers_Estremi");
                }
            }
        }
        
        /// <summary>
        /// Plain amount with DefaultTS 0 and no check constraint.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Vers_Importo", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision=18, Scale=2, DefaultTS="0")]
        public decimal Vers_Importo {
            get {
                return this._Vers_Importo;
            }
            set {
                if ((this._Vers_Importo != value)) {
                    this.SendPropertyChanging();
                    this._Vers_Importo = value;
                    this.SendPropertyChanged("Vers_Importo");
                }
            }
        }
        
        /// <summary>
        /// Row version. IsVersion makes LINQ to SQL include it in the WHERE clause of updates and
        /// deletes, so a row changed elsewhere since loading raises ChangeConflictException on
        /// submit. AutoSync.Always reads the new value back after each write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", AutoSync=AutoSync.Always, DbType="timestamp Null", IsVersion=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=8)]
        public global::System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        
        /// <summary>
        /// Parent CGLiq reference that keeps both sides in step. It moves this entity out of the
        /// old parent's Set_CGLiqIva and into the new one's, and copies the parent's code into
        /// Cd_CGLiq.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqIva_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
        [ColumnRef(CanBeNull=true)]
        public CGLiq Ref_CGLiq {
            get {
                return this._Ref_CGLiq.Entity;
            }
            set {
                // The old parent is captured before anything is changed, so it can still be told
                // to drop this entity.
                CGLiq previousValue = _Ref_CGLiq.Entity;
				// The second condition lets the first assignment run even when the value matches,
				// including null. That marks the reference as assigned and brings the key into
				// line.
				if (((previousValue != value) 
							|| (_Ref_CGLiq.HasLoadedOrAssignedValue == false))) {
                    this.SendPropertyChanging();
                    if ((previousValue != null)) {
                        _Ref_CGLiq.Entity = null;
                        // Entity is cleared before the removal. If the parent's set reacts by
                        // assigning null back to Ref_CGLiq, that nested call finds nothing left to
                        // change.
                        previousValue.Set_CGLiqIva.Remove(this);
                    }
                    _Ref_CGLiq.Entity = value;
                    if ((value != null)) {
                        // The reference is set before this entity is added. If the parent's set
                        // assigns this entity back to Ref_CGLiq, that nested call sees an equal,
                        // assigned value and does nothing.
                        value.Set_CGLiqIva.Add(this);
                        // The key is written to the field rather than through Cd_CGLiq, because
                        // the reference is now assigned and that setter would throw.
                        _Cd_CGLiq = value.Cd_CGLiq;
                    }
                    else {
                        // With no parent, the key is cleared as well, so Cd_CGLiq null and
                        // Ref_CGLiq null always appear together after this setter runs.
                        _Cd_CGLiq = null;
                    }
                    this.SendPropertyChanged("Ref_CGLiq");
                }
            }
        }
        
        /// <summary>
        /// Children joined by Id_CGLiqIva. The setter replaces the set's contents through Assign
        /// rather than swapping the instance, so the attach and detach callbacks keep running for
        /// each child.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqCTPeriodo_CGLiqIva", Storage="_Set_CGLiqCTPeriodo", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva")]
        public EntitySet<CGLiqCTPeriodo> Set_CGLiqCTPeriodo {
            get {
                return this._Set_CGLiqCTPeriodo;
            }
            set {
                // Assign keeps the same EntitySet object that the constructor wired to this
                // entity's callbacks.
                this._Set_CGLiqCTPeriodo.Assign(value);
            }
        }
        
        /// <summary>
        /// Called by the EntitySet when a child is added. It raises PropertyChanging on this
        /// parent, then points the child's Ref_CGLiqIva here.
        /// </summary>
        private void attach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
            this.SendPropertyChanging();
            entity.Ref_CGLiqIva = this;
        }
        
        /// <summary>
        /// Called when a child is removed. It clears the child's Ref_CGLiqIva, so the child no
        /// longer points at this row.
        /// </summary>
        private void detach_CGLiqCTPeriodo(CGLiqCTPeriodo entity) {
            SendPropertyChanging();
            entity.Ref_CGLiqIva = null;
        }
        
        /// <summary>
        /// Same set wiring as Set_CGLiqCTPeriodo, for CGLiqPlafond children.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqPlafond_CGLiqIva", Storage="_Set_CGLiqPlafond", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva")]
        public EntitySet<CGLiqPlafond> Set_CGLiqPlafond {
            get {
                return this._Set_CGLiqPlafond;
            }
            set {
                this._Set_CGLiqPlafond.Assign(value);
            }
        }
        
        private void attach_CGLiqPlafond(CGLiqPlafond entity) {
            this.SendPropertyChanging();
            entity.Ref_CGLiqIva = this;
        }
        
        private void detach_CGLiqPlafond(CGLiqPlafond entity) {
            SendPropertyChanging();
            entity.Ref_CGLiqIva = null;
        }
        
        /// <summary>
        /// Same set wiring for CGLiqTotale children, joined on Id_CGLiqIva.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTotale_Id_CGliqIva", Storage="_Set_CGLiqTotale", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva")]
        public EntitySet<CGLiqTotale> Set_CGLiqTotale {
            get {
                return this._Set_CGLiqTotale;
            }
            set {
                this._Set_CGLiqTotale.Assign(value);
            }
        }
        
        private void attach_CGLiqTotale(CGLiqTotale entity) {
            this.SendPropertyChanging();
            entity.Ref_CGLiqIva = this;
        }
        
        private void detach_CGLiqTotale(CGLiqTotale entity) {
            SendPropertyChanging();
            entity.Ref_CGLiqIva = null;
        }
        
        /// <summary>
        /// Same set wiring for CGMovT rows that refer to this entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovT_Id_CGliqIva", Storage="_Set_CGMovT", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva")]
        public EntitySet<CGMovT> Set_CGMovT {
            get {
                return this._Set_CGMovT;
            }
            set {
                this._Set_CGMovT.Assign(value);
            }
        }
        
        private void attach_CGMovT(CGMovT entity) {
            this.SendPropertyChanging();
            entity.Ref_CGLiqIva = this;
        }
        
        private void detach_CGMovT(CGMovT entity) {
            SendPropertyChanging();
            entity.Ref_CGLiqIva = null;
        }
        
        /// <summary>
        /// Same set wiring for F24CreditiDebiti children. It is the last of the five sets that
        /// AttachToContext walks for inserts.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_F24CreditiDebiti_CGLiqIva", Storage="_Set_F24CreditiDebiti", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva")]
        public EntitySet<F24CreditiDebiti> Set_F24CreditiDebiti {
            get {
                return this._Set_F24CreditiDebiti;
            }
            set {
                this._Set_F24CreditiDebiti.Assign(value);
            }
        }
        
        /// <summary>
        /// Like the other attach callbacks, it raises PropertyChanging on the parent before it
        /// changes the child.
        /// </summary>
        private void attach_F24CreditiDebiti(F24CreditiDebiti entity) {
            this.SendPropertyChanging();
            entity.Ref_CGLiqIva = this;
        }
        
        private void detach_F24CreditiDebiti(F24CreditiDebiti entity) {
            SendPropertyChanging();
            entity.Ref_CGLiqIva = null;
        }
        
        /// <summary>
        /// Lookup row joined on the pair RegimeIva, Periodo.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqIvaCGLiqIvaPeriodoIva", Storage="_Ref_CGLiqIvaPeriodoIva", ThisKey="RegimeIva,Periodo", OtherKey="RegimeIva,Periodo", IsForeignKey=true)]
        [Tornenix.Sme.Core.DataModels.TableEx]
        public CGLiqIvaPeriodoIva Ref_CGLiqIvaPeriodoIva {
            get {
                return this._Ref_CGLiqIvaPeriodoIva.Entity;
            }
            set {
                // The setter only stores the entity. It raises no events and does not copy the
                // other row's RegimeIva or Periodo here, so those values are set through their own
                // properties.
                this._Ref_CGLiqIvaPeriodoIva.Entity = value;
            }
        }
        // ##################################

        /// <summary>Esegue tutti i check elencati nel model. Ritorna true se tutto è valido</summary>
		public bool ValidateChecks_All(List<string> messages = null) {
			// When no list is passed, failures are still counted, but their names go into a local
			// list that the caller never sees.
			messages = messages ?? new List<string>();
			// Every check runs regardless of earlier failures, so messages gets the name of each
			// failing constraint, in this order, not just the first. For example, Debito_Attuale
			// -1 together with Globale true and Cd_CGLiq "ABC" returns false and adds
			// CK_CGLiqIva_Debito_Attuale, then CK_CGLiqIva_Globale.
			var fValid = true;
			// The credit checks come first, followed by the Debito_ ones, then Globale and
			// RegimeIva.
			if (!ValidateCheck_CK_CGLiqIva_Credito_Infrannuale(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Credito_Residuo(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Credito_Rimborso(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Attuale(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Compensato(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntBase(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntPerc(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_IntTrim(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Residuo(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Debito_Versato(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_Globale(messages)) fValid = false;
			if (!ValidateCheck_CK_CGLiqIva_RegimeIva(messages)) fValid = false;
			// True only if none of the twelve checks failed.
			return fValid;
		}

		/// <summary>
		/// Each CheckInfo attribute records the constraint name, its script form and the columns it
		/// reads. Message is empty, so only the name is reported.
		/// </summary>
		[CheckInfo(Name="CK_CGLiqIva_Credito_Infrannuale", SourceTS="{0}.Credito_Infrannuale >= 0", Message="", Columns="Credito_Infrannuale")]
		public bool ValidateCheck_CK_CGLiqIva_Credito_Infrannuale(List<string> messages) {
			if (this.Credito_Infrannuale >= 0) return true;
			// The constraint name, not a readable message, is what gets added.
			messages.Add("CK_CGLiqIva_Credito_Infrannuale");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Credito_Residuo", SourceTS="{0}.Credito_Residuo >= 0", Message="", Columns="Credito_Residuo")]
		public bool ValidateCheck_CK_CGLiqIva_Credito_Residuo(List<string> messages) {
			if (this.Credito_Residuo >= 0) return true;
			messages.Add("CK_CGLiqIva_Credito_Residuo");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Credito_Rimborso", SourceTS="{0}.Credito_Rimborso >= 0", Message="", Columns="Credito_Rimborso")]
		public bool ValidateCheck_CK_CGLiqIva_Credito_Rimborso(List<string> messages) {
			if (this.Credito_Rimborso >= 0) return true;
			messages.Add("CK_CGLiqIva_Credito_Rimborso");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_Attuale", SourceTS="{0}.Debito_Attuale >= 0", Message="", Columns="Debito_Attuale")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_Attuale(List<string> messages) {
			if (this.Debito_Attuale >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_Attuale");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_Compensato", SourceTS="{0}.Debito_Compensato >= 0", Message="", Columns="Debito_Compensato")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_Compensato(List<string> messages) {
			if (this.Debito_Compensato >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_Compensato");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_IntBase", SourceTS="{0}.Debito_IntBase >= 0", Message="", Columns="Debito_IntBase")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_IntBase(List<string> messages) {
			if (this.Debito_IntBase >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_IntBase");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_IntPerc", SourceTS="{0}.Debito_IntPerc >= 0", Message="", Columns="Debito_IntPerc")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_IntPerc(List<string> messages) {
			if (this.Debito_IntPerc >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_IntPerc");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_IntTrim", SourceTS="{0}.Debito_IntTrim >= 0", Message="", Columns="Debito_IntTrim")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_IntTrim(List<string> messages) {
			if (this.Debito_IntTrim >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_IntTrim");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_Residuo", SourceTS="{0}.Debito_Residuo >= 0", Message="", Columns="Debito_Residuo")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_Residuo(List<string> messages) {
			if (this.Debito_Residuo >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_Residuo");
			return false;
		}

		[CheckInfo(Name="CK_CGLiqIva_Debito_Versato", SourceTS="{0}.Debito_Versato >= 0", Message="", Columns="Debito_Versato")]
		public bool ValidateCheck_CK_CGLiqIva_Debito_Versato(List<string> messages) {
			if (this.Debito_Versato >= 0) return true;
			messages.Add("CK_CGLiqIva_Debito_Versato");
			return false;
		}

		/// <summary>
		/// The script form requires an empty Cd_CGLiq when Globale is set.
		/// </summary>
		[CheckInfo(Name="CK_CGLiqIva_Globale", SourceTS="!{0}.Globale || !!{0}.Cd_CGLiq.trimEnd()", Message="", Columns="Cd_CGLiq,Globale")]
		public bool ValidateCheck_CK_CGLiqIva_Globale(List<string> messages) {
			// Passes when Globale is false, or when Globale is true and Cd_CGLiq is null. For
			// example, Globale true with Cd_CGLiq "ABC" fails, and Globale true with a null code
			// passes.
			if (!this.Globale || this.Cd_CGLiq == null) return true;
			messages.Add("CK_CGLiqIva_Globale");
			return false;
		}

		/// <summary>
		/// The script form trims RegimeIva before comparing it with "T" and "M".
		/// </summary>
		[CheckInfo(Name="CK_CGLiqIva_RegimeIva", SourceTS="!!{0}.RegimeIva.trimEnd() || ({0}.RegimeIva.trimEnd() === \"T\" || {0}.RegimeIva.trimEnd() === \"M\")", Message="", Columns="RegimeIva")]
		public bool ValidateCheck_CK_CGLiqIva_RegimeIva(List<string> messages) {
			// Passes when the property is null, or when the sf.NnIn call with "T" and "M" returns
			// true. Otherwise it records CK_CGLiqIva_RegimeIva and returns false.
			if (this.RegimeIva == null || sf.NnIn(this.RegimeIva, new[]{ "T", "M" })) return true;
			messages.Add("CK_CGLiqIva_RegimeIva");
			return false;
		}
    }
}
