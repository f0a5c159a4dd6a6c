namespace Tornenix.Sme.QDM.ADB
{
    using Tornenix.Sme.Core.Extensions;
    using Newtonsoft.Json;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    [System.Diagnostics.DebuggerDisplay("DOCommessa [{Cd_DOCommessa}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    [Tornenix.Sme.Core.DataModels.TableEx(Description="dbo.DOCommessa", IsView=false, PrimaryKeys="Cd_DOCommessa")]
    [global::System.Data.Linq.Mapping.Table(Name="dbo.DOCommessa")]
    [global::System.Serializable()]
    public class DOCommessa : IEntity<DOCommessa>, System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged, IChangeTracker<DOCommessa>
    {
        #region ChangeTracker

        [JsonProperty("$ChangeTracker")]
        public ChangeTracker<DOCommessa> _ChangeTracker { get; set; }

        #endregion

        #region DataContext

        DC context;

        /// <summary>
        /// Ritorna il DataContext di tipo DC su cui è attaccata
        /// l'istanza, oppure null se non è attaccata a nessuno.
        /// <para>
        /// L'attacco può avvenire per:
        /// - DO: quando recuperata con Load/FindByPK.
        /// - VO: quando viene creata tramite while (dr.Read()) { rows.Add(DOConfig.Load(dr)); }
        /// </para>
        /// </summary>
        public DC Context => context ?? (context = this.GetDataContext<DOCommessa, DC>());

        #endregion

        #region PropertyChanging

        /// <summary>
        /// One shared instance with an empty property name is used for every property. Handlers are
        /// told that something is about to change, but not which property.
        /// </summary>
        static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangingEventHandler PropertyChanging;

        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        #endregion

        #region PropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion

        #region Fields

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Cd_DOCommessa;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        XElement _Attributi;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Cd_CF;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Cd_DOCommessaStato;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime? _DataFinePresunta;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime? _DataFineReale;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        DateTime? _DataInizio;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Descrizione;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _DescrizioneBreve;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _NoteDOCommessa;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        XElement _NoteXML;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Provvigione;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        string _Sconto;
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        Binary _Ts;
        EntityRef<CF> _Ref_CF;
        EntityRef<DOCommessaStato> _Ref_DOCommessaStato;
        EntitySet<DOSottoCommessa> _Set_DOSottoCommessa;

        #endregion

        #region Ctor, OnXYZSerializing

        public DOCommessa()
        {
            _ChangeTracker = new ChangeTracker<DOCommessa>();
            // A new order starts with an empty code, which fails CK_DOCommessa_Cd_DOCommessa until
            // a code is set.
            this._Cd_DOCommessa = string.Empty;
            // This value equals the column's DefaultTS, so a new order, a null assignment and the
            // getter all agree.
            this._Descrizione = "<Descrizione Mancante>";
            this._Provvigione = string.Empty;
            this._Sconto = string.Empty;
            this._Ref_CF = default(EntityRef<CF>);
            this._Ref_DOCommessaStato = default(EntityRef<DOCommessaStato>);
            this._Set_DOSottoCommessa = new EntitySet<DOSottoCommessa>(new Action<DOSottoCommessa>(this.attach_DOSottoCommessa), new Action<DOSottoCommessa>(this.detach_DOSottoCommessa));
        }

        /// <summary>
        /// This runs before serialization and rewrites the instance's own fields. OnJsonSerialized
        /// then turns the placeholders back as OnJsonDeserialized does. Fields are
        /// written directly, bypassing the setters, so no change notifications fire and the
        /// foreign-key guard in Cd_CF is not applied.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context)
        {
        // TRIM: Per tutti i campi char/varchar/text.
        this._Cd_CF = this._Cd_CF ?? String.Empty;
        this._Cd_DOCommessaStato = this._Cd_DOCommessaStato ?? String.Empty;
        // A null date becomes default(DateTime), which is 0001-01-01. This is outside the
        // smalldatetime range of these columns: OnJsonSerialized and OnJsonDeserialized map it
        // back to null.
        this._DataFinePresunta = this._DataFinePresunta ?? default(DateTime);
        this._DataFineReale = this._DataFineReale ?? default(DateTime);
        this._DataInizio = this._DataInizio ?? default(DateTime);
        this._Descrizione = this._Descrizione.NullSafeTrimEnd()    ?? string.Empty;
        this._DescrizioneBreve = this._DescrizioneBreve.NullSafeTrimEnd() ?? string.Empty;
        this._NoteDOCommessa = this._NoteDOCommessa.NullSafeTrimEnd() ?? string.Empty;
        this._NoteXML = this._NoteXML ?? new XElement("rows");
        this._Provvigione = this._Provvigione.NullSafeTrimEnd()  ?? string.Empty;
        this._Sconto = this._Sconto.NullSafeTrimEnd()      ?? string.Empty;
        // A null version becomes eight zero bytes, the length of the timestamp column.
        this._Ts = this._Ts ?? new byte[8];
        }

        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context)
        {
        this.OnJsonDeserialized(context);
        }

        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context)
        {
        }

        /// <summary>
        /// Only the four strings below are turned back from "" to null, and the placeholder dates
        /// to null. The "rows" element and the zeroed Ts are kept as they arrive.
        /// </summary>
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context)
        {
        // TRIM: Per tutti i campi char/varchar/text.
        this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        this._DescrizioneBreve = this._DescrizioneBreve.NullSafeTrimEnd();
        this._NoteDOCommessa = this._NoteDOCommessa.NullSafeTrimEnd();
        this._Provvigione = this._Provvigione.NullSafeTrimEnd();
        this._Sconto = this._Sconto.NullSafeTrimEnd();
        // An empty key is read as "no customer", matching the nullable char(7) column. This
        // assigns the field, so an already-loaded Ref_CF is not checked.
        if (_Cd_CF == string.Empty) this._Cd_CF = null;
        if (_Cd_DOCommessaStato == string.Empty) this._Cd_DOCommessaStato = null;
        if (_DescrizioneBreve == string.Empty) this._DescrizioneBreve = null;
        if (_NoteDOCommessa == string.Empty) this._NoteDOCommessa = null;
        if (this._DataFinePresunta == default(DateTime)) this._DataFinePresunta = null;
        if (this._DataFineReale == default(DateTime)) this._DataFineReale = null;
        if (this._DataInizio == default(DateTime)) this._DataInizio = null;
        }

        #endregion

        #region PK

        /// <summary>
        /// Restituisce la lista delle colonne che costituiscono la PK.
        /// </summary>
        public static List<string> PKList1
        {
            // Both accessors return the same static list instance, so changing it changes the key
            // columns for every caller.
            get { return PK.Columns; }
        }

        /// <summary>
        /// Restituisce la lista delle colonne che costituiscono la PK.
        /// </summary>
        public List<string> PKList2
        {
            get { return PK.Columns; }
        }

        /// <summary>
        /// Restituisce la chiave primaria da passare a DC.DeleteByPK.
        /// </summary>
        public object PK0
        {
            // This is the same key as PK1, boxed as object.
            get { return new PK(this.Cd_DOCommessa); }
        }

        /// <summary>
        /// Restituisce la chiave primaria da passare a DC.FindByPK.
        /// </summary>
        public PK PK1
        {
            get { return new PK(this.Cd_DOCommessa); }
        }

        /// <summary>
        /// Restituisce la chiave primaria ToString.
        /// </summary>
        public object[] PK2
        {
            get { return new object[] { this.Cd_DOCommessa }; }
        }

        #endregion

        #region PK.FindByPK

        static IQueryable<DOCommessa> findByPK(DC dc, string Cd_DOCommessa)
        {
            return dc.DOCommessa.Where(e => e.Cd_DOCommessa == Cd_DOCommessa);
        }

        /// <summary>
        /// Ritorna il primo VO o null.
        /// <example>
        /// <code>
        /// var pk1 = DOCommessa.FindByPK(dc, pkValue1);
        /// var pk2 = DOCommessa.FindByPK(dc, pkValue2, extraWhere);
        /// var pk3 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 });
        /// var pk4 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 }, extraWhere);
        /// </code>
        /// </example>
        /// </summary>
        public static DOCommessa FindByPK(DC dc, string Cd_DOCommessa, string extraWhere = null)
        {
            // This returns null when no row has this key.
            var query = findByPK(dc, Cd_DOCommessa);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Ritorna il primo VO o null.
        /// <example>
        /// <code>
        /// var pk1 = DOCommessa.FindByPK(dc, pkValue1);
        /// var pk2 = DOCommessa.FindByPK(dc, pkValue2, extraWhere);
        /// var pk3 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 });
        /// var pk4 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 }, extraWhere);
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="pk">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static DOCommessa FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_DOCommessa, extraWhere);
        }

        /// <summary>
        /// Ritorna il primo VO o null.
        /// <example>
        /// <code>
        /// var pk1 = DOCommessa.FindByPK(dc, pkValue1);
        /// var pk2 = DOCommessa.FindByPK(dc, pkValue2, extraWhere);
        /// var pk3 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 });
        /// var pk4 = DOCommessa.FindByPK(dc, new object[] { pkValue1, pkValue2 }, extraWhere);
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="pk">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static DOCommessa FindByPK(DC dc, object[] pk, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pk), extraWhere);
        }

        /// <summary>
        /// Ritorna la prima DTO.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="Cd_DOCommessa">The Cd_DOCommessa.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static object FindByPK(DC dc, string projection, string Cd_DOCommessa, string extraWhere = null)
        {
            // extraWhere is applied before the projection, so a filter given together with a
            // projection can name any column, projected or not. When projection is null, whole
            // entities are returned.
            IQueryable query = findByPK(dc, Cd_DOCommessa);

            if (extraWhere != null) query = query.Where(extraWhere);
            // System.Linq.Dynamic builds a new type from the listed columns. For example,
            // "Cd_DOCommessa, Descrizione" yields objects with just those two properties.
            if (projection != null) query = query.Select("new(" + projection + ")");

            var list = ((IEnumerable<object>)query).ToList();
            // The key is unique, so the list holds at most one element. An empty list gives null.
            return list.Count != 0 ? list[0] : null;
        }

        /// <summary>
        /// Ritorna la prima DTO.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="pk">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_DOCommessa, extraWhere);
        }

        /// <summary>
        /// Ritorna la prima DTO.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="pks">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Ritorna il first record DbDataReader.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="Cd_DOCommessa">The Cd_DOCommessa.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static DbDataReader FindByPK1(DC dc, string projection, string Cd_DOCommessa, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Cd_DOCommessa);

            if (extraWhere != null) query = query.Where(extraWhere);
            if (projection != null) query = query.Select("new(" + projection + ")");

            // ExecuteReader needs the context's connection to be open already. The caller owns the
            // returned reader: it starts before the first row, so call Read first, and dispose it
            // when done.
            return dc.GetCommand(query).ExecuteReader();
        }

        /// <summary>
        /// Ritorna il first record del DbDataReader.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="pk">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_DOCommessa, extraWhere);
        }

        /// <summary>
        /// Ritorna il first record del DbDataReader.
        /// <example>
        /// <code>
        /// string projection = "Column1, Column2";
        /// </code>
        /// </example>
        /// </summary>
        /// <param name="dc">The dc.</param>
        /// <param name="projection">The projection.</param>
        /// <param name="pks">The PK.</param>
        /// <param name="extraWhere">Additional where.</param>
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }

        #endregion

        /// <summary>
        /// The parent is attached before its children. Sub-orders are attached only for a new
        /// order, so they are inserted along with it. For an existing order, the children are left
        /// alone.
        /// </summary>
        public void AttachToContext(DC dc)
        {
            // The context must have deferred loading turned off, otherwise this throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            dc.AttachEntity(this);
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert)
            {
                this.Set_DOSottoCommessa.ForEach(e => e.AttachToContext(dc));
            }
        }

        /// <summary>
        /// This copies column fields only. The clone gets a fresh change tracker and empty
        /// associations, and it shares the same XElement and Binary instances with the source.
        /// Fields are set directly, so no notifications fire.
        /// </summary>
        public DOCommessa Clone()
        {
            return new DOCommessa
            {
                _Cd_DOCommessa = this._Cd_DOCommessa,
                _Attributi = this._Attributi,
                _Cd_CF = this._Cd_CF,
                _Cd_DOCommessaStato = this._Cd_DOCommessaStato,
                _DataFinePresunta = this._DataFinePresunta,
                _DataFineReale = this._DataFineReale,
                _DataInizio = this._DataInizio,
                _Descrizione = this._Descrizione,
                _DescrizioneBreve = this._DescrizioneBreve,
                _NoteDOCommessa = this._NoteDOCommessa,
                _NoteXML = this._NoteXML,
                _Provvigione = this._Provvigione,
                _Sconto = this._Sconto,
                _Ts = this._Ts
            };
        }

        public override string ToString()
        {
            return String.Format("DOCommessa(Cd_DOCommessa: {0})", this._Cd_DOCommessa);
        }

        #region Properties

        /// <summary>
        /// The char(10) column pads values with spaces. The primary-key check therefore compares
        /// the trimmed text, so a code made only of spaces is rejected like "".
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage="_Cd_DOCommessa", DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, CheckName="CK_DOCommessa_Cd_DOCommessa", CheckExpr="([Cd_DOCommessa] <> '')")]
        public string Cd_DOCommessa
        {
            // The getter never returns null. A null assigned to the setter is stored as "".
            get { return this._Cd_DOCommessa ?? String.Empty; }
            set {
                value = value ?? String.Empty;
                if (this._Cd_DOCommessa != value) { this.SendPropertyChanging(); this._Cd_DOCommessa = value; this.SendPropertyChanged("Cd_DOCommessa"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_Attributi", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
        [JsonIgnoreAttribute]
        public XElement Attributi
        {
            get { return this._Attributi; }
            set
            {
                if (this._Attributi != value) { this.SendPropertyChanging(); this._Attributi = value; this.SendPropertyChanged("Attributi"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=7, VEName="CF", VEOtherKey="Cd_CF")]
        public string Cd_CF
        {
            get { return this._Cd_CF; }
            set
            {
                if (this._Cd_CF != value)
                {
                    // Once Ref_CF has been loaded or assigned, the key may only change through
                    // Ref_CF. Changing the raw key here throws, so the two cannot disagree.
                    if (this._Ref_CF.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_Cd_DOCommessaStato", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=3, VEName="DOCommessaStato", VEOtherKey="Cd_DOCommessaStato")]
        public string Cd_DOCommessaStato
        {
            get { return this._Cd_DOCommessaStato; }
            set
            {
                if (this._Cd_DOCommessaStato != value)
                {
                    // Once Ref_DOCommessaStato has been loaded or assigned, the key may only
                    // change through that reference.
                    if (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging();
                    this._Cd_DOCommessaStato = value;
                    this.SendPropertyChanged("Cd_DOCommessaStato");
                }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_DataFinePresunta", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
        public DateTime? DataFinePresunta
        {
            get { return this._DataFinePresunta; }
            set
            {
                if (this._DataFinePresunta != value) { this.SendPropertyChanging(); this._DataFinePresunta = value; this.SendPropertyChanged("DataFinePresunta"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_DataFineReale", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
        public DateTime? DataFineReale
        {
            get { return this._DataFineReale; }
            set
            {
                if (this._DataFineReale != value) { this.SendPropertyChanging(); this._DataFineReale = value; this.SendPropertyChanged("DataFineReale"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_DataInizio", DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=4, Precision=16)]
        public DateTime? DataInizio
        {
            get { return this._DataInizio; }
            set
            {
                if (this._DataInizio != value) { this.SendPropertyChanging(); this._DataInizio = value; this.SendPropertyChanged("DataInizio"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=50, DefaultTS="\"<Descrizione Mancante>\"", Description="Descrizione commessa.")]
        public string Descrizione
        {
            // Null becomes the placeholder before trimming, so TrimEnd never sees null. For
            // example, "Posa impianto  " is stored as "Posa impianto".
            get { return this._Descrizione ?? "<Descrizione Mancante>"; }
            set {
                value = value ?? "<Descrizione Mancante>";
                // TRIM: Per tutti i campi char/varchar/text.
                value = value.TrimEnd();
                if (this._Descrizione != value) { this.SendPropertyChanging(); this._Descrizione = value; this.SendPropertyChanged("Descrizione"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_DescrizioneBreve", DbType="varchar(20) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=20)]
        public string DescrizioneBreve
        {
            get { return this._DescrizioneBreve; }
            set {
                // TRIM: Per tutti i campi char/varchar/text.
                value = value.NullSafeTrimEnd();
                if (this._DescrizioneBreve != value) { this.SendPropertyChanging(); this._DescrizioneBreve = value; this.SendPropertyChanged("DescrizioneBreve"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_NoteDOCommessa", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=16)]
        public string NoteDOCommessa
        {
            get { return this._NoteDOCommessa; }
            set {
                // TRIM: Per tutti i campi char/varchar/text.
                value = value.NullSafeTrimEnd();
                if (this._NoteDOCommessa != value) { this.SendPropertyChanging(); this._NoteDOCommessa = value; this.SendPropertyChanged("NoteDOCommessa"); }
            }
        }

        [global::System.Data.Linq.Mapping.Column(Storage="_NoteXML", DbType="xml Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=-1)]
        public XElement NoteXML
        {
            get { return this._NoteXML; }
            set
            {
                if (this._NoteXML != value) { this.SendPropertyChanging(); this._NoteXML = value; this.SendPropertyChanged("NoteXML"); }
            }
        }

        /// <summary>
        /// The value is an expression checked by afn_PercStrValid, as the column description shows.
        /// The setter maps null to "" and trims trailing blanks, so "10+4-2 " is stored as
        /// "10+4-2", six characters within varchar(10).
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage="_Provvigione", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di provvigione (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_DoCommessa_Provvigione", CheckExpr="([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione
        {
            get { return this._Provvigione ?? String.Empty; }
            set
            {
                value = value ?? String.Empty;
                // TRIM: Per tutti i campi char/varchar/text.
                value = value.TrimEnd();
                if (this._Provvigione != value) { this.SendPropertyChanging(); this._Provvigione = value; this.SendPropertyChanged("Provvigione"); }
            }
        }

        /// <summary>
        /// The same null and trim rules as Provvigione apply, and the value is checked against the
        /// same function.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage="_Sconto", DbType="varchar(10) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=10, DefaultTS="\"\"", Description="Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)", CheckName="CK_DoCommessa_Sconto", CheckExpr="([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto
        {
            get { return this._Sconto ?? String.Empty; }
            set {
                value = value ?? String.Empty;
                // TRIM: Per tutti i campi char/varchar/text.
                value = value.TrimEnd();
                if (this._Sconto != value) { this.SendPropertyChanging(); this._Sconto = value; this.SendPropertyChanged("Sconto"); }
            }
        }

        /// <summary>
        /// Ts is the version column. It is generated by the database and re-read after every insert
        /// or update, and LINQ to SQL compares it to detect concurrent changes. Code should not
        /// assign it except to restore a value that was read.
        /// </summary>
        [global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [global::Tornenix.Sme.Core.DataModels.ColumnEx(Length=8)]
        public Binary Ts
        {
            get { return this._Ts; }
            set {
                if (this._Ts != value)

                    { this.SendPropertyChanging();
                        this._Ts = value;
                        this.SendPropertyChanged("Ts");
                    }
            }
        }

        // Rapporto Father N ---> 1 Child.
        [global::System.Data.Linq.Mapping.Association(Name="FK_DOCommessa_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
        public CF Ref_CF
        {
            get { return this._Ref_CF.Entity; }
            set {
                // The old entity is cleared before removing this order from the old parent's set.
                // If that set's remove handler assigns Ref_CF back to null, it then sees no change
                // and does nothing, so the calls do not loop.
                var previousValue = this._Ref_CF.Entity;
                // The HasLoadedOrAssignedValue test lets a first assignment of null still run,
                // which marks the reference as assigned.
                if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_DOCommessa.Remove(this);
                    }
                    // The reference is stored before Add for the same reason: a handler that sets
                    // Ref_CF to this same parent finds it already equal and returns.
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOCommessa.Add(this);
                        // The key column is copied from the parent so that Cd_CF and Ref_CF always
                        // agree. Setting the reference to null clears the key too.
                        this._Cd_CF = value.Cd_CF;
                    }
                    else { this._Cd_CF = null; }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        // Rapporto Father N ---> 1 Child.
        [global::System.Data.Linq.Mapping.Association(Name="FK_DOCommessa_DOCommessaStato", Storage="_Ref_DOCommessaStato", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato", IsForeignKey=true)]
        [global::Tornenix.Sme.Core.DataModels.ColumnRef(CanBeNull=true)]
        public DOCommessaStato Ref_DOCommessaStato
        {
            get { return this._Ref_DOCommessaStato.Entity; }
            set {
                // The same ordering as Ref_CF applies, so that the old and new states' sets and
                // the Cd_DOCommessaStato key stay consistent.
                var previousValue = this._Ref_DOCommessaStato.Entity;
                if (((previousValue != value) || (this._Ref_DOCommessaStato.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        this._Ref_DOCommessaStato.Entity = null;
                        previousValue.Set_DOCommessa.Remove(this);
                    }
                    this._Ref_DOCommessaStato.Entity = value;
                    if ((value != null))
                    {
                        value.Set_DOCommessa.Add(this);
                        this._Cd_DOCommessaStato = value.Cd_DOCommessaStato;
                    }
                    else { this._Cd_DOCommessaStato = null; }
                    this.SendPropertyChanged("Ref_DOCommessaStato");
                }
            }
        }

        // Rapporto 1 ---> N Child.
        [global::System.Data.Linq.Mapping.Association(Name="FK_DOSottoCommessa_DOCommessa", Storage="_Set_DOSottoCommessa", ThisKey="Cd_DOCommessa", OtherKey="Cd_DOCommessa")]
        public EntitySet<DOSottoCommessa> Set_DOSottoCommessa
        {
            get { return this._Set_DOSottoCommessa; }
            // Assign replaces the whole content, calling detach for each removed sub-order and
            // attach for each added one.
            set { this._Set_DOSottoCommessa.Assign(value); }
        }

        #endregion

        #region Attach and Detach

        /// <summary>
        /// Attaching marks this order as changing and points the sub-order back at it, so both
        /// sides of the association refer to each other.
        /// </summary>
        void attach_DOSottoCommessa(DOSottoCommessa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOCommessa = this;
        }

        /// <summary>
        /// Detaching clears the sub-order's back-reference, so it no longer points at this order.
        /// </summary>
        void detach_DOSottoCommessa(DOSottoCommessa entity)
        {
            this.SendPropertyChanging();
            entity.Ref_DOCommessa = null;
        }
        #endregion

        #region Validate Checks

        /// <summary>
        /// Effettua la validazione dei vincoli di CHECK.
        /// </summary>
        /// <param name="messages">Lista di output nella quale va ad appendere
        /// i nomi dei vincoli in CHECK violati.</param>
        /// <returns>True se non ci sono errori</returns>
        public bool ValidateChecks_All(List<string> messages = null)
        {
            // If no list is passed, the names are collected into a throwaway list and only the
            // result is reported.
            messages = messages ?? new List<string>();
            bool isValid = true;

            // All checks run, with no short-circuit, so every violated constraint name is added,
            // not just the first.
            if (!this.ValidateCheck_CK_DOCommessa_Cd_DOCommessa(messages)) { isValid = false; } // check: CK_DOCommessa_Cd_DOCommessa
            if (!this.ValidateCheck_CK_DoCommessa_Provvigione(messages)) { isValid = false; } // check: CK_DoCommessa_Provvigione
            if (!this.ValidateCheck_CK_DoCommessa_Sconto(messages)) { isValid = false; } // check: CK_DoCommessa_Sconto

            return isValid;
        }

        /// <summary>
        /// Verifica il check di integrità CK_DOCommessa_Cd_DOCommessa.
        /// </summary>
        /// <param name="messages">Lista di output nella quale va ad appendere il nome del CHECK
        /// se questo risulta violato.</param>
        /// <returns>True se il check non è violato.</returns>
        [Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_DOCommessa_Cd_DOCommessa", SourceTS="!!{0}.Cd_DOCommessa.trimEnd()", Message="", Columns="Cd_DOCommessa")]
        public bool ValidateCheck_CK_DOCommessa_Cd_DOCommessa(List<string> messages)
        {
            // When called directly, messages must not be null, because a violation adds to it.
            if (Cd_DOCommessa.TrimEnd() != String.Empty)
                return true;
            messages.Add("CK_DOCommessa_Cd_DOCommessa");
            return false;
        }
        /// <summary>
        /// Verifica il check di integrità CK_DoCommessa_Provvigione.
        /// </summary>
        /// <param name="messages">Lista di output nella quale va ad appendere il nome del CHECK
        /// se questo risulta violato.</param>
        /// <returns>True se il check non è violato.</returns>
        [Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_DoCommessa_Provvigione", SourceTS="SqlFunctions.percStrValid({0}.Provvigione.trimEnd())", Message="", Columns="Provvigione")]
        public bool ValidateCheck_CK_DoCommessa_Provvigione(List<string> messages)
        {
            // The check passes unless the comparison result is false.
            if (sf.EQ<bool>(sf.PercStrValid(this.Provvigione), true).IsNotFalse())
                return true;
            messages.Add("CK_DoCommessa_Provvigione");
            return false;
        }
        /// <summary>
        /// Verifica il check di integrità CK_DoCommessa_Sconto.
        /// </summary>
        /// <param name="messages">Lista di output nella quale va ad appendere il nome del CHECK
        /// se questo risulta violato.</param>
        /// <returns>True se il check non è violato.</returns>
        [Tornenix.Sme.Core.DataModels.CheckInfo(Name="CK_DoCommessa_Sconto", SourceTS="SqlFunctions.percStrValid({0}.Sconto.trimEnd())", Message="", Columns="Sconto")]
        public bool ValidateCheck_CK_DoCommessa_Sconto(List<string> messages)
        {
            if (sf.EQ<bool>(sf.PercStrValid(Sconto), true).IsNotFalse())
                return true;
            messages.Add("CK_DoCommessa_Sconto");
            return false;
        }
        #endregion

        #region Nested classes

        /// <summary>
        /// This is the primary key of DOCommessa, which has the single column Cd_DOCommessa.
        /// </summary>
        public class PK : IPK
        {
            public string Cd_DOCommessa;

            public static List<string> Columns => columns;
            static List<string> columns = new List<string> { "Cd_DOCommessa" };

            public PK(string Cd_DOCommessa)
            {
            this.Cd_DOCommessa = Cd_DOCommessa; }

            /// <summary>
            /// The array must have at least one element, and its first element must be a string or
            /// null, otherwise indexing or the cast throws.
            /// </summary>
            public PK(object[] pk)
            {
            this.Cd_DOCommessa = (string)pk[0];
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                var s = "Cd_DOCommessa = " + this.Cd_DOCommessa.ToDLinq();
                // The extra filter is combined only when it has non-blank text, and each side is
                // put in parentheses so that their operators cannot mix.
                return extraFilter.IsNullOrWhiteSpace() ? s : "({0}) && ({1})".Merge(s, extraFilter);
            }
            public override string ToString()
            {
                return string.Join(" | ", this.Cd_DOCommessa);
            }
        }

        #endregion

    }
}
