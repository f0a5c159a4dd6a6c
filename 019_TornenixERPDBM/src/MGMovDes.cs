// Entity of dbo.MGMovDes (descriptions of stock movements), with the members that the other entities and DC use.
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
	/// <summary>Descrizione di movimento di magazzino.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("MGMovDes [{Id_MGMovDes}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.MGMovDes")]
	[DbTable(Name = "dbo.MGMovDes", PrimaryKeys = "Id_MGMovDes")]
	public class MGMovDes : DbmEntity {

		/// <summary>
		/// The value is a tinyint identity, so the key range is 0–255 and the database assigns it
		/// on insert.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private byte _Id_MGMovDes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<MGMov> _Set_MGMov;

		/// <summary>
		/// The ChangeTracker is created before the Descrizione setter runs, so the setter's change
		/// notifications have a tracker in place.
		/// </summary>
		public MGMovDes() {
			ChangeTracker = new ChangeTracker();
			Descrizione = null;
			// LINQ to SQL's EntitySet invokes the first delegate on Add and the second on Remove.
			// That keeps each MGMov's Ref_MGMovDes in step with this set.
			_Set_MGMov = new EntitySet<MGMov>(attach_Set_MGMov, detach_Set_MGMov);
		}

		/// <summary>
		/// A new PK is built on every read, so it is a snapshot of the key at that moment.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Id_MGMovDes);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_MGMovDes };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_MGMovDes.ToSqlLiteral() };

		/// <summary>
		/// The first element is converted with Convert.ToByte. For example, {5} yields e =&gt;
		/// e.Id_MGMovDes == 5, while {300} throws OverflowException and an empty array throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static Expression<Func<MGMovDes, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public MGMovDes Clone(Dictionary<string, object> changes = null) {
			// The copy writes backing fields directly, so no change notifications fire. The clone
			// gets a new empty Set_MGMov from its constructor, and it keeps the same Id unless
			// changes overrides it.
			var to = new MGMovDes();
			to._Id_MGMovDes = changes.GetValueOrDefault("Id_MGMovDes", _Id_MGMovDes);
			to._Descrizione = changes.GetValueOrDefault("Descrizione", _Descrizione);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database supplies the identity and LINQ
		/// to SQL reads it back into _Id_MGMovDes after the INSERT.
		/// </summary>
		[Column(Storage="_Id_MGMovDes", DbType="tinyint Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public byte Id_MGMovDes {
			get { return _Id_MGMovDes; }
			set { if (_Id_MGMovDes != value) { SendPropertyChanging("Id_MGMovDes", _Id_MGMovDes, value); _Id_MGMovDes = value; SendPropertyChanged("Id_MGMovDes"); } }
		}

		[Column(Storage="_Descrizione", DbType="varchar(30) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, false); }
			set { value = AdjustValue(value, false); if (_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
		}

		[Association(Name="FK_MGMov_MGMovDes", Storage="_Set_MGMov", ThisKey="Id_MGMovDes", OtherKey="Id_MGMovDes")]
		[JsonIgnore]
		public EntitySet<MGMov> Set_MGMov {
			get { return _Set_MGMov; }
			set { _Set_MGMov.Assign(value); }
		}

		/// <summary>
		/// This runs when an MGMov is added to Set_MGMov and points its Ref_MGMovDes at this
		/// description.
		/// </summary>
		private void attach_Set_MGMov(MGMov entity) { SendPropertyChanging("Ref_MGMovDes"); entity.Ref_MGMovDes = this; }

		private void detach_Set_MGMov(MGMov entity) { SendPropertyChanging("Ref_MGMovDes"); entity.Ref_MGMovDes = null; }

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public byte Id_MGMovDes;

			public PK(byte Id_MGMovDes) { this.Id_MGMovDes = Id_MGMovDes; }

			/// <summary>
			/// The single value in pk[0] may be any type that Convert.ToByte accepts, such as a
			/// boxed int or a numeric string.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToByte(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				// For key 7 with the extra filter "X", the template puts each part in its own
				// parentheses joined by &&. The key test and the filter therefore stay separate
				// even if the filter contains ||.
				var r = $"Id_MGMovDes = {Id_MGMovDes.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// The lambda reads the Id_MGMovDes field of this PK instance when it is evaluated, so
			/// changing the field afterwards changes the filter.
			/// </summary>
			public Expression<Func<MGMovDes, bool>> ToWhere() => e => e.Id_MGMovDes == Id_MGMovDes;
		}
	}
}
