// Entity of dbo.DOCommessaStato (states of a job order), with the members that the other entities and DC use.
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
	/// <summary>Stato di una commessa.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DOCommessaStato [{Cd_DOCommessaStato}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOCommessaStato")]
	[DbTable(Name = "dbo.DOCommessaStato", PrimaryKeys = "Cd_DOCommessaStato")]
	public class DOCommessaStato : DbmEntity {

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_DOCommessaStato;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DOCommessa> _Set_DOCommessa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DOSottoCommessa> _Set_DOSottoCommessa;

		public DOCommessaStato() {
			ChangeTracker = new ChangeTracker();
			Cd_DOCommessaStato = null;
			Descrizione = null;
			// Adding a DOCommessa to this set runs attach_Set_DOCommessa, which points the child's
			// Ref_DOCommessaStato back at this instance, and removing one runs the detach
			// callback, which clears it; the sets are built here so those callbacks are wired
			// before any child is added.
			_Set_DOCommessa = new EntitySet<DOCommessa>(attach_Set_DOCommessa, detach_Set_DOCommessa);
			_Set_DOSottoCommessa = new EntitySet<DOSottoCommessa>(attach_Set_DOSottoCommessa, detach_Set_DOSottoCommessa);
		}

		[JsonIgnore]
		public override IPK IPK => new PK(Cd_DOCommessaStato);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Cd_DOCommessaStato };

		/// <summary>
		/// The key is rendered through ToSqlLiteral, in the same order as PKAsObjectArray, so the
		/// two arrays line up position by position.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Cd_DOCommessaStato.ToSqlLiteral() };

		/// <summary>
		/// Builds a PK from the object array, which reads only its first element, and turns it into
		/// an equality predicate on Cd_DOCommessaStato.
		/// </summary>
		public static Expression<Func<DOCommessaStato, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public DOCommessaStato Clone(Dictionary<string, object> changes = null) {
			// The new instance gets its own ChangeTracker and empty child sets from the
			// constructor, so related entities are not carried over.
			var to = new DOCommessaStato();
			// Writing the backing fields directly skips AdjustValue and raises no change
			// notifications, so a value in changes is stored exactly as given.
			to._Cd_DOCommessaStato = changes.GetValueOrDefault("Cd_DOCommessaStato", _Cd_DOCommessaStato);
			to._Descrizione = changes.GetValueOrDefault("Descrizione", _Descrizione);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		[Column(Storage="_Cd_DOCommessaStato", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_DOCommessaStato {
			// The same AdjustValue call with length 3 (the char(3) column) is made on get and on
			// set.
			get { return AdjustValue(_Cd_DOCommessaStato, false, 3); }
			// The value is adjusted before the comparison, so an input that adjusts to the stored
			// value raises no events; otherwise Changing gets the old and new values, then the
			// field is stored, then Changed is raised.
			set { value = AdjustValue(value, false, 3); if (_Cd_DOCommessaStato != value) { SendPropertyChanging("Cd_DOCommessaStato", _Cd_DOCommessaStato, value); _Cd_DOCommessaStato = value; SendPropertyChanged("Cd_DOCommessaStato"); } }
		}

		[Column(Storage="_Descrizione", DbType="varchar(80) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Descrizione {
			get { return AdjustValue(_Descrizione, false); }
			set { value = AdjustValue(value, false); if (_Descrizione != value) { SendPropertyChanging("Descrizione", _Descrizione, value); _Descrizione = value; SendPropertyChanged("Descrizione"); } }
		}

		[Association(Name="FK_DOCommessa_DOCommessaStato", Storage="_Set_DOCommessa", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato")]
		[JsonIgnore]
		public EntitySet<DOCommessa> Set_DOCommessa {
			get { return _Set_DOCommessa; }
			// Assign replaces the contents of the existing EntitySet instead of swapping the
			// instance, so the attach and detach callbacks stay in place.
			set { _Set_DOCommessa.Assign(value); }
		}

		/// <summary>
		/// SendPropertyChanging is raised on this entity before the child's reference is changed.
		/// </summary>
		private void attach_Set_DOCommessa(DOCommessa entity) { SendPropertyChanging("Ref_DOCommessaStato"); entity.Ref_DOCommessaStato = this; }

		private void detach_Set_DOCommessa(DOCommessa entity) { SendPropertyChanging("Ref_DOCommessaStato"); entity.Ref_DOCommessaStato = null; }

		[Association(Name="FK_DOSottoCommessa_DOCommessaStato", Storage="_Set_DOSottoCommessa", ThisKey="Cd_DOCommessaStato", OtherKey="Cd_DOCommessaStato")]
		[JsonIgnore]
		public EntitySet<DOSottoCommessa> Set_DOSottoCommessa {
			get { return _Set_DOSottoCommessa; }
			set { _Set_DOSottoCommessa.Assign(value); }
		}

		private void attach_Set_DOSottoCommessa(DOSottoCommessa entity) { SendPropertyChanging("Ref_DOCommessaStato"); entity.Ref_DOCommessaStato = this; }

		private void detach_Set_DOSottoCommessa(DOSottoCommessa entity) { SendPropertyChanging("Ref_DOCommessaStato"); entity.Ref_DOCommessaStato = null; }

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public string Cd_DOCommessaStato;

			public PK(string Cd_DOCommessaStato) { this.Cd_DOCommessaStato = Cd_DOCommessaStato; }

			/// <summary>
			/// Only pk[0] is read and converted with Convert.ToString, so extra elements are
			/// ignored.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToString(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Cd_DOCommessaStato = {Cd_DOCommessaStato.ToDLinq()}";
				// With no extra filter the key clause is returned alone; otherwise both are
				// parenthesised and joined with && through the "({0}) && ({1})" template.
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// The lambda reads this PK's field when it is evaluated, not when it is built, so
			/// changing Cd_DOCommessaStato afterwards changes what the expression matches.
			/// </summary>
			public Expression<Func<DOCommessaStato, bool>> ToWhere() => e => e.Cd_DOCommessaStato == Cd_DOCommessaStato;
		}
	}
}
