/*
 * Maps a row of the dbo.SL table for LINQ to SQL, keyed by the char(10) Cd_SL column, and links it
 * to child CF, SC and SLTesto rows through three EntitySets. Property setters normalise input and
 * raise PropertyChanging before and PropertyChanged after each real change, which LINQ to SQL
 * change tracking listens to. Serialization callbacks fill or trim fields around JSON round trips,
 * and the ChangeTracker travels inside the JSON so AttachToContext can later attach the entity
 * and, on insert, its children. Static FindByPK overloads build one key query, optionally add a
 * Dynamic LINQ filter and projection, and run it, while the nested PK class carries the key.
 */
namespace Tornenix.Sme.QDM.ADB
{
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Data.Linq;
  using System.Diagnostics;
  using System.Data;
  using System.Data.Common;
  using System.Linq.Expressions;
  using System.Linq;
  using System;
  using Tornenix.Linq.Dynamic;
  using System.Data.Linq.Mapping;
  using Newtonsoft.Json;
  using Newtonsoft.Json.Linq;
  using Tornenix.Sme.Core.Extensions;
  using Tornenix.Sme.Core.DataModels;

  /// <summary>
  /// There are no comments for Tornenix.Sme.QDM.ADB.SL in the schema.
  /// </summary>
  [global::Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.SL",IsView=false,PrimaryKeys="Cd_SL")]
  [System.Diagnostics.DebuggerDisplay("SL [{Cd_SL}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SL")]
  [global::System.Serializable()]
  public class SL : IEntity<SL>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<SL>
  {
    /// <summary>
    /// One shared instance with an empty property name is passed on every PropertyChanging, so
    /// nothing is allocated per change and listeners learn only that something is about to change,
    /// not which property.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    /// <summary>
    /// Cache for Context; stays null until Context is first read.
    /// </summary>
    private DC context;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.String _Cd_SL;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.String _Descrizione;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private System.String _Note_SL;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;
    private EntitySet<CF> _Set_CF;
    private EntitySet<SC> _Set_SC;
    private EntitySet<SLTesto> _Set_SLTesto;

    [JsonProperty(PropertyName="$ChangeTracker")]
    public ChangeTracker<SL> _ChangeTracker { get; set; }

    /// <summary>
    /// Resolves the DataContext through GetDataContext on first read and caches it; if the lookup
    /// yields null, the next read tries again.
    /// </summary>
    public DC Context { get { return context ?? (context = this.GetDataContext<SL, DC>()); } }

    public event PropertyChangingEventHandler PropertyChanging;
    /// <summary>
    /// Raised by every setter and by the attach/detach handlers before anything is written; the
    /// null check skips the call when nobody is subscribed.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Called after the field is assigned, with the property's name, so subscribers already see the
    /// new value.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }

    /// <summary>
    /// Starts with a fresh ChangeTracker, the two not-null string columns set to empty, and Note_SL
    /// and Ts left null. Each EntitySet is wired to attach/detach callbacks, so adding a child to a
    /// set points its Ref_SL back here and removing it clears Ref_SL.
    /// </summary>
    public SL()
    {
      this._ChangeTracker = new ChangeTracker<SL>();
      this._Cd_SL = "";
      this._Descrizione = "";
      this._Set_CF = new EntitySet<CF>(new Action<CF>(this.attach_CF), new Action<CF>(this.detach_CF));
      this._Set_SC = new EntitySet<SC>(new Action<SC>(this.attach_SC), new Action<SC>(this.detach_SC));
      this._Set_SLTesto = new EntitySet<SLTesto>(new Action<SLTesto>(this.attach_SLTesto), new Action<SLTesto>(this.detach_SLTesto));
    }

    [global::System.Runtime.Serialization.OnSerializing()]
    public void OnJsonSerializing(System.Runtime.Serialization.StreamingContext context)
    {
      // Before writing, trailing blanks are trimmed and null becomes empty for both text fields,
      // and a null Ts becomes an 8-byte Binary, so the JSON holds no null for these three fields.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? string.Empty; // [Check: TrimEnd]
      this._Note_SL = this._Note_SL.NullSafeTrimEnd() ?? string.Empty;
      this._Ts = this._Ts ?? new Binary(new Byte[8] { 0, 0, 0, 0, 0, 0, 0, 0 });
    }

    [global::System.Runtime.Serialization.OnSerialized()]
    public void OnJsonSerialized(System.Runtime.Serialization.StreamingContext context)
    {
    }

    [global::System.Runtime.Serialization.OnDeserializing()]
    public void OnJsonDeserializing(System.Runtime.Serialization.StreamingContext context)
    {
    }

    [global::System.Runtime.Serialization.OnDeserialized()]
    public void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
    {
      // After reading, trailing blanks are trimmed again and an empty Note_SL goes back to null,
      // reversing the empty string written during serialization.
      this._Descrizione = this._Descrizione.NullSafeTrimEnd();
      this._Note_SL = this._Note_SL.NullSafeTrimEnd(); if (this._Note_SL == string.Empty) { this._Note_SL = null; }
    }

    /// <summary>
    /// Several views of the key: the column-name list, static and per instance, both returning the
    /// same shared list from PK.Columns, and the current Cd_SL as a boxed PK, a typed PK and a
    /// one-item object array.
    /// </summary>
    public static List<string> PKList1 { get { return PK.Columns; } }
    public List<string> PKList2 { get { return PK.Columns; } }
    public object PK0 { get { return new PK(Cd_SL); } }
    public PK PK1 { get { return new PK(Cd_SL); } }
    public object[] PK2 { get { return new object[] { Cd_SL }; } }

    /// <summary>Crea un'espressione lambda for queries by PK: .Where(e => e.Cd_SL == Cd_SL).</summary>
    static IQueryable<SL> findByPK(DC dc, System.String Cd_SL) {
      // The key is captured in an anonymous object, so the expression reads a member of it rather
      // than the parameter; the query only filters by key and is not run here.
      var keyValues = new {Cd_SL};
      return dc.SL.Where(e => e.Cd_SL == keyValues.Cd_SL);
    }
    /// <summary>
    /// Returns the first match or null. extraWhere is a Dynamic LINQ string added as a second
    /// Where, so a row whose key matches but fails the filter also gives null. The PK and object[]
    /// overloads unpack to this one.
    /// </summary>
    public static SL FindByPK(DC dc, System.String Cd_SL, string extraWhere = null) { var query = findByPK(dc, Cd_SL); if (extraWhere != null) query = query.Where(extraWhere); return query.FirstOrDefault(); }
    public static SL FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Cd_SL, extraWhere); }
    public static SL FindByPK(DC dc, object[] pk, string extraWhere = null) { return FindByPK(dc, new PK(pk), extraWhere); }

