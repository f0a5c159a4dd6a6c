/*
 * Defines the abstract base entity for a document record of the DOTes module, holding one backing
 * field and public property per column. Each setter passes the incoming value through AdjustValue,
 * then raises SendPropertyChanging with the old and new values, stores the value and raises
 * SendPropertyChanged, but only when the stored value differs. After deserialization, every string
 * and binary property is written back through its setter, and then a virtual hook runs. The other
 * members hand change queries to generic helpers typed on DmsDocument or DmsDocumentBase, and
 * provide overridable validation and context-attach steps that do nothing here.
 */
using System;
using System.Linq.Expressions;
using System.Dynamic;
using System.Collections.Generic;
using System.IO.Compression;
using System.Runtime.Serialization;



namespace Tornenix.ERP.CDM.DOTes
{
	/// <summary>
	/// Derived types can override OnJsonDeserialized, ValidateChecks and AttachToContext.
	/// GetOriginalEntity expects the concrete entity to be a DmsDocument.
	/// </summary>
	public abstract class DmsDocumentBase: Tornenix.CDM.CdmEntity
	{
		#region Column properties
		private Byte _ARK_State;
		/// <summary>
		/// Value-type columns follow this pattern without AdjustValue. Assigning the current value
		/// again raises no notification, because the inequality check skips both events.
		/// </summary>
		public Byte ARK_State { get { return _ARK_State; } set { if (_ARK_State != value) { SendPropertyChanging("ARK_State", _ARK_State, value); _ARK_State = value; SendPropertyChanged("ARK_State"); } } }
		private String _Cd_DmsType;
		/// <summary>
		/// AdjustValue runs in both the getter and the setter, so a value read back has passed
		/// through it, whichever path stored it. The trailing 2 is the same argument used for this
		/// column in OnJsonDeserializedInternal, so both paths treat the value alike.
		/// </summary>
		public String Cd_DmsType { get { return AdjustValue(_Cd_DmsType, false, 2);} set { var _valueToSet = AdjustValue(value, false, 2); if (_Cd_DmsType != _valueToSet) { SendPropertyChanging("Cd_DmsType", _Cd_DmsType,_valueToSet); _Cd_DmsType = _valueToSet; SendPropertyChanged("Cd_DmsType"); } } }
		private Boolean _Ciphered;
		public Boolean Ciphered { get { return _Ciphered; } set { if (_Ciphered != value) { SendPropertyChanging("Ciphered", _Ciphered, value); _Ciphered = value; SendPropertyChanged("Ciphered"); } } }
		private String _ComputerName;
		public String ComputerName { get { return AdjustValue(_ComputerName, false);} set { var _valueToSet = AdjustValue(value, false); if (_ComputerName != _valueToSet) { SendPropertyChanging("ComputerName", _ComputerName,_valueToSet); _ComputerName = _valueToSet; SendPropertyChanged("ComputerName"); } } }
		private System.Data.Linq.Binary _Content;
		/// <summary>
		/// The comparison against the current value uses the adjusted value rather than the raw
		/// argument. If AdjustValue maps two different inputs to the same result, the second
		/// assignment raises no events.
		/// </summary>
		public System.Data.Linq.Binary Content { get { return AdjustValue(_Content, false);} set { var _valueToSet = AdjustValue(value, false); if (_Content != _valueToSet) { SendPropertyChanging("Content", _Content,_valueToSet); _Content = _valueToSet; SendPropertyChanged("Content"); } } }
		private String _Descrizione;
		public String Descrizione { get { return AdjustValue(_Descrizione, false);} set { var _valueToSet = AdjustValue(value, false); if (_Descrizione != _valueToSet) { SendPropertyChanging("Descrizione", _Descrizione,_valueToSet); _Descrizione = _valueToSet; SendPropertyChanged("Descrizione"); } } }
		private String _DmsClass3;
		public String DmsClass3 { get { return AdjustValue(_DmsClass3, false);} set { var _valueToSet = AdjustValue(value, false); if (_DmsClass3 != _valueToSet) { SendPropertyChanging("DmsClass3", _DmsClass3,_valueToSet); _DmsClass3 = _valueToSet; SendPropertyChanged("DmsClass3"); } } }
		private String _DocType;
		/// <summary>
		/// DocType and EntityDescription are the only columns that pass true as the second argument
		/// to AdjustValue. Every other adjusted column passes false.
		/// </summary>
		public String DocType { get { return AdjustValue(_DocType, true);} set { var _valueToSet = AdjustValue(value, true); if (_DocType != _valueToSet) { SendPropertyChanging("DocType", _DocType,_valueToSet); _DocType = _valueToSet; SendPropertyChanged("DocType"); } } }
		private DateTime _DocumentDate;
		public DateTime DocumentDate { get { return _DocumentDate; } set { if (_DocumentDate != value) { SendPropertyChanging("DocumentDate", _DocumentDate, value); _DocumentDate = value; SendPropertyChanged("DocumentDate"); } } }
		private String _EntityDescription;
		public String EntityDescription { get { return AdjustValue(_EntityDescription, true);} set { var _valueToSet = AdjustValue(value, true); if (_EntityDescription != _valueToSet) { SendPropertyChanging("EntityDescription", _EntityDescription,_valueToSet); _EntityDescription = _valueToSet; SendPropertyChanged("EntityDescription"); } } }
		private Object _EntityId;
		/// <summary>
		/// EntityId and MasterEntityId are typed as object and skip AdjustValue, so the caller
		/// decides what kind of key is stored.
		/// </summary>
		public Object EntityId { get { return _EntityId; } set { if (_EntityId != value) { SendPropertyChanging("EntityId", _EntityId, value); _EntityId = value; SendPropertyChanged("EntityId"); } } }
		private String _EntityTable;
		public String EntityTable { get { return AdjustValue(_EntityTable, false);} set { var _valueToSet = AdjustValue(value, false); if (_EntityTable != _valueToSet) { SendPropertyChanging("EntityTable", _EntityTable,_valueToSet); _EntityTable = _valueToSet; SendPropertyChanged("EntityTable"); } } }
		private String _FileName;
		public String FileName { get { return AdjustValue(_FileName, false);} set { var _valueToSet = AdjustValue(value, false); if (_FileName != _valueToSet) { SendPropertyChanging("FileName", _FileName,_valueToSet); _FileName = _valueToSet; SendPropertyChanged("FileName"); } } }
		private Int64 _FileSize;
		public Int64 FileSize { get { return _FileSize; } set { if (_FileSize != value) { SendPropertyChanging("FileSize", _FileSize, value); _FileSize = value; SendPropertyChanged("FileSize"); } } }
		private Int32 _Id_DmsClass1;
		public Int32 Id_DmsClass1 { get { return _Id_DmsClass1; } set { if (_Id_DmsClass1 != value) { SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value); _Id_DmsClass1 = value; SendPropertyChanged("Id_DmsClass1"); } } }
		private Int32 _Id_DmsClass2;
		public Int32 Id_DmsClass2 { get { return _Id_DmsClass2; } set { if (_Id_DmsClass2 != value) { SendPropertyChanging("Id_DmsClass2", _Id_DmsClass2, value); _Id_DmsClass2 = value; SendPropertyChanged("Id_DmsClass2"); } } }
		private Int32 _Id_DmsDocument;
		public Int32 Id_DmsDocument { get { return _Id_DmsDocument; } set { if (_Id_DmsDocument != value) { SendPropertyChanging("Id_DmsDocument", _Id_DmsDocument, value); _Id_DmsDocument = value; SendPropertyChanged("Id_DmsDocument"); } } }
		private Int32 _Id_DOTes;
		public Int32 Id_DOTes { get { return _Id_DOTes; } set { if (_Id_DOTes != value) { SendPropertyChanging("Id_DOTes", _Id_DOTes, value); _Id_DOTes = value; SendPropertyChanged("Id_DOTes"); } } }
		private Boolean _LinkedToFS;
		public Boolean LinkedToFS { get { return _LinkedToFS; } set { if (_LinkedToFS != value) { SendPropertyChanging("LinkedToFS", _LinkedToFS, value); _LinkedToFS = value; SendPropertyChanged("LinkedToFS"); } } }
		private Object _MasterEntityId;
		public Object MasterEntityId { get { return _MasterEntityId; } set { if (_MasterEntityId != value) { SendPropertyChanging("MasterEntityId", _MasterEntityId, value); _MasterEntityId = value; SendPropertyChanged("MasterEntityId"); } } }
		private String _MasterEntityTable;
		public String MasterEntityTable { get { return AdjustValue(_MasterEntityTable, false);} set { var _valueToSet = AdjustValue(value, false); if (_MasterEntityTable != _valueToSet) { SendPropertyChanging("MasterEntityTable", _MasterEntityTable,_valueToSet); _MasterEntityTable = _valueToSet; SendPropertyChanged("MasterEntityTable"); } } }
		private String _Tag;
		/// <summary>
		/// Tag passes 3 as the third argument to AdjustValue and Tipo passes 1. Changing these
		/// numbers must be matched in OnJsonDeserializedInternal, or deserialized and assigned
		/// values will be treated differently.
		/// </summary>
		public String Tag { get { return AdjustValue(_Tag, false, 3);} set { var _valueToSet = AdjustValue(value, false, 3); if (_Tag != _valueToSet) { SendPropertyChanging("Tag", _Tag,_valueToSet); _Tag = _valueToSet; SendPropertyChanged("Tag"); } } }
		private DateTime _TimeIns;
		public DateTime TimeIns { get { return _TimeIns; } set { if (_TimeIns != value) { SendPropertyChanging("TimeIns", _TimeIns, value); _TimeIns = value; SendPropertyChanged("TimeIns"); } } }
		private DateTime _TimeUpd;
		public DateTime TimeUpd { get { return _TimeUpd; } set { if (_TimeUpd != value) { SendPropertyChanging("TimeUpd", _TimeUpd, value); _TimeUpd = value; SendPropertyChanged("TimeUpd"); } } }
		private String _Tipo;
		public String Tipo { get { return AdjustValue(_Tipo, false, 1);} set { var _valueToSet = AdjustValue(value, false, 1); if (_Tipo != _valueToSet) { SendPropertyChanging("Tipo", _Tipo,_valueToSet); _Tipo = _valueToSet; SendPropertyChanged("Tipo"); } } }
		private String _UserIns;
		public String UserIns { get { return AdjustValue(_UserIns, false);} set { var _valueToSet = AdjustValue(value, false); if (_UserIns != _valueToSet) { SendPropertyChanging("UserIns", _UserIns,_valueToSet); _UserIns = _valueToSet; SendPropertyChanged("UserIns"); } } }
		private String _UserUpd;
		public String UserUpd { get { return AdjustValue(_UserUpd, false);} set { var _valueToSet = AdjustValue(value, false); if (_UserUpd != _valueToSet) { SendPropertyChanging("UserUpd", _UserUpd,_valueToSet); _UserUpd = _valueToSet; SendPropertyChanged("UserUpd"); } } }



