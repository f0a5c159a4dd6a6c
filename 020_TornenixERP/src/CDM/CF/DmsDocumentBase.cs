//<T4TemplateHeader GenVer="9" FileTS="638650598982441648" TableName="DmsDocument" />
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
	/// <summary>DmsDocument entity base class</summary>
	public abstract class DmsDocumentBase : CdmEntity
	{
        /// <summary>
        /// The values live in these private fields rather than in a wrapped entity. In the shown
        /// code each field is written only by its own property setter, so every change to a value
        /// passes through SendPropertyChanging and SendPropertyChanged.
        /// </summary>
        private byte _ARK_State;
        private string _Cd_CF;
        private string _Cd_DmsType;
        private bool _Ciphered;
        private string _ComputerName;
        private Binary _Content;
        private string _Descrizione;
        private string _DmsClass3;
        private string _DocType;
        private DateTime _DocumentDate;
        private string _EntityDescription;
        /// <summary>
        /// EntityId and MasterEntityId are typed object. Their setters therefore compare with
        /// reference inequality, so assigning a newly boxed 5 over an existing boxed 5 counts as a
        /// change and raises both events.
        /// </summary>
        private object _EntityId;
        private string _EntityTable;
        private string _FileName;
        private long _FileSize;
        private int _Id_DmsClass1;
        private int _Id_DmsClass2;
        private int _Id_DmsDocument;
        private bool _LinkedToFS;
        private object _MasterEntityId;
        private string _MasterEntityTable;
        private string _Tag;
        private DateTime _TimeIns;
        private DateTime _TimeUpd;
        private string _Tipo;
        private string _UserIns;
        private string _UserUpd;

        #region Generated properties

        /// <summary>
        /// Value-type members all use one setter pattern. When the new value differs,
        /// SendPropertyChanging receives the name, the old value and the new value while the old
        /// one is still stored. The field is then written and SendPropertyChanged receives the
        /// name. An equal value raises neither event.
        /// </summary>
        public byte ARK_State {
            get { return _ARK_State; }
            set { if(_ARK_State != value) { SendPropertyChanging("ARK_State", _ARK_State, value); _ARK_State = value; SendPropertyChanged("ARK_State"); } }
        }

        /// <summary>
        /// String members pass the incoming value through AdjustValue, with the same arguments the
        /// getter uses, before comparing. The compared, stored and returned values therefore all
        /// come from the same call. String inequality compares content, not reference.
        /// </summary>
        public string Cd_CF {
            get { return AdjustValue(_Cd_CF, false, 7); }
            set { value = AdjustValue(value, false, 7); if(_Cd_CF != value) { SendPropertyChanging("Cd_CF", _Cd_CF, value); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
        }

        public string Cd_DmsType {
            get { return AdjustValue(_Cd_DmsType, false, 2); }
            set { value = AdjustValue(value, false, 2); if(_Cd_DmsType != value) { SendPropertyChanging("Cd_DmsType", _Cd_DmsType, value); _Cd_DmsType = value; SendPropertyChanged("Cd_DmsType"); } }
        }

        public bool Ciphered {
            get { return _Ciphered; }
            set { if(_Ciphered != value) { SendPropertyChanging("Ciphered", _Ciphered, value); _Ciphered = value; SendPropertyChanged("Ciphered"); } }
        }

        public string ComputerName {
            get { return AdjustValue(_ComputerName, false); }
            set { value = AdjustValue(value, false); if(_ComputerName != value) { SendPropertyChanging("ComputerName", _ComputerName, value); _ComputerName = value; SendPropertyChanged("ComputerName"); } }
        }

        /// <summary>
        /// Content is a Binary but goes through the same AdjustValue call as the strings, in both
        /// the getter and the setter, before the comparison decides whether the events fire.
        /// </summary>
        public Binary Content {
            get { return AdjustValue(_Content, false); }
            set { value = AdjustValue(value, false); if(_Content != value) { SendPropertyChanging("Content", _Content, value); _Content = value; SendPropertyChanged("Content"); } }
        }

        public string Descrizione {
            get { return AdjustValue(_Descrizione, false); }
            set { value = AdjustValue(value, false); if(_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
        }

        public string DmsClass3 {
            get { return AdjustValue(_DmsClass3, false); }
            set { value = AdjustValue(value, false); if(_DmsClass3 != value) { SendPropertyChanging("DmsClass3", _DmsClass3, value); _DmsClass3 = value; SendPropertyChanged("DmsClass3"); } }
        }

        public string DocType {
            get { return AdjustValue(_DocType, true); }
            set { value = AdjustValue(value, true); if(_DocType != value) { SendPropertyChanging("DocType", _DocType, value); _DocType = value; SendPropertyChanged("DocType"); } }
        }

        /// <summary>
        /// DateTime inequality compares ticks only. Assigning the same instant with a different
        /// DateTimeKind is treated as no change, so no event is raised and the stored Kind stays as
        /// it was.
        /// </summary>
        public DateTime DocumentDate {
            get { return _DocumentDate; }
            set { if(_DocumentDate != value) { SendPropertyChanging("DocumentDate", _DocumentDate, value); _DocumentDate = value; SendPropertyChanged("DocumentDate"); } }
        }

        public string EntityDescription {
            get { return AdjustValue(_EntityDescription, true); }
            set { value = AdjustValue(value, true); if(_EntityDescription != value) { SendPropertyChanging("EntityDescription", _EntityDescription, value); _EntityDescription = value; SendPropertyChanged("EntityDescription"); } }
        }

        public object EntityId {
            get { return _EntityId; }
            set { if(_EntityId != value) { SendPropertyChanging("EntityId", _EntityId, value); _EntityId = value; SendPropertyChanged("EntityId"); } }
        }

        public string EntityTable {
            get { return AdjustValue(_EntityTable, false); }
            set { value = AdjustValue(value, false); if(_EntityTable != value) { SendPropertyChanging("EntityTable", _EntityTable, value); _EntityTable = value; SendPropertyChanged("EntityTable"); } }
        }

        public string FileName {
            get { return AdjustValue(_FileName, false); }
            set { value = AdjustValue(value, false); if(_FileName != value) { SendPropertyChanging("FileName", _FileName, value); _FileName = value; SendPropertyChanged("FileName"); } }
        }

        /// <summary>
        /// For example, with FileSize at 1024, assigning 1024 does nothing. Assigning 2048 raises
        /// SendPropertyChanging("FileSize", 1024, 2048), stores 2048, then raises
        /// SendPropertyChanged("FileSize").
        /// </summary>
        public long FileSize {
            get { return _FileSize; }
            set { if(_FileSize != value) { SendPropertyChanging("FileSize", _FileSize, value); _FileSize = value; SendPropertyChanged("FileSize"); } }
        }

        public int Id_DmsClass1 {
            get { return _Id_DmsClass1; }
            set { if(_Id_DmsClass1 != value) { SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value); _Id_DmsClass1 = value; SendPropertyChanged("Id_DmsClass1"); } }
        }

        public int Id_DmsClass2 {
            get { return _Id_DmsClass2; }
            set { if(_Id_DmsClass2 != value) { SendPropertyChanging("Id_DmsClass2", _Id_DmsClass2, value); _Id_DmsClass2 = value; SendPropertyChanged("Id_DmsClass2"); } }
        }

        public int Id_DmsDocument {
            get { return _Id_DmsDocument; }
            set { if(_Id_DmsDocument != value) { SendPropertyChanging("Id_DmsDocument", _Id_DmsDocument, value); _Id_DmsDocument = value; SendPropertyChanged("Id_DmsDocument"); } }
        }

        public bool LinkedToFS {
            get { return _LinkedToFS; }
            set { if(_LinkedToFS != value) { SendPropertyChanging("LinkedToFS", _LinkedToFS, value); _LinkedToFS = value; SendPropertyChanged("LinkedToFS"); } }
        }

        public object MasterEntityId {
            get { return _MasterEntityId; }
            set { if(_MasterEntityId != value) { SendPropertyChanging("MasterEntityId", _MasterEntityId, value); _MasterEntityId = value; SendPropertyChanged("MasterEntityId"); } }
        }

        public string MasterEntityTable {
            get { return AdjustValue(_MasterEntityTable, false); }
            set { value = AdjustValue(value, false); if(_MasterEntityTable != value) { SendPropertyChanging("MasterEntityTable", _MasterEntityTable, value); _MasterEntityTable = value; SendPropertyChanged("MasterEntityTable"); } }
        }

        /// <summary>
        /// Tag and Tipo, like Cd_CF and Cd_DmsType, pass a third argument to AdjustValue: 3 and 1
        /// here. The getter and setter use the same number, so a value read back was produced with
        /// the same arguments as the one stored.
        /// </summary>
        public string Tag {
            get { return AdjustValue(_Tag, false, 3); }
            set { value = AdjustValue(value, false, 3); if(_Tag != value) { SendPropertyChanging("Tag", _Tag, value); _Tag = value; SendPropertyChanged("Tag"); } }
        }

        public DateTime TimeIns {
            get { return _TimeIns; }
            set { if(_TimeIns != value) { SendPropertyChanging("TimeIns", _TimeIns, value); _TimeIns = value; SendPropertyChanged("TimeIns"); } }
        }

        public DateTime TimeUpd {
            get { return _TimeUpd; }
            set { if(_TimeUpd != value) { SendPropertyChanging("TimeUpd", _TimeUpd, value); _TimeUpd = value; SendPropertyChanged("TimeUpd"); } }
        }

        public string Tipo {
            get { return AdjustValue(_Tipo, false, 1); }
            set { value = AdjustValue(value, false, 1); if(_Tipo != value) { SendPropertyChanging("Tipo", _Tipo, value); _Tipo = value; SendPropertyChanged("Tipo"); } }
        }

        public string UserIns {
            get { return AdjustValue(_UserIns, false); }
            set { value = AdjustValue(value, false); if(_UserIns != value) { SendPropertyChanging("UserIns", _UserIns, value); _UserIns = value; SendPropertyChanged("UserIns"); } }
        }

        public string UserUpd {
            get { return AdjustValue(_UserUpd, false); }
            set { value = AdjustValue(value, false); if(_UserUpd != value) { SendPropertyChanging("UserUpd", _UserUpd, value); _UserUpd = value; SendPropertyChanged("UserUpd"); } }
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
			// The OnDeserialized attribute runs this once the serializer has filled the object.
			// Each string member and Content is read through its getter, passed through
			// AdjustValue with its usual arguments and written back through its setter. Whenever
			// the setter sees a value different from the field, it replaces the field and raises
			// the change events. Members of other types stay exactly as deserialized.
			this.Cd_CF = AdjustValue(this.Cd_CF, false, 7);
			this.Cd_DmsType = AdjustValue(this.Cd_DmsType, false, 2);
			this.ComputerName = AdjustValue(this.ComputerName, false);
			this.Content = AdjustValue(this.Content, false);
			this.Descrizione = AdjustValue(this.Descrizione, false);
			this.DmsClass3 = AdjustValue(this.DmsClass3, false);
			this.DocType = AdjustValue(this.DocType, true);
			this.EntityDescription = AdjustValue(this.EntityDescription, true);
			this.EntityTable = AdjustValue(this.EntityTable, false);
			this.FileName = AdjustValue(this.FileName, false);
			this.MasterEntityTable = AdjustValue(this.MasterEntityTable, false);
			this.Tag = AdjustValue(this.Tag, false, 3);
			this.Tipo = AdjustValue(this.Tipo, false, 1);
			this.UserIns = AdjustValue(this.UserIns, false);
			this.UserUpd = AdjustValue(this.UserUpd, false);
            // The overridable hook is called last, so derived code sees the adjusted values rather
            // than the raw deserialized ones.
            OnJsonDeserialized(context);
        }

        #endregion

        #region Change tracking

        /// <summary>
        /// Hides the base method with a version typed to DmsDocument. It forwards to the generic
        /// base call, so callers get the original values without a cast.
        /// </summary>
        public new DmsDocument GetOriginalEntity()
		{
			return base.GetOriginalEntity<DmsDocument>();
        }

        /// <summary>
        /// Taking an expression over DmsDocumentBase lets a caller name a member with a lambda such
        /// as d =&gt; d.FileName, checked at compile time. The base class reads the original value.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<DmsDocumentBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Uses the same lambda form as GetMemberOriginalValue. Whether the member counts as
        /// modified is decided entirely by the base implementation.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<DmsDocumentBase, T>> lamdba)
        {
            return base.IsMemberModified(lamdba);
        }

        #endregion

        #region Initialization

        /// <summary>
        /// This is the only constructor. Every field starts at its default: null strings and
        /// objects, zero numbers, false flags and DateTime.MinValue dates.
        /// </summary>
        public DmsDocumentBase()
		{
			// Initialize runs inside the constructor body, so the tracker exists before any object
			// initializer or caller assigns a property.
			Initialize();
		}

        private void Initialize()
		{
			// Each construction assigns a new ChangeTracker, so instances never share a tracker
			// created here.
			ChangeTracker = new Tornenix.DBM.ChangeTracker();
		}

        #endregion

        /// <summary>
        /// Invoked before saving. Return "null" to block save. Return exiting object to
        /// continue. Can return whole infostructure from: save Property.GetRelatedEntities(), 
        /// validatable saveCtx.BagOfObjects, ..
        /// </summary>
        public static new dynamic LoadValidationEntities(List<DmsDocument> entities)
        {
            // Returns an empty, non-null ExpandoObject. Per the summary above, this lets the save
            // continue with no related entities loaded for validation.
            return new ExpandoObject();
        }

        /// <summary>Executes all check validations</summary>
        public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
        {
            // A null list is replaced with a new one, so callers may pass null and still receive a
            // list.
            messages = messages ?? new List<string>();

            // No checks run for this type, so the list comes back exactly as it was passed in, and
            // saveCtx is never read.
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
