// Entity of dbo.ARGruppo2, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.ARGruppo2.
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
	/// Maps dbo.ARGruppo2, keyed by the pair Cd_ARGruppo1 and Cd_ARGruppo2, each of three
	/// characters. It has the same CGConto, VBReparto and Aliquota references as ARGruppo1 and the
	/// same three kinds of child rows, but those rows are joined on both key columns.
	/// </summary>
	[Table(Name="dbo.ARGruppo2")]
	[TableEx(Description="dbo.ARGruppo2", IsView=false, PrimaryKeys="Cd_ARGruppo1,Cd_ARGruppo2")]
	[Serializable]
	public class ARGruppo2 : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<ARGruppo2>
	{
		/// <summary>
		/// One empty-named argument object serves every changing notice, so listeners learn that
		/// something changes but not which property.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The two key fields; rows are told apart by the pair, so two rows may share Cd_ARGruppo2
		/// under different Cd_ARGruppo1 values.
		/// </summary>
		private string _Cd_ARGruppo1;
		private string _Cd_ARGruppo2;
		private string _Cd_CGConto_AE;
		private string _Cd_CGConto_AI;
		private string _Cd_CGConto_VE;
		private string _Cd_CGConto_VI;
		private string _Cd_VBReparto;
		private string _Cd_Aliquota_A;
		private string _Cd_Aliquota_V;
		/// <summary>
		/// Each EntityRef starts unset, with HasLoadedOrAssignedValue false until something is
		/// assigned or loaded; the Ref_ setters check that flag.
		/// </summary>
		private EntityRef<CGConto> _Ref_CGConto_AE;
		private EntityRef<CGConto> _Ref_CGConto_AI;
		private EntityRef<CGConto> _Ref_CGConto_VE;
		private EntityRef<CGConto> _Ref_CGConto_VI;
		private EntityRef<VBReparto> _Ref_VBReparto;
		private EntityRef<Aliquota> _Ref_Aliquota_A;
		private EntityRef<Aliquota> _Ref_Aliquota_V;
		/// <summary>
		/// These sets are built in the constructor, so the Set_ getters never return null.
		/// </summary>
		private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;
		private EntitySet<AROther> _Set_AROther;
		private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

		/// <summary>
		/// The JSON name "$ChangeTracker" lets the tracker travel with the serialised entity and be
		/// read back with it.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<ARGruppo2> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// The changing notice goes out before a field is written and the changed notice after it,
		/// which is the order a tracking context relies on to keep the old values.
		/// </summary>
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public ARGruppo2()
		{
			// A fresh tracker gives a newly built entity ChangeAction None until the caller marks
			// it.
			_ChangeTracker = new ChangeTracker<ARGruppo2>();
			// Each set's callbacks point a child's Ref_ARGruppo2 at this entity on add and clear
			// it on remove.
			_Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(attach_Set_LSSCCFARGruppo, detach_Set_LSSCCFARGruppo);
			_Set_AROther = new EntitySet<AROther>(attach_Set_AROther, detach_Set_AROther);
			_Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(attach_Set_LSSCCFGruppoARGruppo, detach_Set_LSSCCFGruppoARGruppo);
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// Throws before attaching anything when the context loads related rows lazily.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// DC.AttachEntity receives this entity first, before any child.
			dc.AttachEntity(this);
			// Children are attached with the parent only on insert; for any other action this call
			// attaches the parent alone.
			if (_ChangeTracker.ChangeAction == ChangeAction.Insert)
			{
				Set_LSSCCFARGruppo.ForEach(e => e.AttachToContext(dc));
				Set_AROther.ForEach(e => e.AttachToContext(dc));
				Set_LSSCCFGruppoARGruppo.ForEach(e => e.AttachToContext(dc));
			}
		}

		/// <summary>
		/// Both key columns are marked IsPrimaryKey here and are also listed together,
		/// comma-separated, in TableEx's PrimaryKeys.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo1", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo1
		{
			get { return _Cd_ARGruppo1; }
			set { if (_Cd_ARGruppo1 != value) { SendPropertyChanging(); _Cd_ARGruppo1 = value; SendPropertyChanged("Cd_ARGruppo1"); } }
		}

		/// <summary>
		/// The second half of the key; setting it raises notices only when the new string differs
		/// from the stored one.
		/// </summary>
		[Column(Storage="_Cd_ARGruppo2", DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_ARGruppo2
		{
			get { return _Cd_ARGruppo2; }
			set { if (_Cd_ARGruppo2 != value) { SendPropertyChanging(); _Cd_ARGruppo2 = value; SendPropertyChanged("Cd_ARGruppo2"); } }
		}

		/// <summary>
		/// CanBeNull=true is written out here, but it is also ColumnAttribute's default, so these
		/// nullable codes map as they do in ARGruppo1.
		/// </summary>
		[Column(Storage="_Cd_CGConto_AE", DbType="char(12) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AE
		{
			get { return _Cd_CGConto_AE; }
			set { if (_Cd_CGConto_AE != value) { SendPropertyChanging(); _Cd_CGConto_AE = value; SendPropertyChanged("Cd_CGConto_AE"); } }
		}

		[Column(Storage="_Cd_CGConto_AI", DbType="char(12) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_AI
		{
			get { return _Cd_CGConto_AI; }
			set { if (_Cd_CGConto_AI != value) { SendPropertyChanging(); _Cd_CGConto_AI = value; SendPropertyChanged("Cd_CGConto_AI"); } }
		}

		[Column(Storage="_Cd_CGConto_VE", DbType="char(12) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VE
		{
			get { return _Cd_CGConto_VE; }
			set { if (_Cd_CGConto_VE != value) { SendPropertyChanging(); _Cd_CGConto_VE = value; SendPropertyChanged("Cd_CGConto_VE"); } }
		}

		[Column(Storage="_Cd_CGConto_VI", DbType="char(12) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CGConto_VI
		{
			get { return _Cd_CGConto_VI; }
			set { if (_Cd_CGConto_VI != value) { SendPropertyChanging(); _Cd_CGConto_VI = value; SendPropertyChanged("Cd_CGConto_VI"); } }
		}

		[Column(Storage="_Cd_VBReparto", DbType="char(2) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_VBReparto
		{
			get { return _Cd_VBReparto; }
			set { if (_Cd_VBReparto != value) { SendPropertyChanging(); _Cd_VBReparto = value; SendPropertyChanged("Cd_VBReparto"); } }
		}

		[Column(Storage="_Cd_Aliquota_A", DbType="char(3) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_A
		{
			get { return _Cd_Aliquota_A; }
			set { if (_Cd_Aliquota_A != value) { SendPropertyChanging(); _Cd_Aliquota_A = value; SendPropertyChanged("Cd_Aliquota_A"); } }
		}

		[Column(Storage="_Cd_Aliquota_V", DbType="char(3) Null", CanBeNull=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_V
		{
			get { return _Cd_Aliquota_V; }
			set { if (_Cd_Aliquota_V != value) { SendPropertyChanging(); _Cd_Aliquota_V = value; SendPropertyChanged("Cd_Aliquota_V"); } }
		}

		/// <summary>
		/// Matches Cd_CGConto_AE to CGConto.Cd_CGConto. The opposite side is
		/// CGConto.Set_ARGruppo2_AE, a different set from the one ARGruppo1 uses.
		/// </summary>
		[Association(Name="FK_ARGruppo2_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AE
		{
			get { return _Ref_CGConto_AE.Entity; }
			set
			{
				// Keeps the current account so it can be detached from this entity below.
				CGConto previousValue = _Ref_CGConto_AE.Entity;
				// Proceeds when the entity differs or the reference was never loaded or assigned;
				// the latter case lets a first assignment of null clear Cd_CGConto_AE.
				if (previousValue != value || !_Ref_CGConto_AE.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// Because the reference is cleared before Remove, a call back into this setter
					// with null returns at once.
					if (previousValue != null) { _Ref_CGConto_AE.Entity = null; previousValue.Set_ARGruppo2_AE.Remove(this); }
					_Ref_CGConto_AE.Entity = value;
					// The key is copied from the new account's Cd_CGConto, or reset to null when
					// the value is null. For example, assigning account Q over P leaves this row
					// only in Q.Set_ARGruppo2_AE, with Cd_CGConto_AE equal to Q.Cd_CGConto, and
					// raises one changing and one changed notice.
					if (value != null) { value.Set_ARGruppo2_AE.Add(this); _Cd_CGConto_AE = value.Cd_CGConto; }
					else { _Cd_CGConto_AE = default(string); }
					// Only the Ref_ name is reported; no changed notice is raised for
					// Cd_CGConto_AE even though its field changed.
					SendPropertyChanged("Ref_CGConto_AE");
				}
			}
		}

		/// <summary>
		/// The same steps for Cd_CGConto_AI, against CGConto.Set_ARGruppo2_AI.
		/// </summary>
		[Association(Name="FK_ARGruppo2_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AI
		{
			get { return _Ref_CGConto_AI.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_AI.Entity;
				if (previousValue != value || !_Ref_CGConto_AI.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto_AI.Entity = null; previousValue.Set_ARGruppo2_AI.Remove(this); }
					_Ref_CGConto_AI.Entity = value;
					if (value != null) { value.Set_ARGruppo2_AI.Add(this); _Cd_CGConto_AI = value.Cd_CGConto; }
					else { _Cd_CGConto_AI = default(string); }
					SendPropertyChanged("Ref_CGConto_AI");
				}
			}
		}

		/// <summary>
		/// The same steps for Cd_CGConto_VE, against CGConto.Set_ARGruppo2_VE.
		/// </summary>
		[Association(Name="FK_ARGruppo2_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VE
		{
			get { return _Ref_CGConto_VE.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_VE.Entity;
				if (previousValue != value || !_Ref_CGConto_VE.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto_VE.Entity = null; previousValue.Set_ARGruppo2_VE.Remove(this); }
					_Ref_CGConto_VE.Entity = value;
					if (value != null) { value.Set_ARGruppo2_VE.Add(this); _Cd_CGConto_VE = value.Cd_CGConto; }
					else { _Cd_CGConto_VE = default(string); }
					SendPropertyChanged("Ref_CGConto_VE");
				}
			}
		}

		/// <summary>
		/// The same steps for Cd_CGConto_VI, against CGConto.Set_ARGruppo2_VI.
		/// </summary>
		[Association(Name="FK_ARGruppo2_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VI
		{
			get { return _Ref_CGConto_VI.Entity; }
			set
			{
				CGConto previousValue = _Ref_CGConto_VI.Entity;
				if (previousValue != value || !_Ref_CGConto_VI.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGConto_VI.Entity = null; previousValue.Set_ARGruppo2_VI.Remove(this); }
					_Ref_CGConto_VI.Entity = value;
					if (value != null) { value.Set_ARGruppo2_VI.Add(this); _Cd_CGConto_VI = value.Cd_CGConto; }
					else { _Cd_CGConto_VI = default(string); }
					SendPropertyChanged("Ref_CGConto_VI");
				}
			}
		}

		/// <summary>
		/// Links Cd_VBReparto to VBReparto.Cd_VBReparto; the opposite set is
		/// VBReparto.Set_ARGruppo2.
		/// </summary>
		[Association(Name="FK_ARGruppo2_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
		public VBReparto Ref_VBReparto
		{
			get { return _Ref_VBReparto.Entity; }
			set
			{
				VBReparto previousValue = _Ref_VBReparto.Entity;
				if (previousValue != value || !_Ref_VBReparto.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_VBReparto.Entity = null; previousValue.Set_ARGruppo2.Remove(this); }
					_Ref_VBReparto.Entity = value;
					// Adding to the new set and copying Cd_VBReparto happen together, so the code
					// and the reference cannot disagree once the setter returns.
					if (value != null) { value.Set_ARGruppo2.Add(this); _Cd_VBReparto = value.Cd_VBReparto; }
					else { _Cd_VBReparto = default(string); }
					SendPropertyChanged("Ref_VBReparto");
				}
			}
		}

		/// <summary>
		/// Matches Cd_Aliquota_A to Aliquota.Cd_Aliquota; the opposite set is
		/// Aliquota.Set_ARGruppo2_A.
		/// </summary>
		[Association(Name="FK_ARGruppo2_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_A
		{
			get { return _Ref_Aliquota_A.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_A.Entity;
				if (previousValue != value || !_Ref_Aliquota_A.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota_A.Entity = null; previousValue.Set_ARGruppo2_A.Remove(this); }
					_Ref_Aliquota_A.Entity = value;
					if (value != null) { value.Set_ARGruppo2_A.Add(this); _Cd_Aliquota_A = value.Cd_Aliquota; }
					else { _Cd_Aliquota_A = default(string); }
					SendPropertyChanged("Ref_Aliquota_A");
				}
			}
		}

		/// <summary>
		/// Matches Cd_Aliquota_V to Aliquota.Cd_Aliquota; the opposite set is
		/// Aliquota.Set_ARGruppo2_V. The two Aliquota references are independent, so both may point
		/// to the same row.
		/// </summary>
		[Association(Name="FK_ARGruppo2_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_V
		{
			get { return _Ref_Aliquota_V.Entity; }
			set
			{
				Aliquota previousValue = _Ref_Aliquota_V.Entity;
				if (previousValue != value || !_Ref_Aliquota_V.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_Aliquota_V.Entity = null; previousValue.Set_ARGruppo2_V.Remove(this); }
					_Ref_Aliquota_V.Entity = value;
					if (value != null) { value.Set_ARGruppo2_V.Add(this); _Cd_Aliquota_V = value.Cd_Aliquota; }
					else { _Cd_Aliquota_V = default(string); }
					SendPropertyChanged("Ref_Aliquota_V");
				}
			}
		}

		/// <summary>
		/// Joined on both key columns, so a child belongs here only if its Cd_ARGruppo1 and
		/// Cd_ARGruppo2 both match.
		/// </summary>
		[Association(Name="FK_LSScCFARGruppo_ARGruppo2", Storage="_Set_LSSCCFARGruppo", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo
		{
			get { return _Set_LSSCCFARGruppo; }
			// Assign reuses the set built in the constructor and keeps its callbacks.
			set { _Set_LSSCCFARGruppo.Assign(value); }
		}
		/// <summary>
		/// On add, a changing notice is raised on this entity and the child's Ref_ARGruppo2 is then
		/// set to it.
		/// </summary>
		private void attach_Set_LSSCCFARGruppo(LSSCCFARGruppo entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = this; }
		/// <summary>
		/// On remove, this callback touches only the child's Ref_ARGruppo2, leaving its
		/// Ref_ARGruppo1 as it was.
		/// </summary>
		private void detach_Set_LSSCCFARGruppo(LSSCCFARGruppo entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = null; }

		/// <summary>
		/// AROther rows joined on the same pair of columns.
		/// </summary>
		[Association(Name="FK_AROther_ARGruppo2", Storage="_Set_AROther", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<AROther> Set_AROther
		{
			get { return _Set_AROther; }
			set { _Set_AROther.Assign(value); }
		}
		/// <summary>
		/// The same callbacks as for LSSCCFARGruppo, acting on the AROther row's Ref_ARGruppo2.
		/// </summary>
		private void attach_Set_AROther(AROther entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = this; }
		private void detach_Set_AROther(AROther entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = null; }

		/// <summary>
		/// The third child set, again joined on both key columns.
		/// </summary>
		[Association(Name="FK_LSScCFGruppoARGruppo_ARGruppo2", Storage="_Set_LSSCCFGruppoARGruppo", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2")]
		public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo
		{
			get { return _Set_LSSCCFGruppoARGruppo; }
			set { _Set_LSSCCFGruppoARGruppo.Assign(value); }
		}
		/// <summary>
		/// Like the other callbacks, this one goes through the child's Ref_ARGruppo2 rather than
		/// writing the child's key columns here.
		/// </summary>
		private void attach_Set_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = this; }
		/// <summary>
		/// Clearing Ref_ARGruppo2 detaches the child from this entity without deleting the row.
		/// </summary>
		private void detach_Set_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) { SendPropertyChanging(); entity.Ref_ARGruppo2 = null; }
	}
}