		#endregion
		#region Json deserialization
		/// <summary>
		/// Empty hook that runs last after deserialization, once every string and binary column has
		/// gone back through its setter. An override can rely on those columns already being
		/// adjusted.
		/// </summary>
		public virtual void OnJsonDeserialized(StreamingContext context)
		{
		}

		/// <summary>
		/// The OnDeserialized attribute makes serializers that honor it call this method after they
		/// fill the object's members, whether they wrote through the properties or straight into
		/// the fields.
		/// </summary>
		[OnDeserialized]
		internal void OnJsonDeserializedInternal(StreamingContext context)
		{
			// Each line reads the property, whose getter already applies AdjustValue, and assigns
			// the result through the setter. The stored field thus ends up holding the adjusted
			// value. Change events fire only for columns whose stored value actually changes.
			// Non-string columns such as ARK_State and the dates are left as deserialized.
			Cd_DmsType = AdjustValue(Cd_DmsType, false, 2);
			ComputerName = AdjustValue(ComputerName, false);
			Content = AdjustValue(Content, false);
			Descrizione = AdjustValue(Descrizione, false);
			DmsClass3 = AdjustValue(DmsClass3, false);
			DocType = AdjustValue(DocType, true);
			EntityDescription = AdjustValue(EntityDescription, true);
			EntityTable = AdjustValue(EntityTable, false);
			FileName = AdjustValue(FileName, false);
			MasterEntityTable = AdjustValue(MasterEntityTable, false);
			Tag = AdjustValue(Tag, false, 3);
			Tipo = AdjustValue(Tipo, false, 1);
			UserIns = AdjustValue(UserIns, false);
			UserUpd = AdjustValue(UserUpd, false);
			// The hook is called after all the adjustments, so an override never sees values that
			// have not been adjusted.
			OnJsonDeserialized(context);
		}
		#endregion

