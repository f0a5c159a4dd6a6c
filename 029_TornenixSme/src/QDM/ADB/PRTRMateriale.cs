/*
 * Maps one row of dbo.PRTRMateriale for LINQ to SQL and keeps its key columns, parent references
 * and MGMov children consistent as they are edited. Column setters normalize the value and refuse
 * a key change while the matching parent reference holds an entity. Reference setters write the
 * key fields directly, move this row between the parents' child sets, and raise changing and
 * changed events. AttachToContext needs a context without deferred loading and walks into the
 * MGMov children only for a pending insert. The serialization callbacks, the primary-key finders
 * and the client-side copies of the table checks use the same backing fields.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;

using Newtonsoft.Json;

using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// Table binds the class to dbo.PRTRMateriale. TableEx repeats the name, names Id_PRTRMateriale
	/// as the key and marks the mapping as a table, not a view. The debugger display shows the key
	/// together with the tracker's pending ChangeAction.
	/// </summary>
	[Serializable]
	[Table(Name="dbo.PRTRMateriale")]
	[TableEx(Description="dbo.PRTRMateriale", PrimaryKeys="Id_PRTRMateriale", IsView=false)]
	[DebuggerDisplay("PRTRMateriale [{Id_PRTRMateriale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]

	public class PRTRMateriale : IEntity<PRTRMateriale>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<PRTRMateriale>
	{
		
		/// <summary>
		/// Serialized under the JSON name "$ChangeTracker". The constructor gives each new entity a
		/// fresh tracker, and AttachToContext reads its ChangeAction to decide whether to attach
		/// the MGMov children.
		/// </summary>
		[JsonProperty(PropertyName="$ChangeTracker")]
		public ChangeTracker<PRTRMateriale> _ChangeTracker { get; set; }

		private DC context;
		/// <summary>
		/// Resolved through GetDataContext on first read and cached, so later reads return the same
		/// context. If that call yields null, nothing is cached and the next read asks again.
		/// </summary>
		public DC Context { get { return context ?? (context = this.GetDataContext<PRTRMateriale, DC>()); } }

		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging
		/// notification, so a listener can't tell from the arguments which property is about to
		/// change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

		// Our Event SendPropertyChanging
		public event PropertyChangingEventHandler PropertyChanging;

		// Invoke our SendPropertyChanging Event, if it is used
		protected virtual void SendPropertyChanging()
		{
			// Raised only when someone is subscribed. A LINQ to SQL DataContext tracking this
			// entity listens here to record original values before the first change.
			if ((PropertyChanging != null))
				PropertyChanging(this, emptyChangingEventArgs);
		}
		
		// Our Event SendPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		// Invoke our SendPropertyChanged Event, if it is used
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Unlike the changing event, this one carries the real property name, taken from the
			// string each setter passes.
			if ((PropertyChanged != null))
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Not-null columns get defaults that satisfy their checks. Nullable codes, notes and
		/// Id_PROLAttivita stay null, and every EntityRef keeps its default, unassigned state.
		/// </summary>
		public PRTRMateriale()
		{
			_ChangeTracker = new ChangeTracker<PRTRMateriale>();
			_Cd_ARMisura = string.Empty;
			_Cd_MG_A = string.Empty;
			_Cd_MG_P = string.Empty;
			_Consumo = 0m;
			// Starts at 1 to match the column default and the FattoreToUM1 > 0 check. A 0 here
			// would fail ValidateCheck_CK_PrTRMateriale_FattoreToUM1.
			_FattoreToUM1 = 1m;
			_Sequenza = 0;
			_ValoreUnitario = 0m;
			// An 8-byte zero array, converted implicitly to Binary. The database replaces it with
			// the real row version on insert.
			_Ts = new byte[8];
			// The callbacks make every add or remove on Set_MGMov rewrite the child's back
			// reference to this entity.
			_Set_MGMov = new EntitySet<MGMov>(attach_MGMov, detach_MGMov);
		}

		/// <summary>
		/// Backing fields are hidden from the editor. Clone, the serialization callbacks and the
		/// reference setters write them directly, which skips the events and the foreign-key guards
		/// in the property setters.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_PRTRMateriale;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_AR;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_ARLotto;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_ARMisura;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_MG_A;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_MG_P;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_MGUbicazione_A;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _Cd_MGUbicazione_P;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _Consumo;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _FattoreToUM1;

		/// <summary>
		/// Nullable, but the serialization round trip maps null to 0 and back. A stored 0 therefore
		/// comes out of OnJsonDeserialized as null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		int? _Id_PROLAttivita;

		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Id_PRTRAttivita;

		[EditorBrowsable(EditorBrowsableState.Never)]
		string _NotePRTRMateriale;

		[EditorBrowsable(EditorBrowsableState.Never)]
		int _Sequenza;

		[EditorBrowsable(EditorBrowsableState.Never)]
		short _Tipo;

		[EditorBrowsable(EditorBrowsableState.Never)]
		decimal _ValoreUnitario;

		#region Columns

		/// <summary>
		/// The database generates the key. With AutoSync.OnInsert, LINQ to SQL reads the new value
		/// back after the insert, so it is meaningful only after a submit.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[Column(Storage = "_Id_PRTRMateriale", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
		public int Id_PRTRMateriale
		{
			get { return _Id_PRTRMateriale; }
			set
			{
				if (_Id_PRTRMateriale != value)
				{
					this.SendPropertyChanging();
					this._Id_PRTRMateriale = value;
					this.SendPropertyChanged("Id_PRTRMateriale");
				}
			}
		}

		/// <summary>
		/// Cd_AR feeds two associations, AR alone and AR with lot. The setter throws while either
		/// Ref_AR or Ref_ARLotto holds an entity, so a maintainer must change the key by assigning
		/// those references instead. The comparison uses the value after NullSafeTrimEnd.
		/// </summary>
		[ColumnEx(Length=20, Description="FK articolo ", VEName="AR", VEOtherKey="Cd_AR", CheckName="CK_PRTRMateriale_Cd_AR", CheckExpr="([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
		[Column(Storage = "_Cd_AR", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (_Cd_AR != value)
				{
					if (_Ref_AR.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_ARLotto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_AR = value;
					this.SendPropertyChanged("Cd_AR");
				}
			}
		}

		/// <summary>
		/// This is the second half of the composite key to ARLotto. Only that reference blocks the
		/// change, so it can be edited while Ref_AR is set.
		/// </summary>
		[ColumnEx(Length=20, Description="Codice del lotto", VEName="ARLotto", VEThisKey="Cd_AR,Cd_ARLotto", VEOtherKey="Cd_AR,Cd_ARLotto")]
		[Column(Storage = "_Cd_ARLotto", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARLotto
		{
			get { return _Cd_ARLotto; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (_Cd_ARLotto != value)
				{
					if (_Ref_ARLotto.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_ARLotto = value;
					this.SendPropertyChanged("Cd_ARLotto");
				}
			}
		}

		/// <summary>
		/// This is a not-null char(2) column. Null becomes an empty string on both read and write,
		/// and no trimming is applied, unlike the nullable codes.
		/// </summary>
		[ColumnEx(Length=2, VEName="ARMisura", VEOtherKey="Cd_ARMisura")]
		[Column(Storage = "_Cd_ARMisura", DbType = "char(2) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return _Cd_ARMisura ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (_Cd_ARMisura != value)
				{
					if (_Ref_ARMisura.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_ARMisura = value;
					this.SendPropertyChanged("Cd_ARMisura");
				}
			}
		}

		/// <summary>
		/// Shared by the MG_A and MgUbicazione_A associations, so either loaded reference blocks a
		/// direct change. Null is stored as an empty string.
		/// </summary>
		[ColumnEx(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PRTRMateriale_Cd_MG_A", CheckExpr="([Cd_MG_A]=upper([Cd_MG_A]) collate Latin1_General_CS_AS)")]
		[Column(Storage = "_Cd_MG_A", DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MG_A
		{
			get { return _Cd_MG_A ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (_Cd_MG_A != value)
				{
					if (_Ref_MG_A.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_MgUbicazione_A.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_MG_A = value;
					this.SendPropertyChanged("Cd_MG_A");
				}
			}
		}

		/// <summary>
		/// Mirrors Cd_MG_A for the P side. It is guarded by both Ref_MG_P and Ref_MgUbicazione_P.
		/// </summary>
		[ColumnEx(Length=5, VEName="MG", VEOtherKey="Cd_MG", CheckName="CK_PRTRMateriale_Cd_MG_P", CheckExpr="([Cd_MG_P]=upper([Cd_MG_P]) collate Latin1_General_CS_AS)")]
		[Column(Storage = "_Cd_MG_P", DbType = "char(5) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MG_P
		{
			get { return _Cd_MG_P ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
				if (_Cd_MG_P != value)
				{
					if (_Ref_MG_P.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					if (_Ref_MgUbicazione_P.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_MG_P = value;
					this.SendPropertyChanged("Cd_MG_P");
				}
			}
		}

		/// <summary>
		/// Together with Cd_MG_A it forms the composite key to MGUbicazione. Only
		/// Ref_MgUbicazione_A blocks this half.
		/// </summary>
		[ColumnEx(Length=20, VEName="MGUbicazione", VEThisKey="Cd_MG_A,Cd_MGUbicazione_A", VEOtherKey="Cd_MG,Cd_MGUbicazione", CheckName="CK_PRTRMateriale_Cd_MGUbicazione_A", CheckExpr="([Cd_MGUbicazione_A]=upper([Cd_MGUbicazione_A]) collate Latin1_General_CS_AS)")]
		[Column(Storage = "_Cd_MGUbicazione_A", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione_A
		{
			get { return _Cd_MGUbicazione_A; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (_Cd_MGUbicazione_A != value)
				{
					if (_Ref_MgUbicazione_A.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_MGUbicazione_A = value;
					this.SendPropertyChanged("Cd_MGUbicazione_A");
				}
			}
		}

		/// <summary>
		/// Paired with Cd_MG_P as the key to MGUbicazione and guarded only by Ref_MgUbicazione_P.
		/// </summary>
		[ColumnEx(Length=20, VEName="MGUbicazione", VEThisKey="Cd_MG_P,Cd_MGUbicazione_P", VEOtherKey="Cd_MG,Cd_MGUbicazione", CheckName="CK_PRTRMateriale_Cd_MGUbicazione_P", CheckExpr="([Cd_MGUbicazione_P]=upper([Cd_MGUbicazione_P]) collate Latin1_General_CS_AS)")]
		[Column(Storage = "_Cd_MGUbicazione_P", DbType = "varchar(20) Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string Cd_MGUbicazione_P
		{
			get { return _Cd_MGUbicazione_P; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (_Cd_MGUbicazione_P != value)
				{
					if (_Ref_MgUbicazione_P.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Cd_MGUbicazione_P = value;
					this.SendPropertyChanged("Cd_MGUbicazione_P");
				}
			}
		}

		/// <summary>
		/// The setter accepts any value. A negative amount is caught only by
		/// ValidateCheck_CK_PrTRMateriale_Consumo or by the database check.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="0", Description="Quantità consumata da questa attività", CheckName="CK_PrTRMateriale_Consumo", CheckExpr="([Consumo] >= 0)")]
		[Column(Storage = "_Consumo", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal Consumo
		{
			get { return _Consumo; }
			set
			{
				if (_Consumo != value)
				{
					this.SendPropertyChanging();
					this._Consumo = value;
					this.SendPropertyChanged("Consumo");
				}
			}
		}

		/// <summary>
		/// Zero or negative values are stored without complaint here. The &gt; 0 rule is enforced
		/// only by the validation method and the column check.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, DefaultTS="1", CheckName="CK_PrTRMateriale_FattoreToUM1", CheckExpr="([FattoreToUM1] > 0)")]
		[Column(Storage = "_FattoreToUM1", DbType = "numeric(18,8) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal FattoreToUM1
		{
			get { return _FattoreToUM1; }
			set
			{
				if (_FattoreToUM1 != value)
				{
					this.SendPropertyChanging();
					this._FattoreToUM1 = value;
					this.SendPropertyChanged("FattoreToUM1");
				}
			}
		}

		/// <summary>
		/// This id has no association, so no reference guards it. Whether it is null, together with
		/// Tipo, decides CK_PrTRMateriale_Tipo.
		/// </summary>
		[ColumnEx(Length=4, Precision=10)]
		[Column(Storage = "_Id_PROLAttivita", DbType = "int Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public int? Id_PROLAttivita
		{
			get { return _Id_PROLAttivita; }
			set
			{
				if (_Id_PROLAttivita != value)
				{
					this.SendPropertyChanging();
					this._Id_PROLAttivita = value;
					this.SendPropertyChanged("Id_PROLAttivita");
				}
			}
		}

		/// <summary>
		/// Holds the key of the owning PRTRAttivita. It can't be changed directly once
		/// Ref_PRTRAttivita holds an entity.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, Description="Trasferimento cui appartiene", VEName="PRTRAttivita", VEOtherKey="Id_PRTRAttivita")]
		[Column(Storage = "_Id_PRTRAttivita", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Id_PRTRAttivita
		{
			get { return _Id_PRTRAttivita; }
			set
			{
				if (_Id_PRTRAttivita != value)
				{
					if (_Ref_PRTRAttivita.HasLoadedOrAssignedValue)
						throw new ForeignKeyReferenceAlreadyHasValueException();
					this.SendPropertyChanging();
					this._Id_PRTRAttivita = value;
					this.SendPropertyChanged("Id_PRTRAttivita");
				}
			}
		}

		/// <summary>
		/// A text column, passed through NullSafeTrimEnd like the nullable codes, and turned back
		/// into null by the deserialization callback when it is empty.
		/// </summary>
		[ColumnEx(Length=16, Description="Campo note libero")]
		[Column(Storage = "_NotePRTRMateriale", DbType = "text Null", UpdateCheck = UpdateCheck.WhenChanged)]
		public string NotePRTRMateriale
		{
			get { return _NotePRTRMateriale; }
			set
			{
				value = value.NullSafeTrimEnd();
				if (_NotePRTRMateriale != value)
				{
					this.SendPropertyChanging();
					this._NotePRTRMateriale = value;
					this.SendPropertyChanged("NotePRTRMateriale");
				}
			}
		}

		/// <summary>
		/// The setter lets negative values through. ValidateCheck_CK_PrTRMateriale_Sequenza and the
		/// column check require &gt;= 0.
		/// </summary>
		[ColumnEx(Length=4, Precision=10, DefaultTS="0", Description="Per mantenere l'ordinamento", CheckName="CK_PrTRMateriale_Sequenza", CheckExpr="([Sequenza] >= 0)")]
		[Column(Storage = "_Sequenza", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public int Sequenza
		{
			get { return _Sequenza; }
			set
			{
				if (_Sequenza != value)
				{
					this.SendPropertyChanging();
					this._Sequenza = value;
					this.SendPropertyChanged("Sequenza");
				}
			}
		}

		/// <summary>
		/// Only Tipo 2 and Tipo 3 can pass CK_PrTRMateriale_Tipo. Tipo 3 also forces ValoreUnitario
		/// to 0 in CK_PrTRMateriale_ValoreUnitario.
		/// </summary>
		[ColumnEx(Length=2, Precision=5)]
		[Column(Storage = "_Tipo", DbType = "smallint Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public short Tipo
		{
			get { return _Tipo; }
			set
			{
				if (_Tipo != value)
				{
					this.SendPropertyChanging();
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}

		/// <summary>
		/// Any value is stored. The validation method requires exactly 0 when Tipo is 3 and &gt;= 0
		/// otherwise.
		/// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, DefaultTS="0")]
		[Column(Storage = "_ValoreUnitario", DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
		public decimal ValoreUnitario
		{
			get { return _ValoreUnitario; }
			set
			{
				if (_ValoreUnitario != value)
				{
					this.SendPropertyChanging();
					this._ValoreUnitario = value;
					this.SendPropertyChanged("ValoreUnitario");
				}
			}
		}

		#endregion

		/// <summary>
		/// This is the row-version column. LINQ to SQL uses it for optimistic concurrency and, with
		/// AutoSync.Always, refreshes it after every insert and update.
		/// </summary>
		[ColumnEx(Length=8)]
		[Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged, IsDbGenerated = true)]
		public Binary Ts
		{
			// The getter never returns null. A missing version reads as a new 8-byte zero value.
			get { return _Ts ?? new byte[8]; }
			set
			{
				value = value ?? new byte[8];
				// Binary's equality operators compare byte contents, so assigning an equal version
				// raises no events.
				if (_Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		Binary _Ts;

		#region Foreign Keys

		// Foreign keys

		private EntityRef<AR> _Ref_AR;
		/// <summary>
		/// These EntityRef fields keep their default, unassigned state until a reference setter
		/// runs or LINQ to SQL loads them. Their HasLoadedOrAssignedValue is what the key setters
		/// test before allowing a direct key edit.
		/// </summary>
		private EntityRef<ARLotto> _Ref_ARLotto;
		private EntityRef<ARMisura> _Ref_ARMisura;
		private EntityRef<MG> _Ref_MG_A;
		private EntityRef<MG> _Ref_MG_P;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_A;
		private EntityRef<MGUbicazione> _Ref_MgUbicazione_P;
		private EntityRef<PRTRAttivita> _Ref_PRTRAttivita;

		/// <summary>
		/// Holds the MGMov rows whose Id_PRTRMateriale points at this row. The constructor creates
		/// it with the attach and detach callbacks.
		/// </summary>
		private EntitySet<MGMov> _Set_MGMov;

		#endregion

		#region Foreign Key Properties

		/// <summary>
		/// The block also runs when the same value is assigned but nothing was assigned before, so
		/// assigning null to a fresh entity still clears _Cd_AR. The old reference is cleared
		/// before removal from the parent's set, so a nested assignment back to this property
		/// during that removal sees null against null and does nothing. Clearing only nulls _Cd_AR
		/// and leaves _Cd_ARLotto as it was.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public AR Ref_AR
		{
			get
			{
				return _Ref_AR.Entity;
			}
			set
			{
				AR previousValue = this._Ref_AR.Entity;
				if (previousValue != value || this._Ref_AR.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_AR.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					_Ref_AR.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale.Add(this);
						_Cd_AR = value.Cd_AR;
					}
					else
						_Cd_AR = null;

					this.SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Copies both key parts from the lot and overwrites _Cd_AR as well. Whichever of Ref_AR
		/// and Ref_ARLotto is assigned last decides the stored Cd_AR.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return _Ref_ARLotto.Entity;
			}
			set
			{
				ARLotto previousValue = this._Ref_ARLotto.Entity;
				if (previousValue != value || this._Ref_ARLotto.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_ARLotto.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					_Ref_ARLotto.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale.Add(this);
						_Cd_AR = value.Cd_AR;
						_Cd_ARLotto = value.Cd_ARLotto;
					}
					else
					{
						_Cd_AR = null;
						_Cd_ARLotto = null;
					}

					this.SendPropertyChanged("Ref_ARLotto");
				}
			}
		}

		/// <summary>
		/// Clearing this reference sets _Cd_ARMisura to null, which the Cd_ARMisura getter then
		/// reports as an empty string.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return _Ref_ARMisura.Entity;
			}
			set
			{
				ARMisura previousValue = this._Ref_ARMisura.Entity;
				if (previousValue != value || this._Ref_ARMisura.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_ARMisura.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					_Ref_ARMisura.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale.Add(this);
						_Cd_ARMisura = value.Cd_ARMisura;
					}
					else
						_Cd_ARMisura = null;

					this.SendPropertyChanged("Ref_ARMisura");
				}
			}
		}

		/// <summary>
		/// Registers in the warehouse's Set_PRTRMateriale_A, a list separate from the P side, so
		/// one warehouse can appear as both A and P for the same row.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MG_A", Storage="_Ref_MG_A", ThisKey="Cd_MG_A", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public MG Ref_MG_A
		{
			get
			{
				return _Ref_MG_A.Entity;
			}
			set
			{
				MG previousValue = this._Ref_MG_A.Entity;
				if (previousValue != value || this._Ref_MG_A.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_MG_A.Entity = null;
						previousValue.Set_PRTRMateriale_A.Remove(this);
					}

					_Ref_MG_A.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale_A.Add(this);
						_Cd_MG_A = value.Cd_MG;
					}
					else
						_Cd_MG_A = null;

					this.SendPropertyChanged("Ref_MG_A");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_MG_A, using the warehouse's Set_PRTRMateriale_P list and the
		/// _Cd_MG_P field.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MG_P", Storage="_Ref_MG_P", ThisKey="Cd_MG_P", OtherKey="Cd_MG", IsForeignKey=true)]
		[ColumnRef(CanBeNull=false)]
		public MG Ref_MG_P
		{
			get
			{
				return _Ref_MG_P.Entity;
			}
			set
			{
				MG previousValue = this._Ref_MG_P.Entity;
				if (previousValue != value || this._Ref_MG_P.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_MG_P.Entity = null;
						previousValue.Set_PRTRMateriale_P.Remove(this);
					}

					_Ref_MG_P.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale_P.Add(this);
						_Cd_MG_P = value.Cd_MG;
					}
					else
						_Cd_MG_P = null;

					this.SendPropertyChanged("Ref_MG_P");
				}
			}
		}

		/// <summary>
		/// Writes both _Cd_MG_A and _Cd_MGUbicazione_A from the location. For example, after
		/// Ref_MG_A is set to warehouse X, assigning a location in warehouse Y leaves _Cd_MG_A
		/// equal to Y while Ref_MG_A still holds X.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MGUbicazione_A", Storage="_Ref_MgUbicazione_A", ThisKey="Cd_MG_A,Cd_MGUbicazione_A", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public MGUbicazione Ref_MgUbicazione_A
		{
			get
			{
				return _Ref_MgUbicazione_A.Entity;
			}
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione_A.Entity;
				if (previousValue != value || this._Ref_MgUbicazione_A.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_MgUbicazione_A.Entity = null;
						previousValue.Set_PrTRMateriale_MGUbicazione_A.Remove(this);
					}

					_Ref_MgUbicazione_A.Entity = value;

					if (value != null)
					{
						value.Set_PrTRMateriale_MGUbicazione_A.Add(this);
						_Cd_MG_A = value.Cd_MG;
						_Cd_MGUbicazione_A = value.Cd_MGUbicazione;
					}
					else
					{
						_Cd_MG_A = null;
						_Cd_MGUbicazione_A = null;
					}

					this.SendPropertyChanged("Ref_MgUbicazione_A");
				}
			}
		}

		/// <summary>
		/// Mirrors Ref_MgUbicazione_A for the P pair. The later of Ref_MG_P and this setter decides
		/// _Cd_MG_P.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_MGUbicazione_P", Storage="_Ref_MgUbicazione_P", ThisKey="Cd_MG_P,Cd_MGUbicazione_P", OtherKey="Cd_MG,Cd_MGUbicazione", IsForeignKey=true)]
		[ColumnRef(CanBeNull=true)]
		public MGUbicazione Ref_MgUbicazione_P
		{
			get
			{
				return _Ref_MgUbicazione_P.Entity;
			}
			set
			{
				MGUbicazione previousValue = this._Ref_MgUbicazione_P.Entity;
				if (previousValue != value || this._Ref_MgUbicazione_P.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_MgUbicazione_P.Entity = null;
						previousValue.Set_PrTRMateriale_MGUbicazione_P.Remove(this);
					}

					_Ref_MgUbicazione_P.Entity = value;

					if (value != null)
					{
						value.Set_PrTRMateriale_MGUbicazione_P.Add(this);
						_Cd_MG_P = value.Cd_MG;
						_Cd_MGUbicazione_P = value.Cd_MGUbicazione;
					}
					else
					{
						_Cd_MG_P = null;
						_Cd_MGUbicazione_P = null;
					}

					this.SendPropertyChanged("Ref_MgUbicazione_P");
				}
			}
		}

		/// <summary>
		/// DeleteOnNull means LINQ to SQL deletes this row at submit when the reference is set to
		/// null. Clearing it also resets _Id_PRTRAttivita to 0.
		/// </summary>
		[Association(Name="FK_PrTRMateriale_PrTRAttivita", Storage="_Ref_PRTRAttivita", ThisKey="Id_PRTRAttivita", OtherKey="Id_PRTRAttivita", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		[ColumnRef(CanBeNull=false)]
		public PRTRAttivita Ref_PRTRAttivita
		{
			get
			{
				return _Ref_PRTRAttivita.Entity;
			}
			set
			{
				PRTRAttivita previousValue = this._Ref_PRTRAttivita.Entity;
				if (previousValue != value || this._Ref_PRTRAttivita.HasLoadedOrAssignedValue == false)
				{
					this.SendPropertyChanging();

					if (previousValue != null)
					{
						_Ref_PRTRAttivita.Entity = null;
						previousValue.Set_PRTRMateriale.Remove(this);
					}

					_Ref_PRTRAttivita.Entity = value;

					if (value != null)
					{
						value.Set_PRTRMateriale.Add(this);
						_Id_PRTRAttivita = value.Id_PRTRAttivita;
					}
					else
						_Id_PRTRAttivita = default(int);

					this.SendPropertyChanged("Ref_PRTRAttivita");
				}
			}
		}

		#endregion

		#region Association Methods

		/// <summary>
		/// The setter calls Assign on the existing set instead of replacing the instance, so the
		/// callbacks from the constructor stay wired.
		/// </summary>
		[Association(Name="FK_MGMov_PrTRMateriale", Storage="_Set_MGMov", ThisKey="Id_PRTRMateriale", OtherKey="Id_PRTRMateriale")]
		public EntitySet<MGMov> Set_MGMov
		{
			get { return _Set_MGMov; }
			set { _Set_MGMov.Assign(value); }
		}

		/// <summary>
		/// Raises the changing event on this row, then points the child's Ref_PRTRMateriale at it.
		/// </summary>
		private void attach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRTRMateriale = this;
		}

		/// <summary>
		/// Raises the changing event, then sets the removed child's Ref_PRTRMateriale to null.
		/// </summary>
		private void detach_MGMov(MGMov entity)
		{
			this.SendPropertyChanging();
			entity.Ref_PRTRMateriale = null;
		}

		#endregion

		/// <summary>
		/// Throws when the context has deferred loading enabled. Otherwise it attaches this row
		/// through AttachEntity, and only for a pending insert does it call AttachToContext on each
		/// MGMov child. For any other ChangeAction the children are left as they are.
		/// </summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled)
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			dc.AttachEntity(this);
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_MGMov.ForEach(e => 
				{
					e.AttachToContext(dc);
				});
			}
		}

		#region Cloning

		/// <summary>
		/// Copies only the column fields, without events. References and MGMov children are not
		/// copied, the clone gets its own new tracker and empty set from the constructor, and _Ts
		/// refers to the same Binary instance.
		/// </summary>
		public PRTRMateriale Clone()
		{
			return new PRTRMateriale()
			{
				_Id_PRTRMateriale = this._Id_PRTRMateriale,
				_Cd_AR = this._Cd_AR,
				_Cd_ARLotto = this._Cd_ARLotto,
				_Cd_ARMisura = this._Cd_ARMisura,
				_Cd_MG_A = this._Cd_MG_A,
				_Cd_MG_P = this._Cd_MG_P,
				_Cd_MGUbicazione_A = this._Cd_MGUbicazione_A,
				_Cd_MGUbicazione_P = this._Cd_MGUbicazione_P,
				_Consumo = this._Consumo,
				_FattoreToUM1 = this._FattoreToUM1,
				_Id_PROLAttivita = this._Id_PROLAttivita,
				_Id_PRTRAttivita = this._Id_PRTRAttivita,
				_NotePRTRMateriale = this._NotePRTRMateriale,
				_Sequenza = this._Sequenza,
				_Tipo = this._Tipo,
				_ValoreUnitario = this._ValoreUnitario,
				_Ts = this._Ts,
			};
		}
		#endregion

		#region Serialization
				#region Serialization methods

		/// <summary>
		/// This rewrites the entity's own fields, not a copy: null codes and notes become empty
		/// strings and a null Id_PROLAttivita becomes 0, until OnJsonSerialized turns them back into
		/// null.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			// Json.NET and the runtime formatters run these StreamingContext callbacks around
			// serialization. The not-null codes Cd_ARMisura, Cd_MG_A and Cd_MG_P are left alone
			// here.
			_Cd_AR = _Cd_AR.NullSafeTrimEnd() ?? string.Empty;
			_Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd() ?? string.Empty;
			_Cd_MGUbicazione_A = _Cd_MGUbicazione_A.NullSafeTrimEnd() ?? string.Empty;
			_Cd_MGUbicazione_P = _Cd_MGUbicazione_P.NullSafeTrimEnd() ?? string.Empty;
			_Id_PROLAttivita = _Id_PROLAttivita ?? 0;
			_NotePRTRMateriale = _NotePRTRMateriale.NullSafeTrimEnd() ?? string.Empty;
		}

		/// <summary>
		/// Runs the deserialization normalization on the live object, turning the temporary empty
		/// strings and 0 back into nulls once writing is done.
		/// </summary>
		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			this.OnJsonDeserialized(context);
		}

		/// <summary>
		/// Intentionally empty. All normalization happens after the fields are filled.
		/// </summary>
		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		/// <summary>
		/// After trimming, empty strings become null and an Id_PROLAttivita of 0 becomes null. For
		/// example, a null Id_PROLAttivita is written as 0, read back as 0, and restored here to
		/// null.
		/// </summary>
		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			_Cd_AR = _Cd_AR.NullSafeTrimEnd();
			_Cd_ARLotto = _Cd_ARLotto.NullSafeTrimEnd();
			_Cd_MGUbicazione_A = _Cd_MGUbicazione_A.NullSafeTrimEnd();
			_Cd_MGUbicazione_P = _Cd_MGUbicazione_P.NullSafeTrimEnd();
			_NotePRTRMateriale = _NotePRTRMateriale.NullSafeTrimEnd();

			if (_Cd_AR == string.Empty) _Cd_AR = null;
			if (_Cd_ARLotto == string.Empty) _Cd_ARLotto = null;
			if (_Cd_MGUbicazione_A == string.Empty) _Cd_MGUbicazione_A = null;
			if (_Cd_MGUbicazione_P == string.Empty) _Cd_MGUbicazione_P = null;
			if (_Id_PROLAttivita == 0) _Id_PROLAttivita = null;
			if (_NotePRTRMateriale == string.Empty) _NotePRTRMateriale = null;
		}

		#endregion

		#endregion
		#region Primary Key and Finders

		/// <summary>
		/// Both PK list properties return the same static list instance from PK.Columns, so
		/// changing it changes the key list for every caller.
		/// </summary>
		public static List<string> PKList1 { get { return PK.Columns; } }
		public List<string> PKList2        { get { return PK.Columns; } }
		/// <summary>
		/// The key in three shapes: boxed PK, typed PK, and an object array that matches the
		/// PK(object[]) constructor used by the array-based finders.
		/// </summary>
		public object      PK0             { get { return new PK(Id_PRTRMateriale); } }
		public PK          PK1             { get { return new PK(Id_PRTRMateriale); } }
		public object[]    PK2             { get { return new object[]{Id_PRTRMateriale}; }}


		/// <summary>
		/// A key object for this table with a single int column, usable anywhere an IPK is
		/// expected.
		/// </summary>
		public class PK : IPK
		{
			public PK(int Id_PRTRMateriale)
			{
				this.Id_PRTRMateriale = Id_PRTRMateriale;
			}

			public static List<string> Columns { get { return columns; }	}
			static List<string> columns = new List<string>(){"Id_PRTRMateriale"};

			public int Id_PRTRMateriale;

			/// <summary>
			/// Unboxes the first element as int. An empty array, a null element or a boxed type
			/// other than int throws instead of converting.
			/// </summary>
			public PK(object[] pk)
			{
				Id_PRTRMateriale = (int)pk[0];
			}

			/// <summary>
			/// Without an extra filter the result is just the key clause. Otherwise the key clause
			/// and the filter go to Merge with the pattern "({0}) &amp;&amp; ({1})", so the filter
			/// is parenthesized and ANDed with the key.
			/// </summary>
			public string ToDLinqWhere (string extraFilter = null)
			{
				var whereClause = "Id_PRTRMateriale = " + Id_PRTRMateriale.ToDLinq();
				if (extraFilter.IsNullOrWhiteSpace()) 
					return whereClause;
				return "({0}) && ({1})".Merge(whereClause, extraFilter);
			}

			public override string ToString()
			{
				return this.Id_PRTRMateriale.ToString();
			}
		}

		/// <summary>
		/// Returns an unexecuted query. The public finders add the optional dynamic filter and
		/// projection before it runs.
		/// </summary>
		static IQueryable<PRTRMateriale> findByPK(DC dc, int Id_PRTRMateriale)
		{
			return dc.PRTRMateriale.Where(e => e.Id_PRTRMateriale == Id_PRTRMateriale);
		}

		/// <summary>
		/// extraWhere is a Dynamic LINQ string. An empty string is not null and is still passed to
		/// Where. Returns null when no row matches.
		/// </summary>
		public static PRTRMateriale FindByPK(DC dc, int Id_PRTRMateriale, string extraWhere = null)
		{
			var query = findByPK(dc, Id_PRTRMateriale);
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the typed key and delegates to the int overload.
		/// </summary>
		public static PRTRMateriale FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Id_PRTRMateriale, extraWhere);
		}

		/// <summary>
		/// Builds a PK from the array first, so the array rules of the PK(object[]) constructor
		/// apply here.
		/// </summary>
		public static PRTRMateriale FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pk), extraWhere);
		}

		/// <summary>
		/// Dynamic LINQ applies extraWhere before the projection, so it can name any member of the
		/// entity. For example, projecting "Id_PRTRMateriale" and filtering on Tipo works. The
		/// result is the first row, or null when none match.
		/// </summary>
		public static object FindByPK(DC dc, string projection, int Id_PRTRMateriale, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_PRTRMateriale);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			// Casting to IEnumerable<object> executes the query and materializes the matches.
			// Because the key filter allows at most one row, the list has zero or one element.
			var result = ((IEnumerable<object>)query).ToList();
			if (result.Count == 0)
				return null;
			return result[0];
		}
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_PRTRMateriale, extraWhere);
		}
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query but runs its SQL command directly and
		/// returns the open DbDataReader. The caller owns the reader and must dispose it.
		/// </summary>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_PRTRMateriale, string extraWhere = null)
		{
			IQueryable query = findByPK(dc, Id_PRTRMateriale);
			if (extraWhere != null)
				query = query.Where(extraWhere);
			if (projection != null)
				query = query.Select("new(" + projection + ")");
			return dc.GetCommand(query).ExecuteReader();
		}
		public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_PRTRMateriale, extraWhere);
		}
		/// <summary>
		/// The array-key variant of FindByPK1, converted through PK(object[]).
		/// </summary>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}

		#endregion
		#region Table ToString

		/// <summary>
		/// Shows only the key. An unsaved row shows 0 until the insert syncs the generated value.
		/// </summary>
		public override string ToString()
		{
			return string.Format("PRTRMateriale(Id_PRTRMateriale: {0})", _Id_PRTRMateriale);
		}
		#endregion
		#region Checks

		/// <summary>
		/// Runs every check without stopping at the first failure and appends each failing check
		/// name to messages. When messages is null, a private list is used that the caller never
		/// sees. For example, FattoreToUM1 = 0 and Sequenza = -1 add two names and return false.
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			if (messages == null) messages = new List<string>();
			bool result = true;

			if (!ValidateCheck_CK_PrTRMateriale_AR_ARLotto(messages)) result = false;
			if (!ValidateCheck_CK_PRTRMateriale_Cd_AR(messages)) result = false;
			if (!ValidateCheck_CK_PRTRMateriale_Cd_MG_A(messages)) result = false;
			if (!ValidateCheck_CK_PRTRMateriale_Cd_MG_P(messages)) result = false;
			if (!ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_A(messages)) result = false;
			if (!ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_P(messages)) result = false;
			if (!ValidateCheck_CK_PrTRMateriale_Consumo(messages)) result = false;
			if (!ValidateCheck_CK_PrTRMateriale_FattoreToUM1(messages)) result = false;
			if (!ValidateCheck_CK_PrTRMateriale_Sequenza(messages)) result = false;
			if (!ValidateCheck_CK_PrTRMateriale_Tipo(messages)) result = false;
			if (!ValidateCheck_CK_PrTRMateriale_ValoreUnitario(messages)) result = false;
			return result;
		}

		/// <summary>
		/// Reads the normalized properties. The check fails only when Cd_AR is null and Cd_ARLotto
		/// is not, so a lot can't be set without an article.
		/// </summary>
		[CheckInfo(Name="CK_PrTRMateriale_AR_ARLotto", SourceTS = "!!{0}.Cd_AR.trimEnd() && !!{0}.Cd_ARLotto.trimEnd() || !{0}.Cd_AR.trimEnd()", Message="", Columns="Cd_AR,Cd_ARLotto")]
		public bool ValidateCheck_CK_PrTRMateriale_AR_ARLotto(List<string> messages)
		{
			var clientValidation = (Cd_AR == null && Cd_ARLotto == null || Cd_AR != null);
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_AR_ARLotto");
			return false;
		}
		[CheckInfo(Name="CK_PRTRMateriale_Cd_AR", SourceTS = "{0}.Cd_AR.trimEnd().isUpperCase()", Message="", Columns="Cd_AR")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_AR(List<string> messages)
		{
			// The nullable code goes through NIsUpper and then IsNotFalse. The server-side form in
			// the property's CheckExpr requires the value to equal its upper-case form under a
			// case-sensitive collation.
			var clientValidation = Cd_AR.NIsUpper().IsNotFalse();
			if (clientValidation)
				return true;
			messages.Add("CK_PRTRMateriale_Cd_AR");
			return false;
		}
		[CheckInfo(Name="CK_PRTRMateriale_Cd_MG_A", SourceTS = "{0}.Cd_MG_A.trimEnd().isUpperCase()", Message="", Columns="Cd_MG_A")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MG_A(List<string> messages)
		{
			// The not-null warehouse codes use NnIsUpper directly. The getter has already replaced
			// null with an empty string.
			var clientValidation = Cd_MG_A.NnIsUpper();
			if (clientValidation)
				return true;
			messages.Add("CK_PRTRMateriale_Cd_MG_A");
			return false;
		}
		[CheckInfo(Name="CK_PRTRMateriale_Cd_MG_P", SourceTS = "{0}.Cd_MG_P.trimEnd().isUpperCase()", Message="", Columns="Cd_MG_P")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MG_P(List<string> messages)
		{
			var clientValidation = Cd_MG_P.NnIsUpper();
			if (clientValidation)
				return true;
			messages.Add("CK_PRTRMateriale_Cd_MG_P");
			return false;
		}
		[CheckInfo(Name="CK_PRTRMateriale_Cd_MGUbicazione_A", SourceTS = "{0}.Cd_MGUbicazione_A.trimEnd().isUpperCase()", Message="", Columns="Cd_MGUbicazione_A")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_A(List<string> messages)
		{
			// Same helper pair as the Cd_AR check, applied to the nullable location code.
			var clientValidation = Cd_MGUbicazione_A.NIsUpper().IsNotFalse();
			if (clientValidation)
				return true;
			messages.Add("CK_PRTRMateriale_Cd_MGUbicazione_A");
			return false;
		}
		[CheckInfo(Name="CK_PRTRMateriale_Cd_MGUbicazione_P", SourceTS = "{0}.Cd_MGUbicazione_P.trimEnd().isUpperCase()", Message="", Columns="Cd_MGUbicazione_P")]
		public bool ValidateCheck_CK_PRTRMateriale_Cd_MGUbicazione_P(List<string> messages)
		{
			// Mirrors the A-side location check for Cd_MGUbicazione_P.
			var clientValidation = Cd_MGUbicazione_P.NIsUpper().IsNotFalse();
			if (clientValidation)
				return true;
			messages.Add("CK_PRTRMateriale_Cd_MGUbicazione_P");
			return false;
		}
		[CheckInfo(Name="CK_PrTRMateriale_Consumo", SourceTS = "{0}.Consumo >= 0", Message="", Columns="Consumo")]
		public bool ValidateCheck_CK_PrTRMateriale_Consumo(List<string> messages)
		{
			// Zero consumption is allowed, and only negatives fail.
			var clientValidation = (Consumo >= 0);
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_Consumo");
			return false;
		}
		[CheckInfo(Name="CK_PrTRMateriale_FattoreToUM1", SourceTS = "{0}.FattoreToUM1 > 0", Message="", Columns="FattoreToUM1")]
		public bool ValidateCheck_CK_PrTRMateriale_FattoreToUM1(List<string> messages)
		{
			// Strictly positive. The constructor default of 1 passes, and 0 fails.
			var clientValidation = (FattoreToUM1 > 0);
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_FattoreToUM1");
			return false;
		}
		[CheckInfo(Name="CK_PrTRMateriale_Sequenza", SourceTS = "{0}.Sequenza >= 0", Message="", Columns="Sequenza")]
		public bool ValidateCheck_CK_PrTRMateriale_Sequenza(List<string> messages)
		{
			var clientValidation = (Sequenza >= 0);
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_Sequenza");
			return false;
		}
		[CheckInfo(Name="CK_PrTRMateriale_Tipo", SourceTS = "{0}.Tipo === 2 && !!{0}.Id_PROLAttivita && !{0}.Cd_AR.trimEnd() || {0}.Tipo === 3 && !{0}.Id_PROLAttivita && !!{0}.Cd_ARLotto.trimEnd()", Message="", Columns="Cd_AR,Cd_ARLotto,Id_PROLAttivita,Tipo")]
		public bool ValidateCheck_CK_PrTRMateriale_Tipo(List<string> messages)
		{
			// && binds tighter than ||, so there are exactly two passing shapes. Tipo 2 needs
			// Id_PROLAttivita null and Cd_AR set. Tipo 3 needs Id_PROLAttivita set and Cd_ARLotto
			// null. For example, Tipo 3 with Id_PROLAttivita 5 and no lot passes, and any other
			// Tipo always fails.
			var clientValidation = (Tipo == 2 && (Id_PROLAttivita == null) && (Cd_AR != null) || Tipo == 3 && (Id_PROLAttivita != null) && (Cd_ARLotto == null));
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_Tipo");
			return false;
		}
		[CheckInfo(Name="CK_PrTRMateriale_ValoreUnitario", SourceTS = "{0}.Tipo === 3 && !{0}.ValoreUnitario || {0}.Tipo !== 3 && {0}.ValoreUnitario >= 0", Message="", Columns="Tipo,ValoreUnitario")]
		public bool ValidateCheck_CK_PrTRMateriale_ValoreUnitario(List<string> messages)
		{
			// For example, Tipo 2 with ValoreUnitario 1.5 passes, Tipo 3 with 1.5 fails, and Tipo
			// 3 with 0 passes.
			var clientValidation = (Tipo == 3 && ValoreUnitario == 0 || Tipo != 3 && ValoreUnitario >= 0);
			if (clientValidation)
				return true;
			messages.Add("CK_PrTRMateriale_ValoreUnitario");
			return false;
		}
		#endregion
	}
}
