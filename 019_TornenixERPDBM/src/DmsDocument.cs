// Entity of dbo.DmsDocument (documents of the document store), with the members that the other entities and DC use.
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;

namespace Tornenix.ERP.DBM
{
	/// <summary>Documento del DMS, classificato per DmsClass1 e DmsClass2.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DmsDocument [{Id_DmsDocument}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DmsDocument")]
	[DbTable(Name = "dbo.DmsDocument", PrimaryKeys = "Id_DmsDocument")]
	public class DmsDocument : DbmEntity, ISqlIdentity {

		/// <summary>
		/// Backing fields named as Storage by the Column attributes below. LINQ to SQL fills them
		/// directly when it materialises a row, so loading skips the setters, their AdjustValue
		/// calls and their change notifications. DebuggerBrowsable Never keeps them out of the
		/// debugger, which then shows only the properties.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsDocument;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsClass1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsClass2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_DmsType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Content;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _FileName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private long _FileSize;
		/// <summary>
		/// Typed object because the column is a SQL Variant, so one row can hold an int id and
		/// another a string; _MasterEntityId below is the same.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private object _EntityId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _EntityTable;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private object _MasterEntityId;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _MasterEntityTable;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _EntityDescription;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _DmsClass3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Tipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _LinkedToFS;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Ciphered;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _ComputerName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DateTime _DocumentDate;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Tag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _ARK_State;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Use4Peppol;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Use4Fepa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _FileExt;
		/// <summary>
		/// Holds the DmsClass2 for the composite key (_Id_DmsClass1, _Id_DmsClass2).
		/// HasLoadedOrAssignedValue stays false until something loads or assigns it, and both key
		/// setters test that flag before they let the key change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DmsClass2> _Ref_DmsClass2;

		public DmsDocument() {
			// The tracker is created before the assignment below, because that assignment goes
			// through the setter and its SendPropertyChanging and SendPropertyChanged calls.
			ChangeTracker = new ChangeTracker();
			// Only Cd_DmsType is set here, and it goes through its setter, so the null passes
			// through AdjustValue. Every other column keeps its CLR default, DocumentDate included
			// at DateTime.MinValue, a value a SmallDateTime column cannot store, so DocumentDate
			// needs a value before an insert.
			Cd_DmsType = null;
		}

		/// <summary>
		/// A new PK is built from the current key on every read, so before insert it carries 0
		/// until AutoSync writes back the identity.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Id_DmsDocument);

		/// <summary>
		/// Has one element, matching the single PrimaryKeys column of DbTable; PKAsSqlLiteralArray
		/// keeps the same order.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_DmsDocument };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_DmsDocument.ToSqlLiteral() };

		/// <summary>
		/// Reads only pks[0], through PK(object[]), and gives the same expression as ToWhere for
		/// that key.
		/// </summary>
		public static Expression<Func<DmsDocument, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>
		/// Goes through the Id_DmsDocument property, so a write raises the same notifications as
		/// setting that property.
		/// </summary>
		public int SqlIdentityProperty { get => Id_DmsDocument; set => Id_DmsDocument = value; }

