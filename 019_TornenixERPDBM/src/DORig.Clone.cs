/*
 * Maps one row of the dbo.DORig table, keyed on the pair Id_DOTes and Id_DORig, and adds copying
 * and change-inspection helpers for it. Clone builds a new DORig by copying every backing field,
 * or, when a dictionary of changes is supplied, by taking each column from that dictionary with
 * the current field as fallback, passing many columns through AdjustValue. CloneBase exposes Clone
 * through the DbmEntity override. GetOriginalEntity, GetMemberOriginalValue and IsMemberModified
 * forward to generic versions with DORig as the entity type. The shown property setters raise
 * SendPropertyChanging and SendPropertyChanged only when the new value differs from the stored
 * one.
 */
namespace Tornenix.ERP.DBM
{
    using System;
using System.Collections.Generic;
using System.Data;
using Tornenix.DBM;
using Tornenix.Extensions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.Common;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM.Attributes;


    /// <summary>
	/// Class that represents an entity in the 'dbo.DORig' table or view.
	/// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DORig")]
	[global::Tornenix.DBM.Attributes.DbTable (Name="dbo.DORig",PrimaryKeys="Id_DOTes,Id_DORig")]
	[Serializable]
	[global::System.Diagnostics.DebuggerDisplay("DORig [{Id_DOTes},{Id_DORig}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
	[global::System.Diagnostics.DebuggerStepThrough]
	public partial class DORig : global::Tornenix.DBM.DbmEntity
    	, global::Tornenix.DBM.ISqlIdentity
	{
				/// <summary>
		/// Creates a copy of this DORig object that is cloned
		/// from the current object, but does not belong to any context.
		/// </summary>
		public DORig Clone(Dictionary<string, object> changes = null)
		{
			// The copy is filled by writing backing fields, not properties. As a result, no change
			// notification fires on the new object, and the Id_DOTes setter's association check
			// never runs during cloning.
			var e = new DORig();
			// A null dictionary gives a plain field-for-field copy. An empty dictionary takes the
			// else branch instead: every lookup there falls back to the current value, but many
			// columns still pass through AdjustValue.
			if (changes == null)
			{
			    // Both key fields are copied, so the clone carries the same Id_DOTes and Id_DORig
			    // as this entity. ToString and the debugger display therefore show the same key
			    // for the two objects.
			    e._Id_DORig = _Id_DORig;
			    e._Id_DOTes = _Id_DOTes;
			    e._CADurata = _CADurata;
			    e._Cambio = _Cambio;
			    e._CAPartenza = _CAPartenza;
			    e._Cd_Aliquota = _Cd_Aliquota;
			    e._Cd_Aliquota_E = _Cd_Aliquota_E;
			    e._Cd_Aliquota_R = _Cd_Aliquota_R;
			    e._Cd_AR = _Cd_AR;
			    e._Cd_ARLotto = _Cd_ARLotto;
			    e._Cd_ARMisura = _Cd_ARMisura;
			    e._Cd_CACda = _Cd_CACda;
			    e._Cd_CAFormula = _Cd_CAFormula;
			    e._Cd_CAVda = _Cd_CAVda;
			    e._Cd_CF = _Cd_CF;
			    e._Cd_CGConto = _Cd_CGConto;
			    e._Cd_DO = _Cd_DO;
			    e._Cd_DOSottoCommessa = _Cd_DOSottoCommessa;
			    e._Cd_LS_C = _Cd_LS_C;
			    e._Cd_MG_A = _Cd_MG_A;
			    e._Cd_MG_P = _Cd_MG_P;
			    e._Cd_MGCausale = _Cd_MGCausale;
			    e._Cd_MGEsercizio = _Cd_MGEsercizio;
			    e._Cd_MGUbicazione_A = _Cd_MGUbicazione_A;
			    e._Cd_MGUbicazione_P = _Cd_MGUbicazione_P;
			    e._Cd_ReverseCharge = _Cd_ReverseCharge;
			    e._CD_TipoRitenutaCassa = _CD_TipoRitenutaCassa;
			    e._Cd_VL = _Cd_VL;
			    e._Contabile = _Contabile;
			    e._DataConsegna = _DataConsegna;
			    e._DataConsegna_R = _DataConsegna_R;
			    e._DataDoc = _DataDoc;
			    e._Decimali = _Decimali;
			    e._DecimaliPrzUn = _DecimaliPrzUn;
			    e._Descrizione = _Descrizione;
			    e._DoIntentoFix = _DoIntentoFix;
			    e._Esecutivo = _Esecutivo;
			    e._Evadibile = _Evadibile;
			    e._Evasa = _Evasa;
			    e._ExtraInfo = _ExtraInfo;
			    e._ExtraInfoPresent = _ExtraInfoPresent;
			    e._ExtraInfoRiv = _ExtraInfoRiv;
			    e._FattoreProvv_1 = _FattoreProvv_1;
			    e._FattoreProvv_2 = _FattoreProvv_2;
			    e._FattoreScontoAddizionale = _FattoreScontoAddizionale;
			    e._FattoreScontoRiga = _FattoreScontoRiga;
			    e._FattoreScontoTotale = _FattoreScontoTotale;
			    e._FattoreToUM1 = _FattoreToUM1;
			    e._FTE_Xml = _FTE_Xml;
			    e._Id_DODB = _Id_DODB;
			    e._Id_DORig_Evade = _Id_DORig_Evade;
			    e._Id_LSArticolo = _Id_LSArticolo;
			    e._Id_LSScaglione = _Id_LSScaglione;
			    e._Id_MGMov_Carico = _Id_MGMov_Carico;
			    e._ImportiIvati = _ImportiIvati;
			    e._IsChangedRivRit = _IsChangedRivRit;
			    e._Matricole = _Matricole;
			    e._NoteRiga = _NoteRiga;
			    e._NoteXML = _NoteXML;
			    e._NumeroDoc = _NumeroDoc;
			    e._Omaggio = _Omaggio;
			    e._PackListRef = _PackListRef;
			    e._Perc_Imponibile = _Perc_Imponibile;
			    e._Perc_RitenutaCassa = _Perc_RitenutaCassa;
			    e._PrezzoAddizionaleV = _PrezzoAddizionaleV;
			    e._PrezzoResiduoE = _PrezzoResiduoE;
			    e._PrezzoResiduoV = _PrezzoResiduoV;
			    e._PrezzoTotaleE = _PrezzoTotaleE;
			    e._PrezzoTotaleMovE = _PrezzoTotaleMovE;
			    e._PrezzoTotaleMovFree = _PrezzoTotaleMovFree;
			    e._PrezzoTotaleV = _PrezzoTotaleV;
			    e._PrezzoUnitarioScontatoV = _PrezzoUnitarioScontatoV;
			    e._PrezzoUnitarioV = _PrezzoUnitarioV;
			    e._ProvvigioneRiga_1 = _ProvvigioneRiga_1;
			    e._ProvvigioneRiga_2 = _ProvvigioneRiga_2;
			    e._Qta = _Qta;
			    e._QtaEvadibile = _QtaEvadibile;
			    e._QtaEvasa = _QtaEvasa;
			    e._Riga = _Riga;
			    e._RR_Cd_CGConto = _RR_Cd_CGConto;
			    e._RR_DataFine = _RR_DataFine;
			    e._RR_DataInizio = _RR_DataInizio;
			    e._ScontoAddizionale = _ScontoAddizionale;
			    e._ScontoRiga = _ScontoRiga;
			    e._ScontoTotale = _ScontoTotale;
			    e._TipoDocumento = _TipoDocumento;
			    e._TipoPC = _TipoPC;
			    e._TipoRigaRif = _TipoRigaRif;
			    e._ValProvvigione_1 = _ValProvvigione_1;
			    e._ValProvvigione_2 = _ValProvvigione_2;
			    // Ts is copied like any other field, so the clone starts with the same Ts value as
			    // the entity it came from.
			    e._Ts = _Ts;
			}
			else
			{
				// Each lookup is keyed by the column name without the leading underscore and
				// receives the current field as its fallback. For example, a dictionary holding
				// only "Riga" takes Riga from the dictionary and every other column from this
				// entity.
				e._Id_DORig = changes.GetValueOrDefault("Id_DORig", _Id_DORig);
				e._Id_DOTes = changes.GetValueOrDefault("Id_DOTes", _Id_DOTes);
				e._CADurata = changes.GetValueOrDefault("CADurata", _CADurata);
				e._Cambio = changes.GetValueOrDefault("Cambio", _Cambio);
				e._CAPartenza = changes.GetValueOrDefault("CAPartenza", _CAPartenza);
				// From here on, some columns are passed through AdjustValue before assignment.
				// Each column always uses the same arguments, so a value supplied in changes and a
				// value kept from this entity are handled alike. The arguments are a boolean and,
				// for some columns, a number, e.g. true and 3 for Cd_Aliquota.
				e._Cd_Aliquota = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota", _Cd_Aliquota), true, 3);
				e._Cd_Aliquota_E = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_E", _Cd_Aliquota_E), true, 3);
				e._Cd_Aliquota_R = AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_R", _Cd_Aliquota_R), true, 3);
				// Some string columns, such as Cd_AR here and Cd_ARLotto, pass only the true flag
				// to AdjustValue, with no number.
				e._Cd_AR = AdjustValue(changes.GetValueOrDefault("Cd_AR", _Cd_AR), true);
				e._Cd_ARLotto = AdjustValue(changes.GetValueOrDefault("Cd_ARLotto", _Cd_ARLotto), true);
				e._Cd_ARMisura = AdjustValue(changes.GetValueOrDefault("Cd_ARMisura", _Cd_ARMisura), true, 2);
				e._Cd_CACda = AdjustValue(changes.GetValueOrDefault("Cd_CACda", _Cd_CACda), true);
				e._Cd_CAFormula = AdjustValue(changes.GetValueOrDefault("Cd_CAFormula", _Cd_CAFormula), true);
				e._Cd_CAVda = AdjustValue(changes.GetValueOrDefault("Cd_CAVda", _Cd_CAVda), true, 12);
				e._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), true, 7);
				e._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
				e._Cd_DO = AdjustValue(changes.GetValueOrDefault("Cd_DO", _Cd_DO), true, 3);
				e._Cd_DOSottoCommessa = AdjustValue(changes.GetValueOrDefault("Cd_DOSottoCommessa", _Cd_DOSottoCommessa), true);
				e._Cd_LS_C = AdjustValue(changes.GetValueOrDefault("Cd_LS_C", _Cd_LS_C), true, 7);
				e._Cd_MG_A = AdjustValue(changes.GetValueOrDefault("Cd_MG_A", _Cd_MG_A), true, 5);
				e._Cd_MG_P = AdjustValue(changes.GetValueOrDefault("Cd_MG_P", _Cd_MG_P), true, 5);
				e._Cd_MGCausale = AdjustValue(changes.GetValueOrDefault("Cd_MGCausale", _Cd_MGCausale), true, 3);
				e._Cd_MGEsercizio = AdjustValue(changes.GetValueOrDefault("Cd_MGEsercizio", _Cd_MGEsercizio), true, 4);
				e._Cd_MGUbicazione_A = AdjustValue(changes.GetValueOrDefault("Cd_MGUbicazione_A", _Cd_MGUbicazione_A), true);
				e._Cd_MGUbicazione_P = AdjustValue(changes.GetValueOrDefault("Cd_MGUbicazione_P", _Cd_MGUbicazione_P), true);
				e._Cd_ReverseCharge = AdjustValue(changes.GetValueOrDefault("Cd_ReverseCharge", _Cd_ReverseCharge), true, 3);
				e._CD_TipoRitenutaCassa = AdjustValue(changes.GetValueOrDefault("CD_TipoRitenutaCassa", _CD_TipoRitenutaCassa), true);
				e._Cd_VL = AdjustValue(changes.GetValueOrDefault("Cd_VL", _Cd_VL), true, 3);
				// Columns like Contabile are assigned straight from the lookup with no AdjustValue
				// call. The same holds for the flags, identifiers and most price columns below.
				e._Contabile = changes.GetValueOrDefault("Contabile", _Contabile);
				// The date columns DataConsegna, DataConsegna_R, DataDoc, RR_DataFine and
				// RR_DataInizio call AdjustValue with the value alone.
				e._DataConsegna = AdjustValue(changes.GetValueOrDefault("DataConsegna", _DataConsegna));
				e._DataConsegna_R = AdjustValue(changes.GetValueOrDefault("DataConsegna_R", _DataConsegna_R));
				e._DataDoc = AdjustValue(changes.GetValueOrDefault("DataDoc", _DataDoc));
				e._Decimali = changes.GetValueOrDefault("Decimali", _Decimali);
				e._DecimaliPrzUn = changes.GetValueOrDefault("DecimaliPrzUn", _DecimaliPrzUn);
				e._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
				e._DoIntentoFix = changes.GetValueOrDefault("DoIntentoFix", _DoIntentoFix);
				e._Esecutivo = changes.GetValueOrDefault("Esecutivo", _Esecutivo);
				e._Evadibile = changes.GetValueOrDefault("Evadibile", _Evadibile);
				e._Evasa = changes.GetValueOrDefault("Evasa", _Evasa);
				e._ExtraInfo = changes.GetValueOrDefault("ExtraInfo", _ExtraInfo);
				e._ExtraInfoPresent = changes.GetValueOrDefault("ExtraInfoPresent", _ExtraInfoPresent);
				e._ExtraInfoRiv = changes.GetValueOrDefault("ExtraInfoRiv", _ExtraInfoRiv);
				e._FattoreProvv_1 = changes.GetValueOrDefault("FattoreProvv_1", _FattoreProvv_1);
				e._FattoreProvv_2 = changes.GetValueOrDefault("FattoreProvv_2", _FattoreProvv_2);
				e._FattoreScontoAddizionale = changes.GetValueOrDefault("FattoreScontoAddizionale", _FattoreScontoAddizionale);
				e._FattoreScontoRiga = changes.GetValueOrDefault("FattoreScontoRiga", _FattoreScontoRiga);
				e._FattoreScontoTotale = changes.GetValueOrDefault("FattoreScontoTotale", _FattoreScontoTotale);
				e._FattoreToUM1 = changes.GetValueOrDefault("FattoreToUM1", _FattoreToUM1);
				e._FTE_Xml = changes.GetValueOrDefault("FTE_Xml", _FTE_Xml);
				e._Id_DODB = changes.GetValueOrDefault("Id_DODB", _Id_DODB);
				e._Id_DORig_Evade = changes.GetValueOrDefault("Id_DORig_Evade", _Id_DORig_Evade);
				e._Id_LSArticolo = changes.GetValueOrDefault("Id_LSArticolo", _Id_LSArticolo);
				e._Id_LSScaglione = changes.GetValueOrDefault("Id_LSScaglione", _Id_LSScaglione);
				e._Id_MGMov_Carico = changes.GetValueOrDefault("Id_MGMov_Carico", _Id_MGMov_Carico);
				e._ImportiIvati = changes.GetValueOrDefault("ImportiIvati", _ImportiIvati);
				e._IsChangedRivRit = changes.GetValueOrDefault("IsChangedRivRit", _IsChangedRivRit);
				e._Matricole = changes.GetValueOrDefault("Matricole", _Matricole);
				e._NoteRiga = AdjustValue(changes.GetValueOrDefault("NoteRiga", _NoteRiga), true);
				e._NoteXML = changes.GetValueOrDefault("NoteXML", _NoteXML);
				e._NumeroDoc = AdjustValue(changes.GetValueOrDefault("NumeroDoc", _NumeroDoc), true);
				e._Omaggio = changes.GetValueOrDefault("Omaggio", _Omaggio);
				e._PackListRef = AdjustValue(changes.GetValueOrDefault("PackListRef", _PackListRef), true);
				e._Perc_Imponibile = changes.GetValueOrDefault("Perc_Imponibile", _Perc_Imponibile);
				e._Perc_RitenutaCassa = changes.GetValueOrDefault("Perc_RitenutaCassa", _Perc_RitenutaCassa);
				e._PrezzoAddizionaleV = changes.GetValueOrDefault("PrezzoAddizionaleV", _PrezzoAddizionaleV);
				e._PrezzoResiduoE = AdjustValue(changes.GetValueOrDefault("PrezzoResiduoE", _PrezzoResiduoE));
				e._PrezzoResiduoV = AdjustValue(changes.GetValueOrDefault("PrezzoResiduoV", _PrezzoResiduoV));
				e._PrezzoTotaleE = changes.GetValueOrDefault("PrezzoTotaleE", _PrezzoTotaleE);
				e._PrezzoTotaleMovE = changes.GetValueOrDefault("PrezzoTotaleMovE", _PrezzoTotaleMovE);
				e._PrezzoTotaleMovFree = changes.GetValueOrDefault("PrezzoTotaleMovFree", _PrezzoTotaleMovFree);
				e._PrezzoTotaleV = changes.GetValueOrDefault("PrezzoTotaleV", _PrezzoTotaleV);
				e._PrezzoUnitarioScontatoV = changes.GetValueOrDefault("PrezzoUnitarioScontatoV", _PrezzoUnitarioScontatoV);
				e._PrezzoUnitarioV = changes.GetValueOrDefault("PrezzoUnitarioV", _PrezzoUnitarioV);
				// The commission and discount columns (ProvvigioneRiga_1/_2, ScontoAddizionale,
				// ScontoRiga, ScontoTotale) pass false and no number.
				e._ProvvigioneRiga_1 = AdjustValue(changes.GetValueOrDefault("ProvvigioneRiga_1", _ProvvigioneRiga_1), false);
				e._ProvvigioneRiga_2 = AdjustValue(changes.GetValueOrDefault("ProvvigioneRiga_2", _ProvvigioneRiga_2), false);
				e._Qta = changes.GetValueOrDefault("Qta", _Qta);
				e._QtaEvadibile = AdjustValue(changes.GetValueOrDefault("QtaEvadibile", _QtaEvadibile));
				e._QtaEvasa = changes.GetValueOrDefault("QtaEvasa", _QtaEvasa);
				e._Riga = changes.GetValueOrDefault("Riga", _Riga);
				e._RR_Cd_CGConto = AdjustValue(changes.GetValueOrDefault("RR_Cd_CGConto", _RR_Cd_CGConto), true, 12);
				e._RR_DataFine = AdjustValue(changes.GetValueOrDefault("RR_DataFine", _RR_DataFine));
				e._RR_DataInizio = AdjustValue(changes.GetValueOrDefault("RR_DataInizio", _RR_DataInizio));
				e._ScontoAddizionale = AdjustValue(changes.GetValueOrDefault("ScontoAddizionale", _ScontoAddizionale), false);
				e._ScontoRiga = AdjustValue(changes.GetValueOrDefault("ScontoRiga", _ScontoRiga), false);
				e._ScontoTotale = AdjustValue(changes.GetValueOrDefault("ScontoTotale", _ScontoTotale), false);
				// TipoDocumento passes true with 1, while TipoPC and TipoRigaRif pass false with
				// 1. So columns that share a number can still differ in the flag.
				e._TipoDocumento = AdjustValue(changes.GetValueOrDefault("TipoDocumento", _TipoDocumento), true, 1);
				e._TipoPC = AdjustValue(changes.GetValueOrDefault("TipoPC", _TipoPC), false, 1);
				e._TipoRigaRif = AdjustValue(changes.GetValueOrDefault("TipoRigaRif", _TipoRigaRif), false, 1);
				e._ValProvvigione_1 = changes.GetValueOrDefault("ValProvvigione_1", _ValProvvigione_1);
				e._ValProvvigione_2 = changes.GetValueOrDefault("ValProvvigione_2", _ValProvvigione_2);
				// Ts can also be replaced through the dictionary, like the two key columns at the
				// top of this branch.
				e._Ts = changes.GetValueOrDefault("Ts", _Ts);
			}
			// The same new object is returned from both branches. Nothing in this method attaches
			// it to a context.
			return e;
		}

		
		/// <summary>
		/// Lets code that holds only a DbmEntity clone this row without knowing its type. The
		/// dictionary is passed on unchanged, so null still yields the plain field copy.
		/// </summary>
		public override object CloneBase(Dictionary<string, object> changes)
		{
			return Clone(changes);
		}
		
		/// <summary>
		///	Gets the original entity this one is based on in case it is a modified (changed/updated) entity.
		/// </summary>
		/// <returns>The original entity if this is a modified entity, or null if it was not modified.</returns>
		public DORig GetOriginalEntity()
		{
			// Supplies DORig as the type argument, so the caller gets a typed DORig rather than a
			// base entity.
			return this.GetOriginalEntity<DORig>();
		}
		
		/// <summary>
		/// Retrieves the original column value only if this entity was updated and this column was changed during that update.
		/// This is useful for checking which column values were changed
		/// during the update operation without having to write code that compares the changed entity with its original one.
		/// If the column was not changed or this entity was not changed (updated) at all, default(T) is returned.
		/// </summary>
		/// <typeparam name="T">The type of column value.</typeparam>
		/// <param name="lamdba">The anonymous function that returns the column. For example:  pe => pe.ColumnNameDb</param>
		/// <returns>The original column value only if this entity was updated and this column was changed during that update. Otherwise, default(T).</returns>
		public T GetMemberOriginalValue<T>(Expression<Func<DORig, T>> lamdba) 
		{
			// Forwards the lambda unchanged and adds DORig as the first type argument. The column
			// is identified from the expression tree, which is why the parameter is an Expression
			// rather than a plain Func.
			return this.GetMemberOriginalValue<DORig, T>(lamdba);
		}	
		
		/// <summary>
		/// Returns whether a specific column was modified (changed) during this entity's update.
		/// </summary>
		/// <typeparam name="T">The type of column value.</typeparam>
		/// <param name="lamdba">The anonymous function that returns the column. For example:  pe => pe.ColumnNameDb</param>
		/// <returns>True, if this entity was updated and the specified column was changed during that update, otherwise false.</returns>
		public bool IsMemberModified<T>(Expression<Func<DORig, T>> lamdba) 
		{
			// Same forwarding as GetMemberOriginalValue, returning only whether the column changed
			// instead of its old value.
			return this.IsMemberModified<DORig, T>(lamdba);				
		}

		public override string ToString()
		{
			// For Id_DOTes 5 and Id_DORig 12 this yields "DORig(Id_DOTes: 5,Id_DORig: 12)". The
			// interpolated string is complete before string.Format receives it.
			return string.Format($"DORig(Id_DOTes: {Id_DOTes},Id_DORig: {Id_DORig})" );
		}

				/// <summary>
				/// Id_DORig is an identity column (IsDbGenerated). Because AutoSync is OnInsert,
				/// LINQ to SQL reads the generated value back into this property after an insert.
				/// </summary>
				[global::Tornenix.DBM.Attributes.ColumnEx (Length=4,Precision=10,SqlUserTypeId=56,Description="ID Univoco.")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_DORig", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsDbGenerated=true, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
		public int Id_DORig
		{
			get { return this._Id_DORig; }
			
			set 
			{
				// Assigning the value already stored raises no events. Otherwise
				// SendPropertyChanging gets the name, old value and new value before the field is
				// written, and SendPropertyChanged follows after. This order lets listeners see
				// the old state first.
				if (this._Id_DORig != value)
				{
					this.SendPropertyChanging("Id_DORig", this._Id_DORig, value);
					this._Id_DORig = value;
					this.SendPropertyChanged("Id_DORig");
				}
			}
		}
		
		
		/// <summary>
		/// Id_DOTes is both part of the composite key and the foreign key to DOTes. That is why its
		/// setter is tied to the _Ref_DOTes association.
		/// </summary>
		[global::Tornenix.DBM.Attributes.ColumnEx (Length=4,Precision=10,SqlUserTypeId=56,Description="ID di collegamento alla testa del documento.",VEName="DOTes")]
		[global::System.Data.Linq.Mapping.Column(Storage="_Id_DOTes", DbType="int Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
		public int Id_DOTes
		{
			get { return this._Id_DOTes; }
			
			set 
			{
				if (this._Id_DOTes != value)
				{
					// Once the DOTes reference has been loaded or assigned, changing the key
					// directly throws LINQ to SQL's ForeignKeyReferenceAlreadyHasValueException,
					// so the key and the reference cannot disagree. Reassigning the same value
					// does not throw, since the check sits inside the inequality test.
					if (this._Ref_DOTes.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging("Id_DOTes", this._Id_DOTes, value);
					this._Id_DOTes = value;
					this.SendPropertyChanged("Id_DOTes");
				}
			}
		}
		
		
		/// <summary>
		/// AutoSync.Always makes LINQ to SQL refresh CADurata from the database after inserts and
		/// updates. ChkExpr limits it to 0–240, but this setter does not test that range: a byte of
		/// 241 to 255 is accepted here even though it falls outside that expression.
		/// </summary>
		[Column(Storage="_CADurata", DbType="tinyint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		[global::Tornenix.DBM.Attributes.ColumnEx (Length=1,Precision=3,SqlUserTypeId=48,DefaultTS="1",ChkName="CK_DORig_CADurata",ChkExpr="([CADurata]>=(0) AND [CADurata]<=(240))")]
		public byte CADurata
		{
			get { return this._CADurata; }
			set 
			{
				if (this._CADurata != value)
				{
					// Same notify-only-on-change pattern as Id_DORig. The old byte and the new one
					// are both handed to SendPropertyChanging before the field is overwritten.
					this.SendPropertyChanging("CADurata", this._CADurata, value);
					this._CADurata = value;
					this.SendPropertyChanged("CADurata");
				}
			}
		}

    }
}
