/*
 * Carries one DMS document record with an Id_GPIstanza: file details, binary content,
 * classification ids, the entity and master entity it is attached to, and insert and update audit
 * fields. Every property setter returns early when the value is unchanged. Otherwise it calls
 * SendPropertyChanging before assigning and SendPropertyChanged after. String and Binary
 * properties also pass through base.AdjustValue on both read and write. After deserialization a
 * hook pushes those properties through their setters again and then calls an overridable method.
 * The remaining members either forward change-tracking queries to CdmEntity or are virtual points
 * that do nothing until a derived class overrides them.
 */
namespace Tornenix.ERP.CDM.GPIstanza {
	public abstract class DmsDocumentBase: Tornenix.CDM.CdmEntity
	{
		#region entity properties

		/// <summary>
		/// Backing fields: the string fields and _Content hold what their setters stored after
		/// AdjustValue, while every other field is stored exactly as assigned.
		/// </summary>
		private byte _ARK_State;
		private string _Cd_DmsType;
		private bool _Ciphered;
		private string _ComputerName;
		private System.Data.Linq.Binary _Content;
		private string _Descrizione;
		private string _DmsClass3;
		private string _DocType;
		private System.DateTime _DocumentDate;
		private string _EntityDescription;
		private object _EntityId;
		private string _EntityTable;
		private string _FileName;
		private long _FileSize;
		private int _Id_DmsClass1;
		private int _Id_DmsClass2;
		private int _Id_DmsDocument;
		private int _Id_GPIstanza;
		private bool _LinkedToFS;
		private object _MasterEntityId;
		private string _MasterEntityTable;
		private string _Tag;
		private System.DateTime _TimeIns;
		private System.DateTime _TimeUpd;
		private string _Tipo;
		private string _UserIns;
		private string _UserUpd;
		/// <summary>
		/// Every property below follows this pattern. An equal value raises no notifications. A
		/// different value is passed with its name and the old value to SendPropertyChanging before
		/// the field changes, and SendPropertyChanged fires after, so listeners can observe both
		/// states.
		/// </summary>
		public byte ARK_State { 
			get => _ARK_State;
			set { 
				if (_ARK_State != value) {
					this.SendPropertyChanging("ARK_State", _ARK_State, value);
					_ARK_State = value;
					this.SendPropertyChanged("ARK_State");
				}
			}
		}
		/// <summary>
		/// The getter and setter call AdjustValue with the same arguments, so reading and writing
		/// agree. Equality is tested on the adjusted value, so an input that adjusts to the current
		/// value raises no notification.
		/// </summary>
		public string Cd_DmsType { 
			get { return base.AdjustValue(_Cd_DmsType, false, 2); }
			set { value = base.AdjustValue(value, false, 2);
				if (_Cd_DmsType != value) {
					this.SendPropertyChanging("Cd_DmsType", _Cd_DmsType, value);
					_Cd_DmsType = value;
					this.SendPropertyChanged("Cd_DmsType");
				}
			}
		}
		public bool Ciphered { 
			get => _Ciphered;
			set { 
				if (_Ciphered != value) {
					this.SendPropertyChanging("Ciphered", _Ciphered, value);
					_Ciphered = value;
					this.SendPropertyChanged("Ciphered");
				}
			}
		}
		public string ComputerName { 
			get { return base.AdjustValue(_ComputerName, false); }
			set { value = base.AdjustValue(value, false);
				if (_ComputerName != value) {
					this.SendPropertyChanging("ComputerName", _ComputerName, value);
					_ComputerName = value;
					this.SendPropertyChanged("ComputerName");
				}
			}
		}
		/// <summary>
		/// Binary overloads its equality operators to compare byte contents, so assigning a new
		/// Binary with the same bytes leaves the field and notifications untouched.
		/// </summary>
		public System.Data.Linq.Binary Content { 
			get { return base.AdjustValue(_Content, false); }
			set { value = base.AdjustValue(value, false);
				if (_Content != value) {
					this.SendPropertyChanging("Content", _Content, value);
					_Content = value;
					this.SendPropertyChanged("Content");
				}
			}
		}
		public string Descrizione { 
			get { return base.AdjustValue(_Descrizione, false); }
			set { value = base.AdjustValue(value, false);
				if (_Descrizione != value) {
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		public string DmsClass3 { 
			get { return base.AdjustValue(_DmsClass3, false); }
			set { value = base.AdjustValue(value, false);
				if (_DmsClass3 != value) {
					this.SendPropertyChanging("DmsClass3", _DmsClass3, value);
					_DmsClass3 = value;
					this.SendPropertyChanged("DmsClass3");
				}
			}
		}
		/// <summary>
		/// DocType and EntityDescription are the only properties in this class that pass true as
		/// AdjustValue's second argument. The deserialization hook uses the same argument for them.
		/// </summary>
		public string DocType { 
			get { return base.AdjustValue(_DocType, true); }
			set { value = base.AdjustValue(value, true);
				if (_DocType != value) {
					this.SendPropertyChanging("DocType", _DocType, value);
					_DocType = value;
					this.SendPropertyChanged("DocType");
				}
			}
		}
		public System.DateTime DocumentDate { 
			get => _DocumentDate;
			set { 
				if (_DocumentDate != value) {
					this.SendPropertyChanging("DocumentDate", _DocumentDate, value);
					_DocumentDate = value;
					this.SendPropertyChanged("DocumentDate");
				}
			}
		}
		public string EntityDescription { 
			get { return base.AdjustValue(_EntityDescription, true); }
			set { value = base.AdjustValue(value, true);
				if (_EntityDescription != value) {
					this.SendPropertyChanging("EntityDescription", _EntityDescription, value);
					_EntityDescription = value;
					this.SendPropertyChanged("EntityDescription");
				}
			}
		}
		public object EntityId { 
			get => _EntityId;
			set { 
				if (_EntityId != value) {
					this.SendPropertyChanging("EntityId", _EntityId, value);
					_EntityId = value;
					this.SendPropertyChanged("EntityId");
				}
			}
		}
		public string EntityTable { 
			get { return base.AdjustValue(_EntityTable, false); }
			set { value = base.AdjustValue(value, false);
				if (_EntityTable != value) {
					this.SendPropertyChanging("EntityTable", _EntityTable, value);
					_EntityTable = value;
					this.SendPropertyChanged("EntityTable");
				}
			}
		}
		public string FileName { 
			get { return base.AdjustValue(_FileName, false); }
			set { value = base.AdjustValue(value, false);
				if (_FileName != value) {
					this.SendPropertyChanging("FileName", _FileName, value);
					_FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		public long FileSize { 
			get => _FileSize;
			set { 
				if (_FileSize != value) {
					this.SendPropertyChanging("FileSize", _FileSize, value);
					_FileSize = value;
					this.SendPropertyChanged("FileSize");
				}
			}
		}
		public int Id_DmsClass1 { 
			get => _Id_DmsClass1;
			set { 
				if (_Id_DmsClass1 != value) {
					this.SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value);
					_Id_DmsClass1 = value;
					this.SendPropertyChanged("Id_DmsClass1");
				}
			}
		}
		public int Id_DmsClass2 { 
			get => _Id_DmsClass2;
			set { 
				if (_Id_DmsClass2 != value) {
					this.SendPropertyChanging("Id_DmsClass2", _Id_DmsClass2, value);
					_Id_DmsClass2 = value;
					this.SendPropertyChanged("Id_DmsClass2");
				}
			}
		}
		public int Id_DmsDocument { 
			get => _Id_DmsDocument;
			set { 
				if (_Id_DmsDocument != value) {
					this.SendPropertyChanging("Id_DmsDocument", _Id_DmsDocument, value);
					_Id_DmsDocument = value;
					this.SendPropertyChanged("Id_DmsDocument");
				}
			}
		}
		public int Id_GPIstanza { 
			get => _Id_GPIstanza;
			set { 
				if (_Id_GPIstanza != value) {
					this.SendPropertyChanging("Id_GPIstanza", _Id_GPIstanza, value);
					_Id_GPIstanza = value;
					this.SendPropertyChanged("Id_GPIstanza");
				}
			}
		}
		public bool LinkedToFS { 
			get => _LinkedToFS;
			set { 
				if (_LinkedToFS != value) {
					this.SendPropertyChanging("LinkedToFS", _LinkedToFS, value);
					_LinkedToFS = value;
					this.SendPropertyChanged("LinkedToFS");
				}
			}
		}
		public object MasterEntityId { 
			get => _MasterEntityId;
			set { 
				if (_MasterEntityId != value) {
					this.SendPropertyChanging("MasterEntityId", _MasterEntityId, value);
					_MasterEntityId = value;
					this.SendPropertyChanged("MasterEntityId");
				}
			}
		}
		public string MasterEntityTable { 
			get { return base.AdjustValue(_MasterEntityTable, false); }
			set { value = base.AdjustValue(value, false);
				if (_MasterEntityTable != value) {
					this.SendPropertyChanging("MasterEntityTable", _MasterEntityTable, value);
					_MasterEntityTable = value;
					this.SendPropertyChanged("MasterEntityTable");
				}
			}
		}
		public string Tag { 
			get { return base.AdjustValue(_Tag, false, 3); }
			set { value = base.AdjustValue(value, false, 3);
				if (_Tag != value) {
					this.SendPropertyChanging("Tag", _Tag, value);
					_Tag = value;
					this.SendPropertyChanged("Tag");
				}
			}
		}
		public System.DateTime TimeIns { 
			get => _TimeIns;
			set { 
				if (_TimeIns != value) {
					this.SendPropertyChanging("TimeIns", _TimeIns, value);
					_TimeIns = value;
					this.SendPropertyChanged("TimeIns");
				}
			}
		}
		public System.DateTime TimeUpd { 
			get => _TimeUpd;
			set { 
				if (_TimeUpd != value) {
					this.SendPropertyChanging("TimeUpd", _TimeUpd, value);
					_TimeUpd = value;
					this.SendPropertyChanged("TimeUpd");
				}
			}
		}
		public string Tipo { 
			get { return base.AdjustValue(_Tipo, false, 1); }
			set { value = base.AdjustValue(value, false, 1);
				if (_Tipo != value) {
					this.SendPropertyChanging("Tipo", _Tipo, value);
					_Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		public string UserIns { 
			get { return base.AdjustValue(_UserIns, false); }
			set { value = base.AdjustValue(value, false);
				if (_UserIns != value) {
					this.SendPropertyChanging("UserIns", _UserIns, value);
					_UserIns = value;
					this.SendPropertyChanged("UserIns");
				}
			}
		}
		public string UserUpd { 
			get { return base.AdjustValue(_UserUpd, false); }
			set { value = base.AdjustValue(value, false);
				if (_UserUpd != value) {
					this.SendPropertyChanging("UserUpd", _UserUpd, value);
					_UserUpd = value;
					this.SendPropertyChanged("UserUpd");
				}
			}
		}
		/// <summary>
		/// Empty extension point, called as the final step of OnJsonDeserializedInternal, once
		/// every string and Binary property has been readjusted.
		/// </summary>
		public virtual void OnJsonDeserialized(System.Runtime.Serialization.StreamingContext context)
		{
		}
		/// <summary>
		/// Runs after the serializer has filled the fields. Each line reads a property, which is
		/// already adjusted by its getter, and assigns it through its setter. A value that
		/// AdjustValue changes is therefore stored adjusted and raises the changing and changed
		/// notifications. Value-type and object properties such as EntityId or TimeIns are left as
		/// deserialized.
		/// </summary>
		[System.Runtime.Serialization.OnDeserialized]
		internal void OnJsonDeserializedInternal(System.Runtime.Serialization.StreamingContext context)
		{
			Cd_DmsType = base.AdjustValue(Cd_DmsType, false, 2);
			ComputerName = base.AdjustValue(ComputerName, false);
			Content = base.AdjustValue(Content, false);
			Descrizione = base.AdjustValue(Descrizione, false);
			DmsClass3 = base.AdjustValue(DmsClass3, false);
			DocType = base.AdjustValue(DocType, true);
			EntityDescription = base.AdjustValue(EntityDescription, true);
			EntityTable = base.AdjustValue(EntityTable, false);
			FileName = base.AdjustValue(FileName, false);
			MasterEntityTable = base.AdjustValue(MasterEntityTable, false);
			Tag = base.AdjustValue(Tag, false, 3);
			Tipo = base.AdjustValue(Tipo, false, 1);
			UserIns = base.AdjustValue(UserIns, false);
			UserUpd = base.AdjustValue(UserUpd, false);
			// Called last so that overrides see the adjusted values.
			OnJsonDeserialized(context);
		}
		/// <summary>
		/// Asks CdmEntity for this entity's original state, typed as DmsDocument.
		/// </summary>
		public DmsDocument GetOriginalEntity()
		{
			return base.GetOriginalEntity<DmsDocument>();
		}
		/// <summary>
		/// The expression selects one member, for example d =&gt; d.FileName. It is forwarded with
		/// DmsDocumentBase fixed as the source type, so callers only supply the lambda and C#
		/// infers T.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<System.Func<DmsDocumentBase, T>> lamdba)
		{
			return base.GetMemberOriginalValue<DmsDocumentBase, T>(lamdba);
		}
		/// <summary>
		/// Same forwarding as GetMemberOriginalValue, for example IsMemberModified(d =&gt;
		/// d.Content), returning the base class's answer for that member.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<System.Func<DmsDocumentBase, T>> lamdba)
		{
			return base.IsMemberModified<DmsDocumentBase, T>(lamdba);
		}

		#endregion
		#region constructor
		/// <summary>
		/// Each instance gets its own new ChangeTracker during construction, before any caller can
		/// set a property.
		/// </summary>
		public DmsDocumentBase()
		{
			initialize();
		}

		private void initialize()
		{
			this.ChangeTracker = new Tornenix.DBM.ChangeTracker();
		}

		/// <summary>
		/// Ignores the list it is given and returns an ExpandoObject with no members.
		/// </summary>
		public static object LoadValidationEntities(System.Collections.Generic.List<DmsDocument> entities)
		{
			return new System.Dynamic.ExpandoObject ();
		}

		#endregion
		#region Extensibility Method Definitions

		/// <summary>
		/// Adds no checks of its own. It returns the caller's list unchanged, or a new empty list
		/// when null is passed, so an override can call it and append messages safely.
		/// </summary>
		public virtual System.Collections.Generic.List<string> ValidateChecks(System.Collections.Generic.List<string> messages, SaveCtx saveCtx)
		{
			return messages ?? new System.Collections.Generic.List<string>();
		}

		/// <summary>
		/// Does nothing in this class. A derived class overrides it to work with the read-write
		/// context.
		/// </summary>
		public virtual void AttachToContext(Tornenix.ERP.DBM.DC rwDc, SaveCtx saveCtx)
		{ }
		#endregion
	}
}
