/*
 * Maps the dbo.DOTes table to a partial entity class, for both LINQ to SQL (the Table attribute)
 * and the DbTable attribute, with Id_DOTes as primary key. Private fields hold the column values,
 * single related rows as EntityRef and child rows as EntitySet. All of them are hidden from the
 * debugger, so the DebuggerDisplay string (id and change action) is what shows. The class is
 * marked DebuggerStepThrough, so the debugger steps over its code. The Ref_DOTipoDocumento
 * property keeps the related object and the TipoDocumento key in step, and raises change
 * notifications around each update.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
	[Serializable]
	[DebuggerStepThrough]
	[DebuggerDisplay("DOTes [{Id_DOTes}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DOTes")]
	[DbTable(Name="dbo.DOTes", PrimaryKeys="Id_DOTes")]
	public partial class DOTes : DbmEntity, ISqlIdentity
	{
		/// <summary>
		/// EntityRef is a struct, so this explicit new gives the same empty value as the
		/// uninitialized EntityRef fields below. The Association attribute on Ref_DOTipoDocumento
		/// names this field as its Storage, so LINQ to SQL reads and writes it directly.
		/// </summary>
		private EntityRef<DOTipoDocumento> _Ref_DOTipoDocumento = new EntityRef<DOTipoDocumento>();

		/// <summary>
		/// Scalar backing fields start here, one per column value. Fields typed bool, int, decimal,
		/// byte or DateTime always hold a value: C# gives a default of false, 0 or
		/// DateTime.MinValue when nothing is set. The string and XElement fields can be null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Id_DOTes;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AbbuonoV;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_DOTrasporto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_DOVettore_1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_DOVettore_2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_LS_1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_LS_2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_LS_C;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGCausale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGEsercizio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ParcT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_PG;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ReverseCharge;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VL;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _CGCorrispondenzaIvaMerce;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _CliFor;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _Colli;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Contabile;

		/// <summary>
		/// This nullable date can be empty, while _DataDoc below cannot. Code that reads it needs a
		/// HasValue check first.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataConsegna;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _DataDoc;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataDocRif;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime? _DataPag;

		/// <summary>
		/// A byte, so this value and _DecimaliPrzUn are held within 0 to 255.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _Decimali;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _DecimaliPrzUn;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _DOBitMask;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _EsAnno;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Esecutivo;

		/// <summary>
		/// This field, _ExtraInfoRit and _FTE_Xml hold XML as LINQ to XML XElement trees. They are
		/// not plain strings, so changes go through the XElement API.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfo;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfoRit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FactoringEvent;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ForzaCalcRit;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FTE_Status;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _FTE_Xml;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Iban;

		/// <summary>
		/// A nullable int key. A null value means no value is set, unlike the non-nullable
		/// _Id_DOTes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_Dotes_P_Fatt;

		/// <summary>
		/// EntityRef fields for single related rows begin here. Each wraps at most one related
		/// object.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Agente> _Ref_Agente_1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Agente> _Ref_Agente_2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_E;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Banca> _Ref_CGConto_Banca;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF_Auto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CF> _Ref_CF_Fatt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFDest> _Ref_CFDest;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFSede> _Ref_CFSede;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CFZona> _Ref_CFZona;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CN> _Ref_CN;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DO> _Ref_DO;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOAspBene> _Ref_DOAspBene;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOPorto> _Ref_DOPorto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSdTAnag> _Ref_DoCaricatore;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSdTAnag> _Ref_DOCommittente;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSdTAnag> _Ref_DoLuogoCarico;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSdTAnag> _Ref_DoLuogoScarico;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSdTAnag> _Ref_DoProprietarioMerce;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOSped> _Ref_DOSped;

		/// <summary>
		/// The type is DOTes itself, so one DOTes can reference another. _Set_DOTes_P_Fatt further
		/// down is likewise a set of DOTes.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTes> _Ref_DOTes_P_Fatt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTrasporto> _Ref_DOTrasporto;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOVettore> _Ref_DOVettore_1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOVettore> _Ref_DOVettore_2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<FactoringProject> _Ref_FactoringProject;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LS> _Ref_LS_1;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LS> _Ref_LS_2;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<LS> _Ref_LS_C;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGCausale> _Ref_MGCausale;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<MGEsercizio> _Ref_MGEsercizio;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ParcT> _Ref_ParcT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<PG> _Ref_PG;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ReverseCharge> _Ref_ReverseCharge;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VL> _Ref_VL;

		/// <summary>
		/// Unlike the Ref_ fields, this EntityRef uses the Ext_ prefix. It still holds at most one
		/// DOTotali.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DOTotali> _Ext_DOTotali;

		/// <summary>
		/// EntitySet fields for collections of related rows begin here. Each one can hold zero or
		/// more entities of its type.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMatricola> _Set_ARMatricola_Acq;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMatricola> _Set_ARMatricola_Ven;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT> _Set_CGMovT;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<CGMovT_NumProt> _Set_CGMovT_NumProt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOIva> _Set_DOIva;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORigSpesa> _Set_DORigSpesa;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes_P_Fatt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<FTELog> _Set_FTELog;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<Intra> _Set_Intra;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<Peppol_Order> _Set_Peppol_Order;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLAttivita> _Set_PRBLAttivita_Ddl;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRAttivita> _Set_PRTRAttivita_Ddt;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita_Ddr;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SC> _Set_SC;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<SCPrevista> _Set_SCPrevista;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VBSconT> _Set_VBSconT;

		/// <summary>
		/// ThisKey and OtherKey are both TipoDocumento. So the TipoDocumento value in this row must
		/// match the same-named key of a DOTipoDocumento row. IsForeignKey marks DOTes as the side
		/// that holds that key.
		/// </summary>
		[Association(Name="FK_DoTes_DOTipoDocumento", Storage="_Ref_DOTipoDocumento", ThisKey="TipoDocumento", OtherKey="TipoDocumento", IsForeignKey=true)]
		public DOTipoDocumento Ref_DOTipoDocumento
		{
			// If the data context has given this EntityRef a deferred source, reading Entity can
			// load the related row at this point.
			get { return _Ref_DOTipoDocumento.Entity; }
			// Assigning here copies the type's code into TipoDocumento (null for null).
			set
			{
				// The current value is read first so it can be compared with the incoming one.
				DOTipoDocumento previousValue = _Ref_DOTipoDocumento.Entity;
				// The update also runs when the values match but nothing has been loaded or
				// assigned yet. For example, setting null on a new DOTes with an empty EntityRef
				// still goes through and marks the reference as assigned. A repeated null
				// assignment after that is skipped.
				if (previousValue != value || !_Ref_DOTipoDocumento.HasLoadedOrAssignedValue)
				{
					// The changing notice fires before any field is touched, so listeners still
					// see the old reference and the old key.
					this.SendPropertyChanging("Ref_DOTipoDocumento");
					// The reference is stored before the key is copied. The changed notice below
					// only fires once both fields agree.
					_Ref_DOTipoDocumento.Entity = value;
					// Copying the key keeps _TipoDocumento consistent with the ThisKey column of
					// the association. Without it, the stored key could still name the previous
					// type while Ref_DOTipoDocumento returns the new one. For example, assigning a
					// type whose TipoDocumento is "X" sets _TipoDocumento to "X".
					_TipoDocumento = value != null ? value.TipoDocumento : null;
					// The changed notice fires last, after both the reference and the key hold
					// their new values.
					this.SendPropertyChanged("Ref_DOTipoDocumento");
				}
			}
		}
	}
}
