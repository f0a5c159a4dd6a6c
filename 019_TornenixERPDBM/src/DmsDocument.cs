// Entity of dbo.DmsDocument (documents of the document store): the other entities and the DC of this part name it but the part did not hold it; written with the members they use.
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

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsDocument;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsClass1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_DmsClass2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_DmsType;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<DmsClass2> _Ref_DmsClass2;

		public DmsDocument() {
			ChangeTracker = new ChangeTracker();
			Cd_DmsType = null;
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Id_DmsDocument);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_DmsDocument };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_DmsDocument.ToSqlLiteral() };

		public static Expression<Func<DmsDocument, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		public int SqlIdentityProperty { get => Id_DmsDocument; set => Id_DmsDocument = value; }

		/// <summary>Attaches the entity to the context for saving; with attachChildren, also the loaded children of each set.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public DmsDocument Clone(Dictionary<string, object> changes = null) {
			var to = new DmsDocument();
			to._Id_DmsDocument = changes.GetValueOrDefault("Id_DmsDocument", _Id_DmsDocument);
			to._Id_DmsClass1 = changes.GetValueOrDefault("Id_DmsClass1", _Id_DmsClass1);
			to._Id_DmsClass2 = changes.GetValueOrDefault("Id_DmsClass2", _Id_DmsClass2);
			to._Cd_DmsType = changes.GetValueOrDefault("Cd_DmsType", _Cd_DmsType);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		[Column(Storage="_Id_DmsDocument", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsDocument {
			get { return _Id_DmsDocument; }
			set { if (_Id_DmsDocument != value) { SendPropertyChanging("Id_DmsDocument", _Id_DmsDocument, value); _Id_DmsDocument = value; SendPropertyChanged("Id_DmsDocument"); } }
		}

		[Column(Storage="_Id_DmsClass1", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsClass1 {
			get { return _Id_DmsClass1; }
			set { if (_Id_DmsClass1 != value) { if (_Ref_DmsClass2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_DmsClass1", _Id_DmsClass1, value); _Id_DmsClass1 = value; SendPropertyChanged("Id_DmsClass1"); } }
		}

		[Column(Storage="_Id_DmsClass2", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DmsClass2 {
			get { return _Id_DmsClass2; }
			set { if (_Id_DmsClass2 != value) { if (_Ref_DmsClass2.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_DmsClass2", _Id_DmsClass2, value); _Id_DmsClass2 = value; SendPropertyChanged("Id_DmsClass2"); } }
		}

		[Column(Storage="_Cd_DmsType", DbType="char(2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DmsType {
			get { return AdjustValue(_Cd_DmsType, false, 2); }
			set { value = AdjustValue(value, false, 2); if (_Cd_DmsType != value) { SendPropertyChanging("Cd_DmsType", _Cd_DmsType, value); _Cd_DmsType = value; SendPropertyChanged("Cd_DmsType"); } }
		}

		[Association(Name="FK_DmsDocument_DmsClass2", Storage="_Ref_DmsClass2", ThisKey="Id_DmsClass1,Id_DmsClass2", OtherKey="Id_DmsClass1,Id_DmsClass2", IsForeignKey=true)]
		[JsonIgnore]
		public DmsClass2 Ref_DmsClass2 {
			get { return _Ref_DmsClass2.Entity; }
			set {
				DmsClass2 previousValue = _Ref_DmsClass2.Entity;
				if (previousValue != value || !_Ref_DmsClass2.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_DmsClass2");
					if (previousValue != null) { _Ref_DmsClass2.Entity = null; previousValue.Set_DmsDocument.Remove(this); }
					_Ref_DmsClass2.Entity = value;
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

			public PK(object[] pk, DC dc = null) : this(Convert.ToInt32(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Id_DmsDocument = {Id_DmsDocument.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			public Expression<Func<DmsDocument, bool>> ToWhere() => e => e.Id_DmsDocument == Id_DmsDocument;
		}
	}
}