		/// <summary>Attaches the entity to the context for saving; with attachChildren, also the loaded children of each set.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Precondition: the DC must have DeferredLoadingEnabled off; otherwise this throws
			// before anything is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public DmsDocument Clone(Dictionary<string, object> changes = null) {
			// The clone starts from the public constructor, so it gets its own ChangeTracker and
			// briefly holds the Cd_DmsType the constructor sets, which the _Cd_DmsType assignment
			// below overwrites.
			var to = new DmsDocument();
			// Each column is copied field to field, not through the properties, so no
			// notifications are raised, AdjustValue is not applied and the foreign-key guards do
			// not run. The identity is copied too, so the clone has the same Id_DmsDocument unless
			// changes holds a value under "Id_DmsDocument"; every key of changes is a property
			// name.
			to._Id_DmsDocument = changes.GetValueOrDefault("Id_DmsDocument", _Id_DmsDocument);
			to._Id_DmsClass1 = changes.GetValueOrDefault("Id_DmsClass1", _Id_DmsClass1);
			to._Id_DmsClass2 = changes.GetValueOrDefault("Id_DmsClass2", _Id_DmsClass2);
			to._Cd_DmsType = changes.GetValueOrDefault("Cd_DmsType", _Cd_DmsType);
			to._Content = changes.GetValueOrDefault("Content", _Content);
			to._FileName = changes.GetValueOrDefault("FileName", _FileName);
			to._FileSize = changes.GetValueOrDefault("FileSize", _FileSize);
			to._EntityId = changes.GetValueOrDefault("EntityId", _EntityId);
			to._EntityTable = changes.GetValueOrDefault("EntityTable", _EntityTable);
			to._MasterEntityId = changes.GetValueOrDefault("MasterEntityId", _MasterEntityId);
			to._MasterEntityTable = changes.GetValueOrDefault("MasterEntityTable", _MasterEntityTable);
			to._EntityDescription = changes.GetValueOrDefault("EntityDescription", _EntityDescription);
			to._DmsClass3 = changes.GetValueOrDefault("DmsClass3", _DmsClass3);
			to._Tipo = changes.GetValueOrDefault("Tipo", _Tipo);
			to._LinkedToFS = changes.GetValueOrDefault("LinkedToFS", _LinkedToFS);
			to._Ciphered = changes.GetValueOrDefault("Ciphered", _Ciphered);
			to._Descrizione = changes.GetValueOrDefault("Descrizione", _Descrizione);
			to._ComputerName = changes.GetValueOrDefault("ComputerName", _ComputerName);
			to._DocumentDate = changes.GetValueOrDefault("DocumentDate", _DocumentDate);
			to._Tag = changes.GetValueOrDefault("Tag", _Tag);
			to._ARK_State = changes.GetValueOrDefault("ARK_State", _ARK_State);
			to._Use4Peppol = changes.GetValueOrDefault("Use4Peppol", _Use4Peppol);
			to._Use4Fepa = changes.GetValueOrDefault("Use4Fepa", _Use4Fepa);
			to._FileExt = changes.GetValueOrDefault("FileExt", _FileExt);
			// _Ref_DmsClass2 is not copied, so the clone is in no DmsClass2's Set_DmsDocument and
			// its reference stays unassigned; because of that, its Id_DmsClass1 and Id_DmsClass2
			// setters do not throw.
			return to;
		}

