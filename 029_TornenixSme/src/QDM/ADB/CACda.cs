/*
 * Maps the dbo.CACda table, keyed by the single string column Cd_CACda, as a LINQ to SQL entity
 * that can also travel as JSON. Column setters trim trailing spaces, raise PropertyChanging and
 * PropertyChanged only on a real change, and refuse to change a foreign key column once its parent
 * reference has been loaded or assigned. The static FindByPK family builds one key query, can
 * narrow it with a dynamic-LINQ filter string and a projection, and returns an entity, a dynamic
 * object or an open data reader. The JSON hooks make the nullable strings empty before writing and
 * turn them back to null afterwards. The navigation properties and the EntitySet attach and detach
 * callbacks keep both ends of every relation in step, and AttachToContext walks the child sets
 * only for a row the tracker marks as Insert.
 */
namespace Tornenix.Sme.QDM.ADB {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Tornenix.Sme.Core.DataModels;
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;

    /// <summary>
    /// Centro di Analisi
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("CACda [{Cd_CACda}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Table(Name = "dbo.CACda")]
    [TableExAttribute(Description = "dbo.CACda", IsView = false, PrimaryKeys = "Cd_CACda")]
    public class CACda : IEntity<CACda>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CACda> {
        /// <summary>
        /// DataContext utilizzato per nella lettura dei dati (eventuale caricamento relazioni FK)
        /// </summary>
        private DC context;
        
        // Empty ChangingEventArgs
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs =
                    new PropertyChangingEventArgs(string.Empty);
        
        #region Metodi di estensione

        /// <summary>
        /// Raised by SendPropertyChanging and SendPropertyChanged from every column setter,
        /// reference setter and child-set callback in this class.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reuses the single static args object whose property name is empty, so handlers learn
        /// only that something on this entity is about to change, not which member.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if (this.PropertyChanging != null) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, a new args object is built on each call and it carries the
        /// property name, for example "Descrizione".
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		#region Private Fields

		/// <summary>
		/// These backing fields are the Storage targets of the Column attributes, so LINQ to SQL
		/// reads and writes them directly. Database loads therefore bypass the trimming and FK
		/// guards in the public setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CACda;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private bool _CACda_Def;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CAFormula;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Descrizione;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_CACdaGruppo;

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_CACda;

		/// <summary>
		/// Holds the row version. Null on a new entity until the database generates it; see the Ts
		/// property.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;

        // Gestione campi di navigazione Relazioni molti-a-uno
        private EntityRef<CACdaGruppo> _Ref_CACdaGruppo;
        /// <summary>
        /// A default EntityRef reports HasLoadedOrAssignedValue false. Once a parent is loaded or
        /// set through Ref_CACdaGruppo or Ref_CAFormula, the matching key setter throws instead of
        /// changing the key.
        /// </summary>
        private EntityRef<CAFormula> _Ref_CAFormula;

        // Gestione campi di navigazione Relazioni uno-a-molti
        private EntitySet<CAFormulaDef> _Set_CAFormulaDef;
        /// <summary>
        /// Child collections for the relations whose other side points back at Cd_CACda. Each one
        /// is created in the constructor with its attach and detach callbacks.
        /// </summary>
        private EntitySet<CARig> _Set_CARig;
        private EntitySet<CF> _Set_CF;
        private EntitySet<CFDest> _Set_CFDest;
        private EntitySet<CFGruppo1> _Set_CFGruppo1;
        private EntitySet<CFGruppo2> _Set_CFGruppo2;
        private EntitySet<CFGruppo3> _Set_CFGruppo3;
        private EntitySet<CGMovR> _Set_CGMovR;
        private EntitySet<CS> _Set_CS;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<DORigSpesa> _Set_DORigSpesa;
		#endregion

		/// <summary>
		/// ChangeTracker (only used in ViewModel)
		/// </summary>
		[JsonProperty("$ChangeTracker")]
		public ChangeTracker<CACda> _ChangeTracker { get; set; }

        /// <summary>
        /// Non-null columns start as empty strings, while Cd_CAFormula, Note_CACda and Ts stay null
        /// and Id_CACdaGruppo stays 0. Both parent references start unassigned.
        /// </summary>
        public CACda() {
            _ChangeTracker = new ChangeTracker<CACda>();
            _Cd_CACda = string.Empty;
            _CACda_Def = false;
            _Descrizione = string.Empty;
            _Ref_CACdaGruppo = default(EntityRef<CACdaGruppo>);
            _Ref_CAFormula = default(EntityRef<CAFormula>);
            // Passing the callbacks makes Add and Remove on each set run attach_X or detach_X,
            // which point the child's Ref_CACda at this entity or clear it.
            _Set_CAFormulaDef = new EntitySet<CAFormulaDef>(attach_CAFormulaDef, detach_CAFormulaDef);
            _Set_CARig = new EntitySet<CARig>(attach_CARig, detach_CARig);
            _Set_CF = new EntitySet<CF>(attach_CF, detach_CF);
            _Set_CFDest = new EntitySet<CFDest>(attach_CFDest, detach_CFDest);
            _Set_CFGruppo1 = new EntitySet<CFGruppo1>(attach_CFGruppo1, detach_CFGruppo1);
            _Set_CFGruppo2 = new EntitySet<CFGruppo2>(attach_CFGruppo2, detach_CFGruppo2);
            _Set_CFGruppo3 = new EntitySet<CFGruppo3>(attach_CFGruppo3, detach_CFGruppo3);
            _Set_CGMovR = new EntitySet<CGMovR>(attach_CGMovR, detach_CGMovR);
            _Set_CS = new EntitySet<CS>(attach_CS, detach_CS);
            _Set_DORig = new EntitySet<DORig>(attach_DORig, detach_DORig);
            _Set_DORigSpesa = new EntitySet<DORigSpesa>(attach_DORigSpesa, detach_DORigSpesa);
        }

		#region JSON Serialization

		/// <summary>
		/// Metodo di supporto chiamato PRIMA della serializzazione a JSON.
		/// Il metodo può essere decorato con OnSerializingAttribute.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context) {

            // Before writing, every string field is trimmed at the end and null becomes empty, so
            // for example a null Note_CACda is written as "" and "AB  " as "AB".
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd() ?? string.Empty;
            _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd() ?? string.Empty;
            _Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
            _Note_CACda = _Note_CACda.NullSafeTrimEnd() ?? string.Empty;
            // A null row version is replaced with a fresh 8-byte array, the length declared for
            // the timestamp column, so Ts is never written as null.
            _Ts = _Ts ?? new Byte[8];
        }

		/// <summary>
		/// Metodo di supporto chiamato DOPO della serializzazione a JSON.
		/// Il metodo può essere decorato con OnSerializedAttribute.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context) { this.OnJsonDeserialized(context); }

		/// <summary>
		/// Metodo di supporto chiamato PRIMA della deserializzazione da JSON.
		/// Il metodo può essere decorato con OnDeserializingAttribute.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context) { }

		/// <summary>
		/// Metodo di supporto chiamato DOPO della deserializzazione da JSON
		/// Il metodo può essere decorato con OnDeserializedAttribute.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context) {

            // Runs after reading and also after writing, through OnJsonSerialized. It undoes the
            // padding that OnJsonSerializing applied to the live object.
            _Cd_CACda = _Cd_CACda.NullSafeTrimEnd();
            _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd();
            _Descrizione = _Descrizione.NullSafeTrimEnd();
            _Note_CACda = _Note_CACda.NullSafeTrimEnd();

            // Only the two nullable columns go back from "" to null. Cd_CACda and Descrizione stay
            // empty because their columns are Not Null. A Ts padded before writing keeps its
            // 8-byte array.
            if (_Cd_CAFormula == string.Empty) { _Cd_CAFormula = null; }
            if (_Note_CACda == string.Empty) { _Note_CACda = null; }
        }