    /// <summary>
    /// The projection is wrapped for Dynamic LINQ, so "Cd_SL, Descrizione" becomes "new(Cd_SL,
    /// Descrizione)". extraWhere is applied before the projection, so it can name any member of
    /// the entity. With no matching row the result is null.
    /// </summary>
    public static object FindByPK(DC dc, string projection, System.String Cd_SL, string extraWhere = null) {
      IQueryable q = findByPK(dc, Cd_SL);
      if (extraWhere != null) { q = q.Where(extraWhere); }
      if (projection != null) { q = q.Select("new(" + projection + ")"); }
      // The untyped query is run and materialized as objects; with projection "Descrizione" the
      // first element is a dynamic object holding only Descrizione.
      var list = ((IEnumerable<object>)q).ToList();
      return list.Count>0 ? list[0] : null;
    }
    public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_SL, extraWhere); }
    public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

    /// <summary>
    /// Builds the same query as the projecting FindByPK, but LINQ to SQL only turns it into a
    /// command and runs ExecuteReader, so the caller gets raw rows and owns the open reader.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, System.String Cd_SL, string extraWhere = null) {
      IQueryable q = findByPK(dc, Cd_SL);
      if (extraWhere != null) { q = q.Where(extraWhere); }
      if (projection != null) { q = q.Select("new(" + projection + ")"); }
      return dc.GetCommand(q).ExecuteReader();
    }
    public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_SL, extraWhere); }
    /// <summary>
    /// Takes the key as an object array, mapped by position through PK(object[]).
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }

    /// <summary>
    /// Allega questa entità al DataContext.
    /// In caso di inserimento allega ricorsivamente anche le entità figlie.
    /// </summary>
    public void AttachToContext(DC dc) {
      // As the message says, saving requires a context built with DeferredLoadingEnabled=false;
      // any other context is refused before anything is attached.
      if (dc.DeferredLoadingEnabled) { throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."); }
      // This entity is attached first and its children afterwards; children are walked only when
      // the tracker says Insert, so for an update or delete the sets are not attached from here.
      dc.AttachEntity(this);
      if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
        this.Set_CF.ForEach(e => { e.AttachToContext(dc); });
        this.Set_SC.ForEach(e => { e.AttachToContext(dc); });
        this.Set_SLTesto.ForEach(e => { e.AttachToContext(dc); });
      }
    }

    /// <summary>
    /// Copies only the four column fields; the constructor still runs, so the clone gets its own
    /// new ChangeTracker and empty child sets, and it shares the same Ts Binary instance.
    /// </summary>
    public SL Clone() {
      return new SL{
        _Cd_SL = this._Cd_SL, 
        _Descrizione = this._Descrizione, 
        _Note_SL = this._Note_SL, 
        _Ts = this._Ts, 
        };
    }

    override public String ToString() { return string.Format("SL(Cd_SL: {0})", this._Cd_SL); }


    /// <summary>There are no comments for Tornenix.Sme.QDM.ADB.SL.Cd_SL in the schema.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(CheckExpr="([Cd_SL] <> '')",CheckName="CK_SL_Cd_SL",Description="Codice del sollecito",Length=((System.Int16)(10)))]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SL", DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public System.String Cd_SL
    {
      // Null storage reads as empty and the setter turns null into empty; events fire only when
      // the stored value actually differs, so assigning the same code raises nothing.
      get { return this._Cd_SL ?? string.Empty; }
      set
      {
        value = value ?? string.Empty;
        if ((this._Cd_SL != value))
        {
              this.SendPropertyChanging();
              this._Cd_SL = value;
              this.SendPropertyChanged("Cd_SL");
        }
      }
    }

    /// <summary>There are no comments for Tornenix.Sme.QDM.ADB.SL.Descrizione in the schema.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Description="Descrizione",Length=((System.Int16)(60)))]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", DbType="varchar(60) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public System.String Descrizione
    {
      get { return this._Descrizione ?? string.Empty; } // [Check: String not null]
      set
      {
        value = value ?? string.Empty; // [Check: String not null]
        // Trailing blanks are removed before comparing, so setting "Abc  " over "Abc" raises no
        // change events.
        value = value.TrimEnd(); // [Check: TrimEnd]
        if ((this._Descrizione != value))
        {
              this.SendPropertyChanging();
              this._Descrizione = value;
              this.SendPropertyChanged("Descrizione");
        }
      }
    }

    /// <summary>There are no comments for Tornenix.Sme.QDM.ADB.SL.Note_SL in the schema.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=((System.Int16)(16)))]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_SL", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
    public System.String Note_SL
    {
      // Unlike Descrizione, null is kept as null here; the setter trims trailing blanks with
      // NullSafeTrimEnd before comparing.
      get { return this._Note_SL; }
      set
      {
        value = value.NullSafeTrimEnd(); // [Check: TrimEnd]
        if ((this._Note_SL != value))
        {
              this.SendPropertyChanging();
              this._Note_SL = value;
              this.SendPropertyChanged("Note_SL");
        }
      }
    }

    /// <summary>There are no comments for Tornenix.Sme.QDM.ADB.SL.Ts in the schema.</summary>
    [global::Tornenix.Sme.Core.DataModels.ColumnExAttribute(Length=((System.Int16)(8)))]
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public Binary Ts
    {
      // Row version generated by the database (IsVersion, AutoSync Always), so LINQ to SQL
      // refreshes it after each insert or update and checks it on update for concurrency.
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


    /// <summary>
    /// Children are CF rows whose Cd_SL equals this row's Cd_SL; Assign replaces the set's contents
    /// rather than the set object, so the attach/detach callbacks stay wired.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_CF", ThisKey="Cd_SL", OtherKey="Cd_SL", Name="FK_CF_SL")]
    public EntitySet<CF> Set_CF
    {
      get { return this._Set_CF; }
      set { this._Set_CF.Assign(value); }
    }
    private void attach_CF(CF entity)
    {
      this.SendPropertyChanging();
      // Setting Ref_SL on the child keeps both sides of the association in step; PropertyChanging
      // goes first so this entity is seen as about to change.
      entity.Ref_SL = this;
    }
    private void detach_CF(CF entity)
    {
      this.SendPropertyChanging();
      entity.Ref_SL = null;
    }

    /// <summary>
    /// Same pattern as Set_CF, for SC rows joined on Cd_SL.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_SC", ThisKey="Cd_SL", OtherKey="Cd_SL", Name="FK_SC_SL")]
    public EntitySet<SC> Set_SC
    {
      get { return this._Set_SC; }
      set { this._Set_SC.Assign(value); }
    }
    private void attach_SC(SC entity)
    {
      this.SendPropertyChanging();
      entity.Ref_SL = this;
    }
    private void detach_SC(SC entity)
    {
      this.SendPropertyChanging();
      entity.Ref_SL = null;
    }

    /// <summary>
    /// Same pattern as Set_CF, for SLTesto rows joined on Cd_SL.
    /// </summary>
    [global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Set_SLTesto", ThisKey="Cd_SL", OtherKey="Cd_SL", Name="FK_SLTesto_SL")]
    public EntitySet<SLTesto> Set_SLTesto
    {
      get { return this._Set_SLTesto; }
      set { this._Set_SLTesto.Assign(value); }
    }
    private void attach_SLTesto(SLTesto entity)
    {
      this.SendPropertyChanging();
      entity.Ref_SL = this;
    }
    private void detach_SLTesto(SLTesto entity)
    {
      this.SendPropertyChanging();
      entity.Ref_SL = null;
    }

    /// <summary>Esegue una scansione dei CK_XXX.</summary>
    /// <param name="messages">Messaggi di errore di convalida (opzionali, usare null o Count=0 quando non servono).</param>
    /// <returns>Vero che tutte le convalide CK_XXX hanno passato i test.</returns>
    public bool ValidateChecks_All(List<string> messages = null) {
      // Callers may pass null; a local list is then used and the messages are dropped.
      messages = messages ?? new List<string>();
      bool _b = true;
      // A failed check sets the flag without returning early, so further checks would also run and
      // add their names; with one check the result equals that check's result.
      if (!this.ValidateCheck_CK_SL_Cd_SL(messages)) { _b = false; }
      return _b;
    }

    /// <summary>
    /// Mirrors the database check CK_SL_Cd_SL: a code of only blanks, e.g. "   ", trims to empty,
    /// fails, and adds "CK_SL_Cd_SL" to messages.
    /// </summary>
    [CheckInfoAttribute(Name="CK_SL_Cd_SL", SourceTS="!!{0}.Cd_SL.trimEnd()", Message="", Columns = "Cd_SL")]
    public bool ValidateCheck_CK_SL_Cd_SL(List<string>messages) {
      // ([Cd_SL] <> '')
      if (this.Cd_SL.TrimEnd() != string.Empty) { return true; }

      messages.Add("CK_SL_Cd_SL");
      return false;
    }

    /// <summary>
    /// Chiave primaria di SL.
    /// </summary>
    public class PK : IPK
    {
      /// <summary>
      /// Single static list returned by Columns, PKList1 and PKList2, so a change to it shows
      /// through all three.
      /// </summary>
      static List<string> columns = new List<string>{ "Cd_SL" };
      public static List<string> Columns { get { return columns; } }
      public System.String Cd_SL;
      public PK(System.String Cd_SL) { this.Cd_SL = Cd_SL; }
      // Valorizza la pk con i valori specificati, mappando per posizione la proprietà Cd_SL al valore di pk[0].
      public PK(object[] pk) {
        // Only the first element is read and cast to string; extra elements are ignored and an
        // empty array throws.
        this.Cd_SL = (System.String)pk[0];
      }
      public string ToDLinqWhere(string extraFilter = null) {
        // Builds a Dynamic LINQ predicate "Cd_SL = " followed by the key as formatted by ToDLinq;
        // when extraFilter is not blank the two are joined as (key) && (extraFilter).
        var k = "Cd_SL = " + this.Cd_SL.ToDLinq();
        return ExtMth_String.IsNullOrWhiteSpace(extraFilter) ? k : ExtMth_String.Merge("({0}) && ({1})", k, extraFilter);
      }
      override public string ToString() {
        // Prints just the key value, without the column name used by SL.ToString.
        return this.Cd_SL.ToString();
      }
    }
  }
}
