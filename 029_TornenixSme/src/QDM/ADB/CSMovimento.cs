// Entity of dbo.CSMovimento, with the members that the other entities and the DC of this part use (their associations,
// AttachToContext); its column types are those of 019's Tornenix.ERP.DBM.CSMovimento.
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
	/// Maps one row of dbo.CSMovimento, identified by a database-generated int, with four foreign
	/// keys, each paired with a reference to its parent row. Each scalar setter raises
	/// PropertyChanging and PropertyChanged only on a real change. Each Ref_ setter takes this row
	/// out of the old parent's Set_CSMovimento, adds it to the new parent's set and copies the
	/// parent's key into the matching column. The key columns can also be set alone, which changes
	/// only the key and leaves the reference as it is.
	/// </summary>
	[Table(Name="dbo.CSMovimento")]
	[TableEx(Description="dbo.CSMovimento", IsView=false, PrimaryKeys="Id_CSMovimento")]
	[Serializable]
	public class CSMovimento : INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<CSMovimento>
	{
		/// <summary>
		/// A single shared instance with an empty name, reused for every PropertyChanging this row
		/// raises.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _Id_CSMovimento;
		private string _Cd_CF;
		/// <summary>
		/// Id_CGMovT and Id_CGMovR are int? to match their NULL columns; their values are also
		/// written by the Ref_CGMovT and Ref_CGMovR setters.
		/// </summary>
		private int? _Id_CGMovT;
		private string _Cd_CS;
		private int? _Id_CGMovR;
		private string _TipoCausale;
		private EntityRef<CF> _Ref_CF;
		private EntityRef<CGMovT> _Ref_CGMovT;
		private EntityRef<CS> _Ref_CS;
		private EntityRef<CGMovR> _Ref_CGMovR;

		/// <summary>
		/// Serialized under "$ChangeTracker" and created by the constructor; AttachToContext in
		/// this class does not read it.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<CSMovimento> _ChangeTracker { get; set; }

		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;
		protected virtual void SendPropertyChanging() { if (PropertyChanging != null) PropertyChanging(this, emptyChangingEventArgs); }
		protected virtual void SendPropertyChanged(string propertyName) { if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs(propertyName)); }

		public CSMovimento()
		{
			_ChangeTracker = new ChangeTracker<CSMovimento>();
		}

		/// <summary>Allega l'entity al data context e, se e' in inserimento, anche le entities discendenti.</summary>
		public void AttachToContext(DC dc)
		{
			// With deferred loading on, the call throws before AttachEntity is reached.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The row has no child sets, so attaching ends here whatever change action its tracker
			// holds.
			dc.AttachEntity(this);
		}

		/// <summary>
		/// The identity column is never used in update checks and is read back after insert, so the
		/// 0 a new row holds is replaced once the insert runs.
		/// </summary>
		[Column(Storage="_Id_CSMovimento", DbType="int IDENTITY Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, AutoSync=AutoSync.OnInsert, UpdateCheck=UpdateCheck.Never)]
		public int Id_CSMovimento
		{
			get { return _Id_CSMovimento; }
			set { if (_Id_CSMovimento != value) { SendPropertyChanging(); _Id_CSMovimento = value; SendPropertyChanged("Id_CSMovimento"); } }
		}

		[Column(Storage="_Cd_CF", DbType="char(7) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CF
		{
			get { return _Cd_CF; }
			set { if (_Cd_CF != value) { SendPropertyChanging(); _Cd_CF = value; SendPropertyChanged("Cd_CF"); } }
		}

		[Column(Storage="_Id_CGMovT", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_CGMovT
		{
			get { return _Id_CGMovT; }
			set { if (_Id_CGMovT != value) { SendPropertyChanging(); _Id_CGMovT = value; SendPropertyChanged("Id_CGMovT"); } }
		}

		/// <summary>
		/// Cd_CS is the only Not Null key of the four; Cd_CF, Id_CGMovT and Id_CGMovR map to NULL
		/// columns.
		/// </summary>
		[Column(Storage="_Cd_CS", DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string Cd_CS
		{
			get { return _Cd_CS; }
			set { if (_Cd_CS != value) { SendPropertyChanging(); _Cd_CS = value; SendPropertyChanged("Cd_CS"); } }
		}

		[Column(Storage="_Id_CGMovR", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public int? Id_CGMovR
		{
			get { return _Id_CGMovR; }
			set { if (_Id_CGMovR != value) { SendPropertyChanging(); _Id_CGMovR = value; SendPropertyChanged("Id_CGMovR"); } }
		}

		[Column(Storage="_TipoCausale", DbType="char(1) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoCausale
		{
			get { return _TipoCausale; }
			set { if (_TipoCausale != value) { SendPropertyChanging(); _TipoCausale = value; SendPropertyChanged("TipoCausale"); } }
		}

		[Association(Name="FK_CSMovimento_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get { return _Ref_CF.Entity; }
			set
			{
				CF previousValue = _Ref_CF.Entity;
				// The block runs on a change of parent, and also on the first assignment even of
				// null, because a fresh EntityRef reports no loaded or assigned value.
				if (previousValue != value || !_Ref_CF.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					// The reference is cleared before the old CF's set drops this row, so a
					// callback that sets Ref_CF back to null finds it already null.
					if (previousValue != null) { _Ref_CF.Entity = null; previousValue.Set_CSMovimento.Remove(this); }
					_Ref_CF.Entity = value;
					// Joining the new CF's set and copying its Cd_CF keeps the column equal to the
					// reference's key; the copy bypasses the Cd_CF setter, so only the Ref_CF
					// events fire.
					if (value != null) { value.Set_CSMovimento.Add(this); _Cd_CF = value.Cd_CF; }
					else { _Cd_CF = default(string); }
					SendPropertyChanged("Ref_CF");
				}
			}
		}

		[Association(Name="FK_CSMovimento_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT
		{
			get { return _Ref_CGMovT.Entity; }
			set
			{
				CGMovT previousValue = _Ref_CGMovT.Entity;
				if (previousValue != value || !_Ref_CGMovT.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGMovT.Entity = null; previousValue.Set_CSMovimento.Remove(this); }
					_Ref_CGMovT.Entity = value;
					// For example, a CGMovT whose Id_CGMovT is 42 stores 42 here; a null reference
					// stores null, because the field is int?.
					if (value != null) { value.Set_CSMovimento.Add(this); _Id_CGMovT = value.Id_CGMovT; }
					else { _Id_CGMovT = default(int?); }
					SendPropertyChanged("Ref_CGMovT");
				}
			}
		}

		[Association(Name="FK_CSMovimento_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
		public CS Ref_CS
		{
			get { return _Ref_CS.Entity; }
			set
			{
				CS previousValue = _Ref_CS.Entity;
				if (previousValue != value || !_Ref_CS.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CS.Entity = null; previousValue.Set_CSMovimento.Remove(this); }
					_Ref_CS.Entity = value;
					// Cd_CS takes the parent's Cd_CS; clearing the reference stores
					// default(string), which is null.
					if (value != null) { value.Set_CSMovimento.Add(this); _Cd_CS = value.Cd_CS; }
					else { _Cd_CS = default(string); }
					SendPropertyChanged("Ref_CS");
				}
			}
		}

		[Association(Name="FK_CSMovimento_CGMovR", Storage="_Ref_CGMovR", ThisKey="Id_CGMovR", OtherKey="Id_CGMovR", IsForeignKey=true)]
		public CGMovR Ref_CGMovR
		{
			get { return _Ref_CGMovR.Entity; }
			set
			{
				CGMovR previousValue = _Ref_CGMovR.Entity;
				if (previousValue != value || !_Ref_CGMovR.HasLoadedOrAssignedValue)
				{
					SendPropertyChanging();
					if (previousValue != null) { _Ref_CGMovR.Entity = null; previousValue.Set_CSMovimento.Remove(this); }
					_Ref_CGMovR.Entity = value;
					// Id_CGMovR follows Ref_CGMovR the same way: the parent's Id_CGMovR when one
					// is set, null when the reference is cleared.
					if (value != null) { value.Set_CSMovimento.Add(this); _Id_CGMovR = value.Id_CGMovR; }
					else { _Id_CGMovR = default(int?); }
					SendPropertyChanged("Ref_CGMovR");
				}
			}
		}
	}
}
