// Entity of dbo.DODBMateriale, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DODBMateriale.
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
	/// Row with an identity key that refers to one AR by Cd_AR and optionally to one ARMisura by
	/// Cd_ARMisura. Both references are kept in step with their key columns and with the parents'
	/// Set_DODBMateriale.
	/// </summary>
	[Table(Name="dbo.DODBMateriale")]
	[TableEx(Description="dbo.DODBMateriale", IsView=false, PrimaryKeys="Id_DODBMateriale")]
	[Serializable]
	public class DODBMateriale : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DODBMateriale>
	{
		/// <summary>
		/// A shared empty-name args object is reused for all PropertyChanging events, so no
		/// allocation is made per change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_DODBMateriale;
		private string _Cd_AR;
		private string _Cd_ARMisura;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<ARMisura> _Ref_ARMisura;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DODBMateriale> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DODBMateriale()
		{
			_ChangeTracker = new ChangeTracker<DODBMateriale>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Deferred loading must be off on the context, otherwise this throws before anything
			// is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// No child sets exist here, so the insert case needs no further step.
			dc.AttachEntity(this);
		}

		/// <summary>
		/// The database assigns this key; AutoSync.OnInsert copies it back after the insert, so
		/// before saving it holds 0. UpdateCheck.Never leaves it out of the concurrency check.
		/// </summary>
		[Column(Storage="_Id_DODBMateriale", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DODBMateriale
		{
			get { return _Id_DODBMateriale; }
			set { if (_Id_DODBMateriale != value) { SendPropertyChanging(); _Id_DODBMateriale = value; SendPropertyChanged("Id_DODBMateriale"); } }
		}

		/// <summary>
		/// With WhenChanged, the column joins the optimistic-concurrency check only when its value
		/// has been modified.
		/// </summary>
		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		/// <summary>
		/// Nullable two-character code; null here means no ARMisura is linked.
		/// </summary>
		[Column(Storage="_Cd_ARMisura", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARMisura
		{
			get { return _Cd_ARMisura; }
			set { if (_Cd_ARMisura != value) { SendPropertyChanging(); _Cd_ARMisura = value; SendPropertyChanged("Cd_ARMisura"); } }
		}

		[Association(Name="FK_DoDBMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				// The HasLoadedOrAssignedValue test lets the very first assignment through even
				// when it equals the current entity, for example null over null, so the reference
				// gets marked as assigned.
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before Remove. The parent's detach callback then
					// sets Ref_AR to null again, which finds null already assigned and does
					// nothing, so the callback does not loop back into this setter.
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_DODBMateriale.Remove(this); }
					// The same ordering is used for Add: the entity is stored first, so the attach
					// callback's nested assignment of the same AR is a no-op.
					_Ref_AR.Entity = value;
					// The foreign key field is written directly, bypassing the Cd_AR setter. For
					// example, linking an AR whose Cd_AR is "A01" makes Cd_AR read "A01", and only
					// "Ref_AR" is reported as changed.
					if (value != null) { value.Set_DODBMateriale.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Same steps as Ref_AR, but ARMisura.Set_DODBMateriale is kept in step and the nullable
		/// Cd_ARMisura is copied or set to null.
		/// </summary>
		[Association(Name="FK_DoDBMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get { return _Ref_ARMisura.Entity; }
			set
			{
				ARMisura previousValue = _Ref_ARMisura.Entity;
				if (previousValue != value || !_Ref_ARMisura.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_ARMisura.Entity = null; previousValue.Set_DODBMateriale.Remove(this); }
					_Ref_ARMisura.Entity = value;
					if (value != null) { value.Set_DODBMateriale.Add(this); _Cd_ARMisura = value.Cd_ARMisura; }
					else { _Cd_ARMisura = default(string); }
					SendPropertyChanged("Ref_ARMisura");
				}
			}
		}
	}
}
