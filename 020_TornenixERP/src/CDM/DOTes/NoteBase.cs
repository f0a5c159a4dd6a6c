/*
 * Represents a note record linked by Id_DOTes as a self-contained, change-tracked object that
 * stores its five values in private fields. Each setter first normalises strings through
 * AdjustValue. It then raises SendPropertyChanging with the old and new values, assigns the field
 * and raises SendPropertyChanged, but only when the value differs. The constructor installs a
 * fresh ChangeTracker. After JSON deserialization, the string properties pass through AdjustValue
 * again before the virtual hook runs.
 */
using Tornenix.CDM;
using Tornenix.ERP.DBM;
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Web;

namespace Tornenix.ERP.CDM.DOTes
{
    public abstract class NoteBase : CdmEntity // Auto-generated class: is not recommended to edit
    {
        #region Properties
        /// <summary>
        /// Getters also apply AdjustValue, so a value read is normalised as well. A new value that
        /// equals the stored one after adjustment raises no events.
        /// </summary>
        public string Cd_Nota { get { return AdjustValue(_Cd_Nota, false, (int)3); } set { value = AdjustValue(value, false, (int)3); if (_Cd_Nota != value) { this.SendPropertyChanging("Cd_Nota", _Cd_Nota, value); _Cd_Nota = value; this.SendPropertyChanged("Cd_Nota"); } } }
        public string Descrizione { get { return AdjustValue(_Descrizione, false); } set { value = AdjustValue(value, false); if (_Descrizione != value) { this.SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; this.SendPropertyChanged("Descrizione"); } } }
        /// <summary>
        /// Integer fields skip normalisation; assigning the current value changes nothing and
        /// raises no events.
        /// </summary>
        public int Id_DOTes { get { return _Id_DOTes; } set { if (_Id_DOTes != value) { this.SendPropertyChanging("Id_DOTes", _Id_DOTes, value); _Id_DOTes = value; this.SendPropertyChanged("Id_DOTes"); } } }
        public int Id_Nota { get { return _Id_Nota; } set { if (_Id_Nota != value) { this.SendPropertyChanging("Id_Nota", _Id_Nota, value); _Id_Nota = value; this.SendPropertyChanged("Id_Nota"); } } }
        public string Nota { get { return AdjustValue(_Nota, false); } set { value = AdjustValue(value, false); if (_Nota != value) { this.SendPropertyChanging("Nota", _Nota, value); _Nota = value; this.SendPropertyChanged("Nota"); } } }
        private string _Cd_Nota;
        private string _Descrizione;
        private int _Id_DOTes;
        private int _Id_Nota;
        private string _Nota;
        public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
        {}

        [System.Runtime.Serialization.OnDeserialized]
        internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
        {
            #region Adjustements
            #region Adjust string values
            // Re-assigning through the setters re-normalises the deserialized strings. Because the
            // setters compare first, change events fire only where the adjustment alters a stored
            // value.
            Cd_Nota = AdjustValue(Cd_Nota, false, (int)3);
            Descrizione = AdjustValue(Descrizione, false);
            Nota = AdjustValue(Nota, false);
            #endregion Adjust string values
            #endregion Adjustements
            OnJsonDeserialized(context);
        }

        public Note GetOriginalEntity() { return GetOriginalEntity<Note>(); }
        public T GetMemberOriginalValue<T>(Expression<Func<NoteBase, T>> lamdba) { return base.GetMemberOriginalValue<NoteBase, T>(lamdba); }
        public bool IsMemberModified<T>(Expression<Func<NoteBase, T>> lamdba) { return base.IsMemberModified<NoteBase, T>(lamdba); }
        #endregion

        public NoteBase()
        {
            initialize();
        }

        private void initialize()
        {
            // Each instance gets its own tracker at construction.
            this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
        }




        public static object LoadValidationEntities(List<Note> entities)
        {
            return new System.Dynamic.ExpandoObject();
        }

        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            messages = messages ?? new List<string>();
            return messages;
        }


        /// <summary>
        /// Empty, because there is no underlying entity to attach, unlike in the DOTotali wrapper.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
        }



    }
}
