using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using log4net;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Linq.Expressions;
using System.Runtime.Serialization;

namespace Tornenix.Sme.QDM.ADB
{
  /// <summary>
  /// Nome Model          : CAFormulaMis
  /// Nome Tabella/Vista  : dbo.CAFormulaMis
  /// Primary Keys        : Id_CAFormulaMis
  /// </summary>
  [System.Serializable]
  [System.Diagnostics.DebuggerDisplay("CAFormulaMis [{Id_CAFormulaMis}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Table(Name="dbo.CAFormulaMis")]
  [TableEx(IsView=false, PrimaryKeys="Id_CAFormulaMis", Description="dbo.CAFormulaMis")]
  public class CAFormulaMis: IEntity<CAFormulaMis>
  {
    private DC context;
    /// <summary>
    /// Ottiene il DataContext che contiene questo Model/Entity. Se è null, 
    /// determina il DataContext a partire dagli Entity definiti nelle proprietà 
    /// di questo Model/Entity.
    /// </summary>
    public DC Context
    {
      // Resolved on first use and cached; later calls return the same context.
      get { return context ?? (context = this.GetDataContext<CAFormulaMis, DC>()); }
    }
  
    private PropertyChangingEventHandler te; 
    public event PropertyChangingEventHandler PropertyChanging
    {  
      add 
      { 
        // Lock-free subscribe: if another thread replaced te between the read and the swap,
        // CompareExchange returns that newer list and the loop combines again, so no handler is
        // lost.
        PropertyChangingEventHandler pceh = te;
        PropertyChangingEventHandler newh;
        do {
            newh = pceh;
            PropertyChangingEventHandler tmp = (PropertyChangingEventHandler)Delegate.Combine(newh, value);
            pceh = System.Threading.Interlocked.CompareExchange(ref te, tmp, newh);
        } while (pceh != newh);
      } 
      remove {
        // Same retry loop as add, so a concurrent add or remove is never overwritten.
        PropertyChangingEventHandler pceh = te;
        PropertyChangingEventHandler newh;
        do {
            newh = pceh;
            PropertyChangingEventHandler tmp = (PropertyChangingEventHandler)Delegate.Remove(newh, value);
            pceh = System.Threading.Interlocked.CompareExchange(ref te, tmp, newh);
        } while (pceh != newh);
      }
    }
    /// <summary>
    /// One shared args object with an empty property name is raised for every property, so handlers
    /// learn only that some change is about to happen.
    /// </summary>
    protected virtual void SendPropertyChanging() { if ((te != null)) { te(this, emptyChangingEventArgs); } }
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
    private PropertyChangedEventHandler tf; 
    public event PropertyChangedEventHandler PropertyChanged
    {  
      add 
      { 
        // Same lock-free retry as PropertyChanging, applied to tf.
        PropertyChangedEventHandler pceh = tf;
        PropertyChangedEventHandler newh;
        do {
            newh = pceh;
            PropertyChangedEventHandler tmp = (PropertyChangedEventHandler)Delegate.Combine(newh, value);
            pceh = System.Threading.Interlocked.CompareExchange(ref tf, tmp, newh);
        } while (pceh != newh);
      } 
      remove {
        PropertyChangedEventHandler pceh = tf;
        PropertyChangedEventHandler newh;
        do {
            newh = pceh;
            PropertyChangedEventHandler tmp = (PropertyChangedEventHandler)Delegate.Remove(newh, value);
            pceh = System.Threading.Interlocked.CompareExchange(ref tf, tmp, newh);
        } while (pceh != newh);
      }
    }
    protected virtual void SendPropertyChanged(String propertyName) { if (tf != null) { tf(this, new PropertyChangedEventArgs(propertyName)); } }

    /// <summary>
    /// The tracker travels in JSON under "$ChangeTracker", so the receiver gets the pending change
    /// action with the values.
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<CAFormulaMis> _ChangeTracker { get; set; }
    
    public CAFormulaMis()
    {
      _ChangeTracker = new ChangeTracker<CAFormulaMis>();
      // Defaults match the DefaultTS values declared on the columns: 2 decimals and the
      // placeholder description.
      _Decimali = 2;
      _Descrizione = "<Descrizione Mancante>";
      // The callbacks keep each formula's Ref_CAFormulaMis in step with membership of this set.
      _Set_CAFormula = new EntitySet<CAFormula>(new Action<CAFormula>(this.attach_CAFormula), new Action<CAFormula>(this.detach_CAFormula));
    }

    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      // Only trailing spaces are cut after reading JSON; a null may remain, and the Descrizione
      // getter then returns the placeholder.
      _Descrizione = _Descrizione.NullSafeTrimEnd();
    }

    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }


    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
    }


    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      // Before writing JSON the description is trimmed and a null becomes an empty string, so the
      // column never goes out as null.
      _Descrizione = _Descrizione.NullSafeTrimEnd() ?? String.Empty;
      // A missing version is sent as an 8-byte Binary, the timestamp's length, so the JSON always
      // carries a value here.
      _Ts = _Ts ?? new Binary(new byte[8]);
    }

    public static List<String> PKList1 { get { return PK.Columns; } }
    public List<string> PKList2 { get { return PK.Columns; } }
    /// <summary>
    /// Three forms of the same single-column key: boxed, typed and as an array in column order.
    /// </summary>
    public object PK0 { get { return new PK(Id_CAFormulaMis); } }
    public PK PK1 { get { return new PK(Id_CAFormulaMis); } }
    public object[] PK2 { get { return new object[] { Id_CAFormulaMis }; } }


    private static IQueryable<CAFormulaMis> findByPK(DC dc, Int32 Id_CAFormulaMis)
    {
      return dc.CAFormulaMis.Where(e =>
        e.Id_CAFormulaMis == Id_CAFormulaMis
      );
    }

    /// <summary>
    /// Restituisce il Model (istanza di CAFormulaMis) avente PrimaryKey definita con i parametri passati.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static CAFormulaMis FindByPK(DC dc, Int32 Id_CAFormulaMis, String extraWhere = null)
    {
      var query = findByPK(dc, Id_CAFormulaMis);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    /// <summary>
    /// Restituisce il Model (istanza di CAFormulaMis) avente PrimaryKey passata PK.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static CAFormulaMis FindByPK(DC dc, PK pk, String extraWhere = null)
    {
      return FindByPK(dc, pk.Id_CAFormulaMis, extraWhere);
    }

    /// <summary>
    /// Restituisce il Model (istanza di CAFormulaMis) avente PrimaryKey passata pk (array di object).
    /// Il tipo dei singoli elementi della pk deve mathcare l'ordine e il tipo delle colonne PK della tabella.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static CAFormulaMis FindByPK(DC dc, object[] pk, String extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// Restituisce l'oggetto risultato della query restituita da findByPK con la PK passatadefinito dai parametri:
    /// projection: selezione delle colonne del Model in uscita.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static object FindByPK(DC dc, String projection, Int32 Id_CAFormulaMis, String extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_CAFormulaMis);
      if (extraWhere != null) q = q.Where(extraWhere);
      // extraWhere is applied before the projection, so extraWhere is evaluated on the entity
      // and can name any of its columns, listed in projection or not.
      if (projection != null) q = q.Select("new(" + projection + ")");
      // The key is unique, so the list holds at most one row.
      var lst = ((IEnumerable<object>)q).ToList();
      if (lst.Count > 0) return lst[0];
      return null;
    }

    /// <summary>
    /// Restituisce l'oggetto risultato della query restituita da findByPK con la PK passata.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static object FindByPK(DC dc, String projection, PK pk, String extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CAFormulaMis, extraWhere);
    }

    /// <summary>
    /// Restituisce l'oggetto risultato della query restituita da findByPK con la PK (array di object) passata.
    /// Restituisce null se nessun Model soddisfa i criteri di ricerca.
    /// </summary>
    public static object FindByPK(DC dc, String projection, Object[] pks, String extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    //======================================================================

    /// <summary>
    /// Restituisce DbDataReader relativo all'istanza di CAFormulaMis avente Primary Keys passate.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, String projection, Int32 Id_CAFormulaMis, String extraWhere = null)
    {
      IQueryable q = findByPK(dc, Id_CAFormulaMis);
      if (extraWhere != null)
        q = q.Where(extraWhere);
      if (projection != null)
        q = q.Select("new(" + projection + ")");
      // The returned reader is open and the caller owns it and must dispose it.
      return dc.GetCommand(q).ExecuteReader();
    }

    /// <summary>
    /// Restituisce DbDataReader relativo all'istanza di CAFormulaMis avente PrimaryKey passata.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, String projection, PK pk, String extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CAFormulaMis, extraWhere);
    }

    /// <summary>
    /// Restituisce DbDataReader relativo all'istanza di CAFormulaMis avente PrimaryKey passata come array di object.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, String projection, Object[] pks, String extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    //======================================================================

    /// <summary>
    /// Attacca l'oggetto corrente al DC passato come parametro.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      // Attaching needs a context with deferred loading off; any other context throws here before
      // anything is attached.
      if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
      dc.AttachEntity(this);
      // Children are attached only when this entity is a pending insert, so new child formulas are
      // saved in the same context as their new unit.
      if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
      {
        Set_CAFormula.ForEach(e => { e.AttachToContext(dc); });
      }
    }

    /// <summary>
    /// Copies column values only: the copy gets a fresh change tracker, an empty formula set and no
    /// event subscribers.
    /// </summary>
    public CAFormulaMis Clone()
    {
      return new CAFormulaMis()
      {
        _Id_CAFormulaMis = _Id_CAFormulaMis,
        _Decimali = _Decimali,
        _Descrizione = _Descrizione,
        _Ts = _Ts,
      };
    }

    public override string ToString()
    {
      return string.Format("CAFormulaMis(Id_CAFormulaMis: {0})", _Id_CAFormulaMis);
    }

    /// <summary>
    /// This class implements a value object for the primary key of the model CAFormulaMis.
    /// </summary>
    public class PK : IPK
    {
      // CONSTRUCTORS
      public PK(Int32 Id_CAFormulaMis)
      {
        this.Id_CAFormulaMis = Id_CAFormulaMis;
      }
      public PK(Object[] pk)
      {
        // pk[0] must be a boxed Int32, or the cast throws InvalidCastException; further elements
        // are ignored.
        Id_CAFormulaMis = (Int32)pk[0];
      }

      // Public properties

      /// <summary>
      /// Elenco delle colonne PK
      /// </summary>
      public static List<string> Columns
      {
        get
        {
          return columns;
        }
      }

      /// <summary>
      /// Stringa da utilizzare come parametro della LINQ .Where(...) in presenza di 
      /// un singolo record PK.
      /// </summary>
      /// <param name="extraFilter">eventuale filtro aggiuntivo espresso in dlinq (es: "Ts=10" )</param>
      public string ToDLinqWhere(string extraFilter = null)
      {
        string tmp = "Id_CAFormulaMis = " + Id_CAFormulaMis.ToDLinq();
        if (extraFilter.IsNullOrWhiteSpace()) return tmp;
        // Both parts are parenthesised so an || inside extraFilter cannot loosen the key match,
        // e.g. key 5 with "Ts=10" gives "(key clause) && (Ts=10)".
        return "({0}) && ({1})".Merge(tmp, extraFilter);
      }

      public override string ToString()
      {
        return Id_CAFormulaMis.ToString();
      }

      public Int32 Id_CAFormulaMis;

      private static List<string> columns = new List<string>() { "Id_CAFormulaMis" };
    }
    
    // Column Definitions
    [ColumnEx(Length=4, Precision=10, Description="Identificatore unità di misura per le formule di ripartizione")]
    [Column(Storage="_Id_CAFormulaMis", AutoSync=AutoSync.OnInsert, DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged)]
    public Int32 Id_CAFormulaMis
    {
      get { return _Id_CAFormulaMis; }
      set
      {
        // Events fire only on a real change, and PropertyChanging always comes before the field is
        // written.
        if ((_Id_CAFormulaMis != value))
        {
          this.SendPropertyChanging();
          this._Id_CAFormulaMis = value;
          SendPropertyChanged("Id_CAFormulaMis");
        }
      }
    }
    [ColumnEx(Length=1, Precision=3, Description="Numero di decimali", DefaultTS="2")]
    [Column(Storage="_Decimali", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public Byte Decimali
    {
      get { return _Decimali; }
      set
      {
        if ((_Decimali != value))
        {
          this.SendPropertyChanging();
          this._Decimali = value;
          SendPropertyChanged("Decimali");
        }
      }
    }
    [ColumnEx(Length=50, Description="Descrizione unità di misura", DefaultTS="\"<Descrizione Mancante>\"")]
    [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
    public String Descrizione
    {
      get { return _Descrizione ?? "<Descrizione Mancante>"; }
      set
      {
        // Null becomes the placeholder and trailing spaces are trimmed before the comparison, so
        // assigning "abc " over "abc" raises no events.
        value = value ?? "<Descrizione Mancante>";
        value = value.TrimEnd();
        if ((_Descrizione != value))
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }
    [ColumnEx(Length=8)]
    [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
    public Binary Ts
    {
      get { return _Ts; }
      set
      {
        if ((_Ts != value))
        {
          this.SendPropertyChanging();
          this._Ts = value;
          SendPropertyChanged("Ts");
        }
      }
    }
    [Association(Name="FK_CAFormula_CAFormulaMis", Storage="_Set_CAFormula", ThisKey="Id_CAFormulaMis", OtherKey="Id_CAFormulaMis")]
    public EntitySet<CAFormula> Set_CAFormula
    {
      get { return _Set_CAFormula; }
      // Assign replaces the set's contents in place, so the attach and detach callbacks still run
      // for each formula.
      set { _Set_CAFormula.Assign(value); }
    }

    // Private properties

    [EditorBrowsable(EditorBrowsableState.Never)]
    private Int32 _Id_CAFormulaMis = 0;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Byte _Decimali = 2;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private String _Descrizione = "<Descrizione Mancante>";
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;

    // Childs.

    private EntitySet<CAFormula> _Set_CAFormula;
    
    //Attach / Detach events.
    private void attach_CAFormula(CAFormula entity)
    {
      // PropertyChanging is raised before the child's back-reference is set, so the parent is
      // marked as changing when a formula joins the set.
      this.SendPropertyChanging();
      entity.Ref_CAFormulaMis = this;
    }
    private void detach_CAFormula(CAFormula entity)
    {
      // Clearing the back-reference keeps the removed formula from still pointing at this unit.
      this.SendPropertyChanging();
      entity.Ref_CAFormulaMis = null;
    }
    // Private methods

    // Validate checks: ritorna true se tutti checks sono true, altrimenti aggiunge i checks falliti alla lista messages passata come parametro.

    public Boolean ValidateChecks_All(List<string> messages = null)
    {
      return true;
    }
  }
}
