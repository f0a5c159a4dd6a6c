/*
 * Maps one row of dbo.CAFormulaRev to a LINQ to SQL entity keyed by formula code plus start date,
 * raising change notifications from each settable column and keeping its parent CAFormula
 * reference and its child CAFormulaDef set in step. Every FindByPK and FindByPK1 overload funnels
 * into one private key query on the DC context, which can be narrowed by a dynamic-LINQ where
 * string, projected to a new(...) type and returned as an entity, an object or an open data
 * reader. Serialization hooks normalise the key and computed columns on JSON output and input. The
 * nested PK class carries the key pair and renders it as a dynamic-LINQ filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using System.Linq.Expressions;
using System.Dynamic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
    /// <summary>
    /// [Schema].[CAFormulaRev]
    /// </summary>
    [DebuggerDisplay("CAFormulaRev [{Cd_CAFormula},{DaData}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Table(Name="dbo.CAFormulaRev")]
    [TableEx(Description="dbo.CAFormulaRev",IsView=false,PrimaryKeys="Cd_CAFormula,DaData")]
    [Serializable]
    public class CAFormulaRev : IEntity<CAFormulaRev>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CAFormulaRev>
    {
        /// <summary>
        /// One shared instance with an empty property name, reused by every SendPropertyChanging
        /// call so no arguments object is allocated per assignment; listeners learn that something
        /// will change but not which property.
        /// </summary>
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        #region EntityState & Context
        /// <summary>
        /// Filled lazily by the Context getter and then cached, so repeated reads reuse the same
        /// DC.
        /// </summary>
        private DC context;

        /// <summary>
        /// Serialized under the "$ChangeTracker" key so the record's change state travels with its
        /// JSON.
        /// </summary>
        [JsonProperty("$ChangeTracker")]
        /// <summary>
        /// Proprietà di utilità interna per tenere traccia dello stato di record e campi con dati variati.
        /// </summary>
        public ChangeTracker<CAFormulaRev> _ChangeTracker { get; set; }
        /// <summary>
        /// DataContext utilizzato per accedere al db.
        /// </summary>
        public DC Context { get { return context ?? (context = this.GetDataContext<CAFormulaRev, DC>()); } }
        #endregion

        #region Events
        /// <summary>
        /// Evento scatenato prima dell'assegnazione di un nuovo valore ad una proprietà.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Always passes the shared empty-name arguments, whichever property is about to change.
        /// </summary>
        protected virtual void SendPropertyChanging() { if ((PropertyChanging != null)) { PropertyChanging(this, emptyChangingEventArgs); } }

        /// <summary>
        /// Evento scatenato dopo l'assegnazione di un nuovo valore ad una proprietà.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike SendPropertyChanging, builds new arguments carrying the actual property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) { if ((PropertyChanged != null)) { PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); } }
        #endregion

        #region Constructors
        /// <summary>
        /// A fresh tracker per instance; the key starts as an empty string, and the default
        /// EntityRef has no loaded or assigned value, so the Cd_CAFormula setter may still be used.
        /// The EntitySet gets the attach/detach callbacks so that adding or removing a CAFormulaDef
        /// updates that child's back reference.
        /// </summary>
        public CAFormulaRev()
        {
            _ChangeTracker = new ChangeTracker<CAFormulaRev>();
            _Cd_CAFormula = string.Empty;
            _Ref_CAFormula = default(EntityRef<CAFormula>);
            _Set_CAFormulaDef = new EntitySet<CAFormulaDef>(new Action<CAFormulaDef>(this.attach_CAFormulaDef), new Action<CAFormulaDef>(this.detach_CAFormulaDef));
        }
        #endregion

        #region JSON Serialization
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
            // Before output the key loses trailing spaces, null Anno and Mese become 0 and a null
            // Ts becomes a new 8-byte value, so none of these is written as null.
            _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd() ?? string.Empty;
            _Anno = _Anno ?? 0;
            _Mese = _Mese ?? 0;
            _Ts = _Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
            //Viene invocato dopo la serializzazione
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
            //Viene invocato prima della deserializzazione
        }

        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
            // Reverses OnJsonSerializing: trims the key again and turns the 0 placeholders back
            // into null, so a null Anno written as 0 reads back as null; a null key stays possible
            // here but the getter returns an empty string.
            _Cd_CAFormula = _Cd_CAFormula.NullSafeTrimEnd();
            if (_Anno == 0 && _Anno != null) { _Anno = null; }; //Campo calcolato
            if (_Mese == 0 && _Mese != null) { _Mese = null; }; //Campo calcolato
        }

        #endregion

        #region Primary Keys, Finder, AttachToContext, Clone, ToString
        /// <summary>
        /// Ritorna la lista delle clausole che compongono la chiave primaria per l'entità.
        /// </summary>
        public static List<string> PKList1 { get { return PK.Columns; } }
        
        /// <summary>
        /// Ritorna la lista delle clausole che compongono la chiave primaria per l'entità.
        /// </summary>
        public List<string> PKList2 { get { return PK.Columns; } }

        /// <summary>
        /// Ritorna un Object della chiave primaria di questo record. L'Object relativo alla chiave primaria può essersere usato come valore di input nel metodo il quale richiede come parametro un object. 
        /// </summary>
        public object PK0 { get { return new PK(this.Cd_CAFormula, this.DaData); } }

        /// <summary>
        /// Ritorna un Object della chiave primaria di questo record. L'Object relativo alla chiave primaria può essersere usato come valore di input nel metodo il quale richiede come parametro un object. 
        /// </summary>
        public PK PK1 { get { return new PK(this.Cd_CAFormula, this.DaData); } }

        /// <summary>
        /// Ritorna un object[] contenente la chiave dell'elemento corrente
        /// </summary>
        public object[] PK2 { get { return new object[] {Cd_CAFormula,DaData}; } }

        /// <summary>
        /// Builds an exact match on both key columns; the query is deferred and only runs when a
        /// caller enumerates it.
        /// </summary>
        private static IQueryable<CAFormulaRev> findByPK(DC dc, string Cd_CAFormula, DateTime DaData)
        {
            return dc.CAFormulaRev.Where(e => e.Cd_CAFormula == Cd_CAFormula && e.DaData == DaData);
        }

        /// <summary>
        /// The extra where is a dynamic-LINQ string added as a second Where, so it can only narrow
        /// the match; FirstOrDefault yields null when no row has the key or the filter excludes it.
        /// </summary>
        public static CAFormulaRev FindByPK(DC dc, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
        {
            var query = findByPK(dc, Cd_CAFormula, DaData);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static CAFormulaRev FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_CAFormula, pk.DaData, extraWhere);
        }

        /// <summary>
        /// The array must hold the code at index 0 and the date at index 1, the same order as PK2;
        /// the PK constructor casts, so other types or a shorter array throw.
        /// </summary>
        public static CAFormulaRev FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// projection is a member list wrapped in new(...), e.g. "Cd_CAFormula, Anno" becomes
        /// Select("new(Cd_CAFormula, Anno)"); without it the entity itself is returned.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_CAFormula, DaData);
            if (extraWhere != null) { q = q.Where(extraWhere); };
            // extraWhere is applied first, so it can name any member of the entity, not only
            // those of the projected new(...) type.
            if (projection != null) { q = q.Select("new(" + projection + ")"); };
            // Enumerating the non-generic query runs it; the key filter matches at most one row,
            // so the list holds zero or one element and null is returned for none.
            var list = ((IEnumerable<object>)q).ToList();
            if (list.Count == 0) { return null; }
            else { return list[0]; }
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_CAFormula, pk.DaData, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Instead of materializing objects, asks LINQ to SQL for the command it would run and
        /// executes it, so the reader's columns follow the projection; the caller must have
        /// dc.Connection open and must dispose the reader.
        /// </summary>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_CAFormula, DateTime DaData, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_CAFormula, DaData);
            if (extraWhere != null) { q = q.Where(extraWhere); };
            if (projection != null) { q = q.Select("new(" + projection + ")"); };
            return dc.GetCommand(q).ExecuteReader();
        }

        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_CAFormula, pk.DaData, extraWhere);
        }

        /// <summary>
        /// Same as FindByPK1 with the key given as an object array in PK2 order.
        /// </summary>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Aggiunge elementi child al DataContext target.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // The check runs before AttachEntity, so a context with deferred loading on is
            // rejected with nothing attached.
            if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); };
            dc.AttachEntity(this);
            // Only a record marked for insert cascades, each child attaching itself and its own
            // children through its own AttachToContext.
            if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                Set_CAFormulaDef.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// Copies column fields only: the clone gets a new change tracker from the constructor, no
        /// parent reference, an empty child set and no cached context, and shares the same Ts
        /// object.
        /// </summary>
        public CAFormulaRev Clone()
        {
            return new CAFormulaRev()
            {
            _Id_CAFormulaRev=_Id_CAFormulaRev,
            _Cd_CAFormula=_Cd_CAFormula,
            _DaData=_DaData,
            _Anno=_Anno,
            _Mese=_Mese,
            _Ts=_Ts
            };
        }

        public override string ToString()
        {
            // DaData is formatted with DateTime's default, culture-dependent ToString.
            return "CAFormulaRev(Cd_CAFormula: " + _Cd_CAFormula + ",DaData: " + _DaData + ")";
        }
        #endregion

        #region Columns Definition

        [EditorBrowsable(EditorBrowsableState.Never)]
        private Int32 _Id_CAFormulaRev;

        /// <summary>
        /// Identity value produced by the database and read back after insert; it is not part of
        /// the primary key but is the column the CAFormulaDef association joins on.
        /// </summary>
        [Column(Storage="_Id_CAFormulaRev",DbType="int Indentity(1,1) Not Null",CanBeNull=false,IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,AutoSync=AutoSync.OnInsert)]
		[ColumnEx(Length=4,Precision=10,Description="Identificatore revisione formula")]
        public Int32 Id_CAFormulaRev
        {
            get { return this._Id_CAFormulaRev; }
            set
            {
                if ((this._Id_CAFormulaRev != value))
                {
                    this.SendPropertyChanging();
                    this._Id_CAFormulaRev = value;
                    this.SendPropertyChanged("Id_CAFormulaRev");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private string _Cd_CAFormula;

        [Column(Storage="_Cd_CAFormula",DbType="varchar(20) Not Null",CanBeNull=false,IsPrimaryKey=true,UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=20,VEName="CAFormula",VEOtherKey="Cd_CAFormula")]
        public string Cd_CAFormula
        {
            // Never returns null, even when the field was set to null by Ref_CAFormula or
            // deserialization.
            get { return this._Cd_CAFormula ?? string.Empty; }
            set
            {
                value = value ?? string.Empty;
                // Normalised before the comparison, so assigning "ABC  " to a record holding "ABC"
                // raises no events.
                value = value.TrimEnd(); //Sempre senza spazi finali
                if (this._Cd_CAFormula != value)
                {
                    // Once the parent reference is loaded or assigned, the code can only change
                    // through Ref_CAFormula, which rewrites the field itself.
                    if (this._Ref_CAFormula.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._Cd_CAFormula = value;
                    this.SendPropertyChanged("Cd_CAFormula");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.DateTime _DaData;
        /// <summary>
        /// Second half of the primary key; Anno and Mese are derived from it.
        /// </summary>
        [Column(Storage="_DaData",DbType="smalldatetime Not Null",CanBeNull=false,IsPrimaryKey=true,UpdateCheck=UpdateCheck.WhenChanged)]
		[ColumnEx(Length=4,Precision=16,Description="Periodo di inizio validità della revisione")]
        public System.DateTime DaData
        {
            get { return this._DaData; }
            set
            {
                if ((this._DaData != value))
                {
                    this.SendPropertyChanging();
                    this._DaData = value;
                    this.SendPropertyChanged("DaData");
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Anno;
        /// <summary>
        /// Computed column filled by the database; the getter ignores the stored field and derives
        /// the year from the current DaData, so it follows unsaved changes to DaData, and the field
        /// only serves LINQ to SQL sync and the serialization hooks.
        /// </summary>
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(datepart(year,[DaData]))",ExpressionTS="SqlFunctions.datePart(\"Year\",{0}.DaData)",DepOnColums="DaData")]
        [Column(Storage="_Anno",DbType="int Null",IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,AutoSync=AutoSync.Always)]
        public System.Nullable<int> Anno
        {
            get { return Tornenix.Sme.Core.Extensions.sf.DatePart("Year", DaData); }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Nullable<int> _Mese;
        /// <summary>
        /// Same scheme as Anno for the month, e.g. a DaData in March gives Mese 3 on read.
        /// </summary>
        [ColumnEx(Length=4,Precision=10,ExpressionTSQL="(datepart(month,[DaData]))",ExpressionTS="SqlFunctions.datePart(\"Month\",{0}.DaData)",DepOnColums="DaData")]
        [Column(Storage="_Mese",DbType="int Null",IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,AutoSync=AutoSync.Always)]
        public System.Nullable<int> Mese
        {
            get { return Tornenix.Sme.Core.Extensions.sf.DatePart("Month", DaData); }
        }
      
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// Version column: LINQ to SQL includes Ts in update and delete conditions for optimistic
        /// concurrency, so a row changed elsewhere raises a change conflict, and it refreshes Ts
        /// after each insert or update.
        /// </summary>
        [ColumnEx(Length=8)]
        [Column(Storage="_Ts",DbType="timestamp Null",IsDbGenerated=true,UpdateCheck=UpdateCheck.WhenChanged,IsVersion=true,AutoSync=AutoSync.Always)]
        public System.Data.Linq.Binary Ts
        {
            get { return this._Ts; }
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
        #endregion

        #region Child Fields
        /// <summary>
        /// Its loaded/assigned state decides whether Cd_CAFormula may be set directly.
        /// </summary>
        private EntityRef<CAFormula> _Ref_CAFormula;

        private EntitySet<CAFormulaDef> _Set_CAFormulaDef;

        [ColumnRef(CanBeNull=false)]
        [Association(Name="FK_CAFormulaRev_Cd_CAFormula",Storage="_Ref_CAFormula",ThisKey="Cd_CAFormula",OtherKey="Cd_CAFormula",IsForeignKey=true,DeleteRule="CASCADE",DeleteOnNull=true)]
        public CAFormula Ref_CAFormula
        {
            get { return this._Ref_CAFormula.Entity; }
            set
            {
                CAFormula previousValue = this._Ref_CAFormula.Entity;
                // Also proceeds when the same entity is assigned to a reference not yet loaded, so
                // the first assignment still registers the link.
                if (((previousValue != value) || (this._Ref_CAFormula.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    // The old parent is cleared and this record removed from its Set_CAFormulaRev
                    // before the new parent is linked, so the record is never listed under two
                    // parents.
                    if ((previousValue != null))
                    {
                        this._Ref_CAFormula.Entity = null;
                        previousValue.Set_CAFormulaRev.Remove(this);
                    }
                    this._Ref_CAFormula.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CAFormulaRev.Add(this);
                        // Writes the field directly: the Cd_CAFormula setter would throw now that
                        // the reference holds a value, and no separate Cd_CAFormula change event
                        // is raised.
                        this._Cd_CAFormula = value.Cd_CAFormula;
                    }
                    else
                    {
                        this._Cd_CAFormula = null;
                    }
                    this.SendPropertyChanged("Ref_CAFormula");
                }
            }
        }

        /// <summary>
        /// Children are matched on Id_CAFormulaRev, the identity column, not on the code/date key.
        /// </summary>
        [Association(Name="FK_CAFormulaDef_CAFormulaRev",Storage="_Set_CAFormulaDef",ThisKey="Id_CAFormulaRev",OtherKey="Id_CAFormulaRev")]
        public EntitySet<CAFormulaDef> Set_CAFormulaDef
        {
            get { return this._Set_CAFormulaDef; }
            // Assign replaces the set's contents, so the attach and detach callbacks run for the
            // items added and removed.
            set { this._Set_CAFormulaDef.Assign(value); }
        }

        /// <summary>
        /// Invoked by the EntitySet when a child is added, pointing the child's Ref_CAFormulaRev at
        /// this record.
        /// </summary>
        private void attach_CAFormulaDef(CAFormulaDef entity)
        {
            this.SendPropertyChanging();
            entity.Ref_CAFormulaRev = this;
        }

        private void detach_CAFormulaDef(CAFormulaDef entity)
        {
            // Invoked when a child leaves the set, clearing its back reference.
            this.SendPropertyChanging();
            entity.Ref_CAFormulaRev = null;
        }

        #endregion
        #region Checks

        /// <summary>
        /// Returns true for any input and leaves messages unchanged.
        /// </summary>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }
        #endregion

        #region PK
        public class PK : IPK
        {
            /// <summary>
            /// One list shared by Columns, PKList1 and PKList2; its order matches PK2 and the
            /// object[] constructor.
            /// </summary>
            private static List<string> columns = new List<string>() { "Cd_CAFormula", "DaData" };

            public string Cd_CAFormula;
            public System.DateTime DaData;

            public static List<string> Columns { get { return columns; } }

            public PK(string Cd_CAFormula, System.DateTime DaData)
            {
                this.Cd_CAFormula = Cd_CAFormula;
                this.DaData = DaData;
            }

            public PK(object[] pk)
            {
                // Index 0 is the code and index 1 the date, the order PK2 produces.
                Cd_CAFormula = (string)pk[0];
                DaData = (System.DateTime)pk[1];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Each key value is rendered as a dynamic-LINQ literal; a non-blank extra filter
                // is combined as "(key) && (extra)", a blank one is dropped.
                string where = "Cd_CAFormula = " + ExtMth_ToDLinq.ToDLinq(Cd_CAFormula) + " && DaData = " + ExtMth_ToDLinq.ToDLinq(DaData, false);
                if (ExtMth_String.IsNullOrWhiteSpace(extraFilter)) { return where; }
                return ExtMth_String.Merge("({0}) && ({1})", where, extraFilter);
            }

            public override string ToString()
            {
                // The two parts are concatenated with no separator, the date in default,
                // culture-dependent format.
                return Cd_CAFormula.ToString() + DaData.ToString();
            }
        }
        #endregion
    }
}
