// Entity of dbo.DBFaseMateriale, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.DBFaseMateriale.
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[Table(Name="dbo.DBFaseMateriale")]
	[TableEx(Description="dbo.DBFaseMateriale", IsView=false, PrimaryKeys="Id_DBFaseMateriale")]
	[Serializable]
	public class DBFaseMateriale : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<DBFaseMateriale>
	{
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_DBFaseMateriale;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<DBFaseMateriale> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public DBFaseMateriale()
		{
			_ChangeTracker = new ChangeTracker<DBFaseMateriale>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
		}

		[Column(Storage="_Id_DBFaseMateriale", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_DBFaseMateriale
		{
			get { return _Id_DBFaseMateriale; }
			set { if (_Id_DBFaseMateriale != value) { SendPropertyChanging(); _Id_DBFaseMateriale = value; SendPropertyChanged("Id_DBFaseMateriale"); } }
		}
	}
}
