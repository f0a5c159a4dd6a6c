// Entity of dbo.F24EnteErarioIci, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.F24EnteErarioIci.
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
	/// Row keyed by a two-character code. It owns F24DelegaIci and F24DelegaErario rows joined on
	/// Cd_F24EnteErarioIci; both child types point back through a property of the same name,
	/// Ref_F24EnteErarioIci.
	/// </summary>
	[Table(Name="dbo.F24EnteErarioIci")]
	[TableEx(Description="dbo.F24EnteErarioIci", IsView=false, PrimaryKeys="Cd_F24EnteErarioIci")]
	[Serializable]
	public class F24EnteErarioIci : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24EnteErarioIci>
	{
		/// <summary>
		/// Shared args with an empty name, reused by every PropertyChanging raise so none
		/// allocates.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_F24EnteErarioIci;
		private EntitySet<F24DelegaIci> _Set_F24DelegaIci;
		private EntitySet<F24DelegaErario> _Set_F24DelegaErario;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<F24EnteErarioIci> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public F24EnteErarioIci()
		{
			// A new tracker per instance; AttachToContext reads its ChangeAction.
			_ChangeTracker = new ChangeTracker<F24EnteErarioIci>();
			// LINQ to SQL calls the paired callbacks on add and remove, so each child's back
			// reference follows the set it is in.
			_Set_F24DelegaIci = new EntitySet<F24DelegaIci>(attach_Set_F24DelegaIci, detach_Set_F24DelegaIci);
			_Set_F24DelegaErario = new EntitySet<F24DelegaErario>(attach_Set_F24DelegaErario, detach_Set_F24DelegaErario);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Throws before attaching when the context has deferred loading on.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// On insert, the children are attached after this row, F24DelegaIci first, then
			// F24DelegaErario. For updates and deletes only this row is attached.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_F24DelegaIci.ForEach(e => e.AttachToContext(dc));
				Set_F24DelegaErario.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Two-character primary key. It joins the concurrency check only when it has changed.
		/// </summary>
		[Column(Storage="_Cd_F24EnteErarioIci", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_F24EnteErarioIci
		{
			get { return _Cd_F24EnteErarioIci; }
			// The value comparison means assigning an equal code does nothing.
			set { if (_Cd_F24EnteErarioIci != value) { SendPropertyChanging(); _Cd_F24EnteErarioIci = value; SendPropertyChanged("Cd_F24EnteErarioIci"); } }
		}

		/// <summary>
		/// F24DelegaIci rows whose Cd_F24EnteErarioIci equals this key.
		/// </summary>
		[Association(Name="FK_F24DelegaIci_F24EnteErarioIci", Storage="_Set_F24DelegaIci", ThisKey="Cd_F24EnteErarioIci", OtherKey="Cd_F24EnteErarioIci")]
		public EntitySet<F24DelegaIci> Set_F24DelegaIci
		{
			get { return _Set_F24DelegaIci; }
			// Assign replaces every element, calling detach on outgoing rows and attach on
			// incoming ones.
			set { _Set_F24DelegaIci.Assign(value); }
		}
		/// <summary>
		/// Raises PropertyChanging on this row before pointing the added F24DelegaIci at it. Detach
		/// clears the pointer.
		/// </summary>
		private void attach_Set_F24DelegaIci(F24DelegaIci entity) { SendPropertyChanging(); entity.Ref_F24EnteErarioIci = this; }
		private void detach_Set_F24DelegaIci(F24DelegaIci entity) { SendPropertyChanging(); entity.Ref_F24EnteErarioIci = null; }

		/// <summary>
		/// F24DelegaErario rows that share this key.
		/// </summary>
		[Association(Name="FK_F24DelegaErario_F24EnteErarioIci", Storage="_Set_F24DelegaErario", ThisKey="Cd_F24EnteErarioIci", OtherKey="Cd_F24EnteErarioIci")]
		public EntitySet<F24DelegaErario> Set_F24DelegaErario
		{
			get { return _Set_F24DelegaErario; }
			set { _Set_F24DelegaErario.Assign(value); }
		}
		/// <summary>
		/// Same back-reference handling as for F24DelegaIci, applied to F24DelegaErario children.
		/// </summary>
		private void attach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24EnteErarioIci = this; }
		private void detach_Set_F24DelegaErario(F24DelegaErario entity) { SendPropertyChanging(); entity.Ref_F24EnteErarioIci = null; }
	}
}
