// Entity of dbo.CFSettore, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CFSettore.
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
	/// Mapped to dbo.CFSettore and keyed by the single column Cd_CFSettore. It is only the parent
	/// side of FK_CF_CFSettore and holds no foreign key of its own.
	/// </summary>
	[Table(Name="dbo.CFSettore")]
	[TableEx(Description="dbo.CFSettore", IsView=false, PrimaryKeys="Cd_CFSettore")]
	[Serializable]
	public class CFSettore : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CFSettore>
	{
		/// <summary>
		/// These args are shared by every PropertyChanging raised on any CFSettore, so one object
		/// serves all changes and carries no property name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CFSettore;
		private EntitySet<CF> _Set_CF;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CFSettore> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CFSettore()
		{
			_ChangeTracker = new ChangeTracker<CFSettore>();
			// The callbacks passed here keep each CF's Ref_CFSettore in step when CF rows are
			// added to or removed from Set_CF.
			_Set_CF = new EntitySet<CF>(attach_Set_CF, detach_Set_CF);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// This throws before attaching anything when deferred loading is on, so a failed call
			// adds nothing to the context.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// CF children follow only when this settore is being inserted; an existing settore is
			// attached alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CF.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CFSettore", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CFSettore
		{
			get { return _Cd_CFSettore; }
			// Setting an equal code is ignored. Otherwise PropertyChanging fires with the shared
			// empty-name args, then PropertyChanged("Cd_CFSettore").
			set { if (_Cd_CFSettore != value) { SendPropertyChanging(); _Cd_CFSettore = value; SendPropertyChanged("Cd_CFSettore"); } }
		}

		[Association(Name="FK_CF_CFSettore", Storage="_Set_CF", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore")]
		public EntitySet<CF> Set_CF
		{
			get { return _Set_CF; }
			// Assign copies the items into the same EntitySet, leaving the constructor's callbacks
			// in place.
			set { _Set_CF.Assign(value); }
		}
		/// <summary>
		/// The settore raises its own PropertyChanging before the child's reference is changed.
		/// Assigning Ref_CFSettore = this ties the CF to this settore; the detach callback sets it
		/// to null.
		/// </summary>
		private void attach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFSettore = this; }
		private void detach_Set_CF(CF entity) { SendPropertyChanging(); entity.Ref_CFSettore = null; }
	}
}
