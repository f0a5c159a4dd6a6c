// Entity of dbo.VBSconR, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.VBSconR.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.VBSconR")]
	[TableEx(Description="dbo.VBSconR", IsView=false, PrimaryKeys="Id_VBSconR")]
	[Serializable]
	public class VBSconR : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<VBSconR>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Each column has its own field, paired with an EntityRef below. The Ref_ setters write
		/// the key fields directly, so those key changes raise no PropertyChanged of their own.
		/// </summary>
		private int _Id_VBSconR;
		private string _Cd_VBReparto;
		private string _Cd_AR;
		private int? _Id_MGMov;
		private int _Id_VBSconT;
		private string _Cd_Aliquota;
		private EntityRef<VBReparto> _Ref_VBReparto;
		private EntityRef<AR> _Ref_AR;
		private EntityRef<MGMov> _Ref_MGMov;
		private EntityRef<VBSconT> _Ref_VBSconT;
		private EntityRef<Aliquota> _Ref_Aliquota;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<VBSconR> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public VBSconR()
		{
			_ChangeTracker = new ChangeTracker<VBSconR>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// There are no child sets, so only this row is attached, whatever its ChangeAction.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		/// <summary>
		/// The database generates the value, and AutoSync.OnInsert reads it back after an insert.
		/// UpdateCheck.Never keeps it out of concurrency checks.
		/// </summary>
		[Column(Storage="_Id_VBSconR", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_VBSconR
		{
			get { return _Id_VBSconR; }
			set { if (_Id_VBSconR != value) { SendPropertyChanging(); _Id_VBSconR = value; SendPropertyChanged("Id_VBSconR"); } }
		}

		/// <summary>
		/// This is the only nullable string key. Setting Ref_VBReparto to null stores null here.
		/// </summary>
		[Column(Storage="_Cd_VBReparto", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VBReparto
		{
			get { return _Cd_VBReparto; }
			set { if (_Cd_VBReparto != value) { SendPropertyChanging(); _Cd_VBReparto = value; SendPropertyChanged("Cd_VBReparto"); } }
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		/// <summary>
		/// The comparison works on int?, so a change from null to 0 or from 0 to null counts as a
		/// change.
		/// </summary>
		[Column(Storage="_Id_MGMov", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_MGMov
		{
			get { return _Id_MGMov; }
			set { if (_Id_MGMov != value) { SendPropertyChanging(); _Id_MGMov = value; SendPropertyChanged("Id_MGMov"); } }
		}

		[Column(Storage="_Id_VBSconT", DbType="int Not Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_VBSconT
		{
			get { return _Id_VBSconT; }
			set { if (_Id_VBSconT != value) { SendPropertyChanging(); _Id_VBSconT = value; SendPropertyChanged("Id_VBSconT"); } }
		}

		[Column(Storage="_Cd_Aliquota", DbType="char(3) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota
		{
			get { return _Cd_Aliquota; }
			set { if (_Cd_Aliquota != value) { SendPropertyChanging(); _Cd_Aliquota = value; SendPropertyChanged("Cd_Aliquota"); } }
		}

		/// <summary>
		/// The body also runs when nothing has been loaded or assigned yet, even if the value is
		/// unchanged. It clears the old reference first, then removes this row from the old
		/// parent's Set_VBSconR. Next it stores and registers with the new parent and copies that
		/// parent's key. Example: moving from reparto "01" to "02" leaves the row in only "02"'s
		/// set, and Cd_VBReparto becomes "02".
		/// </summary>
		[Association(Name="FK_VbSconR_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
		public VBReparto Ref_VBReparto
		{
			get { return _Ref_VBReparto.Entity; }
			set
			{
				VBReparto previousValue = _Ref_VBReparto.Entity;
				if (previousValue != value || !_Ref_VBReparto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_VBReparto.Entity = null; previousValue.Set_VBSconR.Remove(this); }
					_Ref_VBReparto.Entity = value;
					if (value != null) { value.Set_VBSconR.Add(this); _Cd_VBReparto = value.Cd_VBReparto; }
					else { _Cd_VBReparto = default(string); }
					SendPropertyChanged("Ref_VBReparto");
				}
			}
		}

		/// <summary>
		/// Same sequence as Ref_VBReparto: the row leaves the old AR's Set_VBSconR, joins the new
		/// one, and takes its Cd_AR. A null value stores null in Cd_AR.
		/// </summary>
		[Association(Name="FK_VbSconR_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_VBSconR.Remove(this); }
					_Ref_AR.Entity = value;
					if (value != null) { value.Set_VBSconR.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}

		/// <summary>
		/// Same sequence; the new MGMov's Id_MGMov becomes this row's Id_MGMov, and a null value
		/// clears it to null.
		/// </summary>
		[Association(Name="FK_VbSconR_MGMov", Storage="_Ref_MGMov", ThisKey="Id_MGMov", OtherKey="Id_MGMov", IsForeignKey=true)]
		public MGMov Ref_MGMov
		{
			get { return _Ref_MGMov.Entity; }
			set
			{
				MGMov previousValue = _Ref_MGMov.Entity;
				if (previousValue != value || !_Ref_MGMov.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_MGMov.Entity = null; previousValue.Set_VBSconR.Remove(this); }
					_Ref_MGMov.Entity = value;
					if (value != null) { value.Set_VBSconR.Add(this); _Id_MGMov = value.Id_MGMov; }
					else { _Id_MGMov = default(int?); }
					SendPropertyChanged("Ref_MGMov");
				}
			}
		}

		/// <summary>
		/// Same sequence; a null value sets Id_VBSconT to 0, because the key is a non-nullable int.
		/// </summary>
		[Association(Name="FK_VbSconR_VbSconT", Storage="_Ref_VBSconT", ThisKey="Id_VBSconT", OtherKey="Id_VBSconT", IsForeignKey=true)]
		public VBSconT Ref_VBSconT
		{
			get { return _Ref_VBSconT.Entity; }
			set
			{
				VBSconT previousValue = _Ref_VBSconT.Entity;
				if (previousValue != value || !_Ref_VBSconT.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_VBSconT.Entity = null; previousValue.Set_VBSconR.Remove(this); }
					_Ref_VBSconT.Entity = value;
					if (value != null) { value.Set_VBSconR.Add(this); _Id_VBSconT = value.Id_VBSconT; }
					else { _Id_VBSconT = default(int); }
					SendPropertyChanged("Ref_VBSconT");
				}
			}
		}

		/// <summary>
		/// Same sequence; the new Aliquota's Cd_Aliquota is copied into this row, and a null value
		/// stores null.
		/// </summary>
		[Association(Name="FK_VbSconR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get { return _Ref_Aliquota.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota.Entity;
				if (previousValue != value || !_Ref_Aliquota.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota.Entity = null; previousValue.Set_VBSconR.Remove(this); }
					_Ref_Aliquota.Entity = value;
					if (value != null) { value.Set_VBSconR.Add(this); _Cd_Aliquota = value.Cd_Aliquota; }
					else { _Cd_Aliquota = default(string); }
					SendPropertyChanged("Ref_Aliquota");
				}
			}
		}
	}
}
