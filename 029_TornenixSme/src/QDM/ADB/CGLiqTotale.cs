// Entity of dbo.CGLiqTotale, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CGLiqTotale.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// A child-only entity keyed by a database identity. It holds three foreign keys, to CGLiqIva,
	/// Aliquota and CGRegistro, and no child sets.
	/// </summary>
	[Table(Name="dbo.CGLiqTotale")]
	[TableEx(Description="dbo.CGLiqTotale", IsView=false, PrimaryKeys="Id_CGLiqTotale")]
	[Serializable]
	public class CGLiqTotale : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGLiqTotale>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// This stays 0 on a new instance until the database assigns a value on insert.
		/// </summary>
		private int _Id_CGLiqTotale;
		private int _Id_CGLiqIva;
		private string _Cd_Aliquota;
		private string _Cd_CGRegistro;
		/// <summary>
		/// The three references are filled only when loaded or assigned. Each setter below writes
		/// the matching key field together with the reference.
		/// </summary>
		private EntityRef<CGLiqIva> _Ref_CGLiqIva;
		private EntityRef<Aliquota> _Ref_Aliquota;
		private EntityRef<CGRegistro> _Ref_CGRegistro;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGLiqTotale> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CGLiqTotale()
		{
			// With no EntitySets to wire, only the change tracker is created here.
			_ChangeTracker = new ChangeTracker<CGLiqTotale>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// A deferred-loading context is refused before the attach.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// With no child sets, the entity is attached alone whatever its ChangeAction; there is
			// nothing to cascade.
			dc.AttachEntity(this);
		}

		/// <summary>
		/// IsDbGenerated leaves the value to the database on insert, and AutoSync.OnInsert reads
		/// the generated number back into this property afterwards. UpdateCheck.Never keeps it out
		/// of update conflict checks.
		/// </summary>
		[Column(Storage="_Id_CGLiqTotale", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_CGLiqTotale
		{
			get { return _Id_CGLiqTotale; }
			set { if (_Id_CGLiqTotale != value) { SendPropertyChanging(); _Id_CGLiqTotale = value; SendPropertyChanged("Id_CGLiqTotale"); } }
		}

		/// <summary>
		/// A not-null int foreign key to CGLiqIva. It reads 0 until it is set directly or through
		/// Ref_CGLiqIva.
		/// </summary>
		[Column(Storage="_Id_CGLiqIva", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CGLiqIva
		{
			get { return _Id_CGLiqIva; }
			set { if (_Id_CGLiqIva != value) { SendPropertyChanging(); _Id_CGLiqIva = value; SendPropertyChanged("Id_CGLiqIva"); } }
		}

		/// <summary>
		/// A not-null char(3) foreign key to Aliquota, written directly or through Ref_Aliquota.
		/// </summary>
		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return _Cd_Aliquota; }
			set { if (_Cd_Aliquota != value) { SendPropertyChanging(); _Cd_Aliquota = value; SendPropertyChanged("Cd_Aliquota"); } }
		}

		/// <summary>
		/// A nullable char(2) foreign key, the only optional one here, so Ref_CGRegistro may
		/// legitimately stay null.
		/// </summary>
		[Column(Storage="_Cd_CGRegistro", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGRegistro
		{
			get { return _Cd_CGRegistro; }
			set { if (_Cd_CGRegistro != value) { SendPropertyChanging(); _Cd_CGRegistro = value; SendPropertyChanged("Cd_CGRegistro"); } }
		}

		[Association(Name="FK_CGLiqTotale_Id_CGliqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true)]
		public CGLiqIva Ref_CGLiqIva
		{
			get { return _Ref_CGLiqIva.Entity; }
			set
			{
				CGLiqIva previousValue = _Ref_CGLiqIva.Entity;
				// The HasLoadedOrAssignedValue test lets a first assignment run even when value
				// equals the current null.
				if (previousValue != value || !_Ref_CGLiqIva.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before Remove, so a callback from the old parent
					// that sets this property to null finds nothing left to do.
					if (previousValue != null) { _Ref_CGLiqIva.Entity = null; previousValue.Set_CGLiqTotale.Remove(this); }
					_Ref_CGLiqIva.Entity = value;
					// The parent's Id_CGLiqIva is copied after adding: a CGLiqIva with Id_CGLiqIva
					// 12 sets this field to 12. Clearing the reference resets it to 0, the int
					// default, not to null.
					if (value != null) { value.Set_CGLiqTotale.Add(this); _Id_CGLiqIva = value.Id_CGLiqIva; }
					else { _Id_CGLiqIva = default(int); }
					SendPropertyChanged("Ref_CGLiqIva");
				}
			}
		}

		[Association(Name="FK_CGLiqTotale_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get { return _Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota.Entity;
				// The same guard as above: an unchanged reference that is already loaded is
				// skipped.
				if (previousValue != value || !_Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota.Entity = null; previousValue.Set_CGLiqTotale.Remove(this); }
					_Ref_Aliquota.Entity = value;
					// This copies Cd_Aliquota from the new parent, or sets it to null when the
					// reference is cleared. Only "Ref_Aliquota" is reported as changed, not
					// Cd_Aliquota.
					if (value != null) { value.Set_CGLiqTotale.Add(this); _Cd_Aliquota = value.Cd_Aliquota; }
					else { _Cd_Aliquota = default(string); }
					SendPropertyChanged("Ref_Aliquota");
				}
			}
		}

		[Association(Name="FK_CGLiqTotale_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro
		{
			get { return _Ref_CGRegistro.Entity; }
			set
			{
				CGRegistro previousValue = _Ref_CGRegistro.Entity;
				// Skipped when the same CGRegistro is already loaded or assigned.
				if (previousValue != value || !_Ref_CGRegistro.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGRegistro.Entity = null; previousValue.Set_CGLiqTotale.Remove(this); }
					_Ref_CGRegistro.Entity = value;
					// Adding before copying the key keeps the two sides linked. Setting null
					// empties Cd_CGRegistro, which this column allows.
					if (value != null) { value.Set_CGLiqTotale.Add(this); _Cd_CGRegistro = value.Cd_CGRegistro; }
					else { _Cd_CGRegistro = default(string); }
					SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
	}
}
