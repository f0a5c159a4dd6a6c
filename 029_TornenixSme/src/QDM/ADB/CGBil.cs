// Entity of dbo.CGBil, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CGBil.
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
	/// The key is composite, Cd_CGBil plus Id_CGBilTassonomia. The two CGConto associations below
	/// join on Cd_CGBil alone.
	/// </summary>
	[Table(Name="dbo.CGBil")]
	[TableEx(Description="dbo.CGBil", IsView=false, PrimaryKeys="Cd_CGBil,Id_CGBilTassonomia")]
	[Serializable]
	public class CGBil : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGBil>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CGBil;
		/// <summary>
		/// An int field, so it reads 0 on a new instance until it is set.
		/// </summary>
		private int _Id_CGBilTassonomia;
		/// <summary>
		/// These are two sets of the same type, one for each CGConto column that can name a CGBil:
		/// Cd_CGBil1 and Cd_CGBil2.
		/// </summary>
		private EntitySet<CGConto> _Set_CGConto1;
		private EntitySet<CGConto> _Set_CGConto2;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGBil> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CGBil()
		{
			_ChangeTracker = new ChangeTracker<CGBil>();
			// Each set has its own callbacks, so membership in one set touches only the matching
			// reference on the CGConto.
			_Set_CGConto1 = new EntitySet<CGConto>(attach_Set_CGConto1, detach_Set_CGConto1);
			_Set_CGConto2 = new EntitySet<CGConto>(attach_Set_CGConto2, detach_Set_CGConto2);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// A context with deferred loading on is refused before this CGBil is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// For a CGBil being inserted, both sets are attached in turn. A CGConto present in
			// both sets has AttachToContext called once for each.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CGConto1.ForEach(e => e.AttachToContext(dc));
				Set_CGConto2.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// A varchar(20) code; equal values are ignored, and any other value raises both change
		/// events.
		/// </summary>
		[Column(Storage="_Cd_CGBil", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGBil
		{
			get { return _Cd_CGBil; }
			set { if (_Cd_CGBil != value) { SendPropertyChanging(); _Cd_CGBil = value; SendPropertyChanged("Cd_CGBil"); } }
		}

		/// <summary>
		/// This int key part has no foreign-key role here. Equal values raise no events.
		/// </summary>
		[Column(Storage="_Id_CGBilTassonomia", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_CGBilTassonomia
		{
			get { return _Id_CGBilTassonomia; }
			set { if (_Id_CGBilTassonomia != value) { SendPropertyChanging(); _Id_CGBilTassonomia = value; SendPropertyChanged("Id_CGBilTassonomia"); } }
		}

		/// <summary>
		/// Matches CGConto rows by Cd_CGBil1 against this Cd_CGBil only; Id_CGBilTassonomia takes
		/// no part in the join.
		/// </summary>
		[Association(Name="FK_CGConto_CgBil1", Storage="_Set_CGConto1", ThisKey="Cd_CGBil", OtherKey="Cd_CGBil1")]
		public EntitySet<CGConto> Set_CGConto1
		{
			get { return _Set_CGConto1; }
			set { _Set_CGConto1.Assign(value); }
		}
		/// <summary>
		/// Adding to Set_CGConto1 sets only the conto's Ref_CGBil1, and removing clears only that
		/// reference. Ref_CGBil2 is untouched, so the two roles stay independent.
		/// </summary>
		private void attach_Set_CGConto1(CGConto entity) { SendPropertyChanging(); entity.Ref_CGBil1 = this; }
		private void detach_Set_CGConto1(CGConto entity) { SendPropertyChanging(); entity.Ref_CGBil1 = null; }

		/// <summary>
		/// Matches CGConto rows by Cd_CGBil2 against this Cd_CGBil only.
		/// </summary>
		[Association(Name="FK_CGConto_CgBil2", Storage="_Set_CGConto2", ThisKey="Cd_CGBil", OtherKey="Cd_CGBil2")]
		public EntitySet<CGConto> Set_CGConto2
		{
			get { return _Set_CGConto2; }
			set { _Set_CGConto2.Assign(value); }
		}
		/// <summary>
		/// This mirrors the first pair for the second role, setting or clearing Ref_CGBil2.
		/// </summary>
		private void attach_Set_CGConto2(CGConto entity) { SendPropertyChanging(); entity.Ref_CGBil2 = this; }
		private void detach_Set_CGConto2(CGConto entity) { SendPropertyChanging(); entity.Ref_CGBil2 = null; }
	}
}
