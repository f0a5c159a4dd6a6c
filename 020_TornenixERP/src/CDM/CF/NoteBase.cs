//<T4TemplateHeader GenVer="9" FileTS="638650598983596950" TableName="Note" />
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Dynamic;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Web;
using System.Web.Security;
using Tornenix.ERP.DBM;
using Tornenix.ERP.CDM;
using Tornenix.CDM;
using Tornenix.DBM;


namespace Tornenix.ERP.CDM.CF
{
	/// <summary>Note entity base class</summary>
	public abstract class NoteBase : CdmEntity
	{
        /// <summary>
        /// The five values are held in these private fields. In the shown code each field is
        /// written only by its setter, so every write passes through the change events.
        /// </summary>
        private string _Cd_CF;
        private string _Cd_Nota;
        private string _Descrizione;
        private int _Id_Nota;
        private string _Nota;

        #region Generated properties

        /// <summary>
        /// Cd_CF and Cd_Nota pass the same third argument, 7 and 3, to AdjustValue in both getter
        /// and setter. The setter compares the adjusted value with the field by string content. It
        /// raises SendPropertyChanging with the old and new value before the write and
        /// SendPropertyChanged after it, and raises nothing when the two are equal.
        /// </summary>
        public string Cd_CF {
            get { return AdjustValue(_Cd_CF, false, 7); }
            set { value = AdjustValue(value, false, 7); if(_Cd_CF != value) { SendPropertyChanging("Cd_CF", _Cd_CF, value); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
        }

        public string Cd_Nota {
            get { return AdjustValue(_Cd_Nota, false, 3); }
            set { value = AdjustValue(value, false, 3); if(_Cd_Nota != value) { SendPropertyChanging("Cd_Nota", _Cd_Nota, value); _Cd_Nota = value; SendPropertyChanged("Cd_Nota"); } }
        }

        public string Descrizione {
            get { return AdjustValue(_Descrizione, false); }
            set { value = AdjustValue(value, false); if(_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
        }

        /// <summary>
        /// Id_Nota is a plain int. Assigning 4 over 4 is silent, while assigning 5 over 4 raises
        /// SendPropertyChanging("Id_Nota", 4, 5), stores 5, then raises SendPropertyChanged.
        /// </summary>
        public int Id_Nota {
            get { return _Id_Nota; }
            set { if(_Id_Nota != value) { SendPropertyChanging("Id_Nota", _Id_Nota, value); _Id_Nota = value; SendPropertyChanged("Id_Nota"); } }
        }

        public string Nota {
            get { return AdjustValue(_Nota, false); }
            set { value = AdjustValue(value, false); if(_Nota != value) { SendPropertyChanging("Nota", _Nota, value); _Nota = value; SendPropertyChanged("Nota"); } }
        }

        #endregion

		#region Json deserialization hooks support

		/// <summary>Scaffolded - adjust values and call overriden method here</summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>Internal use only</summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{ 
			// After deserialization, each of the four string members is re-assigned through its
			// setter with its usual AdjustValue arguments. Id_Nota is left as deserialized.
			this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
			this.Cd_Nota = AdjustValue(this.Cd_Nota, false, 3);
			this.Descrizione = AdjustValue(this.Descrizione, false);
			this.Nota = AdjustValue(this.Nota, false);
            // The overridable hook runs last, so it sees the adjusted strings.
            OnJsonDeserialized(context);
        }

        #endregion

        #region Change tracking

        /// <summary>
        /// Hides the base version with one typed to Note, forwarding to the generic base call.
        /// </summary>
        public new Note GetOriginalEntity()
		{
			return base.GetOriginalEntity<Note>();
        }

        /// <summary>
        /// The lambda is typed on NoteBase, so callers name members with compile-time checking. The
        /// base class does the lookup.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<NoteBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<NoteBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        #endregion

        #region Initialization

        public NoteBase()
		{
			// Initialize runs in the constructor, so the tracker exists before callers set any
			// property.
			Initialize();
		}

        private void Initialize()
		{
			// Each new instance gets its own ChangeTracker.
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
		}

        #endregion

        /// <summary>
        /// Invoked before saving. Return "null" to block save. Return exiting object to
        /// continue. Can return whole infostructure from: save Property.GetRelatedEntities(), 
        /// validatable saveCtx.BagOfObjects, ..
        /// </summary>
        public static new dynamic LoadValidationEntities(List<Note> entities)
        {
            // An empty, non-null ExpandoObject lets the save continue without preloading any
            // related entities.
            return new ExpandoObject();
        }

        /// <summary>Executes all check validations</summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list becomes a new one. No checks run, so the list is returned unchanged and
            // saveCtx is never read.
            messages = messages ?? new List<string>();

            return messages;
        }

        /// <summary>
        /// Code templates expects AttachToContext to handle all attachments to context. 
        /// Relation enumeration included. Can't do custom property manipulation here.
        /// </summary>
        public virtual void AttachToContext(DC rwDc, SaveCtx saveCtx)
        {
        }
    }
}
