// Entity of dbo.ARLingua, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.ARLingua.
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
	/// Keeps a row keyed by an article code and a language id, and both halves of that key are also
	/// foreign keys. Ref_AR and Ref_Lingua each rewrite one half of the primary key when assigned,
	/// and add or remove the row in the Set_ARLingua collection on the other side. There are no
	/// child sets, so AttachToContext attaches only this row, whatever its ChangeAction.
	/// </summary>
	[Table(Name="dbo.ARLingua")]
	[TableEx(Description="dbo.ARLingua", IsView=false, PrimaryKeys="Cd_AR,Id_Lingua")]
	[Serializable]
	public class ARLingua : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARLingua>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_AR;
		private short _Id_Lingua;
		private EntityRef<Lingua> _Ref_Lingua;
		private EntityRef<AR> _Ref_AR;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARLingua> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public ARLingua()
		{
			_ChangeTracker = new ChangeTracker<ARLingua>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Same guard as the other entities: a context with deferred loading on is refused
			// before this row is attached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// Nothing follows the attach, since this row has no collections of its own to carry
			// along.
			dc.AttachEntity(this);
		}

		[Column(Storage="_Cd_AR", DbType="varchar(20) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_AR
		{
			get { return _Cd_AR; }
			set { if (_Cd_AR != value) { SendPropertyChanging(); _Cd_AR = value; SendPropertyChanged("Cd_AR"); } }
		}

		/// <summary>
		/// A smallint key mapped to short, so it is never null; 0 is what Ref_Lingua leaves here
		/// when set to null.
		/// </summary>
		[Column(Storage="_Id_Lingua", DbType="smallint Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public short Id_Lingua
		{
			get { return _Id_Lingua; }
			set { if (_Id_Lingua != value) { SendPropertyChanging(); _Id_Lingua = value; SendPropertyChanged("Id_Lingua"); } }
		}

		[Association(Name="FK_ARLingua_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
		public Lingua Ref_Lingua
		{
			get { return _Ref_Lingua.Entity; }
			set
			{
				Lingua previousValue = _Ref_Lingua.Entity;
				if (previousValue != value || !_Ref_Lingua.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Lingua.Entity = null; previousValue.Set_ARLingua.Remove(this); }
					_Ref_Lingua.Entity = value;
					// Example: assigning a Lingua whose Id_Lingua is 2 sets this key half to 2;
					// assigning null sets it to 0 rather than to a missing value.
					if (value != null) { value.Set_ARLingua.Add(this); _Id_Lingua = value.Id_Lingua; }
					else { _Id_Lingua = default(short); }
					SendPropertyChanged("Ref_Lingua");
				}
			}
		}

		[Association(Name="FK_ARLingua_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get { return _Ref_AR.Entity; }
			set
			{
				AR previousValue = _Ref_AR.Entity;
				if (previousValue != value || !_Ref_AR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_AR.Entity = null; previousValue.Set_ARLingua.Remove(this); }
					_Ref_AR.Entity = value;
					// Assigning an AR rewrites Cd_AR, half of this row's primary key, directly in
					// the backing field. Assigning null clears it to null.
					if (value != null) { value.Set_ARLingua.Add(this); _Cd_AR = value.Cd_AR; }
					else { _Cd_AR = default(string); }
					SendPropertyChanged("Ref_AR");
				}
			}
		}
	}
}