		#endregion JSON Serialization

		#endregion Metodi di estensione
		
		#region Chiave primaria e PK Support

        /// <summary>
        /// Returns the very list held statically by PK, not a copy, so PKList1 and PKList2 share
        /// one instance with PK.Columns.
        /// </summary>
        public static List<string> PKList1 {
            get { return PK.Columns; }
        }

        public List<string> PKList2 {
            get { return PK.Columns; }
        }

        /// <summary>
        /// Each read builds a new PK from the current Cd_CACda, so a later key change does not
        /// affect a key object already taken.
        /// </summary>
        public object PK0 {
            get { return new PK(Cd_CACda); }
        }

        public PK PK1 {
            get { return new PK(Cd_CACda); }
        }

        /// <summary>
        /// The array order follows PK.Columns, which is the order PK(object[]) and FindByPK(dc,
        /// object[]) expect.
        /// </summary>
        public object[] PK2 {
            get { return new object[] { Cd_CACda }; }
        }

        /// <summary>
        /// Key holder for the one-column primary key. It can be built from a string or from an
        /// object array and can render itself as a dynamic-LINQ predicate.
        /// </summary>
        public class PK : IPK {
            public string Cd_CACda;

            public static List<string> Columns {
                get { return columns; }
            }

            public PK(string Cd_CACda) {
                this.Cd_CACda = Cd_CACda;
            }