		/// <summary>
		/// Gives code that holds a DbmEntity a typed clone; changes is passed on unchanged, null
		/// included.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert: LINQ to SQL leaves this value to the database on
		/// insert and then copies the generated identity back into the property.
		/// </summary>
		[Column(Storage="_Id_DmsDocument", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsDocument {
			get { return _Id_DmsDocument; }
			// Every column setter follows this pattern: an unchanged value does nothing, otherwise
			// SendPropertyChanging gets the name with the old and new value before the field
			// changes, and SendPropertyChanged comes after.
			set { if (_Id_DmsDocument != value) { SendPropertyChanging("Id_DmsDocument", _Id_DmsDocument, value); _Id_DmsDocument = value; SendPropertyChanged("Id_DmsDocument"); } }
		}

		[Column(Storage="_Id_DmsClass1", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsClass1 {
			get { return _Id_DmsClass1; }
			// While Ref_DmsClass2 is loaded or assigned, a new value here throws
			// ForeignKeyReferenceAlreadyHasValueException. To move the document to another class,
			// assign Ref_DmsClass2 instead, which writes both key fields.
			set { if (_Id_DmsClass1 != value) { if (_Ref_DmsClass2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value); _Id_DmsClass1 = value; SendPropertyChanged("Id_DmsClass1"); } }
		}

		[Column(Storage="_Id_DmsClass2", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsClass2 {
			get { return _Id_DmsClass2; }
			// Guarded by the same reference as Id_DmsClass1, because both columns make up the one
			// composite key.
			set { if (_Id_DmsClass2 != value) { if (_Ref_DmsClass2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_DmsClass2", _Id_DmsClass2, value); _Id_DmsClass2 = value; SendPropertyChanged("Id_DmsClass2"); } }
		}

		[Column(Storage="_Cd_DmsType", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DmsType {
			// AdjustValue runs on the stored value when it is read and on the new value when it is
			// written. Its flag follows the column's CanBeNull and its number the length of a
			// fixed char type, so char(2) Not Null gives false and 2.
			get { return AdjustValue(_Cd_DmsType, false, 2); }
			// The comparison uses the adjusted value, so a value that adjusts to what is already
			// stored raises no notification.
			set { value = AdjustValue(value, false, 2); if (_Cd_DmsType != value) { SendPropertyChanging("Cd_DmsType", _Cd_DmsType, value); _Cd_DmsType = value; SendPropertyChanged("Cd_DmsType"); } }
		}

		/// <summary>
		/// UpdateCheck.Never keeps the blob out of LINQ to SQL's optimistic concurrency check on
		/// update; WhenChanged columns are checked only when they have changed.
		/// </summary>
		[Column(Storage="_Content", DbType="VarBinary(MAX)", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public Binary Content {
			get { return _Content; }
			set { if (_Content != value) { SendPropertyChanging("Content", _Content, value); _Content = value; SendPropertyChanged("Content"); } }
		}

		[Column(Storage="_FileName", DbType="VarChar(255) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string FileName {
			get { return AdjustValue(_FileName, false); }
			// VarChar and NVarChar columns pass no length; only the fixed char columns Cd_DmsType,
			// Tipo and Tag do.
			set { value = AdjustValue(value, false); if (_FileName != value) { SendPropertyChanging("FileName", _FileName, value); _FileName = value; SendPropertyChanged("FileName"); } }
		}

		[Column(Storage="_FileSize", DbType="BigInt Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public long FileSize {
			get { return _FileSize; }
			set { if (_FileSize != value) { SendPropertyChanging("FileSize", _FileSize, value); _FileSize = value; SendPropertyChanged("FileSize"); } }
		}

		[Column(Storage="_EntityId", DbType="Variant", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public object EntityId {
			get { return _EntityId; }
			// Compared with object.Equals, because != on object compares references. With !=, a
			// newly boxed 5 assigned over a stored boxed 5 would count as a change; Equals(5, 5)
			// is true, so nothing is raised, and two nulls also compare equal.
			set { if (!Equals(_EntityId, value)) { SendPropertyChanging("EntityId", _EntityId, value); _EntityId = value; SendPropertyChanged("EntityId"); } }
		}

		[Column(Storage="_EntityTable", DbType="NVarChar(128)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string EntityTable {
			get { return AdjustValue(_EntityTable, true); }
			set { value = AdjustValue(value, true); if (_EntityTable != value) { SendPropertyChanging("EntityTable", _EntityTable, value); _EntityTable = value; SendPropertyChanged("EntityTable"); } }
		}

		[Column(Storage="_MasterEntityId", DbType="Variant", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public object MasterEntityId {
			get { return _MasterEntityId; }
			set { if (!Equals(_MasterEntityId, value)) { SendPropertyChanging("MasterEntityId", _MasterEntityId, value); _MasterEntityId = value; SendPropertyChanged("MasterEntityId"); } }
		}

		[Column(Storage="_MasterEntityTable", DbType="NVarChar(128)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string MasterEntityTable {
			get { return AdjustValue(_MasterEntityTable, true); }
			set { value = AdjustValue(value, true); if (_MasterEntityTable != value) { SendPropertyChanging("MasterEntityTable", _MasterEntityTable, value); _MasterEntityTable = value; SendPropertyChanged("MasterEntityTable"); } }
		}

		[Column(Storage="_EntityDescription", DbType="VarChar(255)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string EntityDescription {
			get { return AdjustValue(_EntityDescription, true); }
			set { value = AdjustValue(value, true); if (_EntityDescription != value) { SendPropertyChanging("EntityDescription", _EntityDescription, value); _EntityDescription = value; SendPropertyChanged("EntityDescription"); } }
		}

		[Column(Storage="_DmsClass3", DbType="VarChar(50)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string DmsClass3 {
			get { return AdjustValue(_DmsClass3, true); }
			set { value = AdjustValue(value, true); if (_DmsClass3 != value) { SendPropertyChanging("DmsClass3", _DmsClass3, value); _DmsClass3 = value; SendPropertyChanged("DmsClass3"); } }
		}

		[Column(Storage="_Tipo", DbType="Char(1)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tipo {
			get { return AdjustValue(_Tipo, true, 1); }
			set { value = AdjustValue(value, true, 1); if (_Tipo != value) { SendPropertyChanging("Tipo", _Tipo, value); _Tipo = value; SendPropertyChanged("Tipo"); } }
		}

		[Column(Storage="_LinkedToFS", DbType="Bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool LinkedToFS {
			get { return _LinkedToFS; }
			set { if (_LinkedToFS != value) { SendPropertyChanging("LinkedToFS", _LinkedToFS, value); _LinkedToFS = value; SendPropertyChanged("LinkedToFS"); } }
		}

		[Column(Storage="_Ciphered", DbType="Bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Ciphered {
			get { return _Ciphered; }
			set { if (_Ciphered != value) { SendPropertyChanging("Ciphered", _Ciphered, value); _Ciphered = value; SendPropertyChanged("Ciphered"); } }
		}

		[Column(Storage="_Descrizione", DbType="VarChar(255)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, true); }
			set { value = AdjustValue(value, true); if (_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
		}

		[Column(Storage="_ComputerName", DbType="VarChar(50)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ComputerName {
			get { return AdjustValue(_ComputerName, true); }
			set { value = AdjustValue(value, true); if (_ComputerName != value) { SendPropertyChanging("ComputerName", _ComputerName, value); _ComputerName = value; SendPropertyChanged("ComputerName"); } }
		}

		[Column(Storage="_DocumentDate", DbType="SmallDateTime Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public DateTime DocumentDate {
			get { return _DocumentDate; }
			set { if (_DocumentDate != value) { SendPropertyChanging("DocumentDate", _DocumentDate, value); _DocumentDate = value; SendPropertyChanged("DocumentDate"); } }
		}

		[Column(Storage="_Tag", DbType="Char(3)", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Tag {
			get { return AdjustValue(_Tag, true, 3); }
			set { value = AdjustValue(value, true, 3); if (_Tag != value) { SendPropertyChanging("Tag", _Tag, value); _Tag = value; SendPropertyChanged("Tag"); } }
		}

		[Column(Storage="_ARK_State", DbType="TinyInt Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte ARK_State {
			get { return _ARK_State; }
			set { if (_ARK_State != value) { SendPropertyChanging("ARK_State", _ARK_State, value); _ARK_State = value; SendPropertyChanged("ARK_State"); } }
		}

		[Column(Storage="_Use4Peppol", DbType="Bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Use4Peppol {
			get { return _Use4Peppol; }
			set { if (_Use4Peppol != value) { SendPropertyChanging("Use4Peppol", _Use4Peppol, value); _Use4Peppol = value; SendPropertyChanged("Use4Peppol"); } }
		}

		[Column(Storage="_Use4Fepa", DbType="Bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool Use4Fepa {
			get { return _Use4Fepa; }
			set { if (_Use4Fepa != value) { SendPropertyChanging("Use4Fepa", _Use4Fepa, value); _Use4Fepa = value; SendPropertyChanged("Use4Fepa"); } }
		}

		[Column(Storage="_FileExt", DbType="varchar(10) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string FileExt {
			get { return AdjustValue(_FileExt, true); }
			set { value = AdjustValue(value, true); if (_FileExt != value) { SendPropertyChanging("FileExt", _FileExt, value); _FileExt = value; SendPropertyChanged("FileExt"); } }
		}

		/// <summary>
		/// ThisKey and OtherKey pair columns by position: Id_DmsClass1 with DmsClass2.Id_DmsClass1,
		/// and Id_DmsClass2 with DmsClass2.Id_DmsClass2.
		/// </summary>
		[Association(Name="FK_DmsDocument_DmsClass2", Storage="_Ref_DmsClass2", ThisKey="Id_DmsClass1,Id_DmsClass2", OtherKey="Id_DmsClass1,Id_DmsClass2", IsForeignKey=true)]
		[JsonIgnore]
		public DmsClass2 Ref_DmsClass2 {
			get { return _Ref_DmsClass2.Entity; }
			set {
				DmsClass2 previousValue = _Ref_DmsClass2.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null to
				// an untouched reference marks it assigned and zeroes the key.
				if (previousValue != value || !_Ref_DmsClass2.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_DmsClass2");
					// The old parent is unlinked first: the reference is cleared, then this
					// document is removed from that parent's Set_DmsDocument.
					if (previousValue != null) { _Ref_DmsClass2.Entity = null; previousValue.Set_DmsDocument.Remove(this); }
					_Ref_DmsClass2.Entity = value;
					// The new parent gets this document in its Set_DmsDocument, and the key fields
					// are written directly because the key setters would throw now that the
					// reference is assigned. A DmsClass2 with keys 3 and 7 sets _Id_DmsClass1 to 3
					// and _Id_DmsClass2 to 7; null sets both to 0.
					if (value != null) { value.Set_DmsDocument.Add(this); _Id_DmsClass1 = value.Id_DmsClass1; _Id_DmsClass2 = value.Id_DmsClass2; }
					else { _Id_DmsClass1 = default(int); _Id_DmsClass2 = default(int); }
					SendPropertyChanged("Ref_DmsClass2");
				}
			}
		}

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public int Id_DmsDocument;

			public PK(int Id_DmsDocument) { this.Id_DmsDocument = Id_DmsDocument; }

			/// <summary>
			/// Only pk[0] is used, through Convert.ToInt32: a long 42 or the string "42" gives 42,
			/// a null element gives 0, and an empty array throws IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToInt32(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Id_DmsDocument = {Id_DmsDocument.ToDLinq()}";
				// When IsNullOrWhiteSpace reports extraFilter blank, the key test is returned
				// alone. Otherwise both parts go into the template in parentheses, so an || inside
				// the filter cannot bind across the &&.
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK, so it reads Id_DmsDocument when the expression is
			/// evaluated or translated, not when ToWhere is called.
			/// </summary>
			public Expression<Func<DmsDocument, bool>> ToWhere() => e => e.Id_DmsDocument == Id_DmsDocument;
		}
	}
}
