/*
 * Maps one row of dbo.CGCausale to a LINQ to SQL entity keyed by the three-character Cd_CGCausale,
 * and each column setter raises SendPropertyChanging and SendPropertyChanged. Six nullable code
 * columns each pair with an EntityRef whose setter keeps the code and the parent's Set_CGCausale
 * in step. Twenty-six EntitySet collections hold child rows, which are relinked through
 * attach/detach callbacks. Static FindByPK overloads query by key, AttachToContext joins the
 * entity and its children to a DataContext, Clone copies column values, and the ValidateCheck
 * methods repeat the table's check constraints in C#.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Collections.Generic;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Diagnostics;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using Newtonsoft.Json;
	using Tornenix.Extensions;
	using Tornenix.Linq.Dynamic;


	/// <summary>
	/// Causali primanota
	/// </summary>
	[global::System.Serializable]
	[System.Diagnostics.DebuggerDisplay("CGCausale [{Cd_CGCausale}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough()]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.CGCausale")]
	[global::Tornenix.DBM.Attributes.DbTable(Name="dbo.CGCausale", PrimaryKeys="Cd_CGCausale")]
	public partial class CGCausale : global::Tornenix.DBM.DbmEntity
	{
		/// <summary>
		/// Parent CGTipoCausale matched on Tipo. Unlike the six reference fields declared below,
		/// the constructor does not reset it, and its property does no collection bookkeeping on
		/// the parent side.
		/// </summary>
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGTipoCausale> _Ref_CGTipoCausale;
		
		/// <summary>
		/// Raw key storage. The public accessors pass it through AdjustValue(…, false, 3) on every
		/// read and write. Clone without changes copies this field directly, so the clone receives
		/// exactly what is stored here, not what the getter would return.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGCausale;
		
		/// <summary>
		/// Boolean flags like this one are stored and compared as plain bools. Their setters apply
		/// no AdjustValue step, only the equality test and the two notifications.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _AggiornaFixing;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _BeniUsati;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _BollaDoganale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _CA_Escludi;
		
		/// <summary>
		/// Nullable foreign-key code for BUCausale. This field and the five code fields after it
		/// (CGLiq, CGRegistro, CN, CSCausale, RRConfig) are written in two ways: by their own
		/// guarded setters, or directly by the matching Ref_ setter, which bypasses the guard.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_BUCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGLiq;
		
		/// <summary>
		/// Two-character code, the only char(2) among the foreign keys. The property and Clone both
		/// pass length 2 to AdjustValue for it.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGRegistro;
		
		/// <summary>
		/// Together with Cd_CGRegistro and Cd_CGLiq, a non-null value here requires SezioneIva to
		/// be true under CK_CGCausale_SezioneIva.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CN;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CSCausale;
		
		/// <summary>
		/// Ten-character code, the widest key column on this entity.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_RRConfig;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Cespite;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Compensazione;
		
		/// <summary>
		/// Single-character code. The constructor starts it at "0", and CK_CGCausale_Corrispettivo
		/// accepts only "0" to "3".
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Corrispettivo;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _CreaScadenze;
		
		/// <summary>
		/// Nullable varchar(30). Both its property and Clone adjust it without a length argument.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DescBreve;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DF_Escluso;
		
		/// <summary>
		/// Nullable char(4) with no associated reference, so its setter has no foreign-key guard.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DF_TipoDocumento;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Faciledoc;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Leasing;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _PosticipoIva;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _RR_Enabled;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _SezioneIva;
		
		/// <summary>
		/// Single-character type code. CK_CGCausale_Tipo checks it against the allowed list, and it
		/// is the join key for Ref_CGTipoCausale.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Tipo;
		
		/// <summary>
		/// Row version bytes written by the database. Clone copies them, so a clone carries the
		/// source row's version.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts;
		
		/// <summary>
		/// EntityRef storage for the six nullable parents. Each matching Cd_ setter throws once its
		/// EntityRef reports HasLoadedOrAssignedValue, and each Ref_ setter writes the Cd_ backing
		/// field directly instead of going through that setter.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.BUCausale> _Ref_BUCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGLiq> _Ref_CGLiq;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGRegistro> _Ref_CGRegistro;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CN> _Ref_CN;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CSCausale> _Ref_CSCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.RRConfig> _Ref_RRConfig;
		
		/// <summary>
		/// EntitySet storage for child tables whose foreign key points at Cd_CGCausale. The
		/// constructor creates each set with this instance's attach_ and detach_ methods, and
		/// EntitySet calls them when a child is added or removed.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGCausaleAuto> _Set_CGCausaleAuto;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGMovR> _Set_CGMovR;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGMovT> _Set_CGMovT;
		
		/// <summary>
		/// CRConf appears in two sets because it references this table through two columns,
		/// Cd_CGCausale_Vendita and Cd_CGCausale_Ventila. A CRConf row whose two columns both hold
		/// this key belongs in both sets.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CRConf> _Set_CRConf_Vendita;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CRConf> _Set_CRConf_Ventila;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CSCausale> _Set_CSCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.DO> _Set_DO;
		
		/// <summary>
		/// Seven FactoringConfig sets, one per referencing column: Anticipo, CessioneCrediti,
		/// ChiusuraDebitoFactor, Insoluti, PagamentoFactor, Saldo and SistemaRischi. Each is wired
		/// to its own attach/detach pair and its own Ref_CGCausale_ property on the child.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_Anticipo;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_CessioneCrediti;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_ChiusuraDebitoFactor;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_Insoluti;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_PagamentoFactor;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_Saldo;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig> _Set_FactoringConfig_SistemaRischi;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.GPAttivita> _Set_GPAttivita_Act_Cd_CGCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Impostazione> _Set_Impostazione;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.ParcR> _Set_ParcR;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.RBCausale> _Set_RBCausale;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.ReverseCharge> _Set_ReverseChargeCC;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.RRInfra> _Set_RRInfra_CGCausRett;
		
		/// <summary>
		/// Six VBCassa sets follow the same pattern, one per referencing column, from
		/// Cd_CGCausale_Annullo to Cd_CGCausale_Vendita.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Annullo;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Incasso;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Omaggio;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Reso;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Sostituzione;
		
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa> _Set_VBCassa_Vendita;
		
		/// <summary>
		/// Foreign key to CGTipoCausale, with Tipo on both sides. Unlike the six Ref_ properties
		/// further down, this association carries no JsonIgnore and no AssociationEx attribute.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_CGTipoCausale", Storage="_Ref_CGTipoCausale", ThisKey="Tipo", OtherKey="Tipo", IsForeignKey=true)]
		public CGTipoCausale Ref_CGTipoCausale
		{
			get
			{
				return this._Ref_CGTipoCausale.Entity;
			}
			set
			{
				// The reference is stored first. Only a non-null value then copies its Tipo
				// through the public Tipo setter, which raises Tipo's notifications. Assigning
				// null leaves Tipo as it was, and neither case touches any collection on
				// CGTipoCausale.
				this._Ref_CGTipoCausale.Entity = value;
				if ((value != null)) this.Tipo = value.Tipo;
			}
		}
		
		/// <summary>
		/// Sets column defaults that match the DefaultTS values in the column attributes:
		/// AggiornaFixing true, Corrispettivo "0", Descrizione empty, the other bit flags false. It
		/// then resets the six parent references and builds every child EntitySet. Values go
		/// through the public setters, so any value that differs from the field's initial state
		/// raises change notifications during construction.
		/// </summary>
		public CGCausale()
		{
			// Created first, ahead of all the setter calls that follow.
			this.ChangeTracker = new global::Tornenix.DBM.ChangeTracker();
			// Both Not Null char columns start as spaces of their own width, three for the key and
			// one for Tipo, rather than null. The string constructor or the caller assigns a real
			// key afterwards.
			this.Cd_CGCausale = "   ";
			this.AggiornaFixing = true;
			this.BeniUsati = false;
			this.BollaDoganale = false;
			this.CA_Escludi = false;
			this.Cespite = false;
			this.Compensazione = false;
			this.Corrispettivo = "0";
			this.CreaScadenze = false;
			this.Descrizione = String.Empty;
			this.DF_Escluso = false;
			this.Faciledoc = false;
			this.Leasing = false;
			this.PosticipoIva = false;
			this.RR_Enabled = false;
			this.SezioneIva = false;
			this.Tipo = " ";
			// Parent references start empty. These explicit default assignments give the same
			// value a struct field holds before any assignment.
			this._Ref_BUCausale = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.BUCausale>);
			this._Ref_CGLiq = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGLiq>);
			this._Ref_CGRegistro = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CGRegistro>);
			this._Ref_CN = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CN>);
			this._Ref_CSCausale = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.CSCausale>);
			this._Ref_RRConfig = default(global::System.Data.Linq.EntityRef<global::Tornenix.ERP.DBM.RRConfig>);
			// Each EntitySet gets a matching attach/detach pair. Adding a CGCausaleAuto to this
			// set calls attach_CGCausaleAuto, which points the child's Ref_CGCausale at this
			// causale. Removing it calls detach_CGCausaleAuto, which clears that reference.
			this._Set_CGCausaleAuto = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGCausaleAuto>(new global::System.Action<global::Tornenix.ERP.DBM.CGCausaleAuto>(this.attach_CGCausaleAuto), new global::System.Action<global::Tornenix.ERP.DBM.CGCausaleAuto>(this.detach_CGCausaleAuto));
			this._Set_CGMovR = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGMovR>(new global::System.Action<global::Tornenix.ERP.DBM.CGMovR>(this.attach_CGMovR), new global::System.Action<global::Tornenix.ERP.DBM.CGMovR>(this.detach_CGMovR));
			this._Set_CGMovT = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CGMovT>(new global::System.Action<global::Tornenix.ERP.DBM.CGMovT>(this.attach_CGMovT), new global::System.Action<global::Tornenix.ERP.DBM.CGMovT>(this.detach_CGMovT));
			// The two CRConf sets use different callbacks, so an add sets a different reference on
			// the child: Ref_CGCausale_Vendita for this set, Ref_CGCausale_Ventila for the next.
			this._Set_CRConf_Vendita = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CRConf>(new global::System.Action<global::Tornenix.ERP.DBM.CRConf>(this.attach_CRConf_Vendita), new global::System.Action<global::Tornenix.ERP.DBM.CRConf>(this.detach_CRConf_Vendita));
			this._Set_CRConf_Ventila = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CRConf>(new global::System.Action<global::Tornenix.ERP.DBM.CRConf>(this.attach_CRConf_Ventila), new global::System.Action<global::Tornenix.ERP.DBM.CRConf>(this.detach_CRConf_Ventila));
			this._Set_CSCausale = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.CSCausale>(new global::System.Action<global::Tornenix.ERP.DBM.CSCausale>(this.attach_CSCausale), new global::System.Action<global::Tornenix.ERP.DBM.CSCausale>(this.detach_CSCausale));
			this._Set_DO = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.DO>(new global::System.Action<global::Tornenix.ERP.DBM.DO>(this.attach_DO), new global::System.Action<global::Tornenix.ERP.DBM.DO>(this.detach_DO));
			// FactoringConfig sets, and the VBCassa sets further down, each bind callbacks for one
			// specific reference on the child. Adding the same child to two of these sets
			// therefore sets two different references on it.
			this._Set_FactoringConfig_Anticipo = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_Anticipo), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_Anticipo));
			this._Set_FactoringConfig_CessioneCrediti = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_CessioneCrediti), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_CessioneCrediti));
			this._Set_FactoringConfig_ChiusuraDebitoFactor = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_ChiusuraDebitoFactor), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_ChiusuraDebitoFactor));
			this._Set_FactoringConfig_Insoluti = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_Insoluti), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_Insoluti));
			this._Set_FactoringConfig_PagamentoFactor = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_PagamentoFactor), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_PagamentoFactor));
			this._Set_FactoringConfig_Saldo = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_Saldo), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_Saldo));
			this._Set_FactoringConfig_SistemaRischi = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.FactoringConfig>(new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.attach_FactoringConfig_SistemaRischi), new global::System.Action<global::Tornenix.ERP.DBM.FactoringConfig>(this.detach_FactoringConfig_SistemaRischi));
			this._Set_GPAttivita_Act_Cd_CGCausale = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.GPAttivita>(new global::System.Action<global::Tornenix.ERP.DBM.GPAttivita>(this.attach_GPAttivita_Act_Cd_CGCausale), new global::System.Action<global::Tornenix.ERP.DBM.GPAttivita>(this.detach_GPAttivita_Act_Cd_CGCausale));
			this._Set_Impostazione = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.Impostazione>(new global::System.Action<global::Tornenix.ERP.DBM.Impostazione>(this.attach_Impostazione), new global::System.Action<global::Tornenix.ERP.DBM.Impostazione>(this.detach_Impostazione));
			this._Set_ParcR = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.ParcR>(new global::System.Action<global::Tornenix.ERP.DBM.ParcR>(this.attach_ParcR), new global::System.Action<global::Tornenix.ERP.DBM.ParcR>(this.detach_ParcR));
			this._Set_RBCausale = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.RBCausale>(new global::System.Action<global::Tornenix.ERP.DBM.RBCausale>(this.attach_RBCausale), new global::System.Action<global::Tornenix.ERP.DBM.RBCausale>(this.detach_RBCausale));
			this._Set_ReverseChargeCC = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.ReverseCharge>(new global::System.Action<global::Tornenix.ERP.DBM.ReverseCharge>(this.attach_ReverseChargeCC), new global::System.Action<global::Tornenix.ERP.DBM.ReverseCharge>(this.detach_ReverseChargeCC));
			this._Set_RRInfra_CGCausRett = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.RRInfra>(new global::System.Action<global::Tornenix.ERP.DBM.RRInfra>(this.attach_RRInfra_CGCausRett), new global::System.Action<global::Tornenix.ERP.DBM.RRInfra>(this.detach_RRInfra_CGCausRett));
			this._Set_VBCassa_Annullo = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Annullo), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Annullo));
			this._Set_VBCassa_Incasso = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Incasso), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Incasso));
			this._Set_VBCassa_Omaggio = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Omaggio), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Omaggio));
			this._Set_VBCassa_Reso = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Reso), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Reso));
			this._Set_VBCassa_Sostituzione = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Sostituzione), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Sostituzione));
			this._Set_VBCassa_Vendita = new global::System.Data.Linq.EntitySet<global::Tornenix.ERP.DBM.VBCassa>(new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.attach_VBCassa_Vendita), new global::System.Action<global::Tornenix.ERP.DBM.VBCassa>(this.detach_VBCassa_Vendita));
		}
		
		/// <summary>
		/// Chains to the parameterless constructor so defaults and collections exist. It then
		/// replaces the blank key through the setter, which applies AdjustValue(…, false, 3).
		/// </summary>
		public CGCausale(string cd_CGCausale) : 
				this()
		{
			this.Cd_CGCausale = cd_CGCausale;
		}
		
		#region Unique Natural Primary Key

		/// <summary>
		/// Base-class key accessor. It returns a PK built anew from the current Cd_CGCausale on
		/// each read, so no key instance is cached on the entity.
		/// </summary>
		[JsonIgnore]
		public override global::Tornenix.DBM.IPK IPK { get { return this.PK1; } }

		/// <summary>
		/// A fresh PK on every read. Changing Cd_CGCausale afterwards does not affect a PK obtained
		/// earlier, because PK keeps its own reference to the key string it was given.
		/// </summary>
		[JsonIgnore]
		public CGCausale.PK PK1 { get { return new PK(this.Cd_CGCausale); } }

		/// <summary>
		/// Key as a one-element object array, in the position that PK(object[]) reads back from.
		/// </summary>
		[JsonIgnore]
		public override object[] PKAsObjectArray { get { return new object[] { this.Cd_CGCausale }; } }

		/// <summary>
		/// One SQL literal per key column, produced by the ToSqlLiteral extension from the adjusted
		/// key the property returns.
		/// </summary>
		[JsonIgnore]
		public override string[] PKAsSqlLiteralArray { get { return new string[] { this.Cd_CGCausale.ToSqlLiteral() }; } }

		/// <summary>
		/// Decodes the resource id into a PK and returns its Dynamic LINQ filter, ANDed with
		/// extraFilter when one is given.
		/// </summary>
		public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null) { return new PK(resourceId).ToDLinqWhere(extraFilter); }

		/// <summary>
		/// Turns a raw key array into the typed predicate. Only pks[0] is read.
		/// </summary>
		public static System.Linq.Expressions.Expression<Func<CGCausale, bool>> PkToWhere(object[] pks) { return new PK(pks).ToWhere(); }

		/// <summary>
		/// Base query shared by every FindByPK and FindByPK1 overload: the CGCausale table of dc,
		/// filtered on an exact key match. Because Cd_CGCausale is the primary key, the query
		/// yields at most one row.
		/// </summary>
		private static IQueryable<CGCausale> findByPK(DC dc, string Cd_CGCausale) { return dc.CGCausale.Where(e=>e.Cd_CGCausale == Cd_CGCausale); }

		/// <summary>
		/// extraWhere is a Dynamic LINQ string applied after the key filter. If it excludes the
		/// row, FirstOrDefault returns null, the same result as a missing key. Only a null
		/// extraWhere skips the extra filter.
		/// </summary>
		public static CGCausale FindByPK(DC dc, string Cd_CGCausale, string extraWhere = null) { var q = findByPK(dc,Cd_CGCausale); if (extraWhere != null) q = q.Where(extraWhere); return q.FirstOrDefault(); }

		/// <summary>
		/// Unwraps the PK and delegates to the string overload.
		/// </summary>
		public static CGCausale FindByPK(DC dc, PK pk, string extraWhere = null) { return FindByPK(dc, pk.Cd_CGCausale, extraWhere); }

		/// <summary>
		/// Builds a PK from pks[0] and delegates. A null or empty array fails inside the PK
		/// constructor before any query runs.
		/// </summary>
		public static CGCausale FindByPK(DC dc, object[] pks, string extraWhere = null) { return FindByPK(dc, new PK(pks), extraWhere); }

		/// <summary>
		/// Projection is a Dynamic LINQ member list wrapped in "new(...)". extraWhere is applied
		/// before the projection, so it can refer to any member of the entity.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_CGCausale, string extraWhere = null) { IQueryable q = findByPK(dc,Cd_CGCausale); if (extraWhere != null) q = q.Where(extraWhere); if (projection != null) q = q.Select("new(" + projection + ")"); return q.ToList<object>().FirstOrDefault(); }

		/// <summary>
		/// The projecting overloads keep the same order as the typed ones: key filter, then
		/// extraWhere, then the new(...) projection. A null projection returns the whole entity
		/// typed as object.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK(dc, projection, pk.Cd_CGCausale, extraWhere); }

		/// <summary>
		/// Array form of the projecting lookup; reads only pks[0].
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK(dc, projection, new PK(pks), extraWhere); }

		/// <summary>
		/// Builds the same query as the projecting FindByPK, but instead of materializing objects
		/// it converts the query to a SqlCommand with dc.GetSqlCommand and returns the reader from
		/// ExecReader. This method does not dispose the reader, so disposing it falls to the
		/// caller.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_CGCausale, string extraWhere = null) { IQueryable q = findByPK(dc,Cd_CGCausale); if (extraWhere != null) q = q.Where(extraWhere); if (projection != null) q = q.Select("new(" + projection + ")"); return dc.GetSqlCommand(q).ExecReader(); }

		/// <summary>
		/// PK form of FindByPK1; delegates with pk.Cd_CGCausale.
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) { return FindByPK1(dc, projection, pk.Cd_CGCausale, extraWhere); }

		/// <summary>
		/// Array form of FindByPK1, under a separate name. It goes through PK(object[]) and reads
		/// only pks[0].
		/// </summary>
		public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) { return FindByPK1(dc, projection, new PK(pks), extraWhere); }

		/// <summary>
		/// Prepares this entity, and optionally its children, for saving with dc. First it rejects
		/// a deferred-loading context. Then it attaches this entity through the base class, and
		/// finally walks all twenty-six child sets, attaching each child recursively with
		/// attachChildren true.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Checked before anything is attached. A context with DeferredLoadingEnabled on makes
			// this method throw without attaching the entity or any child.
			if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			// The base attach comes first, so each loop below reads the ChangeAction left in place
			// after that call.
			base.AttachToContext(dc);;
			// Children are skipped when attachChildren is false or when this entity's ChangeAction
			// is Insert. The test is repeated for each set, and the sets are visited in
			// declaration order. Each child is attached with its own children included.
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CGCausaleAuto) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CGMovR) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CGMovT) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CRConf_Vendita) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CRConf_Ventila) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_CSCausale) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_DO) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_Anticipo) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_CessioneCrediti) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_ChiusuraDebitoFactor) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_Insoluti) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_PagamentoFactor) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_Saldo) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_FactoringConfig_SistemaRischi) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_GPAttivita_Act_Cd_CGCausale) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_Impostazione) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_ParcR) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_RBCausale) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_ReverseChargeCC) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_RRInfra_CGCausRett) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Annullo) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Incasso) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Omaggio) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Reso) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Sostituzione) i.AttachToContext(dc, true);
			if (attachChildren && this.ChangeTracker.ChangeAction != System.Data.Linq.ChangeAction.Insert) foreach (var i in this.Set_VBCassa_Vendita) i.AttachToContext(dc, true);
		}
		#endregion

		#region Clone
		/// <summary>
		/// Clona la entity creando una nuova istanza. Restituisce la entity clonata.
		///
		/// Attenzione: nell'entity clonata saranno assenti le associazioni inverse e la risoluzione delle proprietà che referenzano delle altre entity.
		/// </summary>
		/// <param name="changes">
		/// Se impostato clona la entity differenziandola in base ai valori specificati nel dictionary.
		/// NB: i valori impostati nel changes devono essere oi nuovi valori attribuibili alla proprietà e non quello attuale (es. persistent); sia in termini di valori nullable che di dimensione delle proprietà in output (es. stringa tagliata).
		/// </param>
		/// <returns>La entity clonata</returns>
		public CGCausale Clone(Dictionary<string, object> changes = null)
		{
            // Starts from a new default instance, so the copy has empty child sets, empty parent
            // references and its own ChangeTracker. Only the column fields below are filled.
            var r = new CGCausale();
            // With no changes, backing fields are copied directly and the setters are bypassed: no
            // AdjustValue, no notifications and no foreign-key guards.
            if (changes == null)
            {
				r._Cd_CGCausale = this._Cd_CGCausale;
				r._AggiornaFixing = this._AggiornaFixing;
				r._BeniUsati = this._BeniUsati;
				r._BollaDoganale = this._BollaDoganale;
				r._CA_Escludi = this._CA_Escludi;
				r._Cd_BUCausale = this._Cd_BUCausale;
				r._Cd_CGLiq = this._Cd_CGLiq;
				r._Cd_CGRegistro = this._Cd_CGRegistro;
				r._Cd_CN = this._Cd_CN;
				r._Cd_CSCausale = this._Cd_CSCausale;
				r._Cd_RRConfig = this._Cd_RRConfig;
				r._Cespite = this._Cespite;
				r._Compensazione = this._Compensazione;
				r._Corrispettivo = this._Corrispettivo;
				r._CreaScadenze = this._CreaScadenze;
				r._DescBreve = this._DescBreve;
				r._Descrizione = this._Descrizione;
				r._DF_Escluso = this._DF_Escluso;
				r._DF_TipoDocumento = this._DF_TipoDocumento;
				r._Faciledoc = this._Faciledoc;
				r._Leasing = this._Leasing;
				r._PosticipoIva = this._PosticipoIva;
				r._RR_Enabled = this._RR_Enabled;
				r._SezioneIva = this._SezioneIva;
				r._Tipo = this._Tipo;
				r._Ts = this._Ts;
            }
            else
            {
				// With changes, each column takes the dictionary value stored under its property
				// name, falling back to this instance's field. String columns then pass through
				// AdjustValue with the nullability and length their property uses; for example,
				// changes["Cd_CGCausale"] = "AB" is stored as AdjustValue("AB", false, 3). String
				// columns missing from the dictionary also go through AdjustValue here, which the
				// no-changes path does not do.
				r._Cd_CGCausale = AdjustValue(changes.GetValueOrDefault("Cd_CGCausale", this._Cd_CGCausale), false, 3);
				// Bool columns are taken as given, with no adjustment step.
				r._AggiornaFixing = changes.GetValueOrDefault("AggiornaFixing", this._AggiornaFixing);
				r._BeniUsati = changes.GetValueOrDefault("BeniUsati", this._BeniUsati);
				r._BollaDoganale = changes.GetValueOrDefault("BollaDoganale", this._BollaDoganale);
				r._CA_Escludi = changes.GetValueOrDefault("CA_Escludi", this._CA_Escludi);
				// Foreign-key codes are written straight to fields. The clone therefore never hits
				// ForeignKeyReferenceAlreadyHasValueException, and its parent references stay
				// unset.
				r._Cd_BUCausale = AdjustValue(changes.GetValueOrDefault("Cd_BUCausale", this._Cd_BUCausale), true, 3);
				r._Cd_CGLiq = AdjustValue(changes.GetValueOrDefault("Cd_CGLiq", this._Cd_CGLiq), true, 3);
				r._Cd_CGRegistro = AdjustValue(changes.GetValueOrDefault("Cd_CGRegistro", this._Cd_CGRegistro), true, 2);
				r._Cd_CN = AdjustValue(changes.GetValueOrDefault("Cd_CN", this._Cd_CN), true, 3);
				r._Cd_CSCausale = AdjustValue(changes.GetValueOrDefault("Cd_CSCausale", this._Cd_CSCausale), true, 3);
				r._Cd_RRConfig = AdjustValue(changes.GetValueOrDefault("Cd_RRConfig", this._Cd_RRConfig), true, 10);
				r._Cespite = changes.GetValueOrDefault("Cespite", this._Cespite);
				r._Compensazione = changes.GetValueOrDefault("Compensazione", this._Compensazione);
				r._Corrispettivo = AdjustValue(changes.GetValueOrDefault("Corrispettivo", this._Corrispettivo), false, 1);
				r._CreaScadenze = changes.GetValueOrDefault("CreaScadenze", this._CreaScadenze);
				// The two description columns are adjusted without a length argument, matching
				// their property accessors.
				r._DescBreve = AdjustValue(changes.GetValueOrDefault("DescBreve", this._DescBreve), true);
				r._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
				r._DF_Escluso = changes.GetValueOrDefault("DF_Escluso", this._DF_Escluso);
				r._DF_TipoDocumento = AdjustValue(changes.GetValueOrDefault("DF_TipoDocumento", this._DF_TipoDocumento), true, 4);
				r._Faciledoc = changes.GetValueOrDefault("Faciledoc", this._Faciledoc);
				r._Leasing = changes.GetValueOrDefault("Leasing", this._Leasing);
				r._PosticipoIva = changes.GetValueOrDefault("PosticipoIva", this._PosticipoIva);
				r._RR_Enabled = changes.GetValueOrDefault("RR_Enabled", this._RR_Enabled);
				r._SezioneIva = changes.GetValueOrDefault("SezioneIva", this._SezioneIva);
				r._Tipo = AdjustValue(changes.GetValueOrDefault("Tipo", this._Tipo), false, 1);
				// Ts is copied as well, so a clone carries the source row's version unless changes
				// supplies another.
				r._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
			return r;
		}

		/// <summary>
		/// Untyped hook for the base class. It passes changes straight through, so null yields the
		/// plain field copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes) { return Clone(changes); }

		/// <summary>
		/// Typed wrapper that fixes the generic argument of the base helper to CGCausale.
		/// </summary>
		public CGCausale GetOriginalEntity() { return GetOriginalEntity<CGCausale>(); }

		/// <summary>
		/// Forwards a member lambda such as e =&gt; e.Tipo to the base GetMemberOriginalValue, with
		/// CGCausale as the entity type.
		/// </summary>
		public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CGCausale, T>> lamdba) { return base.GetMemberOriginalValue(lamdba); }

		/// <summary>
		/// The same forwarding, for the base modification test on a single member.
		/// </summary>
		public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CGCausale, T>> lamdba) { return base.IsMemberModified(lamdba); }
		#endregion

		/// <summary>
		/// Reads the key through the property, so the text shows the AdjustValue result rather than
		/// the raw field.
		/// </summary>
		public override string ToString() { return String.Format(@"CGCausale(Cd_CGCausale: {0})", this.Cd_CGCausale); }
		
		/// <summary>
		/// Primary key column, char(3) Not Null. The database check CK_CGCausale_Cd_CGCausale
		/// rejects an empty string, and ValidateCheck_CK_CGCausale_Cd_CGCausale mirrors it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, Description="Codice della causale", ChkName="CK_CGCausale_Cd_CGCausale", ChkExpr="([Cd_CGCausale]<>\'\')")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGCausale
		{
			get
			{
				// Read and write both use AdjustValue(…, false, 3), so the setter compares and
				// stores the same form the getter returns.
				return this.AdjustValue(this._Cd_CGCausale, false, 3);
			}
			set
			{
				value = this.AdjustValue(value, false, 3);
				// Writing a value equal to the stored one after adjustment does nothing: no
				// notifications and no store.
				if ((this._Cd_CGCausale != value))
				{
					// Changing carries the old and new values and fires before the field changes;
					// Changed fires after, so listeners can observe both states.
					this.SendPropertyChanging("Cd_CGCausale", this._Cd_CGCausale, value);
					this._Cd_CGCausale = value;
					this.SendPropertyChanged("Cd_CGCausale");
				}
			}
		}
		
		/// <summary>
		/// Default true in both the column attribute and the constructor. Every other flag on this
		/// entity defaults to false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="true", Description=".T. Per non aggiornare il fixing")]
		[global::System.Data.Linq.Mapping.Column(Storage="_AggiornaFixing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool AggiornaFixing
		{
			get
			{
				return this._AggiornaFixing;
			}
			set
			{
				// Bool setters compare raw values, so assigning the current value raises nothing.
				// The same shape repeats for every flag below.
				if ((this._AggiornaFixing != value))
				{
					this.SendPropertyChanging("AggiornaFixing", this._AggiornaFixing, value);
					this._AggiornaFixing = value;
					this.SendPropertyChanged("AggiornaFixing");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. None of the check methods in this class read it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_BeniUsati", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool BeniUsati
		{
			get
			{
				return this._BeniUsati;
			}
			set
			{
				if ((this._BeniUsati != value))
				{
					this.SendPropertyChanging("BeniUsati", this._BeniUsati, value);
					this._BeniUsati = value;
					this.SendPropertyChanged("BeniUsati");
				}
			}
		}
		
		/// <summary>
		/// Bit flag read by CK_CGCausale_BollaDoganale: true is valid only when Tipo is "3" or "4".
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_BollaDoganale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool BollaDoganale
		{
			get
			{
				return this._BollaDoganale;
			}
			set
			{
				if ((this._BollaDoganale != value))
				{
					this.SendPropertyChanging("BollaDoganale", this._BollaDoganale, value);
					this._BollaDoganale = value;
					this.SendPropertyChanged("BollaDoganale");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. None of the validation methods here reference it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_CA_Escludi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool CA_Escludi
		{
			get
			{
				return this._CA_Escludi;
			}
			set
			{
				if ((this._CA_Escludi != value))
				{
					this.SendPropertyChanging("CA_Escludi", this._CA_Escludi, value);
					this._CA_Escludi = value;
					this.SendPropertyChanged("CA_Escludi");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(3) code, matched against BUCausale.Cd_BUCausale by the Ref_BUCausale
		/// association.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="BUCausale")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_BUCausale
		{
			get
			{
				// Getter and setter use AdjustValue(…, true, 3). In this class the second argument
				// is true for every Null column and false for every Not Null one.
				return this.AdjustValue(this._Cd_BUCausale, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_BUCausale != value))
				{
					// Once Ref_BUCausale holds a loaded or assigned parent, changing the code
					// directly throws LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException.
					// The change must then go through Ref_BUCausale, whose setter updates
					// _Cd_BUCausale itself. The check runs only when the value actually differs,
					// so rewriting the same code is allowed.
					if (this._Ref_BUCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_BUCausale", this._Cd_BUCausale, value);
					this._Cd_BUCausale = value;
					this.SendPropertyChanged("Cd_BUCausale");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(3) code, matched against CGLiq.Cd_CGLiq. It also counts toward
		/// CK_CGCausale_SezioneIva.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, VEName="CGLiq")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGLiq
		{
			get
			{
				return this.AdjustValue(this._Cd_CGLiq, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_CGLiq != value))
				{
					// Same guard as Cd_BUCausale: while Ref_CGLiq is loaded or assigned, only that
					// reference may change the code.
					if (this._Ref_CGLiq.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGLiq", this._Cd_CGLiq, value);
					this._Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(2) code, matched by Ref_CGRegistro. Under CK_CGCausale_SezioneIva, a
		/// non-null value needs SezioneIva true.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=2, SqlUserTypeId=175, Description="Codice del registro iva (Private!Registri)", VEName="CGRegistro")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(2) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGRegistro
		{
			get
			{
				return this.AdjustValue(this._Cd_CGRegistro, true, 2);
			}
			set
			{
				value = this.AdjustValue(value, true, 2);
				if ((this._Cd_CGRegistro != value))
				{
					// Guarded by Ref_CGRegistro in the same way. For example, once Ref_CGRegistro
					// is set to a registro, writing a different Cd_CGRegistro throws, while
					// setting Ref_CGRegistro to another registro succeeds and moves the code with
					// it.
					if (this._Ref_CGRegistro.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGRegistro", this._Cd_CGRegistro, value);
					this._Cd_CGRegistro = value;
					this.SendPropertyChanged("Cd_CGRegistro");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(3) code, matched by Ref_CN. It is the third column tested by
		/// CK_CGCausale_SezioneIva.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, Description="Codice Contatore (Private!ContAna) per il protocollo IVA (se vuoto viene utilizzato quello presente nel registro IVA)", VEName="CN")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CN
		{
			get
			{
				return this.AdjustValue(this._Cd_CN, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_CN != value))
				{
					// Guarded by Ref_CN, like the other code columns.
					if (this._Ref_CN.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CN", this._Cd_CN, value);
					this._Cd_CN = value;
					this.SendPropertyChanged("Cd_CN");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(3) code, matched by Ref_CSCausale. It is separate from Set_CSCausale,
		/// which lists the CSCausale rows pointing back at this causale.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=3, SqlUserTypeId=175, Description="Codeice causale cespite associata da proporre in fase di inserimento dei movimenti contabili.", VEName="CSCausale")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CSCausale
		{
			get
			{
				return this.AdjustValue(this._Cd_CSCausale, true, 3);
			}
			set
			{
				value = this.AdjustValue(value, true, 3);
				if ((this._Cd_CSCausale != value))
				{
					// Guarded by Ref_CSCausale, like the other code columns.
					if (this._Ref_CSCausale.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CSCausale", this._Cd_CSCausale, value);
					this._Cd_CSCausale = value;
					this.SendPropertyChanged("Cd_CSCausale");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(10) code, matched by Ref_RRConfig. AdjustValue gets length 10 in both
		/// accessors and in Clone.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=10, SqlUserTypeId=175, VEName="RRConfig")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(10) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_RRConfig
		{
			get
			{
				return this.AdjustValue(this._Cd_RRConfig, true, 10);
			}
			set
			{
				value = this.AdjustValue(value, true, 10);
				if ((this._Cd_RRConfig != value))
				{
					// Guarded by Ref_RRConfig, like the other code columns.
					if (this._Ref_RRConfig.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_RRConfig", this._Cd_RRConfig, value);
					this._Cd_RRConfig = value;
					this.SendPropertyChanged("Cd_RRConfig");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. None of the check methods here use it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Cespite", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Cespite
		{
			get
			{
				return this._Cespite;
			}
			set
			{
				if ((this._Cespite != value))
				{
					this.SendPropertyChanging("Cespite", this._Cespite, value);
					this._Cespite = value;
					this.SendPropertyChanged("Cespite");
				}
			}
		}
		
		/// <summary>
		/// Bit flag read by CK_CGCausale_Compensazione: true is valid only when Tipo is "0".
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Compensazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Compensazione
		{
			get
			{
				return this._Compensazione;
			}
			set
			{
				if ((this._Compensazione != value))
				{
					this.SendPropertyChanging("Compensazione", this._Compensazione, value);
					this._Compensazione = value;
					this.SendPropertyChanged("Compensazione");
				}
			}
		}
		
		/// <summary>
		/// Not Null char(1), default "0". The database check and
		/// ValidateCheck_CK_CGCausale_Corrispettivo both accept only "0" to "3".
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"0\"", ChkName="CK_CGCausale_Corrispettivo", ChkExpr="([Corrispettivo]=\'3\' OR ([Corrispettivo]=\'2\' OR ([Corrispettivo]=\'1\' OR [Corrispettivo]=\'0\')))")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Corrispettivo
		{
			get
			{
				// Uses AdjustValue(…, false, 1), the same arguments as Tipo.
				return this.AdjustValue(this._Corrispettivo, false, 1);
			}
			set
			{
				value = this.AdjustValue(value, false, 1);
				if ((this._Corrispettivo != value))
				{
					this.SendPropertyChanging("Corrispettivo", this._Corrispettivo, value);
					this._Corrispettivo = value;
					this.SendPropertyChanged("Corrispettivo");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. No check method in this class reads it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_CreaScadenze", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool CreaScadenze
		{
			get
			{
				return this._CreaScadenze;
			}
			set
			{
				if ((this._CreaScadenze != value))
				{
					this.SendPropertyChanging("CreaScadenze", this._CreaScadenze, value);
					this._CreaScadenze = value;
					this.SendPropertyChanged("CreaScadenze");
				}
			}
		}
		
		/// <summary>
		/// Nullable varchar(30). Unlike the char columns, neither accessor passes a length to
		/// AdjustValue.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=30, SqlUserTypeId=167, Description="Descrizione in stampa per i registri Iva!")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(30) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string DescBreve
		{
			get
			{
				return this.AdjustValue(this._DescBreve, true);
			}
			set
			{
				value = this.AdjustValue(value, true);
				if ((this._DescBreve != value))
				{
					this.SendPropertyChanging("DescBreve", this._DescBreve, value);
					this._DescBreve = value;
					this.SendPropertyChanged("DescBreve");
				}
			}
		}
		
		/// <summary>
		/// Not Null varchar(50), default empty string, which the constructor sets. AdjustValue gets
		/// false and no length.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=50, SqlUserTypeId=167, DefaultTS="\"\"")]
		[global::System.Data.Linq.Mapping.Column(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione
		{
			get
			{
				return this.AdjustValue(this._Descrizione, false);
			}
			set
			{
				value = this.AdjustValue(value, false);
				if ((this._Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", this._Descrizione, value);
					this._Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. None of the check methods here read it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_DF_Escluso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool DF_Escluso
		{
			get
			{
				return this._DF_Escluso;
			}
			set
			{
				if ((this._DF_Escluso != value))
				{
					this.SendPropertyChanging("DF_Escluso", this._DF_Escluso, value);
					this._DF_Escluso = value;
					this.SendPropertyChanged("DF_Escluso");
				}
			}
		}
		
		/// <summary>
		/// Nullable char(4) with no association, so its setter only adjusts, compares and notifies,
		/// with no foreign-key guard.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=4, SqlUserTypeId=175)]
		[global::System.Data.Linq.Mapping.Column(DbType="char(4) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string DF_TipoDocumento
		{
			get
			{
				return this.AdjustValue(this._DF_TipoDocumento, true, 4);
			}
			set
			{
				value = this.AdjustValue(value, true, 4);
				if ((this._DF_TipoDocumento != value))
				{
					this.SendPropertyChanging("DF_TipoDocumento", this._DF_TipoDocumento, value);
					this._DF_TipoDocumento = value;
					this.SendPropertyChanged("DF_TipoDocumento");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. No member of this class reads it apart from the constructor and
		/// Clone.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false", Description="Attivo per abilitare l\'archiviazione documentale in prima nota.")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Faciledoc", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Faciledoc
		{
			get
			{
				return this._Faciledoc;
			}
			set
			{
				if ((this._Faciledoc != value))
				{
					this.SendPropertyChanging("Faciledoc", this._Faciledoc, value);
					this._Faciledoc = value;
					this.SendPropertyChanged("Faciledoc");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false, copied by Clone like the other flags.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Leasing", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Leasing
		{
			get
			{
				return this._Leasing;
			}
			set
			{
				if ((this._Leasing != value))
				{
					this.SendPropertyChanging("Leasing", this._Leasing, value);
					this._Leasing = value;
					this.SendPropertyChanged("Leasing");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false, with the plain bool setter shape.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_PosticipoIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool PosticipoIva
		{
			get
			{
				return this._PosticipoIva;
			}
			set
			{
				if ((this._PosticipoIva != value))
				{
					this.SendPropertyChanging("PosticipoIva", this._PosticipoIva, value);
					this._PosticipoIva = value;
					this.SendPropertyChanged("PosticipoIva");
				}
			}
		}
		
		/// <summary>
		/// Bit flag, default false. No check here ties it to Cd_RRConfig, so the two can be set
		/// independently.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_RR_Enabled", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool RR_Enabled
		{
			get
			{
				return this._RR_Enabled;
			}
			set
			{
				if ((this._RR_Enabled != value))
				{
					this.SendPropertyChanging("RR_Enabled", this._RR_Enabled, value);
					this._RR_Enabled = value;
					this.SendPropertyChanged("RR_Enabled");
				}
			}
		}
		
		/// <summary>
		/// Bit flag read by CK_CGCausale_SezioneIva: while it is false, Cd_CGRegistro, Cd_CN and
		/// Cd_CGLiq must all be null.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, Precision=((byte)(1)), SqlUserTypeId=104, DefaultTS="false")]
		[global::System.Data.Linq.Mapping.Column(Storage="_SezioneIva", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool SezioneIva
		{
			get
			{
				return this._SezioneIva;
			}
			set
			{
				if ((this._SezioneIva != value))
				{
					this.SendPropertyChanging("SezioneIva", this._SezioneIva, value);
					this._SezioneIva = value;
					this.SendPropertyChanged("SezioneIva");
				}
			}
		}
		
		/// <summary>
		/// Not Null char(1) type code. The database and ValidateCheck_CK_CGCausale_Tipo both
		/// enforce the allowed values listed in the attribute. It is also the join column of
		/// Ref_CGTipoCausale, whose setter writes it through this property.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=1, SqlUserTypeId=175, Description="Tipo della causale  0 normale  1 fatt.vendita  2 n.acc.cliente  3 fatt.acquisto  4 n.acc.fornitore  5 corrispettivi  8 bolla doganale  9 rett. bilancio  A incasso cliente  B pagamento fornitore  C contab. scadenza  D insoluto  E apertura bilancio  F chiusura bilanc", ChkName="CK_CGCausale_Tipo", ChkExpr="([Tipo]=\'F\' OR ([Tipo]=\'E\' OR ([Tipo]=\'D\' OR ([Tipo]=\'C\' OR ([Tipo]=\'B\' OR ([Tipo]=\'A\' OR ([Tipo]=\'9\' OR ([Tipo]=\'8\' OR ([Tipo]=\'5\' OR ([Tipo]=\'4\' OR ([Tipo]=\'3\' OR ([Tipo]=\'2\' OR ([Tipo]=\'1\' OR [Tipo]=\'0\')))))))))))))")]
		[global::System.Data.Linq.Mapping.Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Tipo
		{
			get
			{
				return this.AdjustValue(this._Tipo, false, 1);
			}
			set
			{
				// Three checks read Tipo after this adjustment: BollaDoganale, Compensazione and
				// the Tipo list itself. The first two compare it after TrimEnd.
				value = this.AdjustValue(value, false, 1);
				if ((this._Tipo != value))
				{
					this.SendPropertyChanging("Tipo", this._Tipo, value);
					this._Tipo = value;
					this.SendPropertyChanged("Tipo");
				}
			}
		}
		
		/// <summary>
		/// Database-generated timestamp. IsVersion makes LINQ to SQL use it as the row version for
		/// optimistic concurrency, and AutoSync.Always refreshes it from the database after insert
		/// and update.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length=8, SqlUserTypeId=189)]
		[global::System.Data.Linq.Mapping.Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public System.Data.Linq.Binary Ts
		{
			get
			{
				return this._Ts;
			}
			set
			{
				// Binary defines value equality operators, so an identical byte sequence counts as
				// no change and raises nothing.
				if ((this._Ts != value))
				{
					this.SendPropertyChanging("Ts", this._Ts, value);
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}
		
		/// <summary>
		/// JsonIgnore keeps the parent entity out of serialized output, while the Cd_BUCausale
		/// column is still serialized. AssociationEx marks the reference nullable, matching the
		/// Null code column.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_BUCausale", Storage="_Ref_BUCausale", ThisKey="Cd_BUCausale", OtherKey="Cd_BUCausale", IsForeignKey=true)]
		public BUCausale Ref_BUCausale
		{
			get
			{
				return this._Ref_BUCausale.Entity;
			}
			set
			{
				// Captured before anything changes, so the old parent can be unlinked.
				BUCausale previousValue = this._Ref_BUCausale.Entity;
				// Proceeds on a real change, or on the first assignment even of the same value,
				// because HasLoadedOrAssignedValue is still false at that point.
				if (((previousValue != value) 
							|| (this._Ref_BUCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_BUCausale");
					// Unlinking order: clear the reference first, then remove this entity from the
					// old parent's Set_CGCausale.
					if ((previousValue != null))
					{
						this._Ref_BUCausale.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					// The new parent is stored, then this entity is added to its Set_CGCausale and
					// the code is copied. For example, assigning a BUCausale whose Cd_BUCausale is
					// "X01" leaves _Cd_BUCausale holding "X01".
					this._Ref_BUCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Writes the backing field rather than the property, because the
						// Cd_BUCausale setter would throw now that the reference is assigned. No
						// separate notification is raised for the code column.
						this._Cd_BUCausale = value.Cd_BUCausale;
					}
					else
					{
						// A null parent sets the code to null.
						this._Cd_BUCausale = default(string);
					}
					this.SendPropertyChanged("Ref_BUCausale");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Ref_BUCausale, for CGLiq through Cd_CGLiq.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		public CGLiq Ref_CGLiq
		{
			get
			{
				return this._Ref_CGLiq.Entity;
			}
			set
			{
				CGLiq previousValue = this._Ref_CGLiq.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGLiq.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGLiq");
					if ((previousValue != null))
					{
						this._Ref_CGLiq.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CGLiq.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Copies the parent's code into _Cd_CGLiq directly, bypassing the guarded
						// setter.
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						// A null parent clears the code.
						this._Cd_CGLiq = default(string);
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for CGRegistro. Assigning null here also clears _Cd_CGRegistro, removing
		/// one of the three codes that CK_CGCausale_SezioneIva forbids while SezioneIva is false.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro
		{
			get
			{
				return this._Ref_CGRegistro.Entity;
			}
			set
			{
				CGRegistro previousValue = this._Ref_CGRegistro.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CGRegistro.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CGRegistro");
					if ((previousValue != null))
					{
						this._Ref_CGRegistro.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CGRegistro.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Direct field write, as in Ref_BUCausale.
						this._Cd_CGRegistro = value.Cd_CGRegistro;
					}
					else
					{
						this._Cd_CGRegistro = default(string);
					}
					this.SendPropertyChanged("Ref_CGRegistro");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for CN through Cd_CN.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_CN", Storage="_Ref_CN", ThisKey="Cd_CN", OtherKey="Cd_CN", IsForeignKey=true)]
		public CN Ref_CN
		{
			get
			{
				return this._Ref_CN.Entity;
			}
			set
			{
				CN previousValue = this._Ref_CN.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CN.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CN");
					if ((previousValue != null))
					{
						this._Ref_CN.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CN.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// The direct field write bypasses Cd_CN's guard.
						this._Cd_CN = value.Cd_CN;
					}
					else
					{
						this._Cd_CN = default(string);
					}
					this.SendPropertyChanged("Ref_CN");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for CSCausale through Cd_CSCausale. It updates the old and new parents'
		/// Set_CGCausale collections, not this entity's own Set_CSCausale.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		public CSCausale Ref_CSCausale
		{
			get
			{
				return this._Ref_CSCausale.Entity;
			}
			set
			{
				CSCausale previousValue = this._Ref_CSCausale.Entity;
				if (((previousValue != value) 
							|| (this._Ref_CSCausale.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_CSCausale");
					if ((previousValue != null))
					{
						this._Ref_CSCausale.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_CSCausale.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Direct field write, bypassing the Cd_CSCausale guard.
						this._Cd_CSCausale = value.Cd_CSCausale;
					}
					else
					{
						this._Cd_CSCausale = default(string);
					}
					this.SendPropertyChanged("Ref_CSCausale");
				}
			}
		}
		
		/// <summary>
		/// Same pattern for RRConfig through the ten-character Cd_RRConfig.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore()]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausale_RRConfig", Storage="_Ref_RRConfig", ThisKey="Cd_RRConfig", OtherKey="Cd_RRConfig", IsForeignKey=true)]
		public RRConfig Ref_RRConfig
		{
			get
			{
				return this._Ref_RRConfig.Entity;
			}
			set
			{
				RRConfig previousValue = this._Ref_RRConfig.Entity;
				if (((previousValue != value) 
							|| (this._Ref_RRConfig.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_RRConfig");
					if ((previousValue != null))
					{
						this._Ref_RRConfig.Entity = null;
						previousValue.Set_CGCausale.Remove(this);
					}
					this._Ref_RRConfig.Entity = value;
					if ((value != null))
					{
						value.Set_CGCausale.Add(this);
						// Direct field write, bypassing the Cd_RRConfig guard.
						this._Cd_RRConfig = value.Cd_RRConfig;
					}
					else
					{
						this._Cd_RRConfig = default(string);
					}
					this.SendPropertyChanged("Ref_RRConfig");
				}
			}
		}
		
		/// <summary>
		/// Children whose Cd_CGCausale equals this key. The setter replaces the set's contents with
		/// Assign instead of swapping the instance, so the callbacks wired in the constructor keep
		/// working. Every Set_ property below behaves the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGCausaleAuto_CGCausale", Storage="_Set_CGCausaleAuto", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGCausaleAuto> Set_CGCausaleAuto
		{
			get
			{
				return this._Set_CGCausaleAuto;
			}
			set
			{
				this._Set_CGCausaleAuto.Assign(value);
			}
		}
		
		/// <summary>
		/// EntitySet calls this when a child is added. It raises Changing on this entity under the
		/// child's reference name "Ref_CGCausale", then points the child's Ref_CGCausale at this
		/// causale.
		/// </summary>
		private void attach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		/// <summary>
		/// EntitySet calls this on removal. It raises the same notification, then sets the child's
		/// reference to null.
		/// </summary>
		private void detach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// CGMovR rows keyed by Cd_CGCausale; attach and detach set or clear their Ref_CGCausale.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGMovR_CGCausale", Storage="_Set_CGMovR", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGMovR> Set_CGMovR
		{
			get
			{
				return this._Set_CGMovR;
			}
			set
			{
				this._Set_CGMovR.Assign(value);
			}
		}
		
		private void attach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// CGMovT rows keyed by Cd_CGCausale, with the same wiring.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CGMovT_CGCausale", Storage="_Set_CGMovT", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CGMovT> Set_CGMovT
		{
			get
			{
				return this._Set_CGMovT;
			}
			set
			{
				this._Set_CGMovT.Assign(value);
			}
		}
		
		private void attach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CGMovT(CGMovT entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// CRConf rows whose Cd_CGCausale_Vendita holds this key; attach_CRConf_Vendita sets their
		/// Ref_CGCausale_Vendita.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CRConf_Cd_CGCausale_Vendita", Storage="_Set_CRConf_Vendita", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Vendita")]
		public EntitySet<CRConf> Set_CRConf_Vendita
		{
			get
			{
				return this._Set_CRConf_Vendita;
			}
			set
			{
				this._Set_CRConf_Vendita.Assign(value);
			}
		}
		
		private void attach_CRConf_Vendita(CRConf entity)
		{
			// The notification name is the child's reference property, Ref_CGCausale_Vendita, not
			// a member of CGCausale. Every attach and detach method in this class names its
			// notification this way.
			this.SendPropertyChanging("Ref_CGCausale_Vendita");
			entity.Ref_CGCausale_Vendita = this;
		}
		
		private void detach_CRConf_Vendita(CRConf entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Vendita");
			entity.Ref_CGCausale_Vendita = null;
		}
		
		/// <summary>
		/// CRConf rows whose Cd_CGCausale_Ventila holds this key. A row whose two columns both hold
		/// this key also appears in Set_CRConf_Vendita.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CRConf_Cd_CGCausale_Ventila", Storage="_Set_CRConf_Ventila", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Ventila")]
		public EntitySet<CRConf> Set_CRConf_Ventila
		{
			get
			{
				return this._Set_CRConf_Ventila;
			}
			set
			{
				this._Set_CRConf_Ventila.Assign(value);
			}
		}
		
		private void attach_CRConf_Ventila(CRConf entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Ventila");
			entity.Ref_CGCausale_Ventila = this;
		}
		
		private void detach_CRConf_Ventila(CRConf entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Ventila");
			entity.Ref_CGCausale_Ventila = null;
		}
		
		/// <summary>
		/// CSCausale rows pointing back at this causale through their Cd_CGCausale. This set is
		/// unrelated to this entity's own Cd_CSCausale code.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CSCausale_CGCausale", Storage="_Set_CSCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<CSCausale> Set_CSCausale
		{
			get
			{
				return this._Set_CSCausale;
			}
			set
			{
				this._Set_CSCausale.Assign(value);
			}
		}
		
		private void attach_CSCausale(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_CSCausale(CSCausale entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// DO rows keyed by Cd_CGCausale, with the same wiring.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DO_CGCausale", Storage="_Set_DO", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<DO> Set_DO
		{
			get
			{
				return this._Set_DO;
			}
			set
			{
				this._Set_DO.Assign(value);
			}
		}
		
		private void attach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_DO(DO entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// FactoringConfig rows whose Cd_CGCausale_Anticipo holds this key. Each of the seven
		/// FactoringConfig sets targets a different child column and reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_Anticipo", Storage="_Set_FactoringConfig_Anticipo", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Anticipo")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_Anticipo
		{
			get
			{
				return this._Set_FactoringConfig_Anticipo;
			}
			set
			{
				this._Set_FactoringConfig_Anticipo.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_Anticipo(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Anticipo");
			entity.Ref_CGCausale_Anticipo = this;
		}
		
		private void detach_FactoringConfig_Anticipo(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Anticipo");
			entity.Ref_CGCausale_Anticipo = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_CessioneCrediti; attach sets Ref_CGCausale_CessioneCrediti.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_CessioneCrediti", Storage="_Set_FactoringConfig_CessioneCrediti", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_CessioneCrediti")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_CessioneCrediti
		{
			get
			{
				return this._Set_FactoringConfig_CessioneCrediti;
			}
			set
			{
				this._Set_FactoringConfig_CessioneCrediti.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_CessioneCrediti(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_CessioneCrediti");
			entity.Ref_CGCausale_CessioneCrediti = this;
		}
		
		private void detach_FactoringConfig_CessioneCrediti(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_CessioneCrediti");
			entity.Ref_CGCausale_CessioneCrediti = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_ChiusuraDebitoFactor; attach sets
		/// Ref_CGCausale_ChiusuraDebitoFactor.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_ChiusuraDebitoFactor", Storage="_Set_FactoringConfig_ChiusuraDebitoFactor", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_ChiusuraDebitoFactor")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_ChiusuraDebitoFactor
		{
			get
			{
				return this._Set_FactoringConfig_ChiusuraDebitoFactor;
			}
			set
			{
				this._Set_FactoringConfig_ChiusuraDebitoFactor.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_ChiusuraDebitoFactor(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_ChiusuraDebitoFactor");
			entity.Ref_CGCausale_ChiusuraDebitoFactor = this;
		}
		
		private void detach_FactoringConfig_ChiusuraDebitoFactor(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_ChiusuraDebitoFactor");
			entity.Ref_CGCausale_ChiusuraDebitoFactor = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Insoluti; attach sets Ref_CGCausale_Insoluti.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_Insoluti", Storage="_Set_FactoringConfig_Insoluti", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Insoluti")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_Insoluti
		{
			get
			{
				return this._Set_FactoringConfig_Insoluti;
			}
			set
			{
				this._Set_FactoringConfig_Insoluti.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_Insoluti(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Insoluti");
			entity.Ref_CGCausale_Insoluti = this;
		}
		
		private void detach_FactoringConfig_Insoluti(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Insoluti");
			entity.Ref_CGCausale_Insoluti = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_PagamentoFactor; attach sets Ref_CGCausale_PagamentoFactor.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_PagamentoFactor", Storage="_Set_FactoringConfig_PagamentoFactor", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_PagamentoFactor")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_PagamentoFactor
		{
			get
			{
				return this._Set_FactoringConfig_PagamentoFactor;
			}
			set
			{
				this._Set_FactoringConfig_PagamentoFactor.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_PagamentoFactor(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_PagamentoFactor");
			entity.Ref_CGCausale_PagamentoFactor = this;
		}
		
		private void detach_FactoringConfig_PagamentoFactor(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_PagamentoFactor");
			entity.Ref_CGCausale_PagamentoFactor = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Saldo; attach sets Ref_CGCausale_Saldo.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_Saldo", Storage="_Set_FactoringConfig_Saldo", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Saldo")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_Saldo
		{
			get
			{
				return this._Set_FactoringConfig_Saldo;
			}
			set
			{
				this._Set_FactoringConfig_Saldo.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_Saldo(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Saldo");
			entity.Ref_CGCausale_Saldo = this;
		}
		
		private void detach_FactoringConfig_Saldo(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Saldo");
			entity.Ref_CGCausale_Saldo = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_SistemaRischi; attach sets Ref_CGCausale_SistemaRischi.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_FactoringConfig_Cd_CGCausale_SistemaRischi", Storage="_Set_FactoringConfig_SistemaRischi", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_SistemaRischi")]
		public EntitySet<FactoringConfig> Set_FactoringConfig_SistemaRischi
		{
			get
			{
				return this._Set_FactoringConfig_SistemaRischi;
			}
			set
			{
				this._Set_FactoringConfig_SistemaRischi.Assign(value);
			}
		}
		
		private void attach_FactoringConfig_SistemaRischi(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_SistemaRischi");
			entity.Ref_CGCausale_SistemaRischi = this;
		}
		
		private void detach_FactoringConfig_SistemaRischi(FactoringConfig entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_SistemaRischi");
			entity.Ref_CGCausale_SistemaRischi = null;
		}
		
		/// <summary>
		/// GPAttivita rows whose Act_Cd_CGCausale holds this key. The child reference involved is
		/// Ref_Act_Cd_CGCausale.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_GPAttivita_Act_Cd_CGCausale", Storage="_Set_GPAttivita_Act_Cd_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Act_Cd_CGCausale")]
		public EntitySet<GPAttivita> Set_GPAttivita_Act_Cd_CGCausale
		{
			get
			{
				return this._Set_GPAttivita_Act_Cd_CGCausale;
			}
			set
			{
				this._Set_GPAttivita_Act_Cd_CGCausale.Assign(value);
			}
		}
		
		private void attach_GPAttivita_Act_Cd_CGCausale(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_Act_Cd_CGCausale");
			entity.Ref_Act_Cd_CGCausale = this;
		}
		
		private void detach_GPAttivita_Act_Cd_CGCausale(GPAttivita entity)
		{
			this.SendPropertyChanging("Ref_Act_Cd_CGCausale");
			entity.Ref_Act_Cd_CGCausale = null;
		}
		
		/// <summary>
		/// Impostazione rows keyed by Cd_CGCausale, with the same wiring.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_Impostazione_CGCausale", Storage="_Set_Impostazione", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<Impostazione> Set_Impostazione
		{
			get
			{
				return this._Set_Impostazione;
			}
			set
			{
				this._Set_Impostazione.Assign(value);
			}
		}
		
		private void attach_Impostazione(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_Impostazione(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// ParcR rows keyed by Cd_CGCausale, with the same wiring.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_ParcR_CD_CGCausale", Storage="_Set_ParcR", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<ParcR> Set_ParcR
		{
			get
			{
				return this._Set_ParcR;
			}
			set
			{
				this._Set_ParcR.Assign(value);
			}
		}
		
		private void attach_ParcR(ParcR entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_ParcR(ParcR entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// RBCausale rows keyed by Cd_CGCausale, with the same wiring.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_RBCausale_CGCausale", Storage="_Set_RBCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale")]
		public EntitySet<RBCausale> Set_RBCausale
		{
			get
			{
				return this._Set_RBCausale;
			}
			set
			{
				this._Set_RBCausale.Assign(value);
			}
		}
		
		private void attach_RBCausale(RBCausale entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = this;
		}
		
		private void detach_RBCausale(RBCausale entity)
		{
			this.SendPropertyChanging("Ref_CGCausale");
			entity.Ref_CGCausale = null;
		}
		
		/// <summary>
		/// ReverseCharge rows whose Cd_CGCausaleCC holds this key; attach and detach set or clear
		/// Ref_CGCausaleCC.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_ReverseCharge_Cd_CGCausaleCC", Storage="_Set_ReverseChargeCC", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausaleCC")]
		public EntitySet<ReverseCharge> Set_ReverseChargeCC
		{
			get
			{
				return this._Set_ReverseChargeCC;
			}
			set
			{
				this._Set_ReverseChargeCC.Assign(value);
			}
		}
		
		private void attach_ReverseChargeCC(ReverseCharge entity)
		{
			this.SendPropertyChanging("Ref_CGCausaleCC");
			entity.Ref_CGCausaleCC = this;
		}
		
		private void detach_ReverseChargeCC(ReverseCharge entity)
		{
			this.SendPropertyChanging("Ref_CGCausaleCC");
			entity.Ref_CGCausaleCC = null;
		}
		
		/// <summary>
		/// RRInfra rows whose Cd_CGCausRett holds this key; attach and detach set or clear
		/// Ref_CGCausRett.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_RRInfra_Cd_CGCausRett", Storage="_Set_RRInfra_CGCausRett", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausRett")]
		public EntitySet<RRInfra> Set_RRInfra_CGCausRett
		{
			get
			{
				return this._Set_RRInfra_CGCausRett;
			}
			set
			{
				this._Set_RRInfra_CGCausRett.Assign(value);
			}
		}
		
		private void attach_RRInfra_CGCausRett(RRInfra entity)
		{
			this.SendPropertyChanging("Ref_CGCausRett");
			entity.Ref_CGCausRett = this;
		}
		
		private void detach_RRInfra_CGCausRett(RRInfra entity)
		{
			this.SendPropertyChanging("Ref_CGCausRett");
			entity.Ref_CGCausRett = null;
		}
		
		/// <summary>
		/// VBCassa rows whose Cd_CGCausale_Annullo holds this key. Each of the six VBCassa sets
		/// targets a different child column and reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Annullo", Storage="_Set_VBCassa_Annullo", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Annullo")]
		public EntitySet<VBCassa> Set_VBCassa_Annullo
		{
			get
			{
				return this._Set_VBCassa_Annullo;
			}
			set
			{
				this._Set_VBCassa_Annullo.Assign(value);
			}
		}
		
		private void attach_VBCassa_Annullo(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Annullo");
			entity.Ref_CGCausale_Annullo = this;
		}
		
		private void detach_VBCassa_Annullo(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Annullo");
			entity.Ref_CGCausale_Annullo = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Incasso; attach sets Ref_CGCausale_Incasso.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Incasso", Storage="_Set_VBCassa_Incasso", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Incasso")]
		public EntitySet<VBCassa> Set_VBCassa_Incasso
		{
			get
			{
				return this._Set_VBCassa_Incasso;
			}
			set
			{
				this._Set_VBCassa_Incasso.Assign(value);
			}
		}
		
		private void attach_VBCassa_Incasso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Incasso");
			entity.Ref_CGCausale_Incasso = this;
		}
		
		private void detach_VBCassa_Incasso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Incasso");
			entity.Ref_CGCausale_Incasso = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Omaggio; attach sets Ref_CGCausale_Omaggio.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Omaggio", Storage="_Set_VBCassa_Omaggio", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Omaggio")]
		public EntitySet<VBCassa> Set_VBCassa_Omaggio
		{
			get
			{
				return this._Set_VBCassa_Omaggio;
			}
			set
			{
				this._Set_VBCassa_Omaggio.Assign(value);
			}
		}
		
		private void attach_VBCassa_Omaggio(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Omaggio");
			entity.Ref_CGCausale_Omaggio = this;
		}
		
		private void detach_VBCassa_Omaggio(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Omaggio");
			entity.Ref_CGCausale_Omaggio = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Reso; attach sets Ref_CGCausale_Reso.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Reso", Storage="_Set_VBCassa_Reso", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Reso")]
		public EntitySet<VBCassa> Set_VBCassa_Reso
		{
			get
			{
				return this._Set_VBCassa_Reso;
			}
			set
			{
				this._Set_VBCassa_Reso.Assign(value);
			}
		}
		
		private void attach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Reso");
			entity.Ref_CGCausale_Reso = this;
		}
		
		private void detach_VBCassa_Reso(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Reso");
			entity.Ref_CGCausale_Reso = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Sostituzione; attach sets Ref_CGCausale_Sostituzione.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Sostituzione", Storage="_Set_VBCassa_Sostituzione", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Sostituzione")]
		public EntitySet<VBCassa> Set_VBCassa_Sostituzione
		{
			get
			{
				return this._Set_VBCassa_Sostituzione;
			}
			set
			{
				this._Set_VBCassa_Sostituzione.Assign(value);
			}
		}
		
		private void attach_VBCassa_Sostituzione(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Sostituzione");
			entity.Ref_CGCausale_Sostituzione = this;
		}
		
		private void detach_VBCassa_Sostituzione(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Sostituzione");
			entity.Ref_CGCausale_Sostituzione = null;
		}
		
		/// <summary>
		/// Matches Cd_CGCausale_Vendita on VBCassa. The CRConf set uses the same reference name,
		/// Ref_CGCausale_Vendita, on a different child type.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_VBCassa_Cd_CGCausale_Vendita", Storage="_Set_VBCassa_Vendita", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale_Vendita")]
		public EntitySet<VBCassa> Set_VBCassa_Vendita
		{
			get
			{
				return this._Set_VBCassa_Vendita;
			}
			set
			{
				this._Set_VBCassa_Vendita.Assign(value);
			}
		}
		
		private void attach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Vendita");
			entity.Ref_CGCausale_Vendita = this;
		}
		
		private void detach_VBCassa_Vendita(VBCassa entity)
		{
			this.SendPropertyChanging("Ref_CGCausale_Vendita");
			entity.Ref_CGCausale_Vendita = null;
		}
		#region Support for IDataErrorInfo Check

		/// <summary>
		/// Runs all six checks even after one fails, so messages collects every failing constraint
		/// name. The result is true only when none fails. A null list is replaced by a local one,
		/// in which case the caller gets only the bool.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			bool r = true;
			if (!ValidateCheck_CK_CGCausale_BollaDoganale(messages)) r = false;
			if (!ValidateCheck_CK_CGCausale_Cd_CGCausale(messages)) r = false;
			if (!ValidateCheck_CK_CGCausale_Compensazione(messages)) r = false;
			if (!ValidateCheck_CK_CGCausale_Corrispettivo(messages)) r = false;
			if (!ValidateCheck_CK_CGCausale_SezioneIva(messages)) r = false;
			if (!ValidateCheck_CK_CGCausale_Tipo(messages)) r = false;
			return r;
		}

		/// <summary>
		/// CheckMethod holds the same rule as C#, script and SQL text. The body below follows
		/// SourceCS and must change together with it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_BollaDoganale", SourceCS="!((BollaDoganale == true && !(Tipo.TrimEnd() == \"4\".TrimEnd()) && !(Tipo.TrimEnd() == \"3\".TrimEnd())))", SourceTS="sf.IsNotFalse(!((sf.AND(sf.EQ({0}.BollaDoganale, true), sf.AND(!(sf.EQ({0}.Tipo, \"4\")), !(sf.EQ({0}.Tipo, \"3\")))))))", Columns="BollaDoganale,Tipo", SourceSQL="(NOT ([BollaDoganale]=(1) AND (NOT [Tipo]=\'4\' AND NOT [Tipo]=\'3\')))")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_BollaDoganale(List<string> messages)
		{
			// Fails only when BollaDoganale is true and Tipo is neither "4" nor "3". For example,
			// true with Tipo "1" adds CK_CGCausale_BollaDoganale and returns false, true with "3"
			// passes, and false always passes.
			if (! (BollaDoganale == true && !(Tipo.TrimEnd() == "4".TrimEnd()) && !(Tipo.TrimEnd() == "3".TrimEnd())))
				return true;
			// messages receives the constraint name, not readable text.
			messages.Add("CK_CGCausale_BollaDoganale");
			return false;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_Cd_CGCausale", SourceCS="Cd_CGCausale.TrimEnd() != String.Empty", SourceTS="sf.IsNotFalse(sf.NE({0}.Cd_CGCausale, \"\"))", Columns="Cd_CGCausale", SourceSQL="([Cd_CGCausale]<>\'\')")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_Cd_CGCausale(List<string> messages)
		{
			// TrimEnd makes an all-space key count as empty, judged on the value the property
			// returns: "   " fails and "A  " passes.
			if (Cd_CGCausale.TrimEnd() != String.Empty)
				return true;
			messages.Add("CK_CGCausale_Cd_CGCausale");
			return false;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_Compensazione", SourceCS="Compensazione == false || Tipo.TrimEnd() == \"0\".TrimEnd()", SourceTS="sf.IsNotFalse(sf.OR(sf.EQ({0}.Compensazione, false), sf.EQ({0}.Tipo, \"0\")))", Columns="Compensazione,Tipo", SourceSQL="([Compensazione]=(0) OR [Tipo]=\'0\')")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_Compensazione(List<string> messages)
		{
			// Compensazione true is allowed only with Tipo "0". For example, Compensazione true
			// with Tipo "1" fails, while Compensazione false passes for any Tipo.
			if (Compensazione == false || Tipo.TrimEnd() == "0".TrimEnd())
				return true;
			messages.Add("CK_CGCausale_Compensazione");
			return false;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_Corrispettivo", SourceCS="sf.NnIn(Corrispettivo, \"3\", \"2\", \"1\", \"0\")", SourceTS="sf.IsNotFalse(({0}.Corrispettivo === \"3\" || {0}.Corrispettivo === \"2\" || {0}.Corrispettivo === \"1\" || {0}.Corrispettivo === \"0\"))", Columns="Corrispettivo", SourceSQL="([Corrispettivo]=\'3\' OR ([Corrispettivo]=\'2\' OR ([Corrispettivo]=\'1\' OR [Corrispettivo]=\'0\')))")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_Corrispettivo(List<string> messages)
		{
			// Accepts the values listed in the call, which match the attribute's SourceSQL list of
			// "0" to "3". A failure adds CK_CGCausale_Corrispettivo.
			if (sf.NnIn(Corrispettivo, "3", "2", "1", "0"))
				return true;
			messages.Add("CK_CGCausale_Corrispettivo");
			return false;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_SezioneIva", SourceCS="!((SezioneIva == false && (Cd_CGRegistro != null || Cd_CN != null || Cd_CGLiq != null)))", SourceTS="sf.IsNotFalse(!((sf.AND(sf.EQ({0}.SezioneIva, false), (sf.OR(sf.OR(sf.IsNotNull({0}.Cd_CGRegistro), sf.IsNotNull({0}.Cd_CN)), sf.IsNotNull({0}.Cd_CGLiq)))))))", Columns="Cd_CGLiq,Cd_CGRegistro,Cd_CN,SezioneIva", SourceSQL="(NOT ([SezioneIva]=(0) AND ([Cd_CGRegistro] IS NOT NULL OR [Cd_CN] IS NOT NULL OR [Cd_CGLiq] IS NOT NULL)))")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_SezioneIva(List<string> messages)
		{
			// Fails when SezioneIva is false and at least one of Cd_CGRegistro, Cd_CN and Cd_CGLiq
			// is non-null. For example, SezioneIva false with Cd_CN "001" fails, SezioneIva false
			// with all three null passes, and SezioneIva true passes whatever the codes hold.
			if (! (SezioneIva == false && (Cd_CGRegistro != null || Cd_CN != null || Cd_CGLiq != null)))
				return true;
			messages.Add("CK_CGCausale_SezioneIva");
			return false;
		}

		[global::Tornenix.DBM.Attributes.CheckMethod(Name="CK_CGCausale_Tipo", SourceCS="sf.NnIn(Tipo, \"F\", \"E\", \"D\", \"C\", \"B\", \"A\", \"9\", \"8\", \"5\", \"4\", \"3\", \"2\", \"1\", \"0\")", SourceTS="sf.IsNotFalse(({0}.Tipo === \"F\" || {0}.Tipo === \"E\" || {0}.Tipo === \"D\" || {0}.Tipo === \"C\" || {0}.Tipo === \"B\" || {0}.Tipo === \"A\" || {0}.Tipo === \"9\" || {0}.Tipo === \"8\" || {0}.Tipo === \"5\" || {0}.Tipo === \"4\" || {0}.Tipo === \"3\" || {0}.Tipo === \"2\" || {0}.Tipo === \"1\" || {0}.Tipo === \"0\"))", Columns="Tipo", SourceSQL="([Tipo]=\'F\' OR ([Tipo]=\'E\' OR ([Tipo]=\'D\' OR ([Tipo]=\'C\' OR ([Tipo]=\'B\' OR ([Tipo]=\'A\' OR ([Tipo]=\'9\' OR ([Tipo]=\'8\' OR ([Tipo]=\'5\' OR ([Tipo]=\'4\' OR ([Tipo]=\'3\' OR ([Tipo]=\'2\' OR ([Tipo]=\'1\' OR [Tipo]=\'0\')))))))))))))")]
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification = "Suppressione richiesta per test di complessità api necessitabile a seguito dell'uso della direttiva.")]
		public bool ValidateCheck_CK_CGCausale_Tipo(List<string> messages)
		{
			// Accepts the fourteen type codes listed in the call, the same set as the database
			// check; "6" and "7", for instance, are not among them.
			if (sf.NnIn(Tipo, "F", "E", "D", "C", "B", "A", "9", "8", "5", "4", "3", "2", "1", "0"))
				return true;
			messages.Add("CK_CGCausale_Tipo");
			return false;
		}

		#endregion
	}

}
#pragma warning restore 1591