            /// <summary>
            /// Only element 0 is read and cast to string: a non-string value throws
            /// InvalidCastException, an empty array throws IndexOutOfRangeException, and extra
            /// elements are ignored.
            /// </summary>
            public PK(object[] pk) {
                Cd_CACda = (string)pk[0];
            }

            static List<string> columns = new List<string> { "Cd_CACda" };

            /// <summary>
            /// Builds "Cd_CACda = " followed by the key formatted through ToDLinq. When extraFilter
            /// has text, both conditions go into the "({0}) &amp;&amp; ({1})" template, so an "||"
            /// inside the filter cannot widen the key match.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string basePk = string.Format("Cd_CACda = {0}", Cd_CACda.ToDLinq());
                return extraFilter.IsNullOrWhiteSpace()
                    ? basePk
                    : "({0}) && ({1})".Merge(basePk, extraFilter);
            }

            public override string ToString() {
                return Cd_CACda.ToString();
            }
        }

        #endregion
        
        #region FindByPK e AddOrFindByPK

        /// <summary>
        /// Returns a deferred query that has not run yet. Callers compose further operators on it,
        /// and the comparison is translated into the SQL WHERE clause.
        /// </summary>
        private static IQueryable<CACda> findByPK(DC dc, string Cd_CACda) {
            return from e in dc.CACda
                    where
                        e.Cd_CACda == Cd_CACda
                    select e;
        }

        /// <summary> Ricerca entità CACda per chiave primaria</summary>
        public static CACda FindByPK(DC dc, string Cd_CACda, string extraWhere=null) {
            // Because Cd_CACda is the primary key, at most one row can match.
            var query = findByPK(dc, Cd_CACda);
            // The filter is a dynamic-LINQ string combined with the key condition. FirstOrDefault
            // then returns null both when the key is absent and when the filter excludes the row.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>Ricerca entità CACda per chiave primaria</summary>
        public static CACda FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Cd_CACda, extraWhere);
        }

        /// <summary>Ricerca entità CACda per chiave primaria</summary>
        public static CACda FindByPK(DC dc, object[] pk, string extraWhere = null) {
            // The array goes through PK(object[]), so its first element has to be the key string.
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary> Ricerca entità CACda per chiave primaria e restituisce un elenco di tipo dinamico.
        /// La proiezione è facoltativa (default tutte le colonne).</summary>
        public static object FindByPK(DC dc, string projection, string Cd_CACda, string extraWhere = null) {
            // extraWhere is applied before the projection, so the filter can name any entity
            // column, projected or not. With projection "Descrizione", a filter on Cd_CAFormula
            // works.
            IQueryable q = findByPK(dc, Cd_CACda);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // The comma list is wrapped as "new(...)", so "Descrizione, CACda_Def" yields a
            // dynamic class with those two members. A null projection keeps whole CACda entities.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The cast enumerates the untyped query, which executes it. The result is the first
            // item or null, never a list.
            var ret = ((IEnumerable<object>)q).ToList();
            if (ret.Count > 0) return ret[0];
            return null;
        }

        /// <summary>Ricerca entità CACda per chiave primaria e restituisce un elenco di tipo dinamico.
        /// La proiezione è facoltativa (default tutte le colonne).</summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Cd_CACda, extraWhere);
        }

        /// <summary>Ricerca entità CACda per chiave primaria e restituisce un elenco di tipo dinamico.
        /// La proiezione è facoltativa (default tutte le colonne).</summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Ricerca entità CACda per chiave primaria e restituisce un DbDataReader.
        /// Implementazione alternativa a quelle sopra per deserializzare solo ciò che serve
        /// (le altre trasferiscono tutte le colonne e l'elenco deve essere convertito ad un oggetto fortemente tipato,
        /// questa con solo le colonne necessarie all'oggetto può deserializzare il json direttamente da DbDataReader)
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CACda, string extraWhere = null) {
            // Composes the same query as the object-returning FindByPK: key, then optional filter,
            // then optional projection.
            IQueryable q = findByPK(dc, Cd_CACda);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // GetCommand turns the composed query into a command carrying its SQL and parameters.
            // ExecuteReader runs it on the context's connection, which must already be open, and
            // the caller owns and must dispose the returned reader.
            return dc.GetCommand(q).ExecuteReader();
        }

        /// <summary>
        /// Ricerca entità CACda e restituisce un DbDataReader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_CACda, extraWhere);
        }

        /// <summary>
        /// Ricerca entità CACda e restituisce un DbDataReader.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Takes the key as an array through PK(object[]), then follows the same path as
            // FindByPK1.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

		#region Metodi e Funzioni di gruppo

		/// <summary>
		/// Assegna il DataContext alle relazioni <see cref="EntitySet"/>
		/// necessario i cascade-operation tramite DeleteOnSubmit e InsertOnSubmit
		/// </summary>
		public void AttachToContext(DC dc) {

            // Controlla che il DataContext passato non preveda il deferred loading
            // (Il DC deve essere inizializzato con: new DC { DeferredLoadingEnabled = false }).
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // Attacca l'EntitySet alla tabella del DC
            dc.AttachEntity(this);

            // Child sets are visited only when the tracker marks this row as Insert. For any other
            // action only this entity is attached, so child rows have to be attached by the
            // caller.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert) {

                // Each child runs its own AttachToContext, so the walk goes down level by level
                // through inserted rows.
                Set_CAFormulaDef.ForEach(e => e.AttachToContext(dc));
                Set_CARig.ForEach(e => e.AttachToContext(dc));
                Set_CF.ForEach(e => e.AttachToContext(dc));
                Set_CFDest.ForEach(e => e.AttachToContext(dc));
                Set_CFGruppo1.ForEach(e => e.AttachToContext(dc));
                Set_CFGruppo2.ForEach(e => e.AttachToContext(dc));
                Set_CFGruppo3.ForEach(e => e.AttachToContext(dc));
                Set_CGMovR.ForEach(e => e.AttachToContext(dc));
                Set_CS.ForEach(e => e.AttachToContext(dc));
                Set_DORig.ForEach(e => e.AttachToContext(dc));
                Set_DORigSpesa.ForEach(e => e.AttachToContext(dc));
            }
        }
		
		/// <summary>
		/// Ritorna il DataContext utilizzato per il caricamento delle FK
		/// </summary>
		public DC Context {
            get {
                // Looked up once with GetDataContext and cached in the field, so later reads
                // return the same context without another lookup.
                return context ?? (context = this.GetDataContext<CACda, DC>());
            }
        }

		/// <summary>
		/// Crea un clone dell'entità
		/// </summary>
		public CACda Clone() {
            // Copies only the seven column fields, straight into storage, with no trimming and no
            // change events. The clone gets a new tracker, empty child sets and unassigned parent
            // references from the constructor, and it shares the same Binary instance for Ts.
            return new CACda {
                _Cd_CACda = this._Cd_CACda,
                _CACda_Def = this._CACda_Def,
                _Cd_CAFormula = this._Cd_CAFormula,
                _Descrizione = this._Descrizione,
                _Id_CACdaGruppo = this._Id_CACdaGruppo,
                _Note_CACda = this._Note_CACda,
                _Ts = this._Ts
            };
        }

		public override string ToString() {
            return String.Format("CACda(Cd_CACda: {0})", _Cd_CACda);
        }

		#endregion

		#region Campi della entità

		/// <summary>
		/// The database check requires a non-empty code, and ValidateCheck_CK_CACda_Cd_CACda
		/// mirrors it on the client.
		/// </summary>
		[ColumnEx(Length = 20, Description = "Codice del Centro di Analisi", CheckName = "CK_CACda_Cd_CACda", CheckExpr = "([Cd_CACda] <> '')")]
		[Column(Storage = "_Cd_CACda", DbType = "varchar(20) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CACda {
			// Never returns null, even when storage holds null because it was filled directly, for
			// example by Clone.
			get { return this._Cd_CACda ?? string.Empty; }
			set {
                // Null becomes "" and trailing spaces are cut, so "AB  " is stored as "AB".
                // Assigning "AB " when the code is already "AB" raises no events.
                value = value ?? string.Empty;
                value = value.TrimEnd();
				if (this._Cd_CACda != value) {
					this.SendPropertyChanging();
					this._Cd_CACda = value;
					this.SendPropertyChanged("Cd_CACda");
				}
			}
		}

		[ColumnEx(Length = 1, Precision = 1, DefaultTS = "false", Description = "Flag Centro di Analisi di Default")]
		[Column(Storage = "_CACda_Def", DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public bool CACda_Def {
			get { return this._CACda_Def; }
			set {
				if (this._CACda_Def != value) {
					this.SendPropertyChanging();
					this._CACda_Def = value;
					this.SendPropertyChanged("CACda_Def");
				}
			}
		}

		/// <summary>
		/// Nullable foreign key to CAFormula.
		/// </summary>
		[ColumnEx(Length = 20, VEName = "CAFormula", VEOtherKey = "Cd_CAFormula")]
		[Column(Storage = "_Cd_CAFormula", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_CAFormula {
			get { return this._Cd_CAFormula; }
			set {
                // NullSafeTrimEnd keeps null as null, so null clears the key.
                value = value.NullSafeTrimEnd();
				if (this._Cd_CAFormula != value) {
                    // The guard only fires when the new value differs. Once Ref_CAFormula is
                    // loaded or assigned, the key can only be changed through that reference.
                    if (_Ref_CAFormula.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._Cd_CAFormula = value;
					this.SendPropertyChanged("Cd_CAFormula");
				}
			}
		}

		/// <summary>
		/// The DB type allows 60 characters, but the setter only trims and does not check length.
		/// </summary>
		[ColumnEx(Length = 60, Description = "Descrizione del Centro di Analisi")]
		[Column(Storage = "_Descrizione", DbType = "varchar(60) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return this._Descrizione ?? string.Empty; }
			set {
                // Same normalization as Cd_CACda: null becomes "", trailing spaces are removed,
                // and events fire only on a real change.
                value = value ?? string.Empty;
                value = value.TrimEnd();
				if (this._Descrizione != value) {
					this.SendPropertyChanging();
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}

		/// <summary>
		/// Foreign key to CACdaGruppo.
		/// </summary>
		[ColumnEx(Length = 4, Precision = 10, Description = "Classificazione del Centro di Analisi", VEName = "CACdaGruppo", VEOtherKey = "Id_CACdaGruppo")]
		[Column(Storage = "_Id_CACdaGruppo", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_CACdaGruppo {
			get { return this._Id_CACdaGruppo; }
			set {
				if (this._Id_CACdaGruppo != value) {
                    // As with Cd_CAFormula, once the parent reference is loaded or assigned,
                    // assigning a different number throws. Use Ref_CACdaGruppo instead.
                    if (_Ref_CACdaGruppo.HasLoadedOrAssignedValue) {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
					this.SendPropertyChanging();
					this._Id_CACdaGruppo = value;
					this.SendPropertyChanged("Id_CACdaGruppo");
				}
			}
		}

		/// <summary>
		/// Nullable text note. The setter trims but keeps "" as "", whereas the JSON
		/// deserialization hook turns "" into null.
		/// </summary>
		[ColumnEx(Length = 16)]
		[Column(Storage = "_Note_CACda", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Note_CACda {
			get { return this._Note_CACda; }
			set {
                value = value.NullSafeTrimEnd();
				if (this._Note_CACda != value) {
					this.SendPropertyChanging();
					this._Note_CACda = value;
					this.SendPropertyChanged("Note_CACda");
				}
			}
		}

		/// <summary>
		/// The database generates this row version and LINQ to SQL compares it for optimistic
		/// concurrency. AutoSync.Always reloads it after every insert and update.
		/// </summary>
		[ColumnEx(Length = 8)]
		[Column(Storage = "_Ts", DbType = "timestamp Null", UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always)]
		public Binary Ts {
			get { return this._Ts; }
			set {
				if (this._Ts != value) {
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#endregion

		#region Navigation properties

        #region Proprietà di navigazione Relazioni molti-a-uno

        /// <summary>
        /// Relazione molti-a-uno: CACdaGruppo.Set_CACda (FK_CACda_CACdaGruppo)
        /// </summary>
        [Association(Name = "FK_CACda_CACdaGruppo"
            , Storage = "_Ref_CACdaGruppo"
            , ThisKey="Id_CACdaGruppo"
            , OtherKey="Id_CACdaGruppo"
            , IsForeignKey = true)]
        [ColumnRef(CanBeNull = false)]
        public CACdaGruppo Ref_CACdaGruppo {
			// Returns null both when no group is linked and when nothing has been loaded.
			get { return this._Ref_CACdaGruppo.Entity; }
            set {
                CACdaGruppo previousValue = this._Ref_CACdaGruppo.Entity;
				// The second test lets a first assignment through even when the value equals the
				// current Entity, so assigning null to an unassigned reference still marks it as
				// assigned.
				if (((previousValue != value) 
							|| (this._Ref_CACdaGruppo.HasLoadedOrAssignedValue == false))) {	
					this.SendPropertyChanging();
					if (previousValue != null) {
						// The reference is cleared before this row leaves the old parent's
						// Set_CACda, so anything that Remove triggers already sees the row
						// unlinked.
						this._Ref_CACdaGruppo.Entity = null;
						previousValue.Set_CACda.Remove(this);
					}
					this._Ref_CACdaGruppo.Entity = value;
					if (value != null) {
						value.Set_CACda.Add(this);
						// The parent's key is written to the field, not the property, so the FK
						// guard in Id_CACdaGruppo is skipped. Moving from group 3 to group 5
						// removes this row from 3's set, adds it to 5's set and stores 5.
						this._Id_CACdaGruppo = value.Id_CACdaGruppo;
					}
					else {
						// Clearing the parent sets the key to 0, because the column is a non-null
						// int.
						this._Id_CACdaGruppo = default(int);
					}
					this.SendPropertyChanged("Ref_CACdaGruppo");
				}
			}
		}

        /// <summary>
        /// Relazione molti-a-uno: CAFormula.Set_CACda (FK_CACda_CAFormula)
        /// </summary>
        [Association(Name = "FK_CACda_CAFormula"
            , Storage = "_Ref_CAFormula"
            , ThisKey="Cd_CAFormula"
            , OtherKey="Cd_CAFormula"
            , IsForeignKey = true)]
        [ColumnRef(CanBeNull = true)]
        public CAFormula Ref_CAFormula {
			// Works like Ref_CACdaGruppo, but for the nullable Cd_CAFormula column.
			get { return this._Ref_CAFormula.Entity; }
            set {
                CAFormula previousValue = this._Ref_CAFormula.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CAFormula.HasLoadedOrAssignedValue == false))) {	
					this.SendPropertyChanging();
					if (previousValue != null) {
						this._Ref_CAFormula.Entity = null;
						previousValue.Set_CACda.Remove(this);
					}
					this._Ref_CAFormula.Entity = value;
					if (value != null) {
						value.Set_CACda.Add(this);
						this._Cd_CAFormula = value.Cd_CAFormula;
					}
					else {
						// Here clearing the parent gives a null key, which the nullable varchar
						// column accepts.
						this._Cd_CAFormula = default(string);
					}
					this.SendPropertyChanged("Ref_CAFormula");
				}
			}
		}

		#endregion

		#region Proprietà di navigazione Relazioni uno-a-molti

        /// <summary>
        /// Relazione uno-a-molti: CAFormulaDef.Set_CACda (FK_CAFormulaDef_CACda)
        /// </summary>
		[Association(Name = "FK_CAFormulaDef_CACda"
            , Storage = "_Set_CAFormulaDef"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CAFormulaDef> Set_CAFormulaDef {
			// Exposes the child rows for this code; callers add and remove through this set.
			get { return this._Set_CAFormulaDef; }
			// Assign replaces the contents of the existing set instead of swapping the instance,
			// so the callbacks passed in the constructor still run for each item removed and
			// added.
			set { this._Set_CAFormulaDef.Assign(value); }
		}

        /// <summary>
        /// Runs when a CAFormulaDef is added to Set_CAFormulaDef. It raises the changing event on
        /// this parent, then points the child's back-reference here.
        /// </summary>
        private void attach_CAFormulaDef(CAFormulaDef entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		/// <summary>
		/// Runs when a child is removed from the set and clears its back-reference.
		/// </summary>
		private void detach_CAFormulaDef(CAFormulaDef entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CARig.Set_CACda (FK_CARig_CACda)
        /// </summary>
		[Association(Name = "FK_CARig_CACda"
            , Storage = "_Set_CARig"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CARig> Set_CARig {
			// Same Assign rule as Set_CAFormulaDef: the existing instance is refilled, so
			// attach_CARig and detach_CARig fire for each row.
			get { return this._Set_CARig; }
			set { this._Set_CARig.Assign(value); }
		}

        /// <summary>
        /// Adding a CARig to Set_CARig links the row back to this entity through its Ref_CACda.
        /// </summary>
        private void attach_CARig(CARig entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CARig(CARig entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CF.Set_CACda (FK_CF_CACda)
        /// </summary>
		[Association(Name = "FK_CF_CACda"
            , Storage = "_Set_CF"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CF> Set_CF {
			// The CF relation follows the same pattern; membership here and CF.Ref_CACda are kept
			// in step by the two callbacks below.
			get { return this._Set_CF; }
			set { this._Set_CF.Assign(value); }
		}

        private void attach_CF(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CF(CF entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CFDest.Set_CACda (FK_CFDest_CACda)
        /// </summary>
		[Association(Name = "FK_CFDest_CACda"
            , Storage = "_Set_CFDest"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CFDest> Set_CFDest {
			get { return this._Set_CFDest; }
			set { this._Set_CFDest.Assign(value); }
		}

        private void attach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CFDest(CFDest entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CFGruppo1.Set_CACda (FK_CFGruppo1_CACda)
        /// </summary>
		[Association(Name = "FK_CFGruppo1_CACda"
            , Storage = "_Set_CFGruppo1"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo1> Set_CFGruppo1 {
			// CFGruppo1, CFGruppo2 and CFGruppo3 each have their own relation on Cd_CACda and
			// their own pair of callbacks.
			get { return this._Set_CFGruppo1; }
			set { this._Set_CFGruppo1.Assign(value); }
		}

        private void attach_CFGruppo1(CFGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CFGruppo1(CFGruppo1 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CFGruppo2.Set_CACda (FK_CFGruppo2_CACda)
        /// </summary>
		[Association(Name = "FK_CFGruppo2_CACda"
            , Storage = "_Set_CFGruppo2"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo2> Set_CFGruppo2 {
			get { return this._Set_CFGruppo2; }
			set { this._Set_CFGruppo2.Assign(value); }
		}

        private void attach_CFGruppo2(CFGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CFGruppo2(CFGruppo2 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CFGruppo3.Set_CACda (FK_CFGruppo3_CACda)
        /// </summary>
		[Association(Name = "FK_CFGruppo3_CACda"
            , Storage = "_Set_CFGruppo3"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CFGruppo3> Set_CFGruppo3 {
			get { return this._Set_CFGruppo3; }
			set { this._Set_CFGruppo3.Assign(value); }
		}

        private void attach_CFGruppo3(CFGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CFGruppo3(CFGruppo3 entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CGMovR.Set_CACda (FK_CGMovR_CACda)
        /// </summary>
		[Association(Name = "FK_CGMovR_CACda"
            , Storage = "_Set_CGMovR"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CGMovR> Set_CGMovR {
			// Same Assign behaviour: replacing the contents through the setter detaches the rows
			// that go and attaches the rows that come.
			get { return this._Set_CGMovR; }
			set { this._Set_CGMovR.Assign(value); }
		}

        private void attach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CGMovR(CGMovR entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: CS.Set_CACda (FK_CS_CACda)
        /// </summary>
		[Association(Name = "FK_CS_CACda"
            , Storage = "_Set_CS"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<CS> Set_CS {
			get { return this._Set_CS; }
			set { this._Set_CS.Assign(value); }
		}

        private void attach_CS(CS entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_CS(CS entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: DORig.Set_CACda (FK_DORig_CACda)
        /// </summary>
		[Association(Name = "FK_DORig_CACda"
            , Storage = "_Set_DORig"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<DORig> Set_DORig {
			// DORig rows that reference this code, kept in step through attach_DORig and
			// detach_DORig.
			get { return this._Set_DORig; }
			set { this._Set_DORig.Assign(value); }
		}

        private void attach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		private void detach_DORig(DORig entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}

        /// <summary>
        /// Relazione uno-a-molti: DORigSpesa.Set_CACda (FK_DORigSpesa_CACda)
        /// </summary>
		[Association(Name = "FK_DORigSpesa_CACda"
            , Storage = "_Set_DORigSpesa"
            , ThisKey = "Cd_CACda"
			, OtherKey = "Cd_CACda")]
		public EntitySet<DORigSpesa> Set_DORigSpesa {
			// The last child relation, with the same Assign and callback pairing as the others.
			get { return this._Set_DORigSpesa; }
			set { this._Set_DORigSpesa.Assign(value); }
		}

        /// <summary>
        /// Adding a DORigSpesa sets its Ref_CACda to this entity after raising the changing event
        /// here.
        /// </summary>
        private void attach_DORigSpesa(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = this;
		}

		/// <summary>
		/// Removing it from the set clears that back-reference.
		/// </summary>
		private void detach_DORigSpesa(DORigSpesa entity) {
			this.SendPropertyChanging();
			entity.Ref_CACda = null;
		}
		#endregion
		#endregion
        /// <summary>
        /// Validazioni lato client dei check di database.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null) {
            // When no list is passed, failures go into a local list the caller never sees, and
            // only the boolean result remains. Every check runs even after one fails.
            messages = messages ?? new List<string>();
            bool ret = true;

            if (!ValidateCheck_CK_CACda_Cd_CACda(messages)) { ret = false; }
            return ret;
        }
        
        [CheckInfo(Name = "CK_CACda_Cd_CACda", SourceTS = "!!{0}.Cd_CACda.trimEnd()", Message = "", Columns = "Cd_CACda")]
        public bool ValidateCheck_CK_CACda_Cd_CACda(List<string> messages) {
            // Fails for a key that is empty or only spaces, which can reach storage directly, for
            // example through Clone, and then adds the check name "CK_CACda_Cd_CACda" to messages.
            if (!(Cd_CACda.TrimEnd() != string.Empty)) { messages.Add("CK_CACda_Cd_CACda"); return false; }
            return true;
        }
    }
}
