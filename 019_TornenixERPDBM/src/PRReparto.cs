// Entity of dbo.PRReparto (production departments), with the members that the other entities and DC use.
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
	/// <summary>Reparto di produzione.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("PRReparto [{Cd_PRReparto}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.PRReparto")]
	[DbTable(Name = "dbo.PRReparto", PrimaryKeys = "Cd_PRReparto")]
	public class PRReparto : DbmEntity {

		/// <summary>
		/// Raw column value; the Cd_PRReparto property passes it through AdjustValue(…, false, 10)
		/// on every read and write, while Clone writes it directly.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_PRReparto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<PRRisorsa> _Set_PRRisorsa;

		/// <summary>
		/// ChangeTracker is assigned before Cd_PRReparto, because that property's setter calls
		/// SendPropertyChanging whenever the adjusted value differs from the stored one.
		/// </summary>
		public PRReparto() {
			ChangeTracker = new ChangeTracker();
			Cd_PRReparto = null;
			// The EntitySet calls attach_Set_PRRisorsa when a PRRisorsa is added and
			// detach_Set_PRRisorsa when one is removed, which keeps each resource's Ref_PRReparto
			// pointing back at this department.
			_Set_PRRisorsa = new EntitySet<PRRisorsa>(attach_Set_PRRisorsa, detach_Set_PRRisorsa);
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Cd_PRReparto);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Cd_PRReparto };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Cd_PRReparto.ToSqlLiteral() };

		public static Expression<Func<PRReparto, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public PRReparto Clone(Dictionary<string, object> changes = null) {
			var to = new PRReparto();
			// Writes the field directly, so the copy goes through neither AdjustValue nor change
			// notifications.
			to._Cd_PRReparto = changes.GetValueOrDefault("Cd_PRReparto", _Cd_PRReparto);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		[Column(Storage="_Cd_PRReparto", DbType="char(10) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_PRReparto {
			get { return AdjustValue(_Cd_PRReparto, false, 10); }
			// The value is adjusted before the comparison, so a value that adjusts to the stored
			// one raises no change events.
			set { value = AdjustValue(value, false, 10); if (_Cd_PRReparto != value) { SendPropertyChanging("Cd_PRReparto", _Cd_PRReparto, value); _Cd_PRReparto = value; SendPropertyChanged("Cd_PRReparto"); } }
		}

		[Association(Name="FK_PrRisorsa_PRReparto", Storage="_Set_PRRisorsa", ThisKey="Cd_PRReparto", OtherKey="Cd_PRReparto")]
		[JsonIgnore]
		public EntitySet<PRRisorsa> Set_PRRisorsa {
			get { return _Set_PRRisorsa; }
			// Assign replaces the set's contents but keeps the same EntitySet, so the attach and
			// detach handlers from the constructor stay wired to added and removed resources.
			set { _Set_PRRisorsa.Assign(value); }
		}

		private void attach_Set_PRRisorsa(PRRisorsa entity) { SendPropertyChanging("Ref_PRReparto"); entity.Ref_PRReparto = this; }

		private void detach_Set_PRRisorsa(PRRisorsa entity) { SendPropertyChanging("Ref_PRReparto"); entity.Ref_PRReparto = null; }

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public string Cd_PRReparto;

			public PK(string Cd_PRReparto) { this.Cd_PRReparto = Cd_PRReparto; }

			/// <summary>
			/// Only pk[0] is read, converted with Convert.ToString.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToString(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Cd_PRReparto = {Cd_PRReparto.ToDLinq()}";
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// The lambda captures this PK, so it reads Cd_PRReparto when the expression is
			/// evaluated, not when it is built.
			/// </summary>
			public Expression<Func<PRReparto, bool>> ToWhere() => e => e.Cd_PRReparto == Cd_PRReparto;
		}
	}
}
