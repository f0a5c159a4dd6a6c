// Entity of dbo.CGCausaleAuto, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CGCausaleAuto.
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
	/// Maps one row of dbo.CGCausaleAuto for LINQ to SQL: a database-generated identity plus four
	/// nullable char codes, each paired with an EntityRef to the row it points at. Every scalar
	/// setter acts only when the value differs, raising PropertyChanging before the store and
	/// PropertyChanged with the property name after, so the data context's change tracking sees
	/// each edit. Each reference setter keeps both ends of its association in step: it leaves the
	/// old parent's Set_CGCausaleAuto, joins the new one and copies that parent's code into the
	/// matching code field. AttachToContext hands the entity to a DC whose deferred loading is off.
	/// </summary>
	[Table(Name="dbo.CGCausaleAuto")]
	[TableEx(Description="dbo.CGCausaleAuto", IsView=false, PrimaryKeys="Id_CGCausaleAuto")]
	[Serializable]
	public class CGCausaleAuto : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGCausaleAuto>
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// no allocation happens per change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_CGCausaleAuto;
		private string _Cd_CGCausale;
		private string _Cd_CGConto;
		private string _Cd_CF;
		private string _Cd_Aliquota;
		private EntityRef<CGCausale> _Ref_CGCausale;
		private EntityRef<CGConto> _Ref_CGConto;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<Aliquota> _Ref_Aliquota;

		/// <summary>
		/// Json.NET writes this under "$ChangeTracker"; the constructor always creates one, so it
		/// is non-null unless replaced afterwards.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGCausaleAuto> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CGCausaleAuto()
		{
			_ChangeTracker = new ChangeTracker<CGCausaleAuto>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// The check runs before AttachEntity, so a context with deferred loading on leaves the
			// entity unattached and the caller gets an exception.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// The database assigns the key on insert and AutoSync.OnInsert reads it back into this
		/// field; UpdateCheck.Never keeps it out of concurrency checks on update.
		/// </summary>
		[Column(Storage="_Id_CGCausaleAuto", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_CGCausaleAuto
		{
			get { return _Id_CGCausaleAuto; }
			set { if (_Id_CGCausaleAuto != value) { SendPropertyChanging(); _Id_CGCausaleAuto = value; SendPropertyChanged("Id_CGCausaleAuto"); } }
		}

		/// <summary>
		/// Code columns take part in an update's concurrency check only when modified; setting one
		/// directly leaves _Ref_CGCausale untouched here, so the code and the reference can
		/// disagree until the reference is set.
		/// </summary>
		[Column(Storage="_Cd_CGCausale", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGCausale
		{
			get { return _Cd_CGCausale; }
			set { if (_Cd_CGCausale != value) { SendPropertyChanging(); _Cd_CGCausale = value; SendPropertyChanged("Cd_CGCausale"); } }
		}

		[Column(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto
		{
			get { return _Cd_CGConto; }
			set { if (_Cd_CGConto != value) { SendPropertyChanging(); _Cd_CGConto = value; SendPropertyChanged("Cd_CGConto"); } }
		}

		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return _Cd_CF; }
			set { if (_Cd_CF != value) { SendPropertyChanging(); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		[Column(Storage="_Cd_Aliquota", DbType="char(3) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return _Cd_Aliquota; }
			set { if (_Cd_Aliquota != value) { SendPropertyChanging(); _Cd_Aliquota = value; SendPropertyChanged("Cd_Aliquota"); } }
		}

		[Association(Name="FK_CGCausaleAuto_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
			get { return _Ref_CGCausale.Entity; }
			set
			{
				CGCausale previousValue = _Ref_CGCausale.Entity;
				// HasLoadedOrAssignedValue lets a first assignment run even when it equals the
				// current value, e.g. null on a new entity still clears _Cd_CGCausale and raises
				// both events.
				if (previousValue != value || !_Ref_CGCausale.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The old link is cut on this side first and then removed from the old
					// parent's set, so neither end keeps pointing at the other.
					if (previousValue != null) { _Ref_CGCausale.Entity = null; previousValue.Set_CGCausaleAuto.Remove(this); }
					_Ref_CGCausale.Entity = value;
					// The code field is written directly, so only "Ref_CGCausale" is announced,
					// not "Cd_CGCausale"; a parent whose Cd_CGCausale is "A01" leaves
					// _Cd_CGCausale equal to "A01", and null leaves it null.
					if (value != null) { value.Set_CGCausaleAuto.Add(this); _Cd_CGCausale = value.Cd_CGCausale; }
					else { _Cd_CGCausale = default(string); }
					SendPropertyChanged("Ref_CGCausale");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_CGCausale, keyed on Cd_CGConto and the parent's Set_CGCausaleAuto.
		/// </summary>
		[Association(Name="FK_CGCausaleAuto_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
			get { return _Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto.Entity;
				if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto.Entity = null; previousValue.Set_CGCausaleAuto.Remove(this); }
					_Ref_CGConto.Entity = value;
					if (value != null) { value.Set_CGCausaleAuto.Add(this); _Cd_CGConto = value.Cd_CGConto; }
					else { _Cd_CGConto = default(string); }
					SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed on Cd_CF; clearing the reference sets _Cd_CF to null.
		/// </summary>
		[Association(Name="FK_CGCausaleAuto_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return _Ref_CF.Entity; }
			set
			{
				CF previousValue = _Ref_CF.Entity;
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_CGCausaleAuto.Remove(this); }
					_Ref_CF.Entity = value;
					if (value != null) { value.Set_CGCausaleAuto.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		/// <summary>
		/// Same pattern, keyed on Cd_Aliquota; clearing the reference sets _Cd_Aliquota to null.
		/// </summary>
		[Association(Name="FK_CGCausaleAuto_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get { return _Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota.Entity;
				if (previousValue != value || !_Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota.Entity = null; previousValue.Set_CGCausaleAuto.Remove(this); }
					_Ref_Aliquota.Entity = value;
					if (value != null) { value.Set_CGCausaleAuto.Add(this); _Cd_Aliquota = value.Cd_Aliquota; }
					else { _Cd_Aliquota = default(string); }
					SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
	}
}
