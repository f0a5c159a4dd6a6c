// Entity of dbo.CGLiq, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CGLiq.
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
	/// Keyed by the char(3) Cd_CGLiq. It is the parent of CGCausale, CGLiqIva, CGMovR and Aliquota
	/// rows, each joined on a Cd_CGLiq column.
	/// </summary>
	[Table(Name="dbo.CGLiq")]
	[TableEx(Description="dbo.CGLiq", IsView=false, PrimaryKeys="Cd_CGLiq")]
	[Serializable]
	public class CGLiq : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CGLiq>
	{
		/// <summary>
		/// Allocated once and reused for every PropertyChanging, so those events carry no property
		/// name.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private string _Cd_CGLiq;
		private EntitySet<CGCausale> _Set_CGCausale;
		private EntitySet<CGLiqIva> _Set_CGLiqIva;
		private EntitySet<CGMovR> _Set_CGMovR;
		private EntitySet<Aliquota> _Set_Aliquota;

		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CGLiq> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CGLiq()
		{
			// Each new CGLiq gets its own tracker; AttachToContext reads its ChangeAction.
			_ChangeTracker = new ChangeTracker<CGLiq>();
			// The four sets are wired to callbacks that set or clear each child's Ref_CGLiq.
			_Set_CGCausale = new EntitySet<CGCausale>(attach_Set_CGCausale, detach_Set_CGCausale);
			_Set_CGLiqIva = new EntitySet<CGLiqIva>(attach_Set_CGLiqIva, detach_Set_CGLiqIva);
			_Set_CGMovR = new EntitySet<CGMovR>(attach_Set_CGMovR, detach_Set_CGMovR);
			_Set_Aliquota = new EntitySet<Aliquota>(attach_Set_Aliquota, detach_Set_Aliquota);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// This throws on a deferred-loading context before any attach happens.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			dc.AttachEntity(this);
			// Only for a new CGLiq are its children attached, in the order CGCausale, CGLiqIva,
			// CGMovR, Aliquota. Each child then decides for itself whether to cascade further.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_CGCausale.ForEach(e => e.AttachToContext(dc));
				Set_CGLiqIva.ForEach(e => e.AttachToContext(dc));
				Set_CGMovR.ForEach(e => e.AttachToContext(dc));
				Set_Aliquota.ForEach(e => e.AttachToContext(dc));
			}
		}

		[Column(Storage="_Cd_CGLiq", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGLiq
		{
			get { return _Cd_CGLiq; }
			// Equal values are skipped; a change raises PropertyChanging before the write and
			// PropertyChanged after it.
			set { if (_Cd_CGLiq != value) { SendPropertyChanging(); _Cd_CGLiq = value; SendPropertyChanged("Cd_CGLiq"); } }
		}

		/// <summary>
		/// CGCausale rows whose Cd_CGLiq equals this key.
		/// </summary>
		[Association(Name="FK_CGCausale_CGLiq", Storage="_Set_CGCausale", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
		public EntitySet<CGCausale> Set_CGCausale
		{
			get { return _Set_CGCausale; }
			// Assign keeps the same EntitySet, so its callbacks survive the assignment.
			set { _Set_CGCausale.Assign(value); }
		}
		/// <summary>
		/// Adding a CGCausale raises PropertyChanging here, then sets its Ref_CGLiq to this CGLiq.
		/// Removing it sets that reference to null.
		/// </summary>
		private void attach_Set_CGCausale(CGCausale entity) { SendPropertyChanging(); entity.Ref_CGLiq = this; }
		private void detach_Set_CGCausale(CGCausale entity) { SendPropertyChanging(); entity.Ref_CGLiq = null; }

		/// <summary>
		/// CGLiqIva rows whose Cd_CGLiq equals this key.
		/// </summary>
		[Association(Name="FK_CGLiqIva_CGLiq", Storage="_Set_CGLiqIva", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
		public EntitySet<CGLiqIva> Set_CGLiqIva
		{
			get { return _Set_CGLiqIva; }
			set { _Set_CGLiqIva.Assign(value); }
		}
		/// <summary>
		/// This keeps CGLiqIva.Ref_CGLiq in step with membership of Set_CGLiqIva.
		/// </summary>
		private void attach_Set_CGLiqIva(CGLiqIva entity) { SendPropertyChanging(); entity.Ref_CGLiq = this; }
		private void detach_Set_CGLiqIva(CGLiqIva entity) { SendPropertyChanging(); entity.Ref_CGLiq = null; }

		/// <summary>
		/// CGMovR rows whose Cd_CGLiq equals this key.
		/// </summary>
		[Association(Name="FK_CGMovR_CGLiq", Storage="_Set_CGMovR", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get { return _Set_CGMovR; }
			set { _Set_CGMovR.Assign(value); }
		}
		/// <summary>
		/// This keeps CGMovR.Ref_CGLiq in step with membership of Set_CGMovR.
		/// </summary>
		private void attach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGLiq = this; }
		private void detach_Set_CGMovR(CGMovR entity) { SendPropertyChanging(); entity.Ref_CGLiq = null; }

		/// <summary>
		/// Aliquota rows whose Cd_CGLiq equals this key.
		/// </summary>
		[Association(Name="FK_Aliquota_CGLiq", Storage="_Set_Aliquota", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq")]
		public EntitySet<Aliquota> Set_Aliquota
		{
			get { return _Set_Aliquota; }
			set { _Set_Aliquota.Assign(value); }
		}
		/// <summary>
		/// This keeps Aliquota.Ref_CGLiq in step with membership of Set_Aliquota.
		/// </summary>
		private void attach_Set_Aliquota(Aliquota entity) { SendPropertyChanging(); entity.Ref_CGLiq = this; }
		private void detach_Set_Aliquota(Aliquota entity) { SendPropertyChanging(); entity.Ref_CGLiq = null; }
	}
}
