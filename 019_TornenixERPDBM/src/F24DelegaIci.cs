// Entity of dbo.F24DelegaIci (F24 lines of the municipal property tax), with the members that the other entities and DC use.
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
	/// <summary>Riga ICI/IMU di una delega F24.</summary>
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("F24DelegaIci [{Id_F24DelegaIci}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.F24DelegaIci")]
	[DbTable(Name = "dbo.F24DelegaIci", PrimaryKeys = "Id_F24DelegaIci")]
	public class F24DelegaIci : DbmEntity, ISqlIdentity {

		/// <summary>
		/// Backing fields named as Storage by the Column attributes, so loading fills them without
		/// the setters. Seven EntityRef fields follow, one for each foreign key, and each key
		/// setter checks its EntityRef before it lets the column change.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_F24DelegaIci;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_F24Delega;
		/// <summary>
		/// Nullable because the column is int Null, so a row need not reference an
		/// F24CreditiDebiti.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private int? _Id_F24CreditiDebiti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_F24Comune;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_F24EnteErarioIci;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Nazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_Tributo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24Comune> _Ref_F24Comune;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24Delega> _Ref_F24Delega;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<F24EnteErarioIci> _Ref_F24EnteErarioIci;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Nazione> _Ref_Nazione;
		/// <summary>
		/// The one reference with a two-column key, Cd_Nazione with Cd_Provincia, which means
		/// Ref_Nazione and Ref_Provincia share Cd_Nazione.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Provincia> _Ref_Provincia;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Tributo> _Ref_Tributo;

		public F24DelegaIci() {
			ChangeTracker = new ChangeTracker();
			// The tracker exists before this setter call. Cd_Tributo is the only Not Null code
			// column and is adjusted with false and 4; every other column keeps its CLR default.
			Cd_Tributo = null;
		}

		/// <summary>
		/// A new PK is built on every read, and before insert the identity it carries is still 0.
		/// </summary>
		[JsonIgnore]
		public override IPK IPK => new PK(Id_F24DelegaIci);

		[JsonIgnore]
		public override object[] PKAsObjectArray => new object[] { Id_F24DelegaIci };

		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray => new string[] { Id_F24DelegaIci.ToSqlLiteral() };

		/// <summary>
		/// Reads only pks[0] and gives the same expression as ToWhere for that key.
		/// </summary>
		public static Expression<Func<F24DelegaIci, bool>> PkToWhere(object[] pks) => new PK(pks).ToWhere();

		public int SqlIdentityProperty { get => Id_F24DelegaIci; set => Id_F24DelegaIci = value; }

		/// <summary>Attaches the entity to the context for saving; with attachChildren, also the loaded children of each set.</summary>
		public void AttachToContext(DC dc, bool attachChildren = true) {
			// Precondition: the DC must have DeferredLoadingEnabled off; otherwise this throws
			// before the base attach.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			base.AttachToContext(dc);
		}

		/// <summary>Shallow copy of the columns; a key of changes (when given) replaces that column's value.</summary>
		public F24DelegaIci Clone(Dictionary<string, object> changes = null) {
			// The clone gets its own ChangeTracker from the constructor, and the Cd_Tributo set
			// there is overwritten below.
			var to = new F24DelegaIci();
			// Fields are copied directly: no notifications, no AdjustValue, no foreign-key guards.
			// None of the seven references is copied, so the clone is in no parent's
			// Set_F24DelegaIci and its key setters do not throw.
			to._Id_F24DelegaIci = changes.GetValueOrDefault("Id_F24DelegaIci", _Id_F24DelegaIci);
			to._Id_F24Delega = changes.GetValueOrDefault("Id_F24Delega", _Id_F24Delega);
			to._Id_F24CreditiDebiti = changes.GetValueOrDefault("Id_F24CreditiDebiti", _Id_F24CreditiDebiti);
			to._Cd_F24Comune = changes.GetValueOrDefault("Cd_F24Comune", _Cd_F24Comune);
			to._Cd_F24EnteErarioIci = changes.GetValueOrDefault("Cd_F24EnteErarioIci", _Cd_F24EnteErarioIci);
			to._Cd_Nazione = changes.GetValueOrDefault("Cd_Nazione", _Cd_Nazione);
			to._Cd_Provincia = changes.GetValueOrDefault("Cd_Provincia", _Cd_Provincia);
			to._Cd_Tributo = changes.GetValueOrDefault("Cd_Tributo", _Cd_Tributo);
			return to;
		}

		public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

		/// <summary>
		/// The database generates the identity, and AutoSync.OnInsert copies it back into this
		/// property after the insert.
		/// </summary>
		[Column(Storage="_Id_F24DelegaIci", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_F24DelegaIci {
			get { return _Id_F24DelegaIci; }
			set { if (_Id_F24DelegaIci != value) { SendPropertyChanging("Id_F24DelegaIci", _Id_F24DelegaIci, value); _Id_F24DelegaIci = value; SendPropertyChanged("Id_F24DelegaIci"); } }
		}

		[Column(Storage="_Id_F24Delega", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_F24Delega {
			get { return _Id_F24Delega; }
			// While Ref_F24Delega is loaded or assigned, changing the key throws; assign
			// Ref_F24Delega instead, which writes _Id_F24Delega.
			set { if (_Id_F24Delega != value) { if (_Ref_F24Delega.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_F24Delega", _Id_F24Delega, value); _Id_F24Delega = value; SendPropertyChanged("Id_F24Delega"); } }
		}

		[Column(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_F24CreditiDebiti {
			get { return _Id_F24CreditiDebiti; }
			// != on int? treats null to 5 and 5 to null as changes and null to null as no change,
			// so only a real change raises notifications.
			set { if (_Id_F24CreditiDebiti != value) { if (_Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Id_F24CreditiDebiti", _Id_F24CreditiDebiti, value); _Id_F24CreditiDebiti = value; SendPropertyChanged("Id_F24CreditiDebiti"); } }
		}

		/// <summary>
		/// CanBeNull is left out here, and LINQ to SQL then takes it as true, matching the true
		/// passed to AdjustValue; the other Null code columns below are the same.
		/// </summary>
		[Column(Storage="_Cd_F24Comune", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24Comune {
			get { return AdjustValue(_Cd_F24Comune, true, 4); }
			// The value is adjusted before the comparison, and the guard runs only when the
			// adjusted value differs.
			set { value = AdjustValue(value, true, 4); if (_Cd_F24Comune != value) { if (_Ref_F24Comune.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_F24Comune", _Cd_F24Comune, value); _Cd_F24Comune = value; SendPropertyChanged("Cd_F24Comune"); } }
		}

		[Column(Storage="_Cd_F24EnteErarioIci", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24EnteErarioIci {
			get { return AdjustValue(_Cd_F24EnteErarioIci, true, 2); }
			set { value = AdjustValue(value, true, 2); if (_Cd_F24EnteErarioIci != value) { if (_Ref_F24EnteErarioIci.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_F24EnteErarioIci", _Cd_F24EnteErarioIci, value); _Cd_F24EnteErarioIci = value; SendPropertyChanged("Cd_F24EnteErarioIci"); } }
		}

		[Column(Storage="_Cd_Nazione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Nazione {
			get { return AdjustValue(_Cd_Nazione, true, 2); }
			// Cd_Nazione belongs to two foreign keys, so the setter throws when either Ref_Nazione
			// or Ref_Provincia is loaded or assigned; Ref_Nazione is checked first.
			set { value = AdjustValue(value, true, 2); if (_Cd_Nazione != value) { if (_Ref_Nazione.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_Nazione", _Cd_Nazione, value); _Cd_Nazione = value; SendPropertyChanged("Cd_Nazione"); } }
		}

		[Column(Storage="_Cd_Provincia", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Provincia {
			get { return AdjustValue(_Cd_Provincia, true, 3); }
			// Only Ref_Provincia guards this column, because Cd_Provincia belongs to that
			// composite key alone.
			set { value = AdjustValue(value, true, 3); if (_Cd_Provincia != value) { if (_Ref_Provincia.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_Provincia", _Cd_Provincia, value); _Cd_Provincia = value; SendPropertyChanged("Cd_Provincia"); } }
		}

		[Column(Storage="_Cd_Tributo", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Tributo {
			get { return AdjustValue(_Cd_Tributo, false, 4); }
			set { value = AdjustValue(value, false, 4); if (_Cd_Tributo != value) { if (_Ref_Tributo.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException(); SendPropertyChanging("Cd_Tributo", _Cd_Tributo, value); _Cd_Tributo = value; SendPropertyChanged("Cd_Tributo"); } }
		}

		[Association(Name="FK_F24DelegaIci_F24Comune", Storage="_Ref_F24Comune", ThisKey="Cd_F24Comune", OtherKey="Cd_F24Comune", IsForeignKey=true)]
		[JsonIgnore]
		public F24Comune Ref_F24Comune {
			get { return _Ref_F24Comune.Entity; }
			set {
				F24Comune previousValue = _Ref_F24Comune.Entity;
				// Also runs when the reference was never loaded or assigned, so assigning null to
				// it marks it assigned and writes null into _Cd_F24Comune.
				if (previousValue != value || !_Ref_F24Comune.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_F24Comune");
					if (previousValue != null) { _Ref_F24Comune.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_F24Comune.Entity = value;
					// The key goes to the field rather than the property, because the property's
					// guard would throw now that the reference is assigned.
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Cd_F24Comune = value.Cd_F24Comune; }
					else { _Cd_F24Comune = default(string); }
					SendPropertyChanged("Ref_F24Comune");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_F24CreditiDebiti", Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", OtherKey="Id_F24CreditiDebiti", IsForeignKey=true)]
		[JsonIgnore]
		public F24CreditiDebiti Ref_F24CreditiDebiti {
			get { return _Ref_F24CreditiDebiti.Entity; }
			set {
				F24CreditiDebiti previousValue = _Ref_F24CreditiDebiti.Entity;
				if (previousValue != value || !_Ref_F24CreditiDebiti.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_F24CreditiDebiti");
					if (previousValue != null) { _Ref_F24CreditiDebiti.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_F24CreditiDebiti.Entity = value;
					// With null the key becomes null, not 0, because default(int?) is null.
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Id_F24CreditiDebiti = value.Id_F24CreditiDebiti; }
					else { _Id_F24CreditiDebiti = default(int?); }
					SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_F24Delega", Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", OtherKey="Id_F24Delega", IsForeignKey=true)]
		[JsonIgnore]
		public F24Delega Ref_F24Delega {
			get { return _Ref_F24Delega.Entity; }
			set {
				F24Delega previousValue = _Ref_F24Delega.Entity;
				if (previousValue != value || !_Ref_F24Delega.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_F24Delega");
					if (previousValue != null) { _Ref_F24Delega.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_F24Delega.Entity = value;
					// With null, _Id_F24Delega becomes 0, because the column is a non-nullable
					// int.
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Id_F24Delega = value.Id_F24Delega; }
					else { _Id_F24Delega = default(int); }
					SendPropertyChanged("Ref_F24Delega");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_F24EnteErarioIci", Storage="_Ref_F24EnteErarioIci", ThisKey="Cd_F24EnteErarioIci", OtherKey="Cd_F24EnteErarioIci", IsForeignKey=true)]
		[JsonIgnore]
		public F24EnteErarioIci Ref_F24EnteErarioIci {
			get { return _Ref_F24EnteErarioIci.Entity; }
			set {
				F24EnteErarioIci previousValue = _Ref_F24EnteErarioIci.Entity;
				if (previousValue != value || !_Ref_F24EnteErarioIci.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_F24EnteErarioIci");
					if (previousValue != null) { _Ref_F24EnteErarioIci.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_F24EnteErarioIci.Entity = value;
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Cd_F24EnteErarioIci = value.Cd_F24EnteErarioIci; }
					else { _Cd_F24EnteErarioIci = default(string); }
					SendPropertyChanged("Ref_F24EnteErarioIci");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_Cd_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		[JsonIgnore]
		public Nazione Ref_Nazione {
			get { return _Ref_Nazione.Entity; }
			set {
				Nazione previousValue = _Ref_Nazione.Entity;
				if (previousValue != value || !_Ref_Nazione.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_Nazione");
					if (previousValue != null) { _Ref_Nazione.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_Nazione.Entity = value;
					// Writes only _Cd_Nazione, the field this reference shares with Ref_Provincia.
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Cd_Nazione = value.Cd_Nazione; }
					else { _Cd_Nazione = default(string); }
					SendPropertyChanged("Ref_Nazione");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_Cd_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		[JsonIgnore]
		public Provincia Ref_Provincia {
			get { return _Ref_Provincia.Entity; }
			set {
				Provincia previousValue = _Ref_Provincia.Entity;
				if (previousValue != value || !_Ref_Provincia.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_Provincia");
					if (previousValue != null) { _Ref_Provincia.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_Provincia.Entity = value;
					// Writes both parts of the composite key: a Provincia with keys "AA" and "BBB"
					// sets _Cd_Nazione to "AA" and _Cd_Provincia to "BBB". With null both are
					// cleared, Cd_Nazione included, even though Ref_Nazione also uses it.
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Cd_Nazione = value.Cd_Nazione; _Cd_Provincia = value.Cd_Provincia; }
					else { _Cd_Nazione = default(string); _Cd_Provincia = default(string); }
					SendPropertyChanged("Ref_Provincia");
				}
			}
		}

		[Association(Name="FK_F24DelegaIci_Tributo", Storage="_Ref_Tributo", ThisKey="Cd_Tributo", OtherKey="Cd_Tributo", IsForeignKey=true)]
		[JsonIgnore]
		public Tributo Ref_Tributo {
			get { return _Ref_Tributo.Entity; }
			set {
				Tributo previousValue = _Ref_Tributo.Entity;
				if (previousValue != value || !_Ref_Tributo.HasLoadedOrAssignedValue) {
					SendPropertyChanging("Ref_Tributo");
					if (previousValue != null) { _Ref_Tributo.Entity = null; previousValue.Set_F24DelegaIci.Remove(this); }
					_Ref_Tributo.Entity = value;
					if (value != null) { value.Set_F24DelegaIci.Add(this); _Cd_Tributo = value.Cd_Tributo; }
					else { _Cd_Tributo = default(string); }
					SendPropertyChanged("Ref_Tributo");
				}
			}
		}

		/// <summary>Primary key of the entity.</summary>
		public class PK : IPK {

			public int Id_F24DelegaIci;

			public PK(int Id_F24DelegaIci) { this.Id_F24DelegaIci = Id_F24DelegaIci; }

			/// <summary>
			/// Only pk[0] is used: a long 42 or the string "42" gives 42, and a null element gives
			/// 0.
			/// </summary>
			public PK(object[] pk, DC dc = null) : this(Convert.ToInt32(pk[0])) { }

			public string ToDLinqWhere(string extraFilter = null) {
				var r = $"Id_F24DelegaIci = {Id_F24DelegaIci.ToDLinq()}";
				// With a non-blank extraFilter, each part goes in parentheses, so the filter's
				// operators stay inside its own group.
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// Captures this PK, so Id_F24DelegaIci is read when the expression is evaluated, not
			/// when it is built.
			/// </summary>
			public Expression<Func<F24DelegaIci, bool>> ToWhere() => e => e.Id_F24DelegaIci == Id_F24DelegaIci;
		}
	}
}
