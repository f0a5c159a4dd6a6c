/*
 * Maps one row of the dbo.Aliquota table, keyed by a three-character code, to an entity that LINQ
 * to SQL can load, track and save, and adds key lookups, a copier and rule checks around it.
 * Column values sit in private fields behind properties whose setters normalize strings, skip
 * unchanged values and raise changing and changed notifications through the base DbmEntity. Four
 * EntityRef fields hold the rows this one points to, and 34 EntitySet fields hold rows of other
 * tables that point back here; attach and detach callbacks keep both ends of each link in step.
 * The static FindByPK family builds a key query, optionally narrows it with Dynamic LINQ text, and
 * returns an entity, a projected object or an open SqlDataReader. The nested PK class carries the
 * key and turns it into filters and resource ids, and the ValidateCheck methods repeat in C# the
 * table's SQL check constraints.
 */
using Tornenix.DBM;
using System;
using System.Collections.Generic;
using System.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// Both mapping attributes name dbo.Aliquota: the LINQ to SQL Table attribute drives queries
	/// and saves, while DbTable records Cd_Aliquota as the primary key for the Tornenix layer.
	/// DebuggerStepThrough makes the debugger step over these members, and DebuggerDisplay shows
	/// the key together with the change action held by ChangeTracker.
	/// </summary>
	[global::System.Serializable]
	[global::System.Diagnostics.DebuggerStepThrough]
	[global::System.Diagnostics.DebuggerDisplay("Aliquota [{Cd_Aliquota}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.Aliquota")]
	[global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.Aliquota", PrimaryKeys = "Cd_Aliquota")]
	public class Aliquota : DbmEntity
	{
		/// <summary>
		/// Backing fields for the mapped columns, hidden from the debugger so the properties show
		/// instead. Every bool, decimal and Binary column names its field as Storage, so LINQ to
		/// SQL reads and writes those fields directly; the string columns name no Storage, so LINQ
		/// to SQL goes through their properties and the AdjustValue normalization inside them.
		/// Clone also writes these fields directly, without setters or notifications.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota;
		/// <summary>
		/// Backs the column named Aliquota; the C# name carries a 1 because C# does not let a
		/// member share the name of its enclosing class, and the Name on the column attribute
		/// restores the real column name.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _Aliquota1;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Annuale;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_CC;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ASW_CodiceIva;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_CGLiq;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_Natura;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_ReverseCharge;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Cd_TipoIva;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DaVentilare;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _DescBreve;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DestinatoRivendita;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _DF_Escluso;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Elenchi;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _EsclusoBlackList;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _EsclusoSpesometro;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _Indetraibilita;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Intento;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Iva_Split_Sep;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IvaMoss;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _IvaSplit;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Liquidazione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Note_Aliquota;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _Note_NonImponibilita;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _OroArgento;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _Plafond;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _SpeseBolli;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private string _TipoBeneServizio;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _UserFlag1;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private bool _UserFlag2;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private decimal _Ventilazione;
		/// <summary>
		/// Row version bytes for the Ts column; the value is produced by the database, not by this
		/// class, and Clone copies it along with the other fields.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.Binary _Ts;
		/// <summary>
		/// Parent references, one per foreign-key code: Cd_Aliquota_CC, Cd_CGLiq, Cd_ReverseCharge
		/// and Cd_TipoIva. While a reference has neither been loaded nor assigned,
		/// HasLoadedOrAssignedValue is false; that state lets the matching code setter change the
		/// code, and it makes the reference setter run even when the new value equals the current
		/// one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<Aliquota> _Ref_Aliquota_CC;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<CGLiq> _Ref_CGLiq;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<ReverseCharge> _Ref_ReverseCharge;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntityRef<TipoIva> _Ref_TipoIva;
		/// <summary>
		/// Child collections: each holds rows of another table whose foreign-key column equals this
		/// row's Cd_Aliquota. AR, the three ARGruppo tables, DORig, DORigSpesa and Impostazione
		/// appear more than once because each of those tables has more than one column pointing
		/// here, and each set is bound to exactly one of those columns by the OtherKey of its
		/// association attribute.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Aliquota> _Set_Aliquota_CC;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<AliquotaCodFE> _Set_AliquotaCodFE;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<AR> _Set_AR_A;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<AR> _Set_AR_V;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_A;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_V;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_A;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_V;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_A;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_V;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CF> _Set_CF;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CFDest> _Set_CFDest;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CFEsenzione> _Set_CFEsenzione;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CGLiqTotale> _Set_CGLiqTotale;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CGMovR> _Set_CGMovR;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CRImpR> _Set_CRImpR;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<CRRegiAliq> _Set_CRRegiAliq;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DI> _Set_DI;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DOIva> _Set_DOIva;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORig> _Set_DORig;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORig> _Set_DORig_E;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORig> _Set_DORig_R;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORigSpesa> _Set_DORigSpesa;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORigSpesa> _Set_DORigSpesa_E;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DORigSpesa> _Set_DORigSpesa_R;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DOSpesa> _Set_DOSpesa;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<DOTes> _Set_DOTes_E;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_1;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_2;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<ParcR> _Set_ParcR;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<PGRata> _Set_PGRata_Spese;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<VBReparto> _Set_VBReparto;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Data.Linq.EntitySet<VBSconR> _Set_VBSconR;

		/// <summary>
		/// Gives every new instance the column defaults that the DefaultTS values of the ColumnEx
		/// attributes describe: false for flags, zero for the three percentages and empty strings
		/// for the non-null text columns. The nullable codes and notes are never assigned here, so
		/// their fields stay null. Values go through the property setters, so each one receives the
		/// same normalization as any later assignment.
		/// </summary>
		public Aliquota()
		{
			// Created before any property is assigned, since every assignment below goes through a
			// setter that raises change notifications on this entity.
			ChangeTracker = new ChangeTracker();

			// Key and type code start as runs of spaces as wide as their char columns, three and
			// four characters. The non-empty checks test these codes after TrimEnd, so a code made
			// only of spaces counts as missing until a real code is set.
			Cd_Aliquota = "   ";
			Aliquota1 = decimal.Zero;
			Annuale = false;
			Cd_TipoIva = "    ";
			DaVentilare = false;
			DescBreve = string.Empty;
			Descrizione = string.Empty;
			DestinatoRivendita = false;
			DF_Escluso = false;
			Elenchi = false;
			EsclusoBlackList = false;
			EsclusoSpesometro = false;
			Indetraibilita = decimal.Zero;
			Intento = false;
			Iva_Split_Sep = false;
			IvaMoss = false;
			IvaSplit = false;
			// Liquidazione and Plafond are the only flags that start true, matching their
			// DefaultTS of true. Because CK_Aliquota_Liquidazione forbids DaVentilare and
			// Liquidazione being true together, turning DaVentilare on for a new entity also
			// requires turning Liquidazione off before validation passes.
			Liquidazione = true;
			OroArgento = false;
			Plafond = true;
			SpeseBolli = false;
			TipoBeneServizio = string.Empty;
			UserFlag1 = false;
			UserFlag2 = false;
			Ventilazione = decimal.Zero;
			// Parent references start empty, so HasLoadedOrAssignedValue is false and the
			// foreign-key code setters may change codes freely until a reference is loaded or
			// assigned.
			_Ref_Aliquota_CC = default(global::System.Data.Linq.EntityRef<Aliquota>);
			_Ref_CGLiq = default(global::System.Data.Linq.EntityRef<CGLiq>);
			_Ref_ReverseCharge = default(global::System.Data.Linq.EntityRef<ReverseCharge>);
			_Ref_TipoIva = default(global::System.Data.Linq.EntityRef<TipoIva>);
			// Each set receives this entity's attach and detach callbacks; the EntitySet calls
			// them when an item is added or removed, and they point the child's back-reference at
			// this entity or clear it, which in turn sets or clears the child's foreign-key code.
			_Set_Aliquota_CC = new global::System.Data.Linq.EntitySet<Aliquota>(new global::System.Action<Aliquota>(this.attach_Aliquota_CC), new global::System.Action<Aliquota>(this.detach_Aliquota_CC));
			_Set_AliquotaCodFE = new global::System.Data.Linq.EntitySet<AliquotaCodFE>(new global::System.Action<AliquotaCodFE>(this.attach_AliquotaCodFE), new global::System.Action<AliquotaCodFE>(this.detach_AliquotaCodFE));
			_Set_AR_A = new global::System.Data.Linq.EntitySet<AR>(new global::System.Action<AR>(this.attach_AR_A), new global::System.Action<AR>(this.detach_AR_A));
			_Set_AR_V = new global::System.Data.Linq.EntitySet<AR>(new global::System.Action<AR>(this.attach_AR_V), new global::System.Action<AR>(this.detach_AR_V));
			_Set_ARGruppo1_A = new global::System.Data.Linq.EntitySet<ARGruppo1>(new global::System.Action<ARGruppo1>(this.attach_ARGruppo1_A), new global::System.Action<ARGruppo1>(this.detach_ARGruppo1_A));
			_Set_ARGruppo1_V = new global::System.Data.Linq.EntitySet<ARGruppo1>(new global::System.Action<ARGruppo1>(this.attach_ARGruppo1_V), new global::System.Action<ARGruppo1>(this.detach_ARGruppo1_V));
			_Set_ARGruppo2_A = new global::System.Data.Linq.EntitySet<ARGruppo2>(new global::System.Action<ARGruppo2>(this.attach_ARGruppo2_A), new global::System.Action<ARGruppo2>(this.detach_ARGruppo2_A));
			_Set_ARGruppo2_V = new global::System.Data.Linq.EntitySet<ARGruppo2>(new global::System.Action<ARGruppo2>(this.attach_ARGruppo2_V), new global::System.Action<ARGruppo2>(this.detach_ARGruppo2_V));
			_Set_ARGruppo3_A = new global::System.Data.Linq.EntitySet<ARGruppo3>(new global::System.Action<ARGruppo3>(this.attach_ARGruppo3_A), new global::System.Action<ARGruppo3>(this.detach_ARGruppo3_A));
			_Set_ARGruppo3_V = new global::System.Data.Linq.EntitySet<ARGruppo3>(new global::System.Action<ARGruppo3>(this.attach_ARGruppo3_V), new global::System.Action<ARGruppo3>(this.detach_ARGruppo3_V));
			_Set_CF = new global::System.Data.Linq.EntitySet<CF>(new global::System.Action<CF>(this.attach_CF), new global::System.Action<CF>(this.detach_CF));
			_Set_CFDest = new global::System.Data.Linq.EntitySet<CFDest>(new global::System.Action<CFDest>(this.attach_CFDest), new global::System.Action<CFDest>(this.detach_CFDest));
			_Set_CFEsenzione = new global::System.Data.Linq.EntitySet<CFEsenzione>(new global::System.Action<CFEsenzione>(this.attach_CFEsenzione), new global::System.Action<CFEsenzione>(this.detach_CFEsenzione));
			_Set_CGCausaleAuto = new global::System.Data.Linq.EntitySet<CGCausaleAuto>(new global::System.Action<CGCausaleAuto>(this.attach_CGCausaleAuto), new global::System.Action<CGCausaleAuto>(this.detach_CGCausaleAuto));
			_Set_CGLiqTotale = new global::System.Data.Linq.EntitySet<CGLiqTotale>(new global::System.Action<CGLiqTotale>(this.attach_CGLiqTotale), new global::System.Action<CGLiqTotale>(this.detach_CGLiqTotale));
			_Set_CGMovR = new global::System.Data.Linq.EntitySet<CGMovR>(new global::System.Action<CGMovR>(this.attach_CGMovR), new global::System.Action<CGMovR>(this.detach_CGMovR));
			_Set_CRImpR = new global::System.Data.Linq.EntitySet<CRImpR>(new global::System.Action<CRImpR>(this.attach_CRImpR), new global::System.Action<CRImpR>(this.detach_CRImpR));
			_Set_CRRegiAliq = new global::System.Data.Linq.EntitySet<CRRegiAliq>(new global::System.Action<CRRegiAliq>(this.attach_CRRegiAliq), new global::System.Action<CRRegiAliq>(this.detach_CRRegiAliq));
			_Set_DI = new global::System.Data.Linq.EntitySet<DI>(new global::System.Action<DI>(this.attach_DI), new global::System.Action<DI>(this.detach_DI));
			_Set_DOIva = new global::System.Data.Linq.EntitySet<DOIva>(new global::System.Action<DOIva>(this.attach_DOIva), new global::System.Action<DOIva>(this.detach_DOIva));
			_Set_DORig = new global::System.Data.Linq.EntitySet<DORig>(new global::System.Action<DORig>(this.attach_DORig), new global::System.Action<DORig>(this.detach_DORig));
			_Set_DORig_E = new global::System.Data.Linq.EntitySet<DORig>(new global::System.Action<DORig>(this.attach_DORig_E), new global::System.Action<DORig>(this.detach_DORig_E));
			_Set_DORig_R = new global::System.Data.Linq.EntitySet<DORig>(new global::System.Action<DORig>(this.attach_DORig_R), new global::System.Action<DORig>(this.detach_DORig_R));
			_Set_DORigSpesa = new global::System.Data.Linq.EntitySet<DORigSpesa>(new global::System.Action<DORigSpesa>(this.attach_DORigSpesa), new global::System.Action<DORigSpesa>(this.detach_DORigSpesa));
			_Set_DORigSpesa_E = new global::System.Data.Linq.EntitySet<DORigSpesa>(new global::System.Action<DORigSpesa>(this.attach_DORigSpesa_E), new global::System.Action<DORigSpesa>(this.detach_DORigSpesa_E));
			_Set_DORigSpesa_R = new global::System.Data.Linq.EntitySet<DORigSpesa>(new global::System.Action<DORigSpesa>(this.attach_DORigSpesa_R), new global::System.Action<DORigSpesa>(this.detach_DORigSpesa_R));
			_Set_DOSpesa = new global::System.Data.Linq.EntitySet<DOSpesa>(new global::System.Action<DOSpesa>(this.attach_DOSpesa), new global::System.Action<DOSpesa>(this.detach_DOSpesa));
			_Set_DOTes_E = new global::System.Data.Linq.EntitySet<DOTes>(new global::System.Action<DOTes>(this.attach_DOTes_E), new global::System.Action<DOTes>(this.detach_DOTes_E));
			_Set_Impostazione_1 = new global::System.Data.Linq.EntitySet<Impostazione>(new global::System.Action<Impostazione>(this.attach_Impostazione_1), new global::System.Action<Impostazione>(this.detach_Impostazione_1));
			_Set_Impostazione_2 = new global::System.Data.Linq.EntitySet<Impostazione>(new global::System.Action<Impostazione>(this.attach_Impostazione_2), new global::System.Action<Impostazione>(this.detach_Impostazione_2));
			_Set_ParcR = new global::System.Data.Linq.EntitySet<ParcR>(new global::System.Action<ParcR>(this.attach_ParcR), new global::System.Action<ParcR>(this.detach_ParcR));
			_Set_PGRata_Spese = new global::System.Data.Linq.EntitySet<PGRata>(new global::System.Action<PGRata>(this.attach_PGRata_Spese), new global::System.Action<PGRata>(this.detach_PGRata_Spese));
			_Set_VBReparto = new global::System.Data.Linq.EntitySet<VBReparto>(new global::System.Action<VBReparto>(this.attach_VBReparto), new global::System.Action<VBReparto>(this.detach_VBReparto));
			_Set_VBSconR = new global::System.Data.Linq.EntitySet<VBSconR>(new global::System.Action<VBSconR>(this.attach_VBSconR), new global::System.Action<VBSconR>(this.detach_VBSconR));
		}

		/// <summary>
		/// Runs all defaults first through this(), then overwrites the blank key through the
		/// Cd_Aliquota setter, so the given code is normalized and reported as a change like any
		/// later assignment.
		/// </summary>
		public Aliquota(string cd_Aliquota)
			: this()
		{
			Cd_Aliquota = cd_Aliquota;
		}

		/// <summary>
		/// Builds a new PK on each read from the key as the getter returns it; JsonIgnore keeps
		/// this derived object out of serialized output, where Cd_Aliquota already appears as a
		/// column.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public override IPK IPK
		{
			get { return new PK(Cd_Aliquota); }
		}

		/// <summary>
		/// Same key as IPK but typed as the nested PK class, so callers can read Cd_Aliquota or
		/// call ToWhere without casting.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		public PK PK1
		{
			get { return new PK(Cd_Aliquota); }
		}

		#region Lazy load / off, AttachToContext and Clone

		/// <summary>
		/// Return the Primary Key value as an array of objects.
		/// </summary>
		/// <returns>Object[]</returns>
		[global::Newtonsoft.Json.JsonIgnore]
		public override object[] PKAsObjectArray
		{
			// Single element because Cd_Aliquota is the only primary-key column; PK(object[])
			// reads the key back from that same first position.
			get { return new object[] { Cd_Aliquota }; }
		}

		/// <summary>
		/// Return the Primary Key value as an array of SQL literals.
		/// </summary>
		/// <returns>String[]</returns>
		[global::Newtonsoft.Json.JsonIgnore]
		public override string[] PKAsSqlLiteralArray
		{
			// Formats the key with the ToSqlLiteral extension for use inside SQL text; like
			// PKAsObjectArray it has exactly one entry.
			get { return new string[] { Cd_Aliquota.ToSqlLiteral() }; }
		}

		#endregion

		#region public static's

		/// <summary>
		/// Decodes the resource id into a PK and asks it for a Dynamic LINQ filter string;
		/// PK.ToDLinqWhere decides how extraFilter is joined to the key test.
		/// </summary>
		public static string ToDLinqWhere(global::Tornenix.DBM.ResourceId resourceId, string extraFilter = null)
		{
			return new PK(resourceId).ToDLinqWhere(extraFilter);
		}

		/// <summary>
		/// Builds a strongly typed predicate from a key array; only pks[0] is read, through the
		/// PK(object[]) constructor.
		/// </summary>
		public static global::System.Linq.Expressions.Expression<System.Func<Aliquota, bool>> PkToWhere(object[] pks)
		{
			return new PK(pks).ToWhere();
		}

		/// <summary>
		/// Returns a deferred query over dc.Aliquota that compares the key column with the given
		/// string as passed; nothing runs until the caller enumerates it, which is what lets the
		/// public overloads append filters and projections before execution.
		/// </summary>
		private static global::System.Linq.IQueryable<Aliquota> findByPK(DC dc, string Cd_Aliquota)
		{
			return (from e in dc.Aliquota
					where e.Cd_Aliquota == Cd_Aliquota
					select e);
		}

		/// <summary>
		/// Narrows the key query with optional Dynamic LINQ text, casts the non-generic query back
		/// to Aliquota and takes the first row. Because Cd_Aliquota is the primary key there is at
		/// most one match, and null comes back both when the key is absent and when extraWhere
		/// excludes the row. Example: FindByPK(dc, code, "Aliquota1 &gt; 0") returns the row only
		/// when its rate is above zero.
		/// </summary>
		public static Aliquota FindByPK(DC dc, string Cd_Aliquota, string extraWhere = null)
		{
			global::System.Linq.IQueryable query = findByPK(dc, Cd_Aliquota);
			// The filter text is parsed against the members of Aliquota, so it names properties
			// such as Aliquota1 rather than database columns such as Aliquota.
			if (extraWhere != null) query = query.Where(extraWhere);
			return query.Cast<Aliquota>().FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the PK and delegates, so the query, the filter handling and the null result are
		/// those of the string overload.
		/// </summary>
		public static Aliquota FindByPK(DC dc, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, pk.Cd_Aliquota, extraWhere);
		}

		/// <summary>
		/// Builds the PK from the array, which reads only pks[0] through Convert.ToString; a null
		/// first element therefore becomes an empty string, and an empty array throws
		/// IndexOutOfRangeException before any query runs.
		/// </summary>
		public static Aliquota FindByPK(DC dc, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Same lookup as FindByPK, but the result is shaped by projection, a Dynamic LINQ member
		/// list wrapped in new(...); for example "Descrizione, Aliquota1" yields an object with
		/// just those two members. A null projection returns the whole entity typed as object, and
		/// no match returns null.
		/// </summary>
		public static object FindByPK(DC dc, string projection, string Cd_Aliquota, string extraWhere = null)
		{
			global::System.Linq.IQueryable query = findByPK(dc, Cd_Aliquota);
			// The extra filter is applied before the projection, so it can refer to any member of
			// the entity, whether or not the projection names it.
			if (extraWhere != null) query = query.Where(extraWhere);

			// Projection is applied last, so the result type becomes the generated shape instead
			// of Aliquota and later operators can no longer refer to entity members outside the
			// list.
			if (projection != null) query = query.Select("new(" + projection + ")");

			// Materializes the list, which holds at most one item for a primary-key lookup, and
			// takes its first element or null.
			return query.ToList<object>().FirstOrDefault();
		}

		/// <summary>
		/// Unwraps the PK and delegates to the string overload with the same projection and filter.
		/// </summary>
		public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Cd_Aliquota, extraWhere);
		}

		/// <summary>
		/// Builds the PK from pks[0] and goes through the PK overload, so the array rules of
		/// PK(object[]) apply.
		/// </summary>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
		}

		/// <summary>
		/// Builds the same filtered and projected query, but instead of materializing objects it
		/// obtains a SqlCommand for it from dc and executes that as a data reader. The reader is
		/// returned open: the caller reads the row and must dispose of it. Its columns follow the
		/// projection, or all mapped columns of Aliquota when projection is null.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, string Cd_Aliquota, string extraWhere = null)
		{
			global::System.Linq.IQueryable query = findByPK(dc, Cd_Aliquota);
			if (extraWhere != null) query = query.Where(extraWhere);

			if (projection != null) query = query.Select("new(" + projection + ")");

			global::System.Data.SqlClient.SqlCommand cmd = dc.GetSqlCommand(query);
			// CommandBehavior.Default adds no extra behavior such as closing the connection when
			// the reader closes.
			return cmd.ExecReader(global::System.Data.CommandBehavior.Default);
		}

		/// <summary>
		/// Unwraps the PK and delegates, so the caller still receives an open reader to dispose.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Cd_Aliquota, extraWhere);
		}

		/// <summary>
		/// Array form of FindByPK1: builds the PK from pks[0] and returns the same open reader.
		/// </summary>
		public static global::System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
		}

		#endregion

		#region IPoco Members

		/// <summary>
		/// Prepares this entity, and the child rows already held in its sets, for saving through
		/// dc. It refuses any dc with DeferredLoadingEnabled true, then attaches itself through the
		/// base method and, unless this entity is marked for insert and when attachChildren allows,
		/// walks all 34 child sets. Parent references (the Ref_ properties) are not visited.
		/// </summary>
		public void AttachToContext(DC dc, bool attachChildren = true)
		{
			// Checked before anything is attached, so a wrong setting leaves this entity and its
			// children untouched; the message says that saving the model requires a DataContext
			// with DeferredLoadingEnabled set to false.
			if (dc.DeferredLoadingEnabled) throw new global::System.Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

			// This entity is attached before any child, so each child reaches dc after its parent.
			base.AttachToContext(dc);

			// Children are skipped when this entity's ChangeAction is Insert. Each child is
			// attached with attachChildren true, so the walk descends through the whole loaded
			// tree; through Set_Aliquota_CC it reaches other Aliquota rows and in turn their own
			// children.
			if (attachChildren && ChangeTracker.ChangeAction != global::System.Data.Linq.ChangeAction.Insert)
			{
				foreach (Aliquota entity in Set_Aliquota_CC)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (AliquotaCodFE entity in Set_AliquotaCodFE)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (AR entity in Set_AR_A)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (AR entity in Set_AR_V)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo1 entity in Set_ARGruppo1_A)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo1 entity in Set_ARGruppo1_V)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo2 entity in Set_ARGruppo2_A)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo2 entity in Set_ARGruppo2_V)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo3 entity in Set_ARGruppo3_A)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ARGruppo3 entity in Set_ARGruppo3_V)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CF entity in Set_CF)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CFDest entity in Set_CFDest)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CFEsenzione entity in Set_CFEsenzione)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CGCausaleAuto entity in Set_CGCausaleAuto)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CGLiqTotale entity in Set_CGLiqTotale)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CGMovR entity in Set_CGMovR)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CRImpR entity in Set_CRImpR)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (CRRegiAliq entity in Set_CRRegiAliq)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DI entity in Set_DI)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DOIva entity in Set_DOIva)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORig entity in Set_DORig)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORig entity in Set_DORig_E)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORig entity in Set_DORig_R)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORigSpesa entity in Set_DORigSpesa)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORigSpesa entity in Set_DORigSpesa_E)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DORigSpesa entity in Set_DORigSpesa_R)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DOSpesa entity in Set_DOSpesa)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (DOTes entity in Set_DOTes_E)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (Impostazione entity in Set_Impostazione_1)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (Impostazione entity in Set_Impostazione_2)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (ParcR entity in Set_ParcR)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (PGRata entity in Set_PGRata_Spese)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (VBReparto entity in Set_VBReparto)
				{
					entity.AttachToContext(dc, true);
				}
				foreach (VBSconR entity in Set_VBSconR)
				{
					entity.AttachToContext(dc, true);
				}
			}
		}

		/// <summary>
		/// Nuova entità con le stesse proprietà di questa.
		/// </summary>
		/// <param name="changes">Cambiamenti in coppie [ForiginalEntity.Key, value]</param>
		/// <returns>Nuova entità</returns>
		public Aliquota Clone(Dictionary<string, object> changes = null)
		{
			// Starts from the constructor defaults and then overwrites every column field, Ts
			// included; parent references and child sets are not copied, so the copy begins
			// unlinked, with empty sets and its own ChangeTracker. Unless a new Cd_Aliquota is
			// supplied, the copy keeps the source key, so inserting it unchanged would repeat an
			// existing primary key.
			Aliquota r = new Aliquota();

			// Without changes, fields are copied as stored, skipping setters, normalization and
			// notifications.
			if (changes == null)
			{
				r._Cd_Aliquota = _Cd_Aliquota;
				r._Aliquota1 = _Aliquota1;
				r._Annuale = _Annuale;
				r._Cd_Aliquota_CC = _Cd_Aliquota_CC;
				r._Cd_ASW_CodiceIva = _Cd_ASW_CodiceIva;
				r._Cd_CGLiq = _Cd_CGLiq;
				r._Cd_Natura = _Cd_Natura;
				r._Cd_ReverseCharge = _Cd_ReverseCharge;
				r._Cd_TipoIva = _Cd_TipoIva;
				r._DaVentilare = _DaVentilare;
				r._DescBreve = _DescBreve;
				r._Descrizione = _Descrizione;
				r._DestinatoRivendita = _DestinatoRivendita;
				r._DF_Escluso = _DF_Escluso;
				r._Elenchi = _Elenchi;
				r._EsclusoBlackList = _EsclusoBlackList;
				r._EsclusoSpesometro = _EsclusoSpesometro;
				r._Indetraibilita = _Indetraibilita;
				r._Intento = _Intento;
				r._Iva_Split_Sep = _Iva_Split_Sep;
				r._IvaMoss = _IvaMoss;
				r._IvaSplit = _IvaSplit;
				r._Liquidazione = _Liquidazione;
				r._Note_Aliquota = _Note_Aliquota;
				r._Note_NonImponibilita = _Note_NonImponibilita;
				r._OroArgento = _OroArgento;
				r._Plafond = _Plafond;
				r._SpeseBolli = _SpeseBolli;
				r._TipoBeneServizio = _TipoBeneServizio;
				r._UserFlag1 = _UserFlag1;
				r._UserFlag2 = _UserFlag2;
				r._Ventilazione = _Ventilazione;
				r._Ts = _Ts;
			}
			else
			{
				// Each column is looked up by its property name, so the rate uses "Aliquota1", not
				// the column name "Aliquota"; a missing entry keeps the source value. String
				// results pass through AdjustValue with the same arguments their properties use,
				// while bool, decimal and Binary values are stored as given. Example: changes
				// holding only "Descrizione" yields a copy that differs only in that text and
				// still carries the source Ts.
				r._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), false, 3);
				r._Aliquota1 = changes.GetValueOrDefault("Aliquota1", _Aliquota1);
				r._Annuale = changes.GetValueOrDefault("Annuale", _Annuale);
				r._Cd_Aliquota_CC = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_CC", _Cd_Aliquota_CC), true, 3);
				r._Cd_ASW_CodiceIva = AdjustValue(changes.GetValueOrDefault("Cd_ASW_CodiceIva", _Cd_ASW_CodiceIva), true);
				r._Cd_CGLiq = AdjustValue(changes.GetValueOrDefault("Cd_CGLiq", _Cd_CGLiq), true, 3);
				r._Cd_Natura = AdjustValue(changes.GetValueOrDefault("Cd_Natura", _Cd_Natura), true, 4);
				r._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", _Cd_ReverseCharge), true, 3);
				r._Cd_TipoIva = AdjustValue(changes.GetValueOrDefault("Cd_TipoIva", _Cd_TipoIva), false, 4);
				r._DaVentilare = changes.GetValueOrDefault("DaVentilare", _DaVentilare);
				r._DescBreve = AdjustValue(changes.GetValueOrDefault("DescBreve", _DescBreve), false);
				r._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
				r._DestinatoRivendita = changes.GetValueOrDefault("DestinatoRivendita", _DestinatoRivendita);
				r._DF_Escluso = changes.GetValueOrDefault("DF_Escluso", _DF_Escluso);
				r._Elenchi = changes.GetValueOrDefault("Elenchi", _Elenchi);
				r._EsclusoBlackList = changes.GetValueOrDefault("EsclusoBlackList", _EsclusoBlackList);
				r._EsclusoSpesometro = changes.GetValueOrDefault("EsclusoSpesometro", _EsclusoSpesometro);
				r._Indetraibilita = changes.GetValueOrDefault("Indetraibilita", _Indetraibilita);
				r._Intento = changes.GetValueOrDefault("Intento", _Intento);
				r._Iva_Split_Sep = changes.GetValueOrDefault("Iva_Split_Sep", _Iva_Split_Sep);
				r._IvaMoss = changes.GetValueOrDefault("IvaMoss", _IvaMoss);
				r._IvaSplit = changes.GetValueOrDefault("IvaSplit", _IvaSplit);
				r._Liquidazione = changes.GetValueOrDefault("Liquidazione", _Liquidazione);
				r._Note_Aliquota = AdjustValue(changes.GetValueOrDefault("Note_Aliquota", _Note_Aliquota), true);
				r._Note_NonImponibilita = AdjustValue(changes.GetValueOrDefault("Note_NonImponibilita", _Note_NonImponibilita), true);
				r._OroArgento = changes.GetValueOrDefault("OroArgento", _OroArgento);
				r._Plafond = changes.GetValueOrDefault("Plafond", _Plafond);
				r._SpeseBolli = changes.GetValueOrDefault("SpeseBolli", _SpeseBolli);
				r._TipoBeneServizio = AdjustValue(changes.GetValueOrDefault("TipoBeneServizio", _TipoBeneServizio), false, 1);
				r._UserFlag1 = changes.GetValueOrDefault("UserFlag1", _UserFlag1);
				r._UserFlag2 = changes.GetValueOrDefault("UserFlag2", _UserFlag2);
				r._Ventilazione = changes.GetValueOrDefault("Ventilazione", _Ventilazione);
				r._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			// The copy is returned without being attached to any dc.
			return r;
		}

		/// <summary>
		/// Lets base-class code copy an entity without knowing its type; the result is the typed
		/// Clone returned as object, with the same changes dictionary rules.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}

		/// <summary>
		/// Passes Aliquota as the type argument to the base GetOriginalEntity so callers get a
		/// typed result without a cast.
		/// </summary>
		public Aliquota GetOriginalEntity()
		{
			return GetOriginalEntity<Aliquota>();
		}

		/// <summary>
		/// Takes a member lambda such as e =&gt; e.Aliquota1 and hands it to the base generic
		/// method with the entity type filled in.
		/// </summary>
		public T GetMemberOriginalValue<T>(global::System.Linq.Expressions.Expression<Func<Aliquota, T>> lamdba)
		{
			return GetMemberOriginalValue<Aliquota, T>(lamdba);
		}

		/// <summary>
		/// Same typed forwarding as GetMemberOriginalValue, for the base IsMemberModified; the
		/// lambda selects which column to ask about.
		/// </summary>
		public bool IsMemberModified<T>(global::System.Linq.Expressions.Expression<Func<Aliquota, T>> lamdba)
		{
			return IsMemberModified<Aliquota, T>(lamdba);
		}

		#endregion

		/// <summary>
		/// Shows only the key, read through the normalizing getter, in the form
		/// Aliquota(Cd_Aliquota: code).
		/// </summary>
		public override string ToString()
		{
			return string.Format("Aliquota(Cd_Aliquota: {0})", Cd_Aliquota);
		}

		/// <summary>
		/// Primary-key column, char(3) not null, whose ChkExpr is the same rule as
		/// ValidateCheck_CK_Aliquota_Cd_Aliquota. UpdateCheck WhenChanged, used on every column
		/// here, tells LINQ to SQL to use a column's original value in the update's concurrency
		/// test only when that column was modified.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, Description = "Codice aliquota", ChkName = "CK_Aliquota_Cd_Aliquota", ChkExpr = "([Cd_Aliquota]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Aliquota		
		{
			// The getter normalizes the stored field as well, because Clone writes the field
			// directly and a loaded value may never have passed through the setter's
			// normalization.
			get
			{
				return AdjustValue(_Cd_Aliquota, false, 3);		
			}
			set
			{
				// Normalizing before the comparison means a new value that only differs in what
				// AdjustValue alters is not reported as a change. Across the string properties,
				// the second argument is true exactly for columns mapped as Null, and a length is
				// passed only for char columns, equal to their width.
				value = AdjustValue(value, false, 3);
				if ((_Cd_Aliquota != value))
				{
					// Changing is raised with the old and new values before the field moves, and
					// changed after, so listeners first see the old value and then the new one.
					this.SendPropertyChanging("Cd_Aliquota", _Cd_Aliquota, value);
					_Cd_Aliquota = value;
					this.SendPropertyChanged("Cd_Aliquota");
				}
			}
		}
		/// <summary>
		/// Rate as a percentage, numeric(18,2), with ChkExpr allowing 0 through 100 inclusive; its
		/// description says 0 means exemption. The column is Aliquota in SQL, and the property name
		/// Aliquota1 is what Clone's changes dictionary and Dynamic LINQ filters must use.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Percentuale aliquota (0 = esenzione)", ChkName = "CK_Aliquota_Aliquota", ChkExpr = "([Aliquota]>=(0) AND [Aliquota]<=(100))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Aliquota", Storage="_Aliquota1", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Aliquota1		
		{
			get
			{
				return _Aliquota1;		
			}
			set
			{
				// Numeric and flag setters store the value as given; only string setters
				// normalize, so here the plain comparison decides whether notifications fire.
				if ((_Aliquota1 != value))
				{
					this.SendPropertyChanging("Aliquota1", _Aliquota1, value);
					_Aliquota1 = value;
					this.SendPropertyChanged("Aliquota1");
				}
			}
		}
		/// <summary>
		/// Plain bit flag; like every bool column here it has a Storage field, so values loaded
		/// from the database bypass this setter, and its DefaultTS of false matches the
		/// constructor.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Annuale", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Annuale		
		{
			get
			{
				return _Annuale;		
			}
			set
			{
				if ((_Annuale != value))
				{
					this.SendPropertyChanging("Annuale", _Annuale, value);
					_Annuale = value;
					this.SendPropertyChanged("Annuale");
				}
			}
		}
		/// <summary>
		/// Optional code of another Aliquota row: FK_Aliquota_Aliquota_CC ties it to that row's
		/// Cd_Aliquota, so the table refers to itself, and Ref_Aliquota_CC and Set_Aliquota_CC are
		/// the two ends of that link.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "Aliquota")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Aliquota_CC		
		{
			get
			{
				return AdjustValue(_Cd_Aliquota_CC, true, 3);		
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_Aliquota_CC != value))
				{
					// Once Ref_Aliquota_CC has been loaded or assigned, the code can no longer
					// change here: LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException is
					// thrown, and the change must go through Ref_Aliquota_CC, which writes the
					// code itself. Assigning the current value again does not throw, because the
					// comparison above skips it.
					if (_Ref_Aliquota_CC.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_Aliquota_CC", _Cd_Aliquota_CC, value);
					_Cd_Aliquota_CC = value;
					this.SendPropertyChanged("Cd_Aliquota_CC");
				}
			}
		}
		/// <summary>
		/// varchar(7), so AdjustValue gets no length; per its description it holds the nature code
		/// in ASW format for electronic invoices, and it has no related entity, so no reference
		/// guard is needed.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 7, SqlUserTypeId = 167, Description = "Codice natura per fattura elettronica in formato ASW")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(7) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ASW_CodiceIva		
		{
			get
			{
				return AdjustValue(_Cd_ASW_CodiceIva, true);		
			}
			set
			{
				value = AdjustValue(value, true);
				if ((_Cd_ASW_CodiceIva != value))
				{
					this.SendPropertyChanging("Cd_ASW_CodiceIva", _Cd_ASW_CodiceIva, value);
					_Cd_ASW_CodiceIva = value;
					this.SendPropertyChanged("Cd_ASW_CodiceIva");
				}
			}
		}
		/// <summary>
		/// Optional code of a CGLiq row; it follows the same guard as Cd_Aliquota_CC, so once
		/// Ref_CGLiq is loaded or assigned, changes must go through Ref_CGLiq.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "CGLiq")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_CGLiq		
		{
			get
			{
				return AdjustValue(_Cd_CGLiq, true, 3);		
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_CGLiq != value))
				{
					if (_Ref_CGLiq.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_CGLiq", _Cd_CGLiq, value);
					_Cd_CGLiq = value;
					this.SendPropertyChanged("Cd_CGLiq");
				}
			}
		}
		/// <summary>
		/// Nullable char(4) code whose SQL check accepts only the listed values from N1 to N7, some
		/// with sub-codes such as N2.1 or N6.9. A null value passes in SQL, since a CHECK
		/// constraint rejects a row only when its expression is false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, ChkName = "CK_Aliquota_Cd_Natura", ChkExpr = "([Cd_Natura]='N7' OR [Cd_Natura]='N6.9' OR [Cd_Natura]='N6.8' OR [Cd_Natura]='N6.7' OR [Cd_Natura]='N" +
			"6.6' OR [Cd_Natura]='N6.5' OR [Cd_Natura]='N6.4' OR [Cd_Natura]='N6.3' OR [Cd_Natura]='N" +
			"6.2' OR [Cd_Natura]='N6.1' OR [Cd_Natura]='N6' OR [Cd_Natura]='N5' OR [Cd_Natura]='N4' " +
			"OR [Cd_Natura]='N3.6' OR [Cd_Natura]='N3.5' OR [Cd_Natura]='N3.4' OR [Cd_Natura]='N3.3" +
			"' OR [Cd_Natura]='N3.2' OR [Cd_Natura]='N3.1' OR [Cd_Natura]='N3' OR [Cd_Natura]='N2.2" +
			"' OR [Cd_Natura]='N2.1' OR [Cd_Natura]='N2' OR [Cd_Natura]='N1')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_Natura		
		{
			get
			{
				return AdjustValue(_Cd_Natura, true, 4);		
			}
			set
			{
				value = AdjustValue(value, true, 4);
				if ((_Cd_Natura != value))
				{
					this.SendPropertyChanging("Cd_Natura", _Cd_Natura, value);
					_Cd_Natura = value;
					this.SendPropertyChanged("Cd_Natura");
				}
			}
		}
		/// <summary>
		/// Optional code of a ReverseCharge row, guarded like the other foreign-key codes;
		/// CK_Aliquota_Iva_Split_Sep_3 also requires it to be null whenever Iva_Split_Sep is true.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 3, SqlUserTypeId = 175, VEName = "ReverseCharge")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(3) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_ReverseCharge		
		{
			get
			{
				return AdjustValue(_Cd_ReverseCharge, true, 3);		
			}
			set
			{
				value = AdjustValue(value, true, 3);
				if ((_Cd_ReverseCharge != value))
				{
					if (_Ref_ReverseCharge.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_ReverseCharge", _Cd_ReverseCharge, value);
					_Cd_ReverseCharge = value;
					this.SendPropertyChanged("Cd_ReverseCharge");
				}
			}
		}
		/// <summary>
		/// Required char(4) code pointing at TipoIva; AssociationEx on Ref_TipoIva marks this link
		/// as not nullable, and ChkExpr forbids an empty code, the same rule as
		/// ValidateCheck_CK_Aliquota_Cd_TipoIva.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 4, SqlUserTypeId = 175, VEName = "TipoIva", ChkName = "CK_Aliquota_Cd_TipoIva", ChkExpr = "([Cd_TipoIva]<>'')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Cd_TipoIva		
		{
			get
			{
				return AdjustValue(_Cd_TipoIva, false, 4);		
			}
			set
			{
				value = AdjustValue(value, false, 4);
				if ((_Cd_TipoIva != value))
				{
					// Same guard as the other foreign-key codes: after Ref_TipoIva is loaded or
					// assigned, a different code throws and the change has to be made through
					// Ref_TipoIva.
					if (_Ref_TipoIva.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Cd_TipoIva", _Cd_TipoIva, value);
					_Cd_TipoIva = value;
					this.SendPropertyChanged("Cd_TipoIva");
				}
			}
		}
		/// <summary>
		/// Per its description, true when the rate is subject to ventilazione at month end. Two
		/// checks tie it to other columns: while it is true, Ventilazione must be 0 and
		/// Liquidazione must be false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se l\'Aliquota è da ventilare a fine mese.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaVentilare", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool DaVentilare		
		{
			get
			{
				return _DaVentilare;		
			}
			set
			{
				if ((_DaVentilare != value))
				{
					this.SendPropertyChanging("DaVentilare", _DaVentilare, value);
					_DaVentilare = value;
					this.SendPropertyChanged("DaVentilare");
				}
			}
		}
		/// <summary>
		/// varchar(20) not null with an empty default; AdjustValue is called without a length
		/// because the column is varchar, and the false flag matches its not-null mapping.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 20, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione in breve dell\'Aliquota")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string DescBreve		
		{
			get
			{
				return AdjustValue(_DescBreve, false);		
			}
			set
			{
				value = AdjustValue(value, false);
				if ((_DescBreve != value))
				{
					this.SendPropertyChanging("DescBreve", _DescBreve, value);
					_DescBreve = value;
					this.SendPropertyChanged("DescBreve");
				}
			}
		}
		/// <summary>
		/// varchar(50) not null, handled like DescBreve: normalized without a length and started as
		/// an empty string by the constructor.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"", Description = "Descrizione ALIQUOTA")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Descrizione		
		{
			get
			{
				return AdjustValue(_Descrizione, false);		
			}
			set
			{
				value = AdjustValue(value, false);
				if ((_Descrizione != value))
				{
					this.SendPropertyChanging("Descrizione", _Descrizione, value);
					_Descrizione = value;
					this.SendPropertyChanged("Descrizione");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinatoRivendita", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool DestinatoRivendita		
		{
			get
			{
				return _DestinatoRivendita;		
			}
			set
			{
				if ((_DestinatoRivendita != value))
				{
					this.SendPropertyChanging("DestinatoRivendita", _DestinatoRivendita, value);
					_DestinatoRivendita = value;
					this.SendPropertyChanged("DestinatoRivendita");
				}
			}
		}
		/// <summary>
		/// Plain bit flag with no check of its own; it defaults to false in the constructor and in
		/// DefaultTS.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DF_Escluso", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool DF_Escluso		
		{
			get
			{
				return _DF_Escluso;		
			}
			set
			{
				if ((_DF_Escluso != value))
				{
					this.SendPropertyChanging("DF_Escluso", _DF_Escluso, value);
					_DF_Escluso = value;
					this.SendPropertyChanged("DF_Escluso");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Elenchi", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Elenchi		
		{
			get
			{
				return _Elenchi;		
			}
			set
			{
				if ((_Elenchi != value))
				{
					this.SendPropertyChanging("Elenchi", _Elenchi, value);
					_Elenchi = value;
					this.SendPropertyChanged("Elenchi");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsclusoBlackList", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool EsclusoBlackList		
		{
			get
			{
				return _EsclusoBlackList;		
			}
			set
			{
				if ((_EsclusoBlackList != value))
				{
					this.SendPropertyChanging("EsclusoBlackList", _EsclusoBlackList, value);
					_EsclusoBlackList = value;
					this.SendPropertyChanged("EsclusoBlackList");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsclusoSpesometro", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool EsclusoSpesometro		
		{
			get
			{
				return _EsclusoSpesometro;		
			}
			set
			{
				if ((_EsclusoSpesometro != value))
				{
					this.SendPropertyChanging("EsclusoSpesometro", _EsclusoSpesometro, value);
					_EsclusoSpesometro = value;
					this.SendPropertyChanged("EsclusoSpesometro");
				}
			}
		}
		/// <summary>
		/// Percentage that per its description is not deductible, numeric(18,2).
		/// CK_Aliquota_Indetraibilita allows 0 through 100 inclusive: 40 passes, 100.5 fails.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Percentuale di indetraibilità.", ChkName = "CK_Aliquota_Indetraibilita", ChkExpr = "([Indetraibilita]>=(0) AND [Indetraibilita]<=(100))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indetraibilita", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Indetraibilita		
		{
			get
			{
				return _Indetraibilita;		
			}
			set
			{
				if ((_Indetraibilita != value))
				{
					this.SendPropertyChanging("Indetraibilita", _Indetraibilita, value);
					_Indetraibilita = value;
					this.SendPropertyChanged("Indetraibilita");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Intento		
		{
			get
			{
				return _Intento;		
			}
			set
			{
				if ((_Intento != value))
				{
					this.SendPropertyChanging("Intento", _Intento, value);
					_Intento = value;
					this.SendPropertyChanged("Intento");
				}
			}
		}
		/// <summary>
		/// Three checks constrain this flag when it is true: IvaSplit must be false, Aliquota1 must
		/// not be 0, and Cd_ReverseCharge must be null.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iva_Split_Sep", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Iva_Split_Sep		
		{
			get
			{
				return _Iva_Split_Sep;		
			}
			set
			{
				if ((_Iva_Split_Sep != value))
				{
					this.SendPropertyChanging("Iva_Split_Sep", _Iva_Split_Sep, value);
					_Iva_Split_Sep = value;
					this.SendPropertyChanged("Iva_Split_Sep");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaMoss", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool IvaMoss		
		{
			get
			{
				return _IvaMoss;		
			}
			set
			{
				if ((_IvaMoss != value))
				{
					this.SendPropertyChanging("IvaMoss", _IvaMoss, value);
					_IvaMoss = value;
					this.SendPropertyChanged("IvaMoss");
				}
			}
		}
		/// <summary>
		/// Cannot be true together with Iva_Split_Sep, per CK_Aliquota_Iva_Split_Sep_1; no other
		/// check refers to it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaSplit", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool IvaSplit		
		{
			get
			{
				return _IvaSplit;		
			}
			set
			{
				if ((_IvaSplit != value))
				{
					this.SendPropertyChanging("IvaSplit", _IvaSplit, value);
					_IvaSplit = value;
					this.SendPropertyChanged("IvaSplit");
				}
			}
		}
		/// <summary>
		/// Per its description, includes or excludes the rate from the VAT settlement and return.
		/// It starts true, and CK_Aliquota_Liquidazione allows true only while DaVentilare is
		/// false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true", Description = "Incluso/Escluso dalla liquidazione/dichiarazione IVA")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Liquidazione", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Liquidazione		
		{
			get
			{
				return _Liquidazione;		
			}
			set
			{
				if ((_Liquidazione != value))
				{
					this.SendPropertyChanging("Liquidazione", _Liquidazione, value);
					_Liquidazione = value;
					this.SendPropertyChanged("Liquidazione");
				}
			}
		}
		/// <summary>
		/// varchar(max), which the ColumnEx Length of -1 stands for; nullable, so AdjustValue gets
		/// true and no length, and the constructor leaves it null.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Campo note generico")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Note_Aliquota		
		{
			get
			{
				return AdjustValue(_Note_Aliquota, true);		
			}
			set
			{
				value = AdjustValue(value, true);
				if ((_Note_Aliquota != value))
				{
					this.SendPropertyChanging("Note_Aliquota", _Note_Aliquota, value);
					_Note_Aliquota = value;
					this.SendPropertyChanged("Note_Aliquota");
				}
			}
		}
		/// <summary>
		/// Per its description, the note explaining why the tax does not apply, printed on invoices
		/// with the references to the declaration of intent; nullable varchar(max), handled like
		/// Note_Aliquota.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 167, Description = "Note esplicative del titolo di di inapplicabilità dell\'imposta da stampare in fatt" +
			"ura assieme ai riferimenti alla dichiarazione d\'intento.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="varchar(max) Null", UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string Note_NonImponibilita		
		{
			get
			{
				return AdjustValue(_Note_NonImponibilita, true);		
			}
			set
			{
				value = AdjustValue(value, true);
				if ((_Note_NonImponibilita != value))
				{
					this.SendPropertyChanging("Note_NonImponibilita", _Note_NonImponibilita, value);
					_Note_NonImponibilita = value;
					this.SendPropertyChanged("Note_NonImponibilita");
				}
			}
		}
		/// <summary>
		/// Per its description, true when the rate covers imports of pure gold and silver with no
		/// VAT paid at customs; defaults to false and no check refers to it.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "True se l\'aliquota è relativa a importazioni di oro e argento puro senza pagamento" +
			" dell\'iva alla dogana.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OroArgento", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool OroArgento		
		{
			get
			{
				return _OroArgento;		
			}
			set
			{
				if ((_OroArgento != value))
				{
					this.SendPropertyChanging("OroArgento", _OroArgento, value);
					_OroArgento = value;
					this.SendPropertyChanged("OroArgento");
				}
			}
		}
		/// <summary>
		/// Per its description, true when the rate counts toward the plafond calculation; it is one
		/// of the two flags that start true.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true", Description = "True se l\'aliquota viene considerata nel calcolo del plafond.")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Plafond", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool Plafond		
		{
			get
			{
				return _Plafond;		
			}
			set
			{
				if ((_Plafond != value))
				{
					this.SendPropertyChanging("Plafond", _Plafond, value);
					_Plafond = value;
					this.SendPropertyChanged("Plafond");
				}
			}
		}
		/// <summary>
		/// CK_Aliquota_SpeseBolli allows this flag to be true only while Aliquota1 is 0, so setting
		/// it on a 22 percent rate fails validation.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseBolli", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool SpeseBolli		
		{
			get
			{
				return _SpeseBolli;		
			}
			set
			{
				if ((_SpeseBolli != value))
				{
					this.SendPropertyChanging("SpeseBolli", _SpeseBolli, value);
					_SpeseBolli = value;
					this.SendPropertyChanged("SpeseBolli");
				}
			}
		}
		/// <summary>
		/// char(1) not null, limited by its check to S, B or an empty string; the constructor
		/// starts it empty, which passes that check.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"\"", ChkName = "CK_Aliquota_TipoBeneServizio", ChkExpr = "([TipoBeneServizio]='S' OR [TipoBeneServizio]='B' OR [TipoBeneServizio]='')")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public string TipoBeneServizio		
		{
			get
			{
				return AdjustValue(_TipoBeneServizio, false, 1);		
			}
			set
			{
				value = AdjustValue(value, false, 1);
				if ((_TipoBeneServizio != value))
				{
					this.SendPropertyChanging("TipoBeneServizio", _TipoBeneServizio, value);
					_TipoBeneServizio = value;
					this.SendPropertyChanged("TipoBeneServizio");
				}
			}
		}
		/// <summary>
		/// Free flags with no description and no check; both default to false in the constructor
		/// and in DefaultTS.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag1", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool UserFlag1		
		{
			get
			{
				return _UserFlag1;		
			}
			set
			{
				if ((_UserFlag1 != value))
				{
					this.SendPropertyChanging("UserFlag1", _UserFlag1, value);
					_UserFlag1 = value;
					this.SendPropertyChanged("UserFlag1");
				}
			}
		}
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag2", DbType="bit Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public bool UserFlag2		
		{
			get
			{
				return _UserFlag2;		
			}
			set
			{
				if ((_UserFlag2 != value))
				{
					this.SendPropertyChanging("UserFlag2", _UserFlag2, value);
					_UserFlag2 = value;
					this.SendPropertyChanged("UserFlag2");
				}
			}
		}
		/// <summary>
		/// Percentage for ventilazione, numeric(18,2), allowed from 0 through 100 inclusive;
		/// CK_Aliquota_DaVentilare also requires it to be 0 while DaVentilare is true.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 9, Precision = 18, Scale = 2, SqlUserTypeId = 108, DefaultTS = "0", Description = "Percentuale per la ventilazione", ChkName = "CK_Aliquota_Ventilazione", ChkExpr = "([Ventilazione]>=(0) AND [Ventilazione]<=(100))")]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ventilazione", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged)]
		public decimal Ventilazione		
		{
			get
			{
				return _Ventilazione;		
			}
			set
			{
				if ((_Ventilazione != value))
				{
					this.SendPropertyChanging("Ventilazione", _Ventilazione, value);
					_Ventilazione = value;
					this.SendPropertyChanged("Ventilazione");
				}
			}
		}
		/// <summary>
		/// Row version: IsDbGenerated and IsVersion make the database supply the value and make
		/// LINQ to SQL compare it to detect concurrent edits on update and delete, while AutoSync
		/// Always reads the new value back after each insert and update.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx(Length = 8, SqlUserTypeId = 189)]
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=global::System.Data.Linq.Mapping.UpdateCheck.WhenChanged, IsVersion=true, AutoSync=global::System.Data.Linq.Mapping.AutoSync.Always)]
		public global::System.Data.Linq.Binary Ts
		{
			get
			{
				return _Ts;		
			}
			set
			{
				if ((_Ts != value))
				{
					this.SendPropertyChanging("Ts", _Ts, value);
					_Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		/// <summary>
		/// Setter keeps both ends of the self-reference in step: it removes this row from the old
		/// parent's Set_Aliquota_CC, stores the new parent, adds this row to the new parent's set,
		/// and copies the parent's key into _Cd_Aliquota_CC or sets it to null. The field is
		/// written directly, so the Cd_Aliquota_CC setter's guard and notifications do not run;
		/// notifications are raised once under the name Ref_Aliquota_CC.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_Aliquota_CC", Storage="_Ref_Aliquota_CC", ThisKey="Cd_Aliquota_CC", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_CC
		{
			get
			{
				return this._Ref_Aliquota_CC.Entity;
			}
			set
			{
				Aliquota previousValue = this._Ref_Aliquota_CC.Entity;
				// Runs when the parent differs or when nothing has been loaded or assigned yet;
				// the second case lets a first assignment run even when it repeats the current
				// value, such as null over an empty reference.
				if (((previousValue != value) 
							|| (this._Ref_Aliquota_CC.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_Aliquota_CC");
					if ((previousValue != null))
					{
						// The old link is cleared before Remove: Remove calls the old parent's
						// detach_Aliquota_CC, which sets this row's Ref_Aliquota_CC to null, and
						// the nested setter then finds null already stored with the reference
						// assigned, so it does nothing.
						this._Ref_Aliquota_CC.Entity = null;
						previousValue.Set_Aliquota_CC.Remove(this);
					}
					// The new parent is stored before Add for the same reason: Add calls
					// attach_Aliquota_CC, whose nested assignment of this same parent finds it
					// already stored and returns at once.
					this._Ref_Aliquota_CC.Entity = value;
					if ((value != null))
					{
						value.Set_Aliquota_CC.Add(this);
						// Key is read through the parent's getter, so the code stored here is
						// already in the parent's normalized form.
						this._Cd_Aliquota_CC = value.Cd_Aliquota;
					}
					else
					{
						this._Cd_Aliquota_CC = null;
					}
					this.SendPropertyChanged("Ref_Aliquota_CC");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_Aliquota_CC, except that this row is kept in CGLiq's Set_Aliquota
		/// and the code copied is Cd_CGLiq; a null value clears the code.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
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
						previousValue.Set_Aliquota.Remove(this);
					}
					this._Ref_CGLiq.Entity = value;
					if ((value != null))
					{
						value.Set_Aliquota.Add(this);
						this._Cd_CGLiq = value.Cd_CGLiq;
					}
					else
					{
						this._Cd_CGLiq = null;
					}
					this.SendPropertyChanged("Ref_CGLiq");
				}
			}
		}

		/// <summary>
		/// Same pattern as Ref_Aliquota_CC for the ReverseCharge parent: this row moves between the
		/// parents' Set_Aliquota collections and Cd_ReverseCharge follows the parent's key.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=true)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_ReverseCharge", Storage="_Ref_ReverseCharge", ThisKey="Cd_ReverseCharge", OtherKey="Cd_ReverseCharge", IsForeignKey=true)]
		public ReverseCharge Ref_ReverseCharge
		{
			get
			{
				return this._Ref_ReverseCharge.Entity;
			}
			set
			{
				ReverseCharge previousValue = this._Ref_ReverseCharge.Entity;
				if (((previousValue != value) 
							|| (this._Ref_ReverseCharge.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_ReverseCharge");
					if ((previousValue != null))
					{
						this._Ref_ReverseCharge.Entity = null;
						previousValue.Set_Aliquota.Remove(this);
					}
					this._Ref_ReverseCharge.Entity = value;
					if ((value != null))
					{
						value.Set_Aliquota.Add(this);
						this._Cd_ReverseCharge = value.Cd_ReverseCharge;
					}
					else
					{
						this._Cd_ReverseCharge = null;
					}
					this.SendPropertyChanged("Ref_ReverseCharge");
				}
			}
		}

		/// <summary>
		/// Same pattern again for TipoIva; AssociationEx marks this link as not nullable, matching
		/// the char(4) not null column it fills.
		/// </summary>
		[global::Newtonsoft.Json.JsonIgnore]
		[global::Tornenix.DBM.Attributes.AssociationEx(IsNullable=false)]
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_TipoIva", Storage="_Ref_TipoIva", ThisKey="Cd_TipoIva", OtherKey="Cd_TipoIva", IsForeignKey=true)]
		public TipoIva Ref_TipoIva
		{
			get
			{
				return this._Ref_TipoIva.Entity;
			}
			set
			{
				TipoIva previousValue = this._Ref_TipoIva.Entity;
				if (((previousValue != value) 
							|| (this._Ref_TipoIva.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging("Ref_TipoIva");
					if ((previousValue != null))
					{
						this._Ref_TipoIva.Entity = null;
						previousValue.Set_Aliquota.Remove(this);
					}
					this._Ref_TipoIva.Entity = value;
					if ((value != null))
					{
						value.Set_Aliquota.Add(this);
						this._Cd_TipoIva = value.Cd_TipoIva;
					}
					else
					{
						this._Cd_TipoIva = null;
					}
					this.SendPropertyChanged("Ref_TipoIva");
				}
			}
		}

		/// <summary>
		/// Reverse side of the self-reference: the Aliquota rows whose Cd_Aliquota_CC equals this
		/// key. The setter calls Assign, which replaces the contents of the existing set instead of
		/// swapping the set object, so the attach and detach callbacks wired in the constructor
		/// stay in place.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Aliquota_Aliquota_CC", Storage="_Set_Aliquota_CC", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_CC")]
		public global::System.Data.Linq.EntitySet<Aliquota> Set_Aliquota_CC
		{
			get
			{
				return this._Set_Aliquota_CC;
			}
			set
			{
				this._Set_Aliquota_CC.Assign(value);
			}
		}

		/// <summary>
		/// Called by the set when a row is added: raises changing for Ref_Aliquota_CC on this
		/// parent, then points the child at this parent through its reference setter, which also
		/// writes this key into the child's Cd_Aliquota_CC.
		/// </summary>
		private void attach_Aliquota_CC(Aliquota entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_CC");
			entity.Ref_Aliquota_CC = this;
		}

		/// <summary>
		/// Called by the set when a row is removed: the child's reference setter then clears the
		/// child's link and sets its Cd_Aliquota_CC to null.
		/// </summary>
		private void detach_Aliquota_CC(Aliquota entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_CC");
			entity.Ref_Aliquota_CC = null;
		}

		/// <summary>
		/// AliquotaCodFE rows whose Cd_Aliquota equals this key; their callbacks set or clear the
		/// child's Ref_Aliquota.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AliquotaCodFE_Aliquota", Storage="_Set_AliquotaCodFE", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<AliquotaCodFE> Set_AliquotaCodFE
		{
			get
			{
				return this._Set_AliquotaCodFE;
			}
			set
			{
				this._Set_AliquotaCodFE.Assign(value);
			}
		}

		private void attach_AliquotaCodFE(AliquotaCodFE entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_AliquotaCodFE(AliquotaCodFE entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// AR has two columns pointing here, Cd_Aliquota_A and Cd_Aliquota_V; this set follows the
		/// first, so one AR row can be in both sets of the same Aliquota when both of its codes
		/// hold this key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_A", Storage="_Set_AR_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public global::System.Data.Linq.EntitySet<AR> Set_AR_A
		{
			get
			{
				return this._Set_AR_A;
			}
			set
			{
				this._Set_AR_A.Assign(value);
			}
		}

		private void attach_AR_A(AR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = this;
		}

		private void detach_AR_A(AR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = null;
		}

		/// <summary>
		/// Follows AR's Cd_Aliquota_V column; its callbacks use Ref_Aliquota_V, so adding an item
		/// here leaves that row's Ref_Aliquota_A untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_V", Storage="_Set_AR_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public global::System.Data.Linq.EntitySet<AR> Set_AR_V
		{
			get
			{
				return this._Set_AR_V;
			}
			set
			{
				this._Set_AR_V.Assign(value);
			}
		}

		private void attach_AR_V(AR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = this;
		}

		private void detach_AR_V(AR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = null;
		}

		/// <summary>
		/// The three ARGruppo tables repeat AR's pair of links: each has an _A set on Cd_Aliquota_A
		/// and a _V set on Cd_Aliquota_V, with callbacks on the matching reference.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_Aliquota_A", Storage="_Set_ARGruppo1_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public global::System.Data.Linq.EntitySet<ARGruppo1> Set_ARGruppo1_A
		{
			get
			{
				return this._Set_ARGruppo1_A;
			}
			set
			{
				this._Set_ARGruppo1_A.Assign(value);
			}
		}

		private void attach_ARGruppo1_A(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = this;
		}

		private void detach_ARGruppo1_A(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo1_Aliquota_V", Storage="_Set_ARGruppo1_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public global::System.Data.Linq.EntitySet<ARGruppo1> Set_ARGruppo1_V
		{
			get
			{
				return this._Set_ARGruppo1_V;
			}
			set
			{
				this._Set_ARGruppo1_V.Assign(value);
			}
		}

		private void attach_ARGruppo1_V(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = this;
		}

		private void detach_ARGruppo1_V(ARGruppo1 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_Aliquota_A", Storage="_Set_ARGruppo2_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public global::System.Data.Linq.EntitySet<ARGruppo2> Set_ARGruppo2_A
		{
			get
			{
				return this._Set_ARGruppo2_A;
			}
			set
			{
				this._Set_ARGruppo2_A.Assign(value);
			}
		}

		private void attach_ARGruppo2_A(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = this;
		}

		private void detach_ARGruppo2_A(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo2_Aliquota_V", Storage="_Set_ARGruppo2_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public global::System.Data.Linq.EntitySet<ARGruppo2> Set_ARGruppo2_V
		{
			get
			{
				return this._Set_ARGruppo2_V;
			}
			set
			{
				this._Set_ARGruppo2_V.Assign(value);
			}
		}

		private void attach_ARGruppo2_V(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = this;
		}

		private void detach_ARGruppo2_V(ARGruppo2 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_Aliquota_A", Storage="_Set_ARGruppo3_A", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_A")]
		public global::System.Data.Linq.EntitySet<ARGruppo3> Set_ARGruppo3_A
		{
			get
			{
				return this._Set_ARGruppo3_A;
			}
			set
			{
				this._Set_ARGruppo3_A.Assign(value);
			}
		}

		private void attach_ARGruppo3_A(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = this;
		}

		private void detach_ARGruppo3_A(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_A");
			entity.Ref_Aliquota_A = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ARGruppo3_Aliquota_V", Storage="_Set_ARGruppo3_V", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_V")]
		public global::System.Data.Linq.EntitySet<ARGruppo3> Set_ARGruppo3_V
		{
			get
			{
				return this._Set_ARGruppo3_V;
			}
			set
			{
				this._Set_ARGruppo3_V.Assign(value);
			}
		}

		private void attach_ARGruppo3_V(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = this;
		}

		private void detach_ARGruppo3_V(ARGruppo3 entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_V");
			entity.Ref_Aliquota_V = null;
		}

		/// <summary>
		/// CF rows whose Cd_Aliquota equals this key; the callbacks set or clear the child's
		/// Ref_Aliquota.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Aliquota", Storage="_Set_CF", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CF> Set_CF
		{
			get
			{
				return this._Set_CF;
			}
			set
			{
				this._Set_CF.Assign(value);
			}
		}

		private void attach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CF(CF entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFDest_Aliquota", Storage="_Set_CFDest", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CFDest> Set_CFDest
		{
			get
			{
				return this._Set_CFDest;
			}
			set
			{
				this._Set_CFDest.Assign(value);
			}
		}

		private void attach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CFDest(CFDest entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CFEsenzione_Aliquota", Storage="_Set_CFEsenzione", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CFEsenzione> Set_CFEsenzione
		{
			get
			{
				return this._Set_CFEsenzione;
			}
			set
			{
				this._Set_CFEsenzione.Assign(value);
			}
		}

		private void attach_CFEsenzione(CFEsenzione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CFEsenzione(CFEsenzione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGCausaleAuto_Aliquota", Storage="_Set_CGCausaleAuto", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CGCausaleAuto> Set_CGCausaleAuto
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

		private void attach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CGCausaleAuto(CGCausaleAuto entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGLiqTotale_Aliquota", Storage="_Set_CGLiqTotale", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CGLiqTotale> Set_CGLiqTotale
		{
			get
			{
				return this._Set_CGLiqTotale;
			}
			set
			{
				this._Set_CGLiqTotale.Assign(value);
			}
		}

		private void attach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CGLiqTotale(CGLiqTotale entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// CGMovR rows bound through Cd_Aliquota; like the other child sets, the AttachToContext
		/// walk attaches each of its loaded items to dc.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_Aliquota", Storage="_Set_CGMovR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CGMovR> Set_CGMovR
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
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CGMovR(CGMovR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRImpR_Aliquota", Storage="_Set_CRImpR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CRImpR> Set_CRImpR
		{
			get
			{
				return this._Set_CRImpR;
			}
			set
			{
				this._Set_CRImpR.Assign(value);
			}
		}

		private void attach_CRImpR(CRImpR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CRImpR(CRImpR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CRRegiAliq_Aliquota", Storage="_Set_CRRegiAliq", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<CRRegiAliq> Set_CRRegiAliq
		{
			get
			{
				return this._Set_CRRegiAliq;
			}
			set
			{
				this._Set_CRRegiAliq.Assign(value);
			}
		}

		private void attach_CRRegiAliq(CRRegiAliq entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_CRRegiAliq(CRRegiAliq entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DI_Cd_Aliquota", Storage="_Set_DI", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<DI> Set_DI
		{
			get
			{
				return this._Set_DI;
			}
			set
			{
				this._Set_DI.Assign(value);
			}
		}

		private void attach_DI(DI entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_DI(DI entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOIva_Aliquota", Storage="_Set_DOIva", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<DOIva> Set_DOIva
		{
			get
			{
				return this._Set_DOIva;
			}
			set
			{
				this._Set_DOIva.Assign(value);
			}
		}

		private void attach_DOIva(DOIva entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_DOIva(DOIva entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota", Storage="_Set_DORig", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<DORig> Set_DORig
		{
			get
			{
				return this._Set_DORig;
			}
			set
			{
				this._Set_DORig.Assign(value);
			}
		}

		private void attach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_DORig(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// DORig has three columns pointing here; this set follows Cd_Aliquota_E and its callbacks
		/// use Ref_Aliquota_E, while Set_DORig uses Cd_Aliquota and Set_DORig_R uses Cd_Aliquota_R.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota_E", Storage="_Set_DORig_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public global::System.Data.Linq.EntitySet<DORig> Set_DORig_E
		{
			get
			{
				return this._Set_DORig_E;
			}
			set
			{
				this._Set_DORig_E.Assign(value);
			}
		}

		private void attach_DORig_E(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = this;
		}

		private void detach_DORig_E(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORig_Aliquota_R", Storage="_Set_DORig_R", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_R")]
		public global::System.Data.Linq.EntitySet<DORig> Set_DORig_R
		{
			get
			{
				return this._Set_DORig_R;
			}
			set
			{
				this._Set_DORig_R.Assign(value);
			}
		}

		private void attach_DORig_R(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_R");
			entity.Ref_Aliquota_R = this;
		}

		private void detach_DORig_R(DORig entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_R");
			entity.Ref_Aliquota_R = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota", Storage="_Set_DORigSpesa", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<DORigSpesa> Set_DORigSpesa
		{
			get
			{
				return this._Set_DORigSpesa;
			}
			set
			{
				this._Set_DORigSpesa.Assign(value);
			}
		}

		private void attach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_DORigSpesa(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// DORigSpesa repeats DORig's three links; this one follows Cd_Aliquota_E and its callbacks
		/// use Ref_Aliquota_E.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_E", Storage="_Set_DORigSpesa_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public global::System.Data.Linq.EntitySet<DORigSpesa> Set_DORigSpesa_E
		{
			get
			{
				return this._Set_DORigSpesa_E;
			}
			set
			{
				this._Set_DORigSpesa_E.Assign(value);
			}
		}

		private void attach_DORigSpesa_E(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = this;
		}

		private void detach_DORigSpesa_E(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DORigSpesa_Aliquota_R", Storage="_Set_DORigSpesa_R", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_R")]
		public global::System.Data.Linq.EntitySet<DORigSpesa> Set_DORigSpesa_R
		{
			get
			{
				return this._Set_DORigSpesa_R;
			}
			set
			{
				this._Set_DORigSpesa_R.Assign(value);
			}
		}

		private void attach_DORigSpesa_R(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_R");
			entity.Ref_Aliquota_R = this;
		}

		private void detach_DORigSpesa_R(DORigSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_R");
			entity.Ref_Aliquota_R = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOSpesa_Aliquota", Storage="_Set_DOSpesa", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<DOSpesa> Set_DOSpesa
		{
			get
			{
				return this._Set_DOSpesa;
			}
			set
			{
				this._Set_DOSpesa.Assign(value);
			}
		}

		private void attach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_DOSpesa(DOSpesa entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// Only the _E link of DOTes points here; its callbacks use the child's Ref_Aliquota_E.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DOTes_Aliquota_E", Storage="_Set_DOTes_E", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_E")]
		public global::System.Data.Linq.EntitySet<DOTes> Set_DOTes_E
		{
			get
			{
				return this._Set_DOTes_E;
			}
			set
			{
				this._Set_DOTes_E.Assign(value);
			}
		}

		private void attach_DOTes_E(DOTes entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = this;
		}

		private void detach_DOTes_E(DOTes entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_E");
			entity.Ref_Aliquota_E = null;
		}

		/// <summary>
		/// Impostazione has two columns pointing here, Cd_Aliquota_1 and Cd_Aliquota_2; this set
		/// follows the first and Set_Impostazione_2 the second.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_Aliquota_1", Storage="_Set_Impostazione_1", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_1")]
		public global::System.Data.Linq.EntitySet<Impostazione> Set_Impostazione_1
		{
			get
			{
				return this._Set_Impostazione_1;
			}
			set
			{
				this._Set_Impostazione_1.Assign(value);
			}
		}

		private void attach_Impostazione_1(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_1");
			entity.Ref_Aliquota_1 = this;
		}

		private void detach_Impostazione_1(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_1");
			entity.Ref_Aliquota_1 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_Impostazione_Aliquota_2", Storage="_Set_Impostazione_2", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_2")]
		public global::System.Data.Linq.EntitySet<Impostazione> Set_Impostazione_2
		{
			get
			{
				return this._Set_Impostazione_2;
			}
			set
			{
				this._Set_Impostazione_2.Assign(value);
			}
		}

		private void attach_Impostazione_2(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_2");
			entity.Ref_Aliquota_2 = this;
		}

		private void detach_Impostazione_2(Impostazione entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_2");
			entity.Ref_Aliquota_2 = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_ParcR_CD_Aliquota", Storage="_Set_ParcR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<ParcR> Set_ParcR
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
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_ParcR(ParcR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// PGRata rows bound through Cd_Aliquota_Spese; the callbacks use the child's
		/// Ref_Aliquota_Spese.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PGRata_Aliquota_Spese", Storage="_Set_PGRata_Spese", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota_Spese")]
		public global::System.Data.Linq.EntitySet<PGRata> Set_PGRata_Spese
		{
			get
			{
				return this._Set_PGRata_Spese;
			}
			set
			{
				this._Set_PGRata_Spese.Assign(value);
			}
		}

		private void attach_PGRata_Spese(PGRata entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_Spese");
			entity.Ref_Aliquota_Spese = this;
		}

		private void detach_PGRata_Spese(PGRata entity)
		{
			this.SendPropertyChanging("Ref_Aliquota_Spese");
			entity.Ref_Aliquota_Spese = null;
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbReparto_Aliquota", Storage="_Set_VBReparto", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<VBReparto> Set_VBReparto
		{
			get
			{
				return this._Set_VBReparto;
			}
			set
			{
				this._Set_VBReparto.Assign(value);
			}
		}

		private void attach_VBReparto(VBReparto entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_VBReparto(VBReparto entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		/// <summary>
		/// Last child set; the AttachToContext walk ends with this set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_VbSconR_Aliquota", Storage="_Set_VBSconR", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota")]
		public global::System.Data.Linq.EntitySet<VBSconR> Set_VBSconR
		{
			get
			{
				return this._Set_VBSconR;
			}
			set
			{
				this._Set_VBSconR.Assign(value);
			}
		}

		private void attach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = this;
		}

		private void detach_VBSconR(VBSconR entity)
		{
			this.SendPropertyChanging("Ref_Aliquota");
			entity.Ref_Aliquota = null;
		}

		#region Validazioni
		/// <summary>
		/// Runs all thirteen checks without stopping at the first failure, so messages ends up with
		/// the name of every violated constraint, in call order. A null messages is replaced by a
		/// local list, so the caller still gets the bool but cannot see the names. Example: an
		/// entity with real codes, DaVentilare set to true and the default Liquidazione of true
		/// fails only CK_Aliquota_Liquidazione, so that one name is added and false is returned.
		/// </summary>
		public override bool ValidateChecks_All(List<string> messages = null)
		{
			messages = messages ?? new List<string>();
			// Starts true and is only ever set to false, so one failed check is enough to make the
			// whole result false.
			bool valid = true;

			if (!ValidateCheck_CK_Aliquota_Aliquota(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Cd_Aliquota(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Cd_Natura(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Cd_TipoIva(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_DaVentilare(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Indetraibilita(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Iva_Split_Sep_1(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Iva_Split_Sep_2(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Iva_Split_Sep_3(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Liquidazione(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_SpeseBolli(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_TipoBeneServizio(messages)) valid = false;
			if (!ValidateCheck_CK_Aliquota_Ventilazione(messages)) valid = false;
			return valid;
		}

		/// <summary>
		/// Bounds are inclusive: 0 and 100 pass, 100.01 fails and adds CK_Aliquota_Aliquota. The
		/// CheckMethod attribute holds the same rule in three forms, SourceCS, SourceTS and
		/// SourceSQL, the last equal to the column's ChkExpr.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Aliquota", SourceCS = "Aliquota1 >= 0 && Aliquota1 <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Aliquota1, 0), sf.LE({0}.Aliquota1, 100)))", Columns = "Aliquota", SourceSQL = "([Aliquota]>=(0) AND [Aliquota]<=(100))")]
		public bool ValidateCheck_CK_Aliquota_Aliquota(List<string> messages)
		{
			if ((Aliquota1 >= 0 && Aliquota1 <= 100))
			{
				return true;
			}
			else
			{
				// On failure the constraint name, not a readable message, is added; when a check
				// is called directly, messages must not be null, since Add is called on it.
				messages.Add("CK_Aliquota_Aliquota");
				return false;
			}
		}

		/// <summary>
		/// TrimEnd makes a key of spaces count as empty, in line with SQL Server, which ignores
		/// trailing spaces when comparing with &lt;&gt;.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Cd_Aliquota", SourceCS = "Cd_Aliquota.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_Aliquota, \"\"))", Columns = "Cd_Aliquota", SourceSQL = "([Cd_Aliquota]<>'')")]
		public bool ValidateCheck_CK_Aliquota_Cd_Aliquota(List<string> messages)
		{
			if ((Cd_Aliquota.TrimEnd() != string.Empty))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Cd_Aliquota");
				return false;
			}
		}

		/// <summary>
		/// Accepts only the listed nature codes. Cd_Natura is nullable, and the SQL form passes a
		/// null value because a CHECK constraint rejects a row only when its expression is false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Cd_Natura", SourceCS = "(sf.NIn(Cd_Natura, \"N7\", \"N6.9\", \"N6.8\", \"N6.7\", \"N6.6\", \"N6.5\", \"N6.4\", \"N6.3\", \"N6" +
			".2\", \"N6.1\", \"N6\", \"N5\", \"N4\", \"N3.6\", \"N3.5\", \"N3.4\", \"N3.3\", \"N3.2\", \"N3.1\", " +
			"\"N3\", \"N2.2\", \"N2.1\", \"N2\", \"N1\")).IsNotFalse()", SourceTS = "sf.IsNotFalse(({0}.Cd_Natura === \"N7\" || {0}.Cd_Natura === \"N6.9\" || {0}.Cd_Natura " +
			"=== \"N6.8\" || {0}.Cd_Natura === \"N6.7\" || {0}.Cd_Natura === \"N6.6\" || {0}.Cd_Natura " +
			"=== \"N6.5\" || {0}.Cd_Natura === \"N6.4\" || {0}.Cd_Natura === \"N6.3\" || {0}.Cd_Natura " +
			"=== \"N6.2\" || {0}.Cd_Natura === \"N6.1\" || {0}.Cd_Natura === \"N6\" || {0}.Cd_Natura === \"" +
			"N5\" || {0}.Cd_Natura === \"N4\" || {0}.Cd_Natura === \"N3.6\" || {0}.Cd_Natura === \"N3.5\" |" +
			"| {0}.Cd_Natura === \"N3.4\" || {0}.Cd_Natura === \"N3.3\" || {0}.Cd_Natura === \"N3.2\" || {0}" +
			".Cd_Natura === \"N3.1\" || {0}.Cd_Natura === \"N3\" || {0}.Cd_Natura === \"N2.2\" || {0}.Cd_Nat" +
			"ura === \"N2.1\" || {0}.Cd_Natura === \"N2\" || {0}.Cd_Natura === \"N1\"))", Columns = "Cd_Natura", SourceSQL = "([Cd_Natura]='N7' OR [Cd_Natura]='N6.9' OR [Cd_Natura]='N6.8' OR [Cd_Natura]='N6.7' OR [Cd_Natura]='N6.6' OR [Cd_Natura]='N6.5' OR [Cd_Natura]='N6.4' OR [Cd_Natura]='N6.3' OR [Cd_Natura]='N6.2' OR [Cd_Natura]='N6.1' OR [Cd_Natura]='N6' OR [Cd_Natura]='N5' OR [Cd_Natura]='N4' OR [Cd_Natura]='N3.6' OR [Cd_Natura]='N3.5' OR [Cd_Natura]='N3.4' OR [Cd_Natura]='N3.3' OR [Cd_Natura]='N3.2' OR [Cd_Natura]='N3.1' OR [Cd_Natura]='N3' OR [Cd_Natura]='N2.2' OR [Cd_Natura]='N2.1' OR [Cd_Natura]='N2' OR [Cd_Natura]='N1')")]
		public bool ValidateCheck_CK_Aliquota_Cd_Natura(List<string> messages)
		{
			if ((sf.NIn(Cd_Natura, "N7", "N6.9", "N6.8", "N6.7", "N6.6", "N6.5", "N6.4", "N6.3", "N6.2", "N6.1", "N6", "N5", "N4", "N3.6", "N3.5", "N3.4", "N3.3", "N3.2", "N3.1", "N3", "N2.2", "N2.1", "N2", "N1").IsNotFalse()))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Cd_Natura");
				return false;
			}
		}

		/// <summary>
		/// Same rule as the key check: a Cd_TipoIva made only of spaces, like the constructor's
		/// default, trims to empty and fails.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Cd_TipoIva", SourceCS = "Cd_TipoIva.TrimEnd() != String.Empty", SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_TipoIva, \"\"))", Columns = "Cd_TipoIva", SourceSQL = "([Cd_TipoIva]<>'')")]
		public bool ValidateCheck_CK_Aliquota_Cd_TipoIva(List<string> messages)
		{
			if ((Cd_TipoIva.TrimEnd() != string.Empty))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Cd_TipoIva");
				return false;
			}
		}

		/// <summary>
		/// Fails only when DaVentilare is true and Ventilazione is not 0. Example: DaVentilare true
		/// with Ventilazione 10 adds CK_Aliquota_DaVentilare; with Ventilazione 0 it passes.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_DaVentilare", SourceCS = "DaVentilare == false || Ventilazione == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.DaVentilare, false), sf.EQ({0}.Ventilazione, 0)))", Columns = "DaVentilare,Ventilazione", SourceSQL = "([DaVentilare]=(0) OR [Ventilazione]=(0))")]
		public bool ValidateCheck_CK_Aliquota_DaVentilare(List<string> messages)
		{
			if ((DaVentilare == false || Ventilazione == 0))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_DaVentilare");
				return false;
			}
		}

		/// <summary>
		/// Inclusive bounds like the rate check: 0 and 100 pass, a negative value or 100.01 fails.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Indetraibilita", SourceCS = "Indetraibilita >= 0 && Indetraibilita <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Indetraibilita, 0), sf.LE({0}.Indetraibilita, 100)))", Columns = "Indetraibilita", SourceSQL = "([Indetraibilita]>=(0) AND [Indetraibilita]<=(100))")]
		public bool ValidateCheck_CK_Aliquota_Indetraibilita(List<string> messages)
		{
			if ((Indetraibilita >= 0 && Indetraibilita <= 100))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Indetraibilita");
				return false;
			}
		}

		/// <summary>
		/// Fails only when Iva_Split_Sep and IvaSplit are both true; any other combination passes.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Iva_Split_Sep_1", SourceCS = "Iva_Split_Sep == false || IvaSplit == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Iva_Split_Sep, false), sf.EQ({0}.IvaSplit, false)))", Columns = "Iva_Split_Sep,IvaSplit", SourceSQL = "([Iva_Split_Sep]=(0) OR [IvaSplit]=(0))")]
		public bool ValidateCheck_CK_Aliquota_Iva_Split_Sep_1(List<string> messages)
		{
			if ((Iva_Split_Sep == false || IvaSplit == false))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Iva_Split_Sep_1");
				return false;
			}
		}

		/// <summary>
		/// Example: Iva_Split_Sep true with Aliquota1 0 fails; with Aliquota1 22 it passes, and
		/// with Iva_Split_Sep false the rate does not matter.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Iva_Split_Sep_2", SourceCS = "Iva_Split_Sep == false || Aliquota1 != 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Iva_Split_Sep, false), sf.NE({0}.Aliquota1, 0)))", Columns = "Aliquota,Iva_Split_Sep", SourceSQL = "([Iva_Split_Sep]=(0) OR [Aliquota]<>(0))")]
		public bool ValidateCheck_CK_Aliquota_Iva_Split_Sep_2(List<string> messages)
		{
			if ((Iva_Split_Sep == false || Aliquota1 != 0))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Iva_Split_Sep_2");
				return false;
			}
		}

		/// <summary>
		/// While Iva_Split_Sep is true, any non-null Cd_ReverseCharge fails, matching the IS NULL
		/// test of the SQL form.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Iva_Split_Sep_3", SourceCS = "Iva_Split_Sep == false || Cd_ReverseCharge == null", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.Iva_Split_Sep, false), sf.IsNull({0}.Cd_ReverseCharge)))", Columns = "Cd_ReverseCharge,Iva_Split_Sep", SourceSQL = "([Iva_Split_Sep]=(0) OR [Cd_ReverseCharge] IS NULL)")]
		public bool ValidateCheck_CK_Aliquota_Iva_Split_Sep_3(List<string> messages)
		{
			if ((Iva_Split_Sep == false || Cd_ReverseCharge == null))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Iva_Split_Sep_3");
				return false;
			}
		}

		/// <summary>
		/// With the constructor defaults this passes, because DaVentilare starts false; it fails
		/// once DaVentilare is set while Liquidazione keeps its default of true.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Liquidazione", SourceCS = "DaVentilare == false || Liquidazione == false", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.DaVentilare, false), sf.EQ({0}.Liquidazione, false)))", Columns = "DaVentilare,Liquidazione", SourceSQL = "([DaVentilare]=(0) OR [Liquidazione]=(0))")]
		public bool ValidateCheck_CK_Aliquota_Liquidazione(List<string> messages)
		{
			if ((DaVentilare == false || Liquidazione == false))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Liquidazione");
				return false;
			}
		}

		/// <summary>
		/// Example: SpeseBolli true with Aliquota1 0 passes, with Aliquota1 4 it fails and adds
		/// CK_Aliquota_SpeseBolli.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_SpeseBolli", SourceCS = "SpeseBolli == false || Aliquota1 == 0", SourceTS = "sf.IsNotFalse(sf.OR(sf.EQ({0}.SpeseBolli, false), sf.EQ({0}.Aliquota1, 0)))", Columns = "Aliquota,SpeseBolli", SourceSQL = "([SpeseBolli]=(0) OR [Aliquota]=(0))")]
		public bool ValidateCheck_CK_Aliquota_SpeseBolli(List<string> messages)
		{
			if ((SpeseBolli == false || Aliquota1 == 0))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_SpeseBolli");
				return false;
			}
		}

		/// <summary>
		/// Accepts S, B or an empty string, the same set as the SQL form; the constructor default
		/// of an empty string passes.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_TipoBeneServizio", SourceCS = "sf.NnIn(TipoBeneServizio, \"S\", \"B\", String.Empty)", SourceTS = "sf.IsNotFalse(({0}.TipoBeneServizio === \"S\" || {0}.TipoBeneServizio === \"B\" || {0}" +
			".TipoBeneServizio === \"\"))", Columns = "TipoBeneServizio", SourceSQL = "([TipoBeneServizio]='S' OR [TipoBeneServizio]='B' OR [TipoBeneServizio]='')")]
		public bool ValidateCheck_CK_Aliquota_TipoBeneServizio(List<string> messages)
		{
			if ((sf.NnIn(TipoBeneServizio, "S", "B", string.Empty)))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_TipoBeneServizio");
				return false;
			}
		}

		/// <summary>
		/// Inclusive bounds: 0 and 100 pass. Together with CK_Aliquota_DaVentilare, a nonzero value
		/// here is only valid while DaVentilare is false.
		/// </summary>
		[global::Tornenix.DBM.Attributes.CheckMethod(Name = "CK_Aliquota_Ventilazione", SourceCS = "Ventilazione >= 0 && Ventilazione <= 100", SourceTS = "sf.IsNotFalse(sf.AND(sf.GE({0}.Ventilazione, 0), sf.LE({0}.Ventilazione, 100)))", Columns = "Ventilazione", SourceSQL = "([Ventilazione]>=(0) AND [Ventilazione]<=(100))")]
		public bool ValidateCheck_CK_Aliquota_Ventilazione(List<string> messages)
		{
			if ((Ventilazione >= 0 && Ventilazione <= 100))
			{
				return true;
			}
			else
			{
				messages.Add("CK_Aliquota_Ventilazione");
				return false;
			}
		}

		#endregion Validazioni

		/// <summary>
		/// This is the key holder for Aliquota: a single char(3) code. It works as a query filter,
		/// as a resource id and as the domain tag Domain.ERP.
		/// </summary>
		public class PK : IPK, IResourceId
		{
			/// <summary>
			/// Public and writable; ToWhere reads it when the expression is evaluated rather than
			/// when ToWhere is called.
			/// </summary>
			public string Cd_Aliquota;

			/// <summary>
			/// Every PK reports Domain.ERP.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			/// <summary>
			/// Shared by the constructors so all of them store the key the same way; no AdjustValue
			/// normalization is applied here, unlike the entity's Cd_Aliquota setter.
			/// </summary>
			private void initialize(string Cd_Aliquota)
			{
				this.Cd_Aliquota = Cd_Aliquota;
			}

			public PK(string Cd_Aliquota)
			{
				initialize(Cd_Aliquota);
			}

			/// <summary>
			/// Reads only pk[0] through Convert.ToString: a null element becomes an empty string, a
			/// number becomes its text, extra elements are ignored, and an empty array throws
			/// IndexOutOfRangeException.
			/// </summary>
			public PK(object[] pk, DC dc = null)
			{
				initialize(global::System.Convert.ToString(pk[0]));
			}

			/// <summary>
			/// Asks ResourceId.DecodeKey for a string-typed key, casts the result to object[] and
			/// hands it to the array constructor, which keeps its first element.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) { }

			/// <summary>
			/// Builds a Dynamic LINQ string comparing Cd_Aliquota with the ToDLinq form of the key.
			/// A non-blank extraFilter is joined with &amp;&amp; after each side is put in
			/// parentheses, so an extra filter that contains || cannot widen the key match:
			/// "Aliquota1 &gt; 0 || IvaSplit" gives "(Cd_Aliquota = key) &amp;&amp; (Aliquota1 &gt;
			/// 0 || IvaSplit)".
			/// </summary>
			public string ToDLinqWhere(string extraFilter = null)
			{
				string r = "Cd_Aliquota = " + Cd_Aliquota.ToDLinq();

				if (extraFilter.IsNullOrWhiteSpace()) return r;
				return "({0}) && ({1})".Merge(r, extraFilter);
			}

			/// <summary>
			/// Returns an expression tree for IQueryable Where; the lambda reads this PK's
			/// Cd_Aliquota field, so changing the field after creating the expression changes which
			/// row it matches.
			/// </summary>
			public global::System.Linq.Expressions.Expression<System.Func<Aliquota, bool>> ToWhere()
			{
				return e => (e.Cd_Aliquota == Cd_Aliquota);
			}

			/// <summary>
			/// Encodes the key string with ResourceId.Encode; the PK(ResourceId) constructor reads
			/// a key back through DecodeKey.
			/// </summary>
			public string ToResourceId(bool skipTenant = false)
			{
				return global::Tornenix.DBM.ResourceId.Encode(Cd_Aliquota);
			}

			/// <summary>
			/// Returns the key field as stored, without the entity's normalization.
			/// </summary>
			public override string ToString()
			{
				return Cd_Aliquota.ToString();
			}
		}
	}
}
