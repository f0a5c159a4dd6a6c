// Entity of dbo.DmsType (document types of the document store), with the members that DC uses.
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
	/// <summary>Tipo documento del DMS.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DmsType [{Cd_DmsType}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DmsType")]
	[DbTable(Name = "dbo.DmsType", PrimaryKeys = "Cd_DmsType")]
	public class DmsType : DbmEntity {

		/// <summary>
		/// The only column, and also the primary key; it is named as Storage, so loading fills it
		/// without going through the setter.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_DmsType;

		public DmsType() {
			ChangeTracker = new ChangeTracker();
			// Goes through the setter, so the null is passed to AdjustValue with false and 2, as
			// the property does for char(2) Not Null.
			Cd_DmsType = null;
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Cd_DmsType);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Cd_DmsType };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Cd_DmsType.ToSqlLiteral() };

		public static Expression<Func<DmsType, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public DmsType Clone(Dictionary<string, object> changes = null) {
			var to = new DmsType();
			to._Cd_DmsType = changes.GetValueOrDefault("Cd_DmsType", _Cd_DmsType);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// The application supplies this key: there is no IsDbGenerated or AutoSync, so Cd_DmsType
		/// must be set before an insert.
		/// </summary>
		[Column(Storage="_Cd_DmsType", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DmsType {
			get { return AdjustValue(_Cd_DmsType, false, 2); }
			set { value = AdjustValue(value, false, 2); if (_Cd_DmsType != value) { SendPropertyChanging("Cd_DmsType", _Cd_DmsType, value); _Cd_DmsType = value; SendPropertyChanged("Cd_DmsType"); } }
		}

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public string Cd_DmsType;

			/// <summary>
			/// Stores the string as given; only the property applies AdjustValue, so a PK built
			/// here compares its raw value in ToWhere.
			/// </summary>
			public PK(string Cd_DmsType) { this.Cd_DmsType = Cd_DmsType; }

			/// <summary>
			/// Converts pk[0] with Convert.ToString, so a non-string element such as an int becomes
			/// its text; other elements are ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToString(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Cd_DmsType = {Cd_DmsType.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			public Expression<Func<DmsType, bool>> ToWhere() => e => e.Cd_DmsType == Cd_DmsType;
		}
	}
}
