/*-------------------------------------------------------------------------
 * 
 * CACdaGruppo.Generated.cs
 * 
 * Classe di Business Object per la tabella/DataTable 'dbo.CACdaGruppo'.
 * 
 * !! ATTENZIONE !! QUESTO FILE E' AUTO-GENERATO: NON VA MODIFICATO A MANO.
 * 
 * creato da generatore multiplo, versione 1.0.39 [GEN_GenMod.cs]
 * 
 *-------------------------------------------------------------------------*/
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Xml.Linq;
using Newtonsoft.Json;

namespace Tornenix.Sme.QDM.ADB
{
  #region [ CACdaGruppo ]
  /// <summary>
  /// Classe generata automaticamente per la rappresentazione delle istanze di dbo.CACdaGruppo.
  /// </summary>
  [Serializable]
  [TableEx(Description = "dbo.CACdaGruppo", IsView = false, PrimaryKeys = "Id_CACdaGruppo")]
  [DebuggerDisplay("CACdaGruppo [{Id_CACdaGruppo}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
  [Table(Name = "dbo.CACdaGruppo")]
  public class CACdaGruppo : IEntity<CACdaGruppo>, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CACdaGruppo>
  {
    private DC context;

    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Id_CACdaGruppo;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private string _Descrizione;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int? _Id_CACdaGruppo_P;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private int _Sequenza;
    [EditorBrowsable(EditorBrowsableState.Never)]
    private Binary _Ts;
    private EntityRef<CACdaGruppo> _Ref_CACdaGruppo_P;
    private EntitySet<CACda> _Set_CACda;
    private EntitySet<CACdaGruppo> _Set_CACdaGruppo_P;

    /// <summary>
    /// Lista dei nomi delle primary keys
    /// </summary>
    public static List<string> PKList1 { get { return PK.Columns; } }

    /// <summary>
    /// Lista dei nomi delle primary keys
    /// </summary>
    public List<string> PKList2 { get { return PK.Columns; } }

    /// <summary>
    /// Restituisce <see cref="PK"/> come oggetto
    /// </summary>
    public object PK0 { get { return new PK(Id_CACdaGruppo); } }

    /// <summary>
    /// Restituisce <see cref="PK"/>
    /// </summary>
    public PK PK1 { get { return new PK(Id_CACdaGruppo); } }

    /// <summary>
    /// Restituisce i valori della PK come array
    /// </summary>
    public Object[] PK2 { get { return new Object[] { Id_CACdaGruppo }; } }

    private static IQueryable<CACdaGruppo> findByPK(DC dc, int Id_CACdaGruppo)
    {
      return (from e in dc.CACdaGruppo
              where e.Id_CACdaGruppo == Id_CACdaGruppo
              select e);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la PK specificata.
    /// </summary>
    public static CACdaGruppo FindByPK(DC dc, int Id_CACdaGruppo, string extraWhere = null)
    {
      var query = findByPK(dc, Id_CACdaGruppo);
      if (extraWhere != null) query = query.Where(extraWhere);
      return query.FirstOrDefault();
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la PK specificata.
    /// </summary>
    public static CACdaGruppo FindByPK(DC dc, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, pk.Id_CACdaGruppo, extraWhere);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la PK specificata.
    /// </summary>
    public static CACdaGruppo FindByPK(DC dc, Object[] pk, string extraWhere = null)
    {
      return FindByPK(dc, new PK(pk), extraWhere);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static Object FindByPK(DC dc, string projection, int Id_CACdaGruppo, string extraWhere = null)
    {
      // The predicate and the projection are both Dynamic LINQ strings. extraWhere runs before
      // the projection, so it filters on the entity itself and can use any of its members, kept
      // by the projection or not.
      IQueryable query = findByPK(dc, Id_CACdaGruppo);
      if (extraWhere != null)
        query = query.Where(extraWhere);

      if (projection != null)
        query = query.Select("new(" + projection + ")");

      var ritorno = ((IEnumerable<Object>)query).ToList();
      if (ritorno.Count > 0)
        return ritorno[0];
      else
        return null;
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK(dc, projection, pk.Id_CACdaGruppo, extraWhere);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static Object FindByPK(DC dc, string projection, Object[] pks, string extraWhere = null)
    {
      return FindByPK(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, int Id_CACdaGruppo, string extraWhere = null)
    {
      IQueryable query = findByPK(dc, Id_CACdaGruppo);
      if (extraWhere != null)
        query = query.Where(extraWhere);

      if (projection != null)
        query = query.Select("new(" + projection + ")");

      // The caller owns the returned reader and must dispose it. As in ADO.NET, ExecuteReader
      // needs the command's connection to be open already.
      return dc.GetCommand(query).ExecuteReader();
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
    {
      return FindByPK1(dc, projection, pk.Id_CACdaGruppo, extraWhere);
    }

    /// <summary>
    /// Restituisce <see cref="CACdaGruppo"/> con la <paramref name="projection"/> specificata.
    /// </summary>
    public static DbDataReader FindByPK1a(DC dc, string projection, Object[] pks, string extraWhere = null)
    {
      return FindByPK1(dc, projection, new PK(pks), extraWhere);
    }

    /// <summary>
    /// Collega l'oggetto al datacontext indicato.
    /// </summary>
    public void AttachToContext(DC dc)
    {
      // Entities are saved with deferred loading off, so touching the association sets does not
      // start lazy loads during the attach.
      if (dc.DeferredLoadingEnabled)
        throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      dc.AttachEntity<CACdaGruppo>(this);

      // Related rows are attached only for a new node; children of a node being updated or deleted
      // are not visited.
      if (_ChangeTracker.ChangeAction == System.Data.Linq.ChangeAction.Insert)
      {
        this.Set_CACda.ForEach(e => e.AttachToContext(dc));
        this.Set_CACdaGruppo_P.ForEach(e => e.AttachToContext(dc));
      }
    }

    /// <summary>
    /// Crea una copia dell'oggetto.
    /// </summary>
    public CACdaGruppo Clone()
    {
      // Only column values are copied. The copy gets a new change tracker from the constructor,
      // empty association sets and no context. Ts is copied, so the copy carries the same version
      // for the concurrency check.
      return new CACdaGruppo
      {
        _Id_CACdaGruppo = _Id_CACdaGruppo,
        _Descrizione = _Descrizione,
        _Id_CACdaGruppo_P = _Id_CACdaGruppo_P,
        _Sequenza = _Sequenza,
        _Ts = _Ts
      };
    }

    /// <summary>
    /// Restituisce l'oggetto come stringa
    /// </summary>
    public override string ToString()
    {
      return string.Format("CACdaGruppo(Id_CACdaGruppo: {0})", _Id_CACdaGruppo);
    }

    #region NotifyPropertyChanging
    /// <summary>
    /// Evento generato prima che un attributo dell'oggetto sia modificato.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    /// <summary>
    /// Genera l'evento <see cref="PropertyChanging"/>.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      // One shared event argument with an empty property name is used, so listeners learn only
      // that some value is about to change.
      if ((this.PropertyChanging != null))
        this.PropertyChanging(this, emptyChangingEventArgs);
    }
    #endregion

    #region NotifyPropertyChanged
    /// <summary>
    /// Evento generato dopo che un attributo dell'oggetto è stato modificato.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// Genera l'evento <see cref="PropertyChanged"/>.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }
    #endregion

    /// <summary>
    /// Costruttore di <see cref="CACdaGruppo"/>.
    /// </summary>
    public CACdaGruppo()
    {
      _ChangeTracker = new ChangeTracker<CACdaGruppo>();
      this._Descrizione = string.Empty;
      this._Sequenza = 0;
      this._Ref_CACdaGruppo_P = default(EntityRef<CACdaGruppo>);
      this._Set_CACda = new EntitySet<CACda>(new Action<CACda>(this.attach_CACda), new Action<CACda>(this.detach_CACda));
      this._Set_CACdaGruppo_P = new EntitySet<CACdaGruppo>(new Action<CACdaGruppo>(this.attach_CACdaGruppo_P), new Action<CACdaGruppo>(this.detach_CACdaGruppo_P));
    }

    /// <summary>
    /// Viene chiamato per la serializzazione JSON.
    /// </summary>
    [OnSerializing]
    public void OnJsonSerializing(StreamingContext context)
    {
      // These assignments change the object itself, not a copy. After serializing, a null parent
      // is null again, while a null Ts stays as an 8-byte array matching the column length.
      this._Descrizione = _Descrizione.NullSafeTrimEnd() ?? string.Empty;
      this._Id_CACdaGruppo_P = this._Id_CACdaGruppo_P ?? 0;
      this._Ts = this._Ts ?? new byte[8];
    }

    /// <summary>
    /// Viene chiamato dopo la serializzazione JSON.
    /// </summary>
    [OnSerialized]
    public void OnJsonSerialized(StreamingContext context)
    {
      this.OnJsonDeserialized(context);
    }

    /// <summary>
    /// Viene chiamato PRIMA della deserializzazione JSON.
    /// </summary>
    [OnDeserializing]
    public void OnJsonDeserializing(StreamingContext context)
    {
    }

    /// <summary>
    /// Viene chiamato DOPO la deserializzazione JSON.
    /// </summary>
    [OnDeserialized]
    public void OnJsonDeserialized(StreamingContext context)
    {
      // This reverses the change made before serializing: a parent id of 0 in the JSON becomes
      // null again, so a root node goes back to having no parent.
      this._Descrizione = _Descrizione.NullSafeTrimEnd();
      if (this._Id_CACdaGruppo_P == 0)
        this._Id_CACdaGruppo_P = null;
    }

    #region [ Columns ]
    /// <summary>
    /// Identificatore nodo classificazione
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, Description = "Identificatore nodo classificazione")]
    [Column(Storage = "_Id_CACdaGruppo", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
    public int Id_CACdaGruppo
    {
      get { return this._Id_CACdaGruppo; }
      set
      {
        // The value is generated by the database and filled in again after insert, so any value
        // set before saving is replaced.
        if ((this._Id_CACdaGruppo != value))
        {
          this.SendPropertyChanging();
          this._Id_CACdaGruppo = value;
          this.SendPropertyChanged("Id_CACdaGruppo");
        }
      }
    }

    /// <summary>
    /// Descrizione nodo
    /// </summary>
    [ColumnEx(Length = 50, Description = "Descrizione nodo")]
    [Column(Storage = "_Descrizione", DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public string Descrizione
    {
      get { return this._Descrizione ?? string.Empty; }
      set
      {
        // Null becomes empty and trailing blanks are trimmed before the comparison, so assigning
        // "abc " to a node that holds "abc" raises no events.
        value = value ?? string.Empty;
        value = value.TrimEnd();
        if ((this._Descrizione != value))
        {
          this.SendPropertyChanging();
          this._Descrizione = value;
          this.SendPropertyChanged("Descrizione");
        }
      }
    }

    /// <summary>
    /// Identificatore nodo parent classificazione
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, Description = "Identificatore nodo parent classificazione", VEName = "CACdaGruppo", VEOtherKey = "Id_CACdaGruppo")]
    [Column(Storage = "_Id_CACdaGruppo_P", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
    public int? Id_CACdaGruppo_P
    {
      get { return this._Id_CACdaGruppo_P; }
      set
      {
        if ((this._Id_CACdaGruppo_P != value))
        {
          // The id must not be changed while a parent object is loaded or assigned, so that the id
          // and the reference cannot point at different rows; change the parent through
          // Ref_CACdaGruppo_P instead.
          if (this._Ref_CACdaGruppo_P.HasLoadedOrAssignedValue)
            throw new ForeignKeyReferenceAlreadyHasValueException();

          this.SendPropertyChanging();
          this._Id_CACdaGruppo_P = value;
          this.SendPropertyChanged("Id_CACdaGruppo_P");
        }
      }
    }

    /// <summary>
    /// Progressivo per l'ordinamento dei nodi del tree
    /// </summary>
    [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", Description = "Progressivo per l'ordinamento dei nodi del tree", CheckName = "CK_CACdaGruppo_Sequenza", CheckExpr = "([Sequenza] >= 0)")]
    [Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
    public int Sequenza
    {
      get { return this._Sequenza; }
      set
      {
        if ((this._Sequenza != value))
        {
          this.SendPropertyChanging();
          this._Sequenza = value;
          this.SendPropertyChanged("Sequenza");
        }
      }
    }

    /// <summary>
    /// Timestamp di modifica del record
    /// </summary>
    [ColumnEx(Length = 8)]
    [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
    public Binary Ts
    {
      get { return this._Ts; }
      set
      {
        // Ts is the version column: it is compared on update for optimistic concurrency and
        // reloaded after every insert or update.
        if ((this._Ts != value))
        {
          this.SendPropertyChanging();
          this._Ts = value;
          this.SendPropertyChanged("Ts");
        }
      }
    }

    #endregion
    #region [ Associations ]
    /// <summary>
    /// Classificazione di appartenenza
    /// </summary>
    [Association(Name = "FK_CACdaGruppo_CACdaGruppo", Storage = "_Ref_CACdaGruppo_P", ThisKey = "Id_CACdaGruppo_P", OtherKey = "Id_CACdaGruppo", IsForeignKey = true)]
    [ColumnRef(CanBeNull = true)]
    public CACdaGruppo Ref_CACdaGruppo_P
    {
      get
      {
        return this._Ref_CACdaGruppo_P.Entity;
      }
      set
      {
        CACdaGruppo previousValue = this._Ref_CACdaGruppo_P.Entity;
        // The setter also runs when the value is equal but nothing was ever loaded or assigned, so
        // assigning null to a fresh reference still marks it as assigned.
        if (((previousValue != value)
              || (this._Ref_CACdaGruppo_P.HasLoadedOrAssignedValue == false)))
        {
          this.SendPropertyChanging();
          // The reference is cleared before removing this node from the old parent's set, because
          // Remove calls detach_CACdaGruppo_P, which sets this property back to null; since the
          // stored value is already null, that nested call does nothing.
          if ((previousValue != null))
          {
            this._Ref_CACdaGruppo_P.Entity = null;
            previousValue.Set_CACdaGruppo_P.Remove(this);
          }
          // The reference is stored before Add, because Add calls attach_CACdaGruppo_P, which sets
          // this property to the same parent; since the value is already equal, that nested call
          // stops at the check above.
          this._Ref_CACdaGruppo_P.Entity = value;
          if ((value != null))
          {
            value.Set_CACdaGruppo_P.Add(this);
            this._Id_CACdaGruppo_P = value.Id_CACdaGruppo;
          }
          else
          {
            this._Id_CACdaGruppo_P = null;
          }
          this.SendPropertyChanged("Ref_CACdaGruppo_P");
        }
      }
    }

    /// <summary>
    /// Collezione dei CACda associati.
    /// </summary>
    [Association(Name = "FK_CACda_CACdaGruppo", Storage = "_Set_CACda", ThisKey = "Id_CACdaGruppo", OtherKey = "Id_CACdaGruppo")]
    public EntitySet<CACda> Set_CACda
    {
      get { return this._Set_CACda; }
      // Assign replaces the set's contents, and this runs attach_CACda and detach_CACda for each
      // row that is added or removed.
      set { this._Set_CACda.Assign(value); }
    }
    private void attach_CACda(CACda entity)
    {
      this.SendPropertyChanging();
      entity.Ref_CACdaGruppo = this;
    }
    private void detach_CACda(CACda entity)
    {
      this.SendPropertyChanging();
      entity.Ref_CACdaGruppo = null;
    }

    /// <summary>
    /// Collezione dei CACdaGruppo associati.
    /// </summary>
    [Association(Name = "FK_CACdaGruppo_CACdaGruppo", Storage = "_Set_CACdaGruppo_P", ThisKey = "Id_CACdaGruppo", OtherKey = "Id_CACdaGruppo_P")]
    public EntitySet<CACdaGruppo> Set_CACdaGruppo_P
    {
      get { return this._Set_CACdaGruppo_P; }
      set { this._Set_CACdaGruppo_P.Assign(value); }
    }
    private void attach_CACdaGruppo_P(CACdaGruppo entity)
    {
      this.SendPropertyChanging();
      entity.Ref_CACdaGruppo_P = this;
    }
    private void detach_CACdaGruppo_P(CACdaGruppo entity)
    {
      this.SendPropertyChanging();
      entity.Ref_CACdaGruppo_P = null;
    }


    #endregion
    #region [ ChangeTracker ]
    /// <summary>
    /// Dati per gestione concorrenza
    /// </summary>
    [JsonProperty(PropertyName = "$ChangeTracker")]
    public ChangeTracker<CACdaGruppo> _ChangeTracker { get; set; }
    #endregion
    #region [ Check ]
    /// <summary>
    /// Vengono effettuati i test di correttezza di tutti i CheckTS per la relativa entity.
    /// </summary>
    /// <returns> true se passano tutti i test</returns>
    public bool ValidateChecks_All(List<string> messages = null)
    {
      // When no list is passed, the messages are collected in a local list and lost; only the
      // boolean result reaches the caller.
      if (messages == null)
        messages = new List<string>();

      var validate = true;

      if (!ValidateCheck_CK_CACdaGruppo_Sequenza(messages)) validate = false;

      return validate;
    }

    /// <summary>
    /// Esegue il controllo di validità per il checkTS CK_CACdaGruppo_Sequenza
    /// </summary>
    /// <param name="messages">Lista da riempire con eventuali messaggi di errore.</param>
    /// <returns>true se nessuna regola di validità è stata violata</returns>
    [CheckInfo(Name = "CK_CACdaGruppo_Sequenza", SourceTS = "{0}.Sequenza >= 0", Message = "", Columns = "Sequenza")]
    public bool ValidateCheck_CK_CACdaGruppo_Sequenza(List<string> messages)
    {
      // This repeats the database check constraint: 0 passes, and -1 fails and adds the check name
      // to messages.
      if (this.Sequenza >= 0)
        return true;

      messages.Add("CK_CACdaGruppo_Sequenza");
      return false;
    }

    #endregion

    /// <summary>
    /// Restituisce il DataContext associato all'entity corrente (datacontext originale o uno nuovo collegato).
    /// </summary>
    public DC Context { get { return context ?? (context = ExtMth_Entity.GetDataContext<CACdaGruppo, DC>(this)); } }

    /// <summary>
    /// Classe di gestione della Primary Key
    /// </summary>
    public class PK : IPK
    {
      /// <summary>
      /// Identificatore nodo classificazione
      /// </summary>
      public int Id_CACdaGruppo;

      /// <summary>
      /// Lista dei nomi delle primary keys.
      /// </summary>
      public static List<string> Columns { get { return columns; } }
      private static List<string> columns = new List<string>() { "Id_CACdaGruppo" };

      /// <summary>
      /// Costruttore di PK
      /// </summary>
      public PK(int Id_CACdaGruppo)
      {
        this.Id_CACdaGruppo = Id_CACdaGruppo;
      }

      /// <summary>
      /// Costruttore di PK
      /// </summary>
      public PK(Object[] pk)
      {
        // Only the first element is read. A null or empty array, or a first value that is not a
        // boxed int (for example a long), throws here.
        this.Id_CACdaGruppo = (int)pk[0];
      }

      /// <summary>
      /// Restituisce la PK in formato dei predicati DynamicLINQ.
      /// </summary>
      public string ToDLinqWhere(string extraFilter = null)
      {
        string result = "Id_CACdaGruppo = " + this.Id_CACdaGruppo.ToDLinq();
        // Each side is wrapped in parentheses, so an extra filter containing || cannot loosen the
        // key condition.
        if (extraFilter.IsNullOrWhiteSpace())
          return result;

        return "({0}) && ({1})".Merge(result, extraFilter);
      }

      /// <summary>
      /// Restituisce la PK come stringa
      /// </summary>
      public override string ToString()
      {
        return this.Id_CACdaGruppo.ToString();
      }
    }
  }
  #endregion
}