		#region Supporting methods
		/// <summary>
		/// The method retrieves a copy of the DmsDocument as it was prior to any modification.
		/// </summary>
		public DmsDocument GetOriginalEntity()
		{
			// Delegates to a generic GetOriginalEntity typed on DmsDocument, which must derive
			// from this class.
			return this.GetOriginalEntity<DmsDocument>();
		}

		/// <summary>
		/// This method retrieves any property's original value, that is the property's value before any modification.
		/// <para> Use the IsMemberModified() method to check whether a property has been modified. </para>
		/// </summary>
		/// <param name="lamdba"> Expression): DmsDocument => T; The property for which the original value is requested.</param>
		/// <returns>The property's original value</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<DmsDocumentBase,T>> lamdba)
		{
			// The lambda selects a property of DmsDocumentBase, for example d => d.FileName. The
			// generic helper resolves it against this instance.
			return this.GetMemberOriginalValue<DmsDocumentBase, T>(lamdba);
		}


		/// <summary>
		/// This method indicates whether a property has been modified.
		/// </summary>
		/// <param name="lamdba"> Expression): DmsDocument => T; The property to check.</param>
		public bool IsMemberModified<T>(Expression<Func<DmsDocumentBase,T>> lamdba)
		{
			// Uses the same lambda form as GetMemberOriginalValue, so the two calls can be paired
			// to test whether a property changed and then fetch its earlier value.
			return this.IsMemberModified<DmsDocumentBase, T>(lamdba);
		}
		#endregion

		#region Data Load
		public DmsDocumentBase()
		{
			// The constructor gives each new instance its own ChangeTracker, so two entities never
			// share tracked state.
			initialize();
		}

		void initialize()
		{
			// Assigning the tracker replaces any value ChangeTracker held before for this object.
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
		}

		public static object LoadValidationEntities(List<DmsDocument> entities)
		{
			// Returns a new empty ExpandoObject for any input, including an empty or null list,
			// because the entities argument is not read.
			return new ExpandoObject { };
		}
		#endregion

		#region Validation
		public virtual List<string> ValidateChecks(List<string> messages, SaveCtx saveCtx)
		{
			// A null list is replaced with a new empty one. Otherwise the caller's list is
			// returned as it is, so callers can chain calls and collect every message in one list.
			messages = messages ?? new List<string>();
			return messages;
		}

		/// <summary>
		/// Syncs the entity with the context prior to saving
		/// </summary>
		/// <param name="rwDc">The database context</param>
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{
		}
		#endregion
	}
}
