/*
 * Defines an abstract note entity with change-tracked properties for a code, description, note
 * text and three integer IDs. Each setter raises a changing notification with the old and new
 * values, stores the value, then raises a changed notification, and does so only when the value
 * actually differs. After deserialization the string properties are run back through the same
 * adjustment their setters use, and then a virtual hook is called. Derived types can override
 * validation, context attachment and the post-deserialization hook.
 */
using System;
using System.Dynamic;
using System.Linq.Expressions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Collections.Generic;


using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.Logging;
#pragma warning disable 1591

namespace Tornenix.ERP.CDM.GPIstanzaAttivita {
  public abstract class NoteBase : CdmEntity {

    #region Custom properties Cd_Nota
    private string _Cd_Nota;
    public string Cd_Nota {
      // The getter and setter call AdjustValue with the same arguments, so the setter's inequality
      // check compares a stored value with an incoming value that were both adjusted the same way.
      get { return this.AdjustValue(_Cd_Nota, false, 3); }
      set {
        value = this.AdjustValue(value, false, 3);
        if (_Cd_Nota != value) {
          SendPropertyChanging("Cd_Nota", _Cd_Nota, value);
          _Cd_Nota = value;
          SendPropertyChanged("Cd_Nota");
        }
      }
    }        
    #endregion

    #region Custom properties Descrizione
    private string _Descrizione;
    public string Descrizione {
      get { return this.AdjustValue(_Descrizione, false); }
      set {
        value = this.AdjustValue(value, false);
        if (_Descrizione != value) {
          SendPropertyChanging("Descrizione", _Descrizione, value);
          _Descrizione = value;
          SendPropertyChanged("Descrizione");
        }
      }
    }        
    #endregion

    #region Custom properties Id_GPIstanza
    private int _Id_GPIstanza;
    /// <summary>
    /// The integer IDs get no adjustment, so any differing value, zero included, raises both
    /// notifications.
    /// </summary>
    public int Id_GPIstanza {
      get { return _Id_GPIstanza; }
      set {
        if (_Id_GPIstanza != value) {
          SendPropertyChanging("Id_GPIstanza", _Id_GPIstanza, value);
          _Id_GPIstanza = value;
          SendPropertyChanged("Id_GPIstanza");
        }
      }
    }        
    #endregion

    #region Custom properties Id_GPIstanzaAttivita
    private int _Id_GPIstanzaAttivita;
    public int Id_GPIstanzaAttivita {
      get { return _Id_GPIstanzaAttivita; }
      set {
        if (_Id_GPIstanzaAttivita != value) {
          SendPropertyChanging("Id_GPIstanzaAttivita", _Id_GPIstanzaAttivita, value);
          _Id_GPIstanzaAttivita = value;
          SendPropertyChanged("Id_GPIstanzaAttivita");
        }
      }
    }        
    #endregion

    #region Custom properties Id_Nota
    private int _Id_Nota;
    public int Id_Nota {
      get { return _Id_Nota; }
      set {
        if (_Id_Nota != value) {
          SendPropertyChanging("Id_Nota", _Id_Nota, value);
          _Id_Nota = value;
          SendPropertyChanged("Id_Nota");
        }
      }
    }        
    #endregion

    #region Custom properties Nota
    private string _Nota;
    public string Nota {
      get { return this.AdjustValue(_Nota, false); }
      set {
        value = this.AdjustValue(value, false);
        if (_Nota != value) {
          SendPropertyChanging("Nota", _Nota, value);
          _Nota = value;
          SendPropertyChanged("Nota");
        }
      }
    }        
    #endregion

    #region Json serialization / deserialization
    public virtual void OnJsonDeserialized(StreamingContext context) {
    }

    [OnDeserialized]
    internal void OnJsonDeserializedInternal(StreamingContext context) {
      Cd_Nota = AdjustValue(Cd_Nota, false, 3);
      Descrizione = AdjustValue(Descrizione, false);
      Nota = AdjustValue(Nota, false);
      OnJsonDeserialized(context);
    }
    #endregion

    public Note GetOriginalEntity() {
      // Typed shortcut that asks the base class for its original copy as a Note.
      return GetOriginalEntity<Note>();
    }

    public T GetMemberOriginalValue<T>(Expression<Func<NoteBase, T>> lamdba) {
      // Fixes the base generic's entity type to NoteBase so callers can pick a member with a
      // lambda such as x => x.Nota.
      return base.GetMemberOriginalValue<NoteBase, T>(lamdba);
    }

    public bool IsMemberModified<T>(Expression<Func<NoteBase, T>> lamdba) {
      return base.IsMemberModified<NoteBase, T>(lamdba);
    }

    #region Constructors
    public NoteBase() {
      initialize();
    }

    void initialize() {
      // Gives each instance its own ChangeTracker before any property is set.
      ChangeTracker = new ChangeTracker();
    }

    public static object LoadValidationEntities(List<Note> entities) {
      // Returns an empty ExpandoObject whatever list is passed.
      return new ExpandoObject();
    }

    public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx) {
      // A null list becomes a new empty one; this level adds no messages, and overrides can append
      // to the returned list.
      messages = messages ?? new List<string>();

      return messages;
    }

    public virtual void AttachToContext(ERP.DBM.DC rwDc, SaveCtx saveCtx) {
    }
    #endregion


  }
}
#pragma warning restore 1591
