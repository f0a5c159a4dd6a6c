/*
 * Wraps a DBM.CF data row in a domain object whose properties mostly forward straight to that row.
 * Ten contact strings and CFMode are different: they live in private fields of the wrapper and
 * raise their own change events. Read-only *_Computed values are exposed but kept out of JSON.
 * After JSON deserialization a callback runs each editable string back through AdjustValue and
 * then calls a virtual hook. The constructors build the child sets, LoadChildren fills them from a
 * DC, and ValidateChecks and AttachToContext walk them in the same order. A static helper gathers
 * reference-table lookups for a list of CF objects, using one read-only context per field.
 */
using Tornenix.CDM;
using Tornenix.DBM;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.Serialization;
using System.Xml.Linq;

namespace Tornenix.ERP.CDM.CF
{
    /// <summary>
    /// Abstract: a derived type has to supply LoadDmsDocumentEntities and LoadNoteEntities, the
    /// only two child loaders with no default body. Entity, inherited from CdmEntity, is assigned
    /// in each constructor before initialize runs. Every forwarding property below reads or writes
    /// Entity directly, with no null check of its own.
    /// </summary>
    public abstract class CFBase : CdmEntity<DBM.CF>
    {
        #region Public properties

        /// <summary>
        /// Attributi is an XElement forwarded unchanged. The deserialization callback does not
        /// touch it, and no lookup or entity check in this class names it.
        /// </summary>
        public XElement Attributi
        {
            #region get
            get
            {
                return Entity.Attributi;
            }
            #endregion get
            #region set
            set
            {
                Entity.Attributi = value;
            }
            #endregion set
        }

        /// <summary>
        /// BicCode forwards to Entity. After JSON deserialization it goes back through
        /// AdjustValue(value, true, 11). LoadValidationEntities builds no reference lookup for it.
        /// </summary>
        public String BicCode
        {
            #region get
            get
            {
                return Entity.BicCode;
            }
            #endregion get
            #region set
            set
            {
                Entity.BicCode = value;
            }
            #endregion set
        }

        /// <summary>
        /// CAP is adjusted after deserialization with the two-argument form AdjustValue(value,
        /// true), without the numeric argument that most code fields get.
        /// </summary>
        public String CAP
        {
            #region get
            get
            {
                return Entity.CAP;
            }
            #endregion get
            #region set
            set
            {
                Entity.CAP = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_AbiCab is read-only and comes from Entity.Cd_AbiCab_Computed. JsonIgnore makes the
        /// serializer skip it in both directions. This class never refreshes the computed values of
        /// its own Entity; only the child loaders call RefreshComputedProperties, and only on the
        /// children.
        /// </summary>
        [JsonIgnore]
        public String Cd_AbiCab
        {
            #region get
            get
            {
                return Entity.Cd_AbiCab_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// Cd_AE_Atecofin is adjusted with (true, 6) after deserialization. Unlike its neighbour
        /// Cd_AE_NaturaGiuridica, it has no entry in LoadValidationEntities.
        /// </summary>
        public String Cd_AE_Atecofin
        {
            #region get
            get
            {
                return Entity.Cd_AE_Atecofin;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_AE_Atecofin = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_AE_NaturaGiuridica is adjusted with (true, 2). LoadValidationEntities looks it up
        /// against DBM.AE_NaturaGiuridica under the same column name and fetches Descrizione with
        /// it.
        /// </summary>
        public String Cd_AE_NaturaGiuridica
        {
            #region get
            get
            {
                return Entity.Cd_AE_NaturaGiuridica;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_AE_NaturaGiuridica = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Agente_1 is adjusted with (true, 3). LoadValidationEntities pairs it with the
        /// Cd_Agente column of DBM.Agente, and ValidateChecks runs the entity's CK_CF_Cd_Agente_1
        /// check on it.
        /// </summary>
        public String Cd_Agente_1
        {
            #region get
            get
            {
                return Entity.Cd_Agente_1;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Agente_1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Agente_2 follows Cd_Agente_1 throughout: the same (true, 3) adjustment, the same
        /// DBM.Agente lookup stored under its own member name, and its own CK_CF_Cd_Agente_2 check.
        /// </summary>
        public String Cd_Agente_2
        {
            #region get
            get
            {
                return Entity.Cd_Agente_2;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Agente_2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Aliquota is adjusted with (true, 3) and looked up against DBM.Aliquota by a column of
        /// the same name.
        /// </summary>
        public String Cd_Aliquota
        {
            #region get
            get
            {
                return Entity.Cd_Aliquota;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Aliquota = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CACda is adjusted with the two-argument form (true), with no numeric argument, and
        /// looked up against DBM.CACda.
        /// </summary>
        public String Cd_CACda
        {
            #region get
            get
            {
                return Entity.Cd_CACda;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CACda = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CF is the key that every predicate-based child loader filters on (c.Cd_CF == Cd_CF),
        /// so it must hold its final value before LoadChildren runs. Nothing here reloads the sets
        /// when it changes later. Deserialization adjusts it with false, not true, and 7, and
        /// ValidateChecks runs CK_CF_Cd_CF.
        /// </summary>
        public String Cd_CF
        {
            #region get
            get
            {
                return Entity.Cd_CF;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CF = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CF_Fatt is adjusted with (true, 7), the same numeric argument as Cd_CF. It is
        /// validated against DBM.CF itself, paired with the Cd_CF column of CF rows.
        /// </summary>
        public String Cd_CF_Fatt
        {
            #region get
            get
            {
                return Entity.Cd_CF_Fatt;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CF_Fatt = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFClasse1 is adjusted with (true, 3) and looked up alone against DBM.CFClasse1. It is
        /// also the first key of the Classe2 and Classe3 lookups, and ValidateChecks runs the
        /// entity's CK_CF_Cd_CFClasse123 check.
        /// </summary>
        public String Cd_CFClasse1
        {
            #region get
            get
            {
                return Entity.Cd_CFClasse1;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFClasse1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFClasse2 is looked up as a pair: the source list "Cd_CFClasse1,Cd_CFClasse2" lines
        /// up with the same two columns of DBM.CFClasse2, so the Classe1 value takes part in the
        /// lookup too. Adjusted with (true, 3).
        /// </summary>
        public String Cd_CFClasse2
        {
            #region get
            get
            {
                return Entity.Cd_CFClasse2;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFClasse2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFClasse3 extends that chain to three keys: Cd_CFClasse1, Cd_CFClasse2 and
        /// Cd_CFClasse3 are all listed for the DBM.CFClasse3 lookup. Adjusted with (true, 3).
        /// </summary>
        public String Cd_CFClasse3
        {
            #region get
            get
            {
                return Entity.Cd_CFClasse3;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFClasse3 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFGruppo1 follows the Classe pattern: a (true, 3) adjustment, a single-key
        /// DBM.CFGruppo1 lookup, and the entity's CK_CF_Cd_CFGruppo123 check in ValidateChecks.
        /// </summary>
        public String Cd_CFGruppo1
        {
            #region get
            get
            {
                return Entity.Cd_CFGruppo1;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFGruppo1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFGruppo2 is looked up against DBM.CFGruppo2 with both Cd_CFGruppo1 and Cd_CFGruppo2
        /// as source keys, in that order.
        /// </summary>
        public String Cd_CFGruppo2
        {
            #region get
            get
            {
                return Entity.Cd_CFGruppo2;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFGruppo2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFGruppo3 is looked up with all three group codes as source keys against the matching
        /// columns of DBM.CFGruppo3.
        /// </summary>
        public String Cd_CFGruppo3
        {
            #region get
            get
            {
                return Entity.Cd_CFGruppo3;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFGruppo3 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFSettore is adjusted with (true, 3) and looked up against DBM.CFSettore.
        /// </summary>
        public String Cd_CFSettore
        {
            #region get
            get
            {
                return Entity.Cd_CFSettore;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFSettore = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFStato is adjusted with (true, 3). Its lookup pairs the computed TipoCF_1 and this
        /// code with the TipoCF and Cd_CFStato columns of DBM.CFStato. The result therefore depends
        /// on what Entity computes for TipoCF_1.
        /// </summary>
        public String Cd_CFStato
        {
            #region get
            get
            {
                return Entity.Cd_CFStato;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFStato = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CFZona is adjusted with (true, 3) and looked up against DBM.CFZona.
        /// </summary>
        public String Cd_CFZona
        {
            #region get
            get
            {
                return Entity.Cd_CFZona;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CFZona = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CGConto_Banca is adjusted with (true, 12). That is the largest numeric argument in
        /// the callback, and only the three CGConto fields use it. It is looked up against the
        /// Cd_CGConto column of DBM.CGConto.
        /// </summary>
        public String Cd_CGConto_Banca
        {
            #region get
            get
            {
                return Entity.Cd_CGConto_Banca;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CGConto_Banca = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CGConto_Mastro gets the same (true, 12) adjustment and the same DBM.CGConto lookup as
        /// Cd_CGConto_Banca, stored under its own member name.
        /// </summary>
        public String Cd_CGConto_Mastro
        {
            #region get
            get
            {
                return Entity.Cd_CGConto_Mastro;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CGConto_Mastro = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_CGConto_Merce is the third field checked against DBM.CGConto, again adjusted with
        /// (true, 12).
        /// </summary>
        public String Cd_CGConto_Merce
        {
            #region get
            get
            {
                return Entity.Cd_CGConto_Merce;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_CGConto_Merce = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_DOPorto is adjusted with (true, 3) and looked up against DBM.DOPorto.
        /// </summary>
        public String Cd_DOPorto
        {
            #region get
            get
            {
                return Entity.Cd_DOPorto;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_DOPorto = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_DOSped is adjusted with (true, 3) and looked up against DBM.DOSped.
        /// </summary>
        public String Cd_DOSped
        {
            #region get
            get
            {
                return Entity.Cd_DOSped;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_DOSped = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_DOVettore is adjusted with (true, 2) and looked up against DBM.DOVettore.
        /// </summary>
        public String Cd_DOVettore
        {
            #region get
            get
            {
                return Entity.Cd_DOVettore;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_DOVettore = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_F24Comune is adjusted with (true, 4) and looked up against DBM.F24Comune.
        /// </summary>
        public String Cd_F24Comune
        {
            #region get
            get
            {
                return Entity.Cd_F24Comune;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_F24Comune = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_IntraConsegna is adjusted with (true, 1) and looked up against DBM.IntraConsegna.
        /// </summary>
        public String Cd_IntraConsegna
        {
            #region get
            get
            {
                return Entity.Cd_IntraConsegna;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_IntraConsegna = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_IntraTransazione is adjusted with (true, 2) and looked up against
        /// DBM.IntraTransazione.
        /// </summary>
        public String Cd_IntraTransazione
        {
            #region get
            get
            {
                return Entity.Cd_IntraTransazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_IntraTransazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_IntraTrasporto is adjusted with (true, 1) and looked up against DBM.IntraTrasporto.
        /// </summary>
        public String Cd_IntraTrasporto
        {
            #region get
            get
            {
                return Entity.Cd_IntraTrasporto;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_IntraTrasporto = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_LS_1 is adjusted with (true, 7) and looked up against DBM.LS through its Cd_LS
        /// column.
        /// </summary>
        public String Cd_LS_1
        {
            #region get
            get
            {
                return Entity.Cd_LS_1;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_LS_1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_LS_2 has the same adjustment and DBM.LS lookup as Cd_LS_1. Of the two, only this one
        /// also has an entity check, CK_CF_Cd_LS_2.
        /// </summary>
        public String Cd_LS_2
        {
            #region get
            get
            {
                return Entity.Cd_LS_2;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_LS_2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Nazione is adjusted with (true, 2), looked up against DBM.Nazione, and used as the
        /// nation key of the Cd_Provincia lookup. ValidateChecks runs CK_CF_Cd_Nazione and the
        /// combined CK_CF_Cd_Nazione_Cd_Provincia on it.
        /// </summary>
        public String Cd_Nazione
        {
            #region get
            get
            {
                return Entity.Cd_Nazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Nazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Nazione_Destinazione is adjusted with (true, 2) and looked up against DBM.Nazione. It
        /// is the nation key of the Cd_Provincia_Destinazione lookup, and both its own check and
        /// the combined destination check run in ValidateChecks.
        /// </summary>
        public String Cd_Nazione_Destinazione
        {
            #region get
            get
            {
                return Entity.Cd_Nazione_Destinazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Nazione_Destinazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Nazione_Origine follows the destination pattern: a (true, 2) adjustment, a
        /// DBM.Nazione lookup, and both CK_CF_Cd_Nazione_Origine and the combined origin-province
        /// check.
        /// </summary>
        public String Cd_Nazione_Origine
        {
            #region get
            get
            {
                return Entity.Cd_Nazione_Origine;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Nazione_Origine = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Nazione_Provenienza is adjusted with (true, 2), looked up against DBM.Nazione and
        /// checked by CK_CF_Cd_Nazione_Provenienza. Unlike origin and destination, no province
        /// field is paired with it.
        /// </summary>
        public String Cd_Nazione_Provenienza
        {
            #region get
            get
            {
                return Entity.Cd_Nazione_Provenienza;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Nazione_Provenienza = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_NazioneIva is adjusted with (true, 2) and looked up against DBM.Nazione.
        /// ValidateChecks runs no entity check named after it.
        /// </summary>
        public String Cd_NazioneIva
        {
            #region get
            get
            {
                return Entity.Cd_NazioneIva;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_NazioneIva = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_NazioneProvincia is read-only, comes from Entity.Cd_NazioneProvincia_Computed, and is
        /// skipped by JSON.
        /// </summary>
        [JsonIgnore]
        public String Cd_NazioneProvincia
        {
            #region get
            get
            {
                return Entity.Cd_NazioneProvincia_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// Cd_PG is adjusted with (true, 4) and looked up against DBM.PG.
        /// </summary>
        public String Cd_PG
        {
            #region get
            get
            {
                return Entity.Cd_PG;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_PG = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Provincia is adjusted with (true, 3). Its lookup lists Cd_Nazione,Cd_Provincia
        /// against the same two columns of DBM.Provincia, so the nation code takes part in it.
        /// CK_CF_Cd_Provincia runs in ValidateChecks.
        /// </summary>
        public String Cd_Provincia
        {
            #region get
            get
            {
                return Entity.Cd_Provincia;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Provincia = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Provincia_Destinazione is looked up with Cd_Nazione_Destinazione as the nation key.
        /// Both are paired with the plain Cd_Nazione and Cd_Provincia columns of DBM.Provincia, and
        /// the result member is named Cd_Provincia_Destinazione.
        /// </summary>
        public String Cd_Provincia_Destinazione
        {
            #region get
            get
            {
                return Entity.Cd_Provincia_Destinazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Provincia_Destinazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_Provincia_Origine is handled like the destination province, with Cd_Nazione_Origine
        /// as its nation key and its own CK_CF_Cd_Provincia_Origine check.
        /// </summary>
        public String Cd_Provincia_Origine
        {
            #region get
            get
            {
                return Entity.Cd_Provincia_Origine;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_Provincia_Origine = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_ReverseCharge is adjusted with (true, 3). Its lookup asks DBM.ReverseCharge only for
        /// the Cd_ReverseCharge column, the one lookup in LoadValidationEntities that fetches no
        /// Descrizione.
        /// </summary>
        public String Cd_ReverseCharge
        {
            #region get
            get
            {
                return Entity.Cd_ReverseCharge;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_ReverseCharge = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_SL is adjusted with (true, 10) and looked up against DBM.SL.
        /// </summary>
        public String Cd_SL
        {
            #region get
            get
            {
                return Entity.Cd_SL;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_SL = value;
            }
            #endregion set
        }

        /// <summary>
        /// Cd_VL is adjusted with false and 3. Its DBM.VL lookup also fetches Simbolo besides
        /// Descrizione.
        /// </summary>
        public String Cd_VL
        {
            #region get
            get
            {
                return Entity.Cd_VL;
            }
            #endregion get
            #region set
            set
            {
                Entity.Cd_VL = value;
            }
            #endregion set
        }

        #region Cellulare
        /// <summary>
        /// Backing field for Cellulare. It is held in the wrapper, not in Entity, and nothing in
        /// this class copies it into Entity or passes it to AttachToContext. It starts as null.
        /// </summary>
        private String _Cellulare;

        /// <summary>
        /// Both accessors go through AdjustValue(..., true), so the getter returns an adjusted
        /// value even when the field still holds its initial null.
        /// </summary>
        public String Cellulare
        {
            #region get
            get
            {
                return AdjustValue(_Cellulare, true);
            }
            #endregion get
			#region set
            set
            {
                // The incoming value is adjusted before the comparison. A value whose adjusted
                // form already equals the stored one raises no events and leaves the field
                // untouched.
                value = AdjustValue(value, true);

                if (_Cellulare != value)
                {
                    // Changing is sent with the old and new values before the assignment, so a
                    // listener still finds the old value in the field. Changed follows once the
                    // field holds the new one.
                    SendPropertyChanging("Cellulare", _Cellulare, value);
                    _Cellulare = value;
                    SendPropertyChanged("Cellulare");
                }
            }
			#endregion set
        }
		#endregion Cellulare
		
        #region CFMode
        /// <summary>
        /// Backing field for CFMode: an Int16 that starts at 0 and is held in the wrapper rather
        /// than in Entity.
        /// </summary>
        private Int16 _CFMode;

        /// <summary>
        /// CFMode has no AdjustValue step and is not in the deserialization callback. Example: with
        /// the field at 0, setting 2 sends Changing("CFMode", 0, 2), stores 2 and sends Changed;
        /// setting 2 again sends nothing.
        /// </summary>
        public Int16 CFMode
        {
            #region get
            get
            {
                return _CFMode;
            }
            #endregion get
			#region set
            set
            {
                if (_CFMode != value)
                {
                    SendPropertyChanging("CFMode", _CFMode, value);
                    _CFMode = value;
                    SendPropertyChanged("CFMode");
                }
            }
			#endregion set
        }
		#endregion CFMode
		
        /// <summary>
        /// Cliente is a read-only Boolean from Entity.Cliente_Computed, hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public Boolean Cliente
        {
            #region get
            get
            {
                return Entity.Cliente_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// CodiceFiscale is adjusted with (true) only. ValidateChecks runs no entity check named
        /// after it.
        /// </summary>
        public String CodiceFiscale
        {
            #region get
            get
            {
                return Entity.CodiceFiscale;
            }
            #endregion get
            #region set
            set
            {
                Entity.CodiceFiscale = value;
            }
            #endregion set
        }

        /// <summary>
        /// CodiceFPR is adjusted with (true). It is checked alone by CK_CF_CodiceFPR and together
        /// with CodiceIPA by CK_CF_CodiceIPA_CodiceFPR.
        /// </summary>
        public String CodiceFPR
        {
            #region get
            get
            {
                return Entity.CodiceFPR;
            }
            #endregion get
            #region set
            set
            {
                Entity.CodiceFPR = value;
            }
            #endregion set
        }

        /// <summary>
        /// CodiceIPA is adjusted with (true, 6) and checked by CK_CF_CodiceIPA and by the combined
        /// IPA/FPR check.
        /// </summary>
        public String CodiceIPA
        {
            #region get
            get
            {
                return Entity.CodiceIPA;
            }
            #endregion get
            #region set
            set
            {
                Entity.CodiceIPA = value;
            }
            #endregion set
        }

        /// <summary>
        /// Condominio is a Boolean forward. The deserialization callback adjusts no Boolean member;
        /// ValidateChecks runs CK_CF_Condominio.
        /// </summary>
        public Boolean Condominio
        {
            #region get
            get
            {
                return Entity.Condominio;
            }
            #endregion get
            #region set
            set
            {
                Entity.Condominio = value;
            }
            #endregion set
        }

        /// <summary>
        /// ConsumatoreFinale is a Boolean forward checked by CK_CF_ConsumatoreFinale.
        /// </summary>
        public Boolean ConsumatoreFinale
        {
            #region get
            get
            {
                return Entity.ConsumatoreFinale;
            }
            #endregion get
            #region set
            set
            {
                Entity.ConsumatoreFinale = value;
            }
            #endregion set
        }

        /// <summary>
        /// ContoCorrente is read-only from Entity.ContoCorrente_Computed and hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public String ContoCorrente
        {
            #region get
            get
            {
                return Entity.ContoCorrente_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// Descrizione is one of the seven strings the callback adjusts with false rather than
        /// true, and it gets no numeric argument.
        /// </summary>
        public String Descrizione
        {
            #region get
            get
            {
                return Entity.Descrizione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Descrizione = value;
            }
            #endregion set
        }

        /// <summary>
        /// DF_Escluso is a plain Boolean forward, with no adjustment and no entity check here.
        /// </summary>
        public Boolean DF_Escluso
        {
            #region get
            get
            {
                return Entity.DF_Escluso;
            }
            #endregion get
            #region set
            set
            {
                Entity.DF_Escluso = value;
            }
            #endregion set
        }

        /// <summary>
        /// Elenchi is a plain Boolean forward, with no adjustment and no entity check here.
        /// </summary>
        public Boolean Elenchi
        {
            #region get
            get
            {
                return Entity.Elenchi;
            }
            #endregion get
            #region set
            set
            {
                Entity.Elenchi = value;
            }
            #endregion set
        }

        #region Email
        /// <summary>
        /// Backing field for Email, held in the wrapper like _Cellulare and starting as null.
        /// </summary>
        private String _Email;
		
        /// <summary>
        /// Email repeats the Cellulare pattern: it is adjusted on read and on write, and the event
        /// pair fires only when the adjusted value differs from the stored one.
        /// </summary>
        public String Email
		{
            #region get
            get
            {
                return AdjustValue(_Email, true);
            }
			#endregion get
            #region set
            set
            {
                value = AdjustValue(value, true);

                if (_Email != value)
                {
                    SendPropertyChanging("Email", _Email, value);
                    _Email = value;
                    SendPropertyChanged("Email");
                }
            }
			#endregion set
		}
		#endregion Email
		
        #region Email_Amministrazione
        /// <summary>
        /// Backing field for Email_Amministrazione, kept only in this wrapper.
        /// </summary>
        private String _Email_Amministrazione;

        /// <summary>
        /// Email_Amministrazione follows the same adjust, compare and notify sequence, with its own
        /// property name in both events.
        /// </summary>
        public String Email_Amministrazione
        {
            #region get
            get
            {
                return AdjustValue(_Email_Amministrazione, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Email_Amministrazione != value)
                {
                    SendPropertyChanging("Email_Amministrazione", _Email_Amministrazione, value);
                    _Email_Amministrazione = value;
                    SendPropertyChanged("Email_Amministrazione");
                }
            }
			#endregion set
        }
		#endregion Email_Amministrazione
		
        #region Email_UffAcquisti
        /// <summary>
        /// Backing field for Email_UffAcquisti, kept only in this wrapper.
        /// </summary>
        private String _Email_UffAcquisti;

        /// <summary>
        /// Email_UffAcquisti follows the same adjust, compare and notify sequence as the other
        /// wrapper-held strings.
        /// </summary>
        public String Email_UffAcquisti
        {
            #region get
            get
            {
                return AdjustValue(_Email_UffAcquisti, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Email_UffAcquisti != value)
                {
                    SendPropertyChanging("Email_UffAcquisti", _Email_UffAcquisti, value);
                    _Email_UffAcquisti = value;
                    SendPropertyChanged("Email_UffAcquisti");
                }
            }
			#endregion set
        }
		#endregion Email_UffAcquisti
		
        #region Email_UffVendite
        /// <summary>
        /// Backing field for Email_UffVendite, kept only in this wrapper.
        /// </summary>
        private String _Email_UffVendite;

        /// <summary>
        /// Email_UffVendite follows the same adjust, compare and notify sequence as the other
        /// wrapper-held strings.
        /// </summary>
        public String Email_UffVendite
        {
            #region get
            get
            {
                return AdjustValue(_Email_UffVendite, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Email_UffVendite != value)
                {
                    SendPropertyChanging("Email_UffVendite", _Email_UffVendite, value);
                    _Email_UffVendite = value;
                    SendPropertyChanged("Email_UffVendite");
                }
            }
			#endregion set
        }
		#endregion Email_UffVendite
		
        #region EmailPEC
        /// <summary>
        /// Backing field for EmailPEC, kept only in this wrapper.
        /// </summary>
        private String _EmailPEC;

        /// <summary>
        /// EmailPEC follows the same adjust, compare and notify sequence, reporting "EmailPEC" as
        /// the property name.
        /// </summary>
        public String EmailPEC
        {
            #region get
            get
            {
                return AdjustValue(_EmailPEC, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_EmailPEC != value)
                {
                    SendPropertyChanging("EmailPEC", _EmailPEC, value);
                    _EmailPEC = value;
                    SendPropertyChanged("EmailPEC");
                }
            }
			#endregion set
        }
		#endregion EmailPEC
		
        /// <summary>
        /// EntePubblico is a Boolean forward with no entity check named after it.
        /// </summary>
        public Boolean EntePubblico
        {
            #region get
            get
            {
                return Entity.EntePubblico;
            }
            #endregion get
            #region set
            set
            {
                Entity.EntePubblico = value;
            }
            #endregion set
        }

        /// <summary>
        /// EsclusoBlackList is a Boolean forward, not touched after deserialization.
        /// </summary>
        public Boolean EsclusoBlackList
        {
            #region get
            get
            {
                return Entity.EsclusoBlackList;
            }
            #endregion get
            #region set
            set
            {
                Entity.EsclusoBlackList = value;
            }
            #endregion set
        }

        /// <summary>
        /// EsclusoOver3000 is a Boolean forward, not touched after deserialization.
        /// </summary>
        public Boolean EsclusoOver3000
        {
            #region get
            get
            {
                return Entity.EsclusoOver3000;
            }
            #endregion get
            #region set
            set
            {
                Entity.EsclusoOver3000 = value;
            }
            #endregion set
        }

        /// <summary>
        /// EsclusoSpesometro is a Boolean forward, not touched after deserialization.
        /// </summary>
        public Boolean EsclusoSpesometro
        {
            #region get
            get
            {
                return Entity.EsclusoSpesometro;
            }
            #endregion get
            #region set
            set
            {
                Entity.EsclusoSpesometro = value;
            }
            #endregion set
        }

        /// <summary>
        /// EvtnInfo is an Int16 forward. Like the other non-string members apart from
        /// SDD_DtMandato, it is not adjusted after deserialization.
        /// </summary>
        public Int16 EvtnInfo
        {
            #region get
            get
            {
                return Entity.EvtnInfo;
            }
            #endregion get
            #region set
            set
            {
                Entity.EvtnInfo = value;
            }
            #endregion set
        }

        /// <summary>
        /// ExtraInfo is an XElement forward that the deserialization callback leaves as read.
        /// </summary>
        public XElement ExtraInfo
        {
            #region get
            get
            {
                return Entity.ExtraInfo;
            }
            #endregion get
            #region set
            set
            {
                Entity.ExtraInfo = value;
            }
            #endregion set
        }

        #region Fax
        /// <summary>
        /// Backing field for Fax, kept only in this wrapper.
        /// </summary>
        private String _Fax;

        /// <summary>
        /// Fax follows the same adjust, compare and notify sequence as Cellulare.
        /// </summary>
        public String Fax
        {
            #region get
            get
            {
                return AdjustValue(_Fax, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Fax != value)
                {
                    SendPropertyChanging("Fax", _Fax, value);
                    _Fax = value;
                    SendPropertyChanged("Fax");
                }
            }
			#endregion set
        }
		#endregion Fax
		
        /// <summary>
        /// Fido is a Decimal forward checked by the entity's CK_CF_Fido in ValidateChecks.
        /// </summary>
        public Decimal Fido
        {
            #region get
            get
            {
                return Entity.Fido;
            }
            #endregion get
            #region set
            set
            {
                Entity.Fido = value;
            }
            #endregion set
        }

        /// <summary>
        /// Fornitore is a read-only Boolean from Entity.Fornitore_Computed, hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public Boolean Fornitore
        {
            #region get
            get
            {
                return Entity.Fornitore_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// Iban is adjusted with (true) and no numeric argument. LoadValidationEntities builds no
        /// lookup for it.
        /// </summary>
        public String Iban
        {
            #region get
            get
            {
                return Entity.Iban;
            }
            #endregion get
            #region set
            set
            {
                Entity.Iban = value;
            }
            #endregion set
        }

        /// <summary>
        /// Id_Lingua is an Int16 and not adjusted. It is still looked up against DBM.Lingua and
        /// checked by CK_CF_Id_Lingua, making it the only non-string member in
        /// LoadValidationEntities.
        /// </summary>
        public Int16 Id_Lingua
        {
            #region get
            get
            {
                return Entity.Id_Lingua;
            }
            #endregion get
            #region set
            set
            {
                Entity.Id_Lingua = value;
            }
            #endregion set
        }

        /// <summary>
        /// Indirizzo is adjusted with (true), with no numeric argument.
        /// </summary>
        public String Indirizzo
        {
            #region get
            get
            {
                return Entity.Indirizzo;
            }
            #endregion get
            #region set
            set
            {
                Entity.Indirizzo = value;
            }
            #endregion set
        }

        /// <summary>
        /// IvaSospesa is a Boolean forward checked together with IvaSplit by
        /// CK_CF_IvaSplit_IvaSospesa.
        /// </summary>
        public Boolean IvaSospesa
        {
            #region get
            get
            {
                return Entity.IvaSospesa;
            }
            #endregion get
            #region set
            set
            {
                Entity.IvaSospesa = value;
            }
            #endregion set
        }

        /// <summary>
        /// IvaSplit is a Boolean forward; its only check here is the combined
        /// CK_CF_IvaSplit_IvaSospesa.
        /// </summary>
        public Boolean IvaSplit
        {
            #region get
            get
            {
                return Entity.IvaSplit;
            }
            #endregion get
            #region set
            set
            {
                Entity.IvaSplit = value;
            }
            #endregion set
        }

        /// <summary>
        /// Localita is adjusted with (true), with no numeric argument.
        /// </summary>
        public String Localita
        {
            #region get
            get
            {
                return Entity.Localita;
            }
            #endregion get
            #region set
            set
            {
                Entity.Localita = value;
            }
            #endregion set
        }

        /// <summary>
        /// Note_CF is adjusted with (true). NoteXML below is a separate XElement and is not
        /// adjusted.
        /// </summary>
        public String Note_CF
        {
            #region get
            get
            {
                return Entity.Note_CF;
            }
            #endregion get
            #region set
            set
            {
                Entity.Note_CF = value;
            }
            #endregion set
        }

        /// <summary>
        /// NoteXML is an XElement forward, not touched by the deserialization callback.
        /// </summary>
        public XElement NoteXML
        {
            #region get
            get
            {
                return Entity.NoteXML;
            }
            #endregion get
            #region set
            set
            {
                Entity.NoteXML = value;
            }
            #endregion set
        }

        /// <summary>
        /// NRea is adjusted with (true) after deserialization.
        /// </summary>
        public String NRea
        {
            #region get
            get
            {
                return Entity.NRea;
            }
            #endregion get
            #region set
            set
            {
                Entity.NRea = value;
            }
            #endregion set
        }

        /// <summary>
        /// Obsoleto is a Boolean forward with no adjustment or check here.
        /// </summary>
        public Boolean Obsoleto
        {
            #region get
            get
            {
                return Entity.Obsoleto;
            }
            #endregion get
            #region set
            set
            {
                Entity.Obsoleto = value;
            }
            #endregion set
        }

        /// <summary>
        /// PartitaIva is adjusted with (true). No lookup or entity check in this class names it.
        /// </summary>
        public String PartitaIva
        {
            #region get
            get
            {
                return Entity.PartitaIva;
            }
            #endregion get
            #region set
            set
            {
                Entity.PartitaIva = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdAbilita opens a block of Pd* Booleans and a Byte that only forward to Entity.
        /// ValidateChecks runs one entity check in this area, CK_CF_PdRule1.
        /// </summary>
        public Boolean PdAbilita
        {
            #region get
            get
            {
                return Entity.PdAbilita;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdAbilita = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4Agente_1 is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4Agente_1
        {
            #region get
            get
            {
                return Entity.PdBrk4Agente_1;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4Agente_1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4Agente_2 is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4Agente_2
        {
            #region get
            get
            {
                return Entity.PdBrk4Agente_2;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4Agente_2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4ClienteFornitore is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4ClienteFornitore
        {
            #region get
            get
            {
                return Entity.PdBrk4ClienteFornitore;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4ClienteFornitore = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4DestinazioneDiversa is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4DestinazioneDiversa
        {
            #region get
            get
            {
                return Entity.PdBrk4DestinazioneDiversa;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4DestinazioneDiversa = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4DocumentoPrelevato is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4DocumentoPrelevato
        {
            #region get
            get
            {
                return Entity.PdBrk4DocumentoPrelevato;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4DocumentoPrelevato = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4Pagamento is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4Pagamento
        {
            #region get
            get
            {
                return Entity.PdBrk4Pagamento;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4Pagamento = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4SedeAmministrativa is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4SedeAmministrativa
        {
            #region get
            get
            {
                return Entity.PdBrk4SedeAmministrativa;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4SedeAmministrativa = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdBrk4Zona is a Boolean forward.
        /// </summary>
        public Boolean PdBrk4Zona
        {
            #region get
            get
            {
                return Entity.PdBrk4Zona;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdBrk4Zona = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdInt4ClienteFatturazione is a Boolean forward.
        /// </summary>
        public Boolean PdInt4ClienteFatturazione
        {
            #region get
            get
            {
                return Entity.PdInt4ClienteFatturazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdInt4ClienteFatturazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// PdPriorita is a Byte forward, not adjusted after deserialization.
        /// </summary>
        public Byte PdPriorita
        {
            #region get
            get
            {
                return Entity.PdPriorita;
            }
            #endregion get
            #region set
            set
            {
                Entity.PdPriorita = value;
            }
            #endregion set
        }

        #region PersDaContattare
        /// <summary>
        /// Backing field for PersDaContattare, kept only in this wrapper.
        /// </summary>
        private String _PersDaContattare;

        /// <summary>
        /// PersDaContattare follows the same adjust, compare and notify sequence as Cellulare.
        /// </summary>
        public String PersDaContattare
        {
            #region get
            get
            {
                return AdjustValue(_PersDaContattare, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_PersDaContattare != value)
                {
                    SendPropertyChanging("PersDaContattare", _PersDaContattare, value);
                    _PersDaContattare = value;
                    SendPropertyChanged("PersDaContattare");
                }
            }
			#endregion set
        }
		#endregion PersDaContattare
		
        /// <summary>
        /// ProceduraConcorsuale is a Boolean forward.
        /// </summary>
        public Boolean ProceduraConcorsuale
        {
            #region get
            get
            {
                return Entity.ProceduraConcorsuale;
            }
            #endregion get
            #region set
            set
            {
                Entity.ProceduraConcorsuale = value;
            }
            #endregion set
        }

        /// <summary>
        /// Provvigione is a string adjusted with false and no numeric argument, and checked by
        /// CK_CF_Provvigione.
        /// </summary>
        public String Provvigione
        {
            #region get
            get
            {
                return Entity.Provvigione;
            }
            #endregion get
            #region set
            set
            {
                Entity.Provvigione = value;
            }
            #endregion set
        }

        /// <summary>
        /// RF_Cd_Nazione is adjusted with (true, 2) and looked up against DBM.Nazione under its own
        /// member name.
        /// </summary>
        public String RF_Cd_Nazione
        {
            #region get
            get
            {
                return Entity.RF_Cd_Nazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.RF_Cd_Nazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// RF_Cognome is adjusted with (true).
        /// </summary>
        public String RF_Cognome
        {
            #region get
            get
            {
                return Entity.RF_Cognome;
            }
            #endregion get
            #region set
            set
            {
                Entity.RF_Cognome = value;
            }
            #endregion set
        }

        /// <summary>
        /// RF_Nome is adjusted with (true).
        /// </summary>
        public String RF_Nome
        {
            #region get
            get
            {
                return Entity.RF_Nome;
            }
            #endregion get
            #region set
            set
            {
                Entity.RF_Nome = value;
            }
            #endregion set
        }

        /// <summary>
        /// RF_PartitaIva is adjusted with (true). It is separate from PartitaIva and has no check
        /// here.
        /// </summary>
        public String RF_PartitaIva
        {
            #region get
            get
            {
                return Entity.RF_PartitaIva;
            }
            #endregion get
            #region set
            set
            {
                Entity.RF_PartitaIva = value;
            }
            #endregion set
        }

        /// <summary>
        /// RF_RagioneSociale is adjusted with (true).
        /// </summary>
        public String RF_RagioneSociale
        {
            #region get
            get
            {
                return Entity.RF_RagioneSociale;
            }
            #endregion get
            #region set
            set
            {
                Entity.RF_RagioneSociale = value;
            }
            #endregion set
        }

        /// <summary>
        /// Ricarica is adjusted with false and has no entity check here, unlike Sconto and
        /// Provvigione.
        /// </summary>
        public String Ricarica
        {
            #region get
            get
            {
                return Entity.Ricarica;
            }
            #endregion get
            #region set
            set
            {
                Entity.Ricarica = value;
            }
            #endregion set
        }

        /// <summary>
        /// Ritenuta is a Boolean forward.
        /// </summary>
        public Boolean Ritenuta
        {
            #region get
            get
            {
                return Entity.Ritenuta;
            }
            #endregion get
            #region set
            set
            {
                Entity.Ritenuta = value;
            }
            #endregion set
        }

        /// <summary>
        /// SCGiornoFisso1 is a Byte forward checked by CK_CF_ScGiornoFisso1; the check names write
        /// Sc with a lower-case c.
        /// </summary>
        public Byte SCGiornoFisso1
        {
            #region get
            get
            {
                return Entity.SCGiornoFisso1;
            }
            #endregion get
            #region set
            set
            {
                Entity.SCGiornoFisso1 = value;
            }
            #endregion set
        }

        /// <summary>
        /// SCGiornoFisso2 is a Byte forward checked by CK_CF_ScGiornoFisso2.
        /// </summary>
        public Byte SCGiornoFisso2
        {
            #region get
            get
            {
                return Entity.SCGiornoFisso2;
            }
            #endregion get
            #region set
            set
            {
                Entity.SCGiornoFisso2 = value;
            }
            #endregion set
        }

        /// <summary>
        /// SCGiornoFisso3 is a Byte forward checked by CK_CF_ScGiornoFisso3.
        /// </summary>
        public Byte SCGiornoFisso3
        {
            #region get
            get
            {
                return Entity.SCGiornoFisso3;
            }
            #endregion get
            #region set
            set
            {
                Entity.SCGiornoFisso3 = value;
            }
            #endregion set
        }

        /// <summary>
        /// Sconto is adjusted with false and checked by CK_CF_Sconto.
        /// </summary>
        public String Sconto
        {
            #region get
            get
            {
                return Entity.Sconto;
            }
            #endregion get
            #region set
            set
            {
                Entity.Sconto = value;
            }
            #endregion set
        }

        /// <summary>
        /// SDD_DtMandato is a nullable DateTime. It is the one member the callback passes through
        /// the single-argument AdjustValue overload.
        /// </summary>
        public DateTime? SDD_DtMandato
        {
            #region get
            get
            {
                return Entity.SDD_DtMandato;
            }
            #endregion get
            #region set
            set
            {
                Entity.SDD_DtMandato = value;
            }
            #endregion set
        }

        /// <summary>
        /// SDD_IdMandato is adjusted with (true).
        /// </summary>
        public String SDD_IdMandato
        {
            #region get
            get
            {
                return Entity.SDD_IdMandato;
            }
            #endregion get
            #region set
            set
            {
                Entity.SDD_IdMandato = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_Cap is adjusted with (true), the same as CAP.
        /// </summary>
        public String SO_Cap
        {
            #region get
            get
            {
                return Entity.SO_Cap;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_Cap = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_Cd_Nazione is adjusted with (true, 2), looked up against DBM.Nazione, and used as the
        /// nation key of the SO_Cd_Provincia lookup.
        /// </summary>
        public String SO_Cd_Nazione
        {
            #region get
            get
            {
                return Entity.SO_Cd_Nazione;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_Cd_Nazione = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_Cd_Provincia is adjusted with (true, 3) and looked up as the pair
        /// SO_Cd_Nazione,SO_Cd_Provincia against the Cd_Nazione and Cd_Provincia columns of
        /// DBM.Provincia.
        /// </summary>
        public String SO_Cd_Provincia
        {
            #region get
            get
            {
                return Entity.SO_Cd_Provincia;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_Cd_Provincia = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_Indirizzo is adjusted with (true).
        /// </summary>
        public String SO_Indirizzo
        {
            #region get
            get
            {
                return Entity.SO_Indirizzo;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_Indirizzo = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_Localita is adjusted with (true).
        /// </summary>
        public String SO_Localita
        {
            #region get
            get
            {
                return Entity.SO_Localita;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_Localita = value;
            }
            #endregion set
        }

        /// <summary>
        /// SO_NumeroCivico is adjusted with (true); the primary address above has no matching
        /// number property.
        /// </summary>
        public String SO_NumeroCivico
        {
            #region get
            get
            {
                return Entity.SO_NumeroCivico;
            }
            #endregion get
            #region set
            set
            {
                Entity.SO_NumeroCivico = value;
            }
            #endregion set
        }

        /// <summary>
        /// SpeseBolli is a Boolean forward.
        /// </summary>
        public Boolean SpeseBolli
        {
            #region get
            get
            {
                return Entity.SpeseBolli;
            }
            #endregion get
            #region set
            set
            {
                Entity.SpeseBolli = value;
            }
            #endregion set
        }

        /// <summary>
        /// SpeseIncasso is a Boolean forward.
        /// </summary>
        public Boolean SpeseIncasso
        {
            #region get
            get
            {
                return Entity.SpeseIncasso;
            }
            #endregion get
            #region set
            set
            {
                Entity.SpeseIncasso = value;
            }
            #endregion set
        }

        #region Telefono
        /// <summary>
        /// Backing field for Telefono, kept only in this wrapper.
        /// </summary>
        private String _Telefono;

        /// <summary>
        /// Telefono follows the same adjust, compare and notify sequence as Cellulare.
        /// </summary>
        public String Telefono
        {
            #region get
            get
            {
                return AdjustValue(_Telefono, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Telefono != value)
                {
                    SendPropertyChanging("Telefono", _Telefono, value);
                    _Telefono = value;
                    SendPropertyChanged("Telefono");
                }
            }
			#endregion set
        }
		#endregion Telefono
		
        /// <summary>
        /// TipoCF is read-only from Entity.TipoCF_Computed and hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public String TipoCF
        {
            #region get
            get
            {
                return Entity.TipoCF_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// TipoCF_1 is read-only from Entity.TipoCF_1_Computed. It is the first key of the
        /// Cd_CFStato lookup, paired with the TipoCF column of DBM.CFStato.
        /// </summary>
        [JsonIgnore]
        public String TipoCF_1
        {
            #region get
            get
            {
                return Entity.TipoCF_1_Computed;
            }
            #endregion get
        }

        /// <summary>
        /// TipoDitta is adjusted with false and 1, and checked by CK_CF_TipoDitta.
        /// </summary>
        public String TipoDitta
        {
            #region get
            get
            {
                return Entity.TipoDitta;
            }
            #endregion get
            #region set
            set
            {
                Entity.TipoDitta = value;
            }
            #endregion set
        }

        /// <summary>
        /// TipoFattura is a Byte forward.
        /// </summary>
        public Byte TipoFattura
        {
            #region get
            get
            {
                return Entity.TipoFattura;
            }
            #endregion get
            #region set
            set
            {
                Entity.TipoFattura = value;
            }
            #endregion set
        }

        /// <summary>
        /// Ts forwards a System.Data.Linq.Binary value and is not adjusted after deserialization.
        /// </summary>
        public Binary Ts
        {
            #region get
            get
            {
                return Entity.Ts;
            }
            #endregion get
            #region set
            set
            {
                Entity.Ts = value;
            }
            #endregion set
        }

        /// <summary>
        /// UE is a read-only Boolean from Entity.UE_Computed, hidden from JSON.
        /// </summary>
        [JsonIgnore]
        public Boolean UE
        {
            #region get
            get
            {
                return Entity.UE_Computed;
            }
            #endregion get
        }

        #region Url
        /// <summary>
        /// Backing field for Url, kept only in this wrapper.
        /// </summary>
        private String _Url;

        /// <summary>
        /// Url follows the same adjust, compare and notify sequence as Cellulare.
        /// </summary>
        public String Url
        {
            #region get
            get
            {
                return AdjustValue(_Url, true);
            }
            #endregion get
			#region set
            set
            {
                value = AdjustValue(value, true);

                if (_Url != value)
                {
                    SendPropertyChanging("Url", _Url, value);
                    _Url = value;
                    SendPropertyChanged("Url");
                }
            }
			#endregion set
        }
		#endregion Url
		
        #region Ext_RAAnagrafe
        /// <summary>
        /// Holds the domain wrapper, while Entity.Ext_RAAnagrafe holds the underlying DBM object.
        /// </summary>
        private RAAnagrafe _Ext_RAAnagrafe;
		
        /// <summary>
        /// The getter returns only the wrapper field, so an RAAnagrafe linked to Entity some other
        /// way is not seen here. The setter sends no change events.
        /// </summary>
        public RAAnagrafe Ext_RAAnagrafe
        {
            #region get
            get
            {
                return _Ext_RAAnagrafe;
            }
            #endregion get
			#region set
            set
            {
                _Ext_RAAnagrafe = value;
                // Writes the inner DBM object so the two sides stay paired. Assigning null clears
                // both the field and Entity.Ext_RAAnagrafe.
                Entity.Ext_RAAnagrafe = (value != null ? value.Entity : null);
            }
			#endregion set
		}
        #endregion Ext_RAAnagrafe
		
        #region Set_CFContatto
        /// <summary>
        /// Built in initialize around Entity.Set_CFContatto and later given the loaded list through
        /// Assign. The private setter means only this class replaces the set object.
        /// </summary>
        public CdmEntitySet<CFContatto, DBM.CFContatto> Set_CFContatto { get; private set; }
        #endregion Set_CFContatto

        #region Set_CFDest
        /// <summary>
        /// Built around Entity.Set_CFDest and filled by loadCFDest.
        /// </summary>
        public CdmEntitySet<CFDest, DBM.CFDest> Set_CFDest { get; private set; }
        #endregion Set_CFDest

        #region Set_CFEsenzione
        /// <summary>
        /// Built around Entity.Set_CFEsenzione and filled by loadCFEsenzione.
        /// </summary>
        public CdmEntitySet<CFEsenzione, DBM.CFEsenzione> Set_CFEsenzione { get; private set; }
        #endregion Set_CFEsenzione

        #region Set_CFPeriodoEscluso
        /// <summary>
        /// Built around Entity.Set_CFPeriodoEscluso and filled by loadCFPeriodoEscluso.
        /// </summary>
        public CdmEntitySet<CFPeriodoEscluso, DBM.CFPeriodoEscluso> Set_CFPeriodoEscluso { get; private set; }
        #endregion Set_CFPeriodoEscluso

        #region Set_CFSede
        /// <summary>
        /// Built around Entity.Set_CFSede and filled by loadCFSede.
        /// </summary>
        public CdmEntitySet<CFSede, DBM.CFSede> Set_CFSede { get; private set; }
        #endregion Set_CFSede

        #region Set_RAEnasarco
        /// <summary>
        /// Built around Entity.Set_RAEnasarco and filled by loadRAEnasarco.
        /// </summary>
        public CdmEntitySet<RAEnasarco, DBM.RAEnasarco> Set_RAEnasarco { get; private set; }
        #endregion Set_RAEnasarco

        #region Set_DmsDocument
        /// <summary>
        /// Uses the single-type-argument set, created empty and not bound to any Entity collection.
        /// It is filled only from the abstract LoadDmsDocumentEntities.
        /// </summary>
        public CdmEntitySet<DmsDocument> Set_DmsDocument { get; private set; }
        #endregion Set_DmsDocument

        #region Set_Note
        /// <summary>
        /// Also a standalone set, created empty and filled from the abstract LoadNoteEntities.
        /// </summary>
        public CdmEntitySet<Note> Set_Note { get; private set; }
        #endregion Set_Note

        #region JSON virtual methods

        /// <summary>
        /// Hook for derived classes, called at the end of the deserialization callback after every
        /// adjustment, so an override sees adjusted values. The base version does nothing.
        /// </summary>
        public virtual void OnJsonDeserialized(StreamingContext context) { }

        /// <summary>
        /// Runs after the serializer has populated the object. Each line reads a property, adjusts
        /// it and writes it back through the setter, so wrapper-held fields may fire their change
        /// events and forwarded ones go to Entity. The second argument is true except for Cd_CF,
        /// Cd_VL, Descrizione, Provvigione, Ricarica, Sconto and TipoDitta, and many codes also get
        /// a numeric argument.
        /// </summary>
        [OnDeserialized]
        internal void OnJsonDeserializedInternal(StreamingContext context)
        {
            BicCode = AdjustValue(BicCode, true, 11);
            CAP = AdjustValue(CAP, true);
            Cd_AE_Atecofin = AdjustValue(Cd_AE_Atecofin, true, 6);
            Cd_AE_NaturaGiuridica = AdjustValue(Cd_AE_NaturaGiuridica, true, 2);
            Cd_Agente_1 = AdjustValue(Cd_Agente_1, true, 3);
            Cd_Agente_2 = AdjustValue(Cd_Agente_2, true, 3);
            Cd_Aliquota = AdjustValue(Cd_Aliquota, true, 3);
            Cd_CACda = AdjustValue(Cd_CACda, true);
            Cd_CF = AdjustValue(Cd_CF, false, 7);
            Cd_CF_Fatt = AdjustValue(Cd_CF_Fatt, true, 7);
            Cd_CFClasse1 = AdjustValue(Cd_CFClasse1, true, 3);
            Cd_CFClasse2 = AdjustValue(Cd_CFClasse2, true, 3);
            Cd_CFClasse3 = AdjustValue(Cd_CFClasse3, true, 3);
            Cd_CFGruppo1 = AdjustValue(Cd_CFGruppo1, true, 3);
            Cd_CFGruppo2 = AdjustValue(Cd_CFGruppo2, true, 3);
            Cd_CFGruppo3 = AdjustValue(Cd_CFGruppo3, true, 3);
            Cd_CFSettore = AdjustValue(Cd_CFSettore, true, 3);
            Cd_CFStato = AdjustValue(Cd_CFStato, true, 3);
            Cd_CFZona = AdjustValue(Cd_CFZona, true, 3);
            Cd_CGConto_Banca = AdjustValue(Cd_CGConto_Banca, true, 12);
            Cd_CGConto_Mastro = AdjustValue(Cd_CGConto_Mastro, true, 12);
            Cd_CGConto_Merce = AdjustValue(Cd_CGConto_Merce, true, 12);
            Cd_DOPorto = AdjustValue(Cd_DOPorto, true, 3);
            Cd_DOSped = AdjustValue(Cd_DOSped, true, 3);
            Cd_DOVettore = AdjustValue(Cd_DOVettore, true, 2);
            Cd_F24Comune = AdjustValue(Cd_F24Comune, true, 4);
            Cd_IntraConsegna = AdjustValue(Cd_IntraConsegna, true, 1);
            Cd_IntraTransazione = AdjustValue(Cd_IntraTransazione, true, 2);
            Cd_IntraTrasporto = AdjustValue(Cd_IntraTrasporto, true, 1);
            Cd_LS_1 = AdjustValue(Cd_LS_1, true, 7);
            Cd_LS_2 = AdjustValue(Cd_LS_2, true, 7);
            Cd_Nazione = AdjustValue(Cd_Nazione, true, 2);
            Cd_Nazione_Destinazione = AdjustValue(Cd_Nazione_Destinazione, true, 2);
            Cd_Nazione_Origine = AdjustValue(Cd_Nazione_Origine, true, 2);
            Cd_Nazione_Provenienza = AdjustValue(Cd_Nazione_Provenienza, true, 2);
            Cd_NazioneIva = AdjustValue(Cd_NazioneIva, true, 2);
            Cd_PG = AdjustValue(Cd_PG, true, 4);
            Cd_Provincia = AdjustValue(Cd_Provincia, true, 3);
            Cd_Provincia_Destinazione = AdjustValue(Cd_Provincia_Destinazione, true, 3);
            Cd_Provincia_Origine = AdjustValue(Cd_Provincia_Origine, true, 3);
            Cd_ReverseCharge = AdjustValue(Cd_ReverseCharge, true, 3);
            Cd_SL = AdjustValue(Cd_SL, true, 10);
            Cd_VL = AdjustValue(Cd_VL, false, 3);
            // For wrapper-held strings such as Cellulare the value passes AdjustValue three times:
            // in the getter, in this explicit call, and again in the setter before the comparison.
            Cellulare = AdjustValue(Cellulare, true);
            CodiceFiscale = AdjustValue(CodiceFiscale, true);
            CodiceFPR = AdjustValue(CodiceFPR, true);
            CodiceIPA = AdjustValue(CodiceIPA, true, 6);
            Descrizione = AdjustValue(Descrizione, false);
            Email = AdjustValue(Email, true);
            Email_Amministrazione = AdjustValue(Email_Amministrazione, true);
            Email_UffAcquisti = AdjustValue(Email_UffAcquisti, true);
            Email_UffVendite = AdjustValue(Email_UffVendite, true);
            EmailPEC = AdjustValue(EmailPEC, true);
            Fax = AdjustValue(Fax, true);
            Iban = AdjustValue(Iban, true);
            Indirizzo = AdjustValue(Indirizzo, true);
            Localita = AdjustValue(Localita, true);
            Note_CF = AdjustValue(Note_CF, true);
            NRea = AdjustValue(NRea, true);
            PartitaIva = AdjustValue(PartitaIva, true);
            PersDaContattare = AdjustValue(PersDaContattare, true);
            Provvigione = AdjustValue(Provvigione, false);
            RF_Cd_Nazione = AdjustValue(RF_Cd_Nazione, true, 2);
            RF_Cognome = AdjustValue(RF_Cognome, true);
            RF_Nome = AdjustValue(RF_Nome, true);
            RF_PartitaIva = AdjustValue(RF_PartitaIva, true);
            RF_RagioneSociale = AdjustValue(RF_RagioneSociale, true);
            Ricarica = AdjustValue(Ricarica, false);
            Sconto = AdjustValue(Sconto, false);
            // The one-argument overload is used for this nullable DateTime.
            SDD_DtMandato = AdjustValue(SDD_DtMandato);
            SDD_IdMandato = AdjustValue(SDD_IdMandato, true);
            SO_Cap = AdjustValue(SO_Cap, true);
            SO_Cd_Nazione = AdjustValue(SO_Cd_Nazione, true, 2);
            SO_Cd_Provincia = AdjustValue(SO_Cd_Provincia, true, 3);
            SO_Indirizzo = AdjustValue(SO_Indirizzo, true);
            SO_Localita = AdjustValue(SO_Localita, true);
            SO_NumeroCivico = AdjustValue(SO_NumeroCivico, true);
            Telefono = AdjustValue(Telefono, true);
            TipoDitta = AdjustValue(TipoDitta, false, 1);
            Url = AdjustValue(Url, true);
            // Called last, so the hook runs on values that have already been adjusted.
            OnJsonDeserialized(context);
        }

        #endregion JSON virtual methods

        #region Entity access

        /// <summary>
        /// Typed shortcut over the base generic GetOriginalEntity, fixing its type argument to CF.
        /// </summary>
        public CF GetOriginalEntity()
        {
            return GetOriginalEntity<CF>();
        }

        /// <summary>
        /// Binds the base generic to CFBase, so a caller writes cf.GetMemberOriginalValue(x =&gt;
        /// x.Descrizione) without type arguments. The expression is passed on unchanged.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CFBase, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFBase, T>(lamdba);
        }

        /// <summary>
        /// Same CFBase binding for IsMemberModified, returning the base result as-is.
        /// </summary>
        public Boolean IsMemberModified<T>(Expression<Func<CFBase, T>> lamdba)
        {
            return base.IsMemberModified<CFBase, T>(lamdba);
        }
        #endregion Entity access

        #region Constructors

        /// <summary>
        /// Starts from a fresh DBM.CF. Entity must be set before initialize because initialize
        /// reads the entity's child collections.
        /// </summary>
        public CFBase()
        {
            Entity = new DBM.CF();
            initialize();
        }

        /// <summary>
        /// Wraps an existing DBM.CF. initialize then builds the sets around that entity's own
        /// collections rather than new ones.
        /// </summary>
        public CFBase(DBM.CF dbmEntity)
        {
            Entity = dbmEntity;
            initialize();
        }

        /// <summary>
        /// Creates the eight child sets: six wrap Entity's collections, while DmsDocument and Note
        /// start standalone. Both constructors call it; calling it again would replace every set
        /// object.
        /// </summary>
        private void initialize()
        {
            Set_CFContatto = new CdmEntitySet<CFContatto, DBM.CFContatto>(Entity.Set_CFContatto);
            Set_CFDest = new CdmEntitySet<CFDest, DBM.CFDest>(Entity.Set_CFDest);
            Set_CFEsenzione = new CdmEntitySet<CFEsenzione, DBM.CFEsenzione>(Entity.Set_CFEsenzione);
            Set_CFPeriodoEscluso = new CdmEntitySet<CFPeriodoEscluso, DBM.CFPeriodoEscluso>(Entity.Set_CFPeriodoEscluso);
            Set_CFSede = new CdmEntitySet<CFSede, DBM.CFSede>(Entity.Set_CFSede);
            Set_RAEnasarco = new CdmEntitySet<RAEnasarco, DBM.RAEnasarco>(Entity.Set_RAEnasarco);
            Set_DmsDocument = new CdmEntitySet<DmsDocument>();
            Set_Note = new CdmEntitySet<Note>();
        }
        #endregion Constructors
#endregion Public properties
#region Services virtual methods

        /// <summary>
        /// LoadChildren
        /// </summary>
        public virtual void LoadChildren(DC dc, LoadCtx loadCtx)
        {
            // Queries each child collection through its helper and hands the result to Assign, in
            // the same order that ValidateChecks and AttachToContext use later. Cd_CF must already
            // be final, because the predicate-based helpers filter on it. The method is virtual so
            // derived types can extend it.
            Set_CFContatto.Assign(loadCFContatto(dc, loadCtx));
            Set_CFDest.Assign(loadCFDest(dc, loadCtx));
            Set_CFEsenzione.Assign(loadCFEsenzione(dc, loadCtx));
            Set_CFPeriodoEscluso.Assign(loadCFPeriodoEscluso(dc, loadCtx));
            Set_CFSede.Assign(loadCFSede(dc, loadCtx));
            Set_RAEnasarco.Assign(loadRAEnasarco(dc, loadCtx));
            // Goes through the Ext_RAAnagrafe setter, so Entity's link is updated too; a null
            // result clears both sides.
            Ext_RAAnagrafe = loadRAAnagrafe(dc, loadCtx);
            // DmsDocument and Note use abstract loaders that receive no predicate, so their
            // filtering is left entirely to the derived class.
            Set_DmsDocument.Assign(loadDmsDocument(dc, loadCtx));
            Set_Note.Assign(loadNote(dc, loadCtx));
        }

        private List<DmsDocument> loadDmsDocument(DC dc, LoadCtx loadCtx)
        {
            // Forwards to the abstract loader. Unlike the predicate-based helpers, it does not
            // refresh computed properties on the results.
            return LoadDmsDocumentEntities(dc, loadCtx);
        }

        private List<Note> loadNote(DC dc, LoadCtx loadCtx)
        {
            // Forwards to the abstract Note loader, likewise without refreshing computed
            // properties.
            return LoadNoteEntities(dc, loadCtx);
        }


        #region LoadChildren helpers

        #region loadCFContatto
        private List<CFContatto> loadCFContatto(DC dc, LoadCtx loadCtx)
        {
            // The lambda captures this instance, so Cd_CF is read when the query is evaluated
            // rather than when the lambda is built. With the default loader, that happens inside
            // ToList.
            var result = LoadCFContattoEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            // Refreshes each loaded child's computed values before the list is returned. An empty
            // result skips the loop, and an empty list goes to Assign.
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Virtual query step. Overrides receive the ready-made Cd_CF predicate and choose how to
        /// use it; loadCFContatto still refreshes whatever list they return.
        /// </summary>
        protected virtual List<CFContatto> LoadCFContattoEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.CFContatto, Boolean>> where)
        {
            // Projects the matching DBM.CFContatto rows into CFContatto. ToList runs the query
            // here while dc is in use, so the caller gets a fixed list.
            return dc.Project<DBM.CFContatto, CFContatto>(where).ToList();
        }
        #endregion loadCFContatto

        #region loadCFDest
        private List<CFDest> loadCFDest(DC dc, LoadCtx loadCtx)
        {
            // Same predicate and refresh sequence as the contact loader, applied to CFDest rows.
            var result = LoadCFDestEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Default CFDest query: it projects the rows matching where and materializes them with
        /// ToList.
        /// </summary>
        protected virtual List<CFDest> LoadCFDestEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.CFDest, Boolean>> where)
        {
            return dc.Project<DBM.CFDest, CFDest>(where).ToList();
        }
        #endregion loadCFDest

        #region loadCFEsenzione
        private List<CFEsenzione> loadCFEsenzione(DC dc, LoadCtx loadCtx)
        {
            // Loads CFEsenzione children with the Cd_CF predicate and refreshes each one.
            var result = LoadCFEsenzioneEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Default CFEsenzione query; overrides may change how where is applied.
        /// </summary>
        protected virtual List<CFEsenzione> LoadCFEsenzioneEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.CFEsenzione, Boolean>> where)
        {
            return dc.Project<DBM.CFEsenzione, CFEsenzione>(where).ToList();
        }
        #endregion loadCFEsenzione

        #region loadCFPeriodoEscluso
        private List<CFPeriodoEscluso> loadCFPeriodoEscluso(DC dc, LoadCtx loadCtx)
        {
            // Loads CFPeriodoEscluso children with the Cd_CF predicate and refreshes each one.
            var result = LoadCFPeriodoEsclusoEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Default CFPeriodoEscluso query, materialized with ToList.
        /// </summary>
        protected virtual List<CFPeriodoEscluso> LoadCFPeriodoEsclusoEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.CFPeriodoEscluso, Boolean>> where)
        {
            return dc.Project<DBM.CFPeriodoEscluso, CFPeriodoEscluso>(where).ToList();
        }
        #endregion loadCFPeriodoEscluso

        #region loadCFSede
        private List<CFSede> loadCFSede(DC dc, LoadCtx loadCtx)
        {
            // Loads CFSede children with the Cd_CF predicate and refreshes each one.
            var result = LoadCFSedeEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Default CFSede query, materialized with ToList.
        /// </summary>
        protected virtual List<CFSede> LoadCFSedeEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.CFSede, Boolean>> where)
        {
            return dc.Project<DBM.CFSede, CFSede>(where).ToList();
        }
        #endregion loadCFSede

        #region loadRAEnasarco
        private List<RAEnasarco> loadRAEnasarco(DC dc, LoadCtx loadCtx)
        {
            // Loads RAEnasarco children with the Cd_CF predicate and refreshes each one.
            var result = LoadRAEnasarcoEntities(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            foreach (var childEntity in result)
            {
                childEntity.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// Default RAEnasarco query, materialized with ToList.
        /// </summary>
        protected virtual List<RAEnasarco> LoadRAEnasarcoEntities(DC dc, LoadCtx loadCtx, Expression<Func<DBM.RAEnasarco, Boolean>> where)
        {
            return dc.Project<DBM.RAEnasarco, RAEnasarco>(where).ToList();
        }
        #endregion loadRAEnasarco

        #region loadRAAnagrafe
        private RAAnagrafe loadRAAnagrafe(DC dc, LoadCtx loadCtx)
        {
            // The only single-object child. The null check is needed because the default loader
            // returns null when no row matches.
            var result = LoadRAAnagrafeEntity(dc, loadCtx, c => c.Cd_CF == Cd_CF);
            if (result != null)
            {
                result.Entity.RefreshComputedProperties();
            }
            return result;
        }


        /// <summary>
        /// FirstOrDefault keeps only the first matching row and ignores any others. No ordering is
        /// given here, so which row comes first is left to the query.
        /// </summary>
        protected virtual RAAnagrafe LoadRAAnagrafeEntity(DC dc, LoadCtx loadCtx, Expression<Func<DBM.RAAnagrafe, Boolean>> where)
        {
            return dc.Project<DBM.RAAnagrafe, RAAnagrafe>(where).FirstOrDefault();
        }
        #endregion loadRAAnagrafe

        /// <summary>
        /// Derived classes must supply these two loaders; no Cd_CF predicate is passed to them.
        /// </summary>
        protected abstract List<DmsDocument> LoadDmsDocumentEntities(DC dc, LoadCtx loadCtx);
        protected abstract List<Note> LoadNoteEntities(DC dc, LoadCtx loadCtx);


        #endregion LoadChildren helpers

        /// <summary>
        /// LoadValidationEntities
        /// </summary>
        public static dynamic LoadValidationEntities(List<CF> entities)
        {
            // Returns an ExpandoObject as dynamic, with one member per checked field, read by
            // callers as result.Cd_Agente_1 and so on; every block assigns unconditionally, so all
            // 43 members are always present. Each lookup opens its own read-only context with
            // DBM.DC.CreateRo(false), which the using block disposes before the next one opens. If
            // a lookup throws, its context is still disposed and the exception leaves the method,
            // so no partial object is returned.
            dynamic messages = new System.Dynamic.ExpandoObject();
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The first string lists CF members and the second lists columns of the target
                // table. In every call here, the target list starts with the key columns in the
                // same order as the source list, followed by display columns such as Descrizione.
                messages.Cd_AE_NaturaGiuridica = dc.GetValidationEntities<CF, DBM.AE_NaturaGiuridica>(entities, "Cd_AE_NaturaGiuridica", "Cd_AE_NaturaGiuridica,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The member on messages is named after the CF field (Cd_Agente_1), not after the
                // target column (Cd_Agente).
                messages.Cd_Agente_1 = dc.GetValidationEntities<CF, DBM.Agente>(entities, "Cd_Agente_1", "Cd_Agente,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Agente_2 = dc.GetValidationEntities<CF, DBM.Agente>(entities, "Cd_Agente_2", "Cd_Agente,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Aliquota = dc.GetValidationEntities<CF, DBM.Aliquota>(entities, "Cd_Aliquota", "Cd_Aliquota,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CACda = dc.GetValidationEntities<CF, DBM.CACda>(entities, "Cd_CACda", "Cd_CACda,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Looks up CF against CF itself: Cd_CF_Fatt is paired with the Cd_CF column.
                messages.Cd_CF_Fatt = dc.GetValidationEntities<CF, DBM.CF>(entities, "Cd_CF_Fatt", "Cd_CF,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFClasse1 = dc.GetValidationEntities<CF, DBM.CFClasse1>(entities, "Cd_CFClasse1", "Cd_CFClasse1,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Composite key: two source fields are paired with two target columns, and the
                // member takes the name of the last key.
                messages.Cd_CFClasse2 = dc.GetValidationEntities<CF, DBM.CFClasse2>(entities, "Cd_CFClasse1,Cd_CFClasse2", "Cd_CFClasse1,Cd_CFClasse2,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFClasse3 = dc.GetValidationEntities<CF, DBM.CFClasse3>(entities, "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFGruppo1 = dc.GetValidationEntities<CF, DBM.CFGruppo1>(entities, "Cd_CFGruppo1", "Cd_CFGruppo1,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFGruppo2 = dc.GetValidationEntities<CF, DBM.CFGruppo2>(entities, "Cd_CFGruppo1,Cd_CFGruppo2", "Cd_CFGruppo1,Cd_CFGruppo2,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFGruppo3 = dc.GetValidationEntities<CF, DBM.CFGruppo3>(entities, "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", "Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFSettore = dc.GetValidationEntities<CF, DBM.CFSettore>(entities, "Cd_CFSettore", "Cd_CFSettore,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The source and target names differ here: TipoCF_1 is paired with TipoCF, and
                // Cd_CFStato with Cd_CFStato.
                messages.Cd_CFStato = dc.GetValidationEntities<CF, DBM.CFStato>(entities, "TipoCF_1,Cd_CFStato", "TipoCF,Cd_CFStato,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CFZona = dc.GetValidationEntities<CF, DBM.CFZona>(entities, "Cd_CFZona", "Cd_CFZona,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The three CGConto fields each run the same DBM.CGConto lookup against its
                // Cd_CGConto column.
                messages.Cd_CGConto_Banca = dc.GetValidationEntities<CF, DBM.CGConto>(entities, "Cd_CGConto_Banca", "Cd_CGConto,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CGConto_Mastro = dc.GetValidationEntities<CF, DBM.CGConto>(entities, "Cd_CGConto_Mastro", "Cd_CGConto,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_CGConto_Merce = dc.GetValidationEntities<CF, DBM.CGConto>(entities, "Cd_CGConto_Merce", "Cd_CGConto,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_DOPorto = dc.GetValidationEntities<CF, DBM.DOPorto>(entities, "Cd_DOPorto", "Cd_DOPorto,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_DOSped = dc.GetValidationEntities<CF, DBM.DOSped>(entities, "Cd_DOSped", "Cd_DOSped,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_DOVettore = dc.GetValidationEntities<CF, DBM.DOVettore>(entities, "Cd_DOVettore", "Cd_DOVettore,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_F24Comune = dc.GetValidationEntities<CF, DBM.F24Comune>(entities, "Cd_F24Comune", "Cd_F24Comune,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_IntraConsegna = dc.GetValidationEntities<CF, DBM.IntraConsegna>(entities, "Cd_IntraConsegna", "Cd_IntraConsegna,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_IntraTransazione = dc.GetValidationEntities<CF, DBM.IntraTransazione>(entities, "Cd_IntraTransazione", "Cd_IntraTransazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_IntraTrasporto = dc.GetValidationEntities<CF, DBM.IntraTrasporto>(entities, "Cd_IntraTrasporto", "Cd_IntraTrasporto,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_LS_1 = dc.GetValidationEntities<CF, DBM.LS>(entities, "Cd_LS_1", "Cd_LS,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_LS_2 = dc.GetValidationEntities<CF, DBM.LS>(entities, "Cd_LS_2", "Cd_LS,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Nazione = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Nazione_Destinazione = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "Cd_Nazione_Destinazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Nazione_Origine = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "Cd_Nazione_Origine", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Nazione_Provenienza = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "Cd_Nazione_Provenienza", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_NazioneIva = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "Cd_NazioneIva", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_PG = dc.GetValidationEntities<CF, DBM.PG>(entities, "Cd_PG", "Cd_PG,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Province lookups pass the nation and province fields together. The
                // _Destinazione, _Origine and SO_ variants below pair their own nation field with
                // the same Cd_Nazione column.
                messages.Cd_Provincia = dc.GetValidationEntities<CF, DBM.Provincia>(entities, "Cd_Nazione,Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Provincia_Destinazione = dc.GetValidationEntities<CF, DBM.Provincia>(entities, "Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_Provincia_Origine = dc.GetValidationEntities<CF, DBM.Provincia>(entities, "Cd_Nazione_Origine,Cd_Provincia_Origine", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Only the key column is requested here, with no Descrizione.
                messages.Cd_ReverseCharge = dc.GetValidationEntities<CF, DBM.ReverseCharge>(entities, "Cd_ReverseCharge", "Cd_ReverseCharge");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.Cd_SL = dc.GetValidationEntities<CF, DBM.SL>(entities, "Cd_SL", "Cd_SL,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The VL lookup also returns Simbolo.
                messages.Cd_VL = dc.GetValidationEntities<CF, DBM.VL>(entities, "Cd_VL", "Cd_VL,Descrizione,Simbolo");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // Id_Lingua is the only non-string field looked up here.
                messages.Id_Lingua = dc.GetValidationEntities<CF, DBM.Lingua>(entities, "Id_Lingua", "Id_Lingua,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.RF_Cd_Nazione = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "RF_Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                messages.SO_Cd_Nazione = dc.GetValidationEntities<CF, DBM.Nazione>(entities, "SO_Cd_Nazione", "Cd_Nazione,Descrizione");
            }
            using (var dc = DBM.DC.CreateRo(false))
            {
                // The registered-office province is paired with SO_Cd_Nazione, not with the main
                // Cd_Nazione.
                messages.SO_Cd_Provincia = dc.GetValidationEntities<CF, DBM.Provincia>(entities, "SO_Cd_Nazione,SO_Cd_Provincia", "Cd_Nazione,Cd_Provincia,Descrizione");
            }
            
            return messages;
        }


        public virtual List<String> ValidateChecks(List<String> messages, SaveCtx saveCtx)
        {
            // A null list is replaced with a new one. The same list object is then passed to every
            // check and every child, and it is returned at the end.
            messages = messages ?? new List<String>();
            // The entity's own CK_CF_* checks run first, in fixed order, each appending to
            // messages; the children are validated afterwards.
            Entity.ValidateCheck_CK_CF_Cd_Agente_1(messages);
            Entity.ValidateCheck_CK_CF_Cd_Agente_2(messages);
            Entity.ValidateCheck_CK_CF_Cd_CF(messages);
            Entity.ValidateCheck_CK_CF_Cd_CFClasse123(messages);
            Entity.ValidateCheck_CK_CF_Cd_CFGruppo123(messages);
            Entity.ValidateCheck_CK_CF_Cd_LS_2(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Destinazione(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Destinazione_Cd_Provincia_Destinazione(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Origine(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Origine_Cd_Provincia_Origine(messages);
            Entity.ValidateCheck_CK_CF_Cd_Nazione_Provenienza(messages);
            Entity.ValidateCheck_CK_CF_Cd_Provincia(messages);
            Entity.ValidateCheck_CK_CF_Cd_Provincia_Destinazione(messages);
            Entity.ValidateCheck_CK_CF_Cd_Provincia_Origine(messages);
            Entity.ValidateCheck_CK_CF_CodiceFPR(messages);
            Entity.ValidateCheck_CK_CF_CodiceIPA(messages);
            Entity.ValidateCheck_CK_CF_CodiceIPA_CodiceFPR(messages);
            Entity.ValidateCheck_CK_CF_Condominio(messages);
            Entity.ValidateCheck_CK_CF_ConsumatoreFinale(messages);
            Entity.ValidateCheck_CK_CF_Fido(messages);
            Entity.ValidateCheck_CK_CF_Id_Lingua(messages);
            Entity.ValidateCheck_CK_CF_IvaSplit_IvaSospesa(messages);
            Entity.ValidateCheck_CK_CF_PdRule1(messages);
            Entity.ValidateCheck_CK_CF_Provvigione(messages);
            Entity.ValidateCheck_CK_CF_ScGiornoFisso1(messages);
            Entity.ValidateCheck_CK_CF_ScGiornoFisso2(messages);
            Entity.ValidateCheck_CK_CF_ScGiornoFisso3(messages);
            Entity.ValidateCheck_CK_CF_Sconto(messages);
            Entity.ValidateCheck_CK_CF_TipoDitta(messages);
            // Each child receives the shared list. The children's return values are discarded, so
            // only what they add to the passed list survives.
            foreach (var child in Set_CFContatto)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_CFDest)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_CFEsenzione)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_CFPeriodoEscluso)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_CFSede)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_RAEnasarco)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            // The single RAAnagrafe child is validated only when one is attached.
            if (Ext_RAAnagrafe != null)
            {
                Ext_RAAnagrafe.ValidateChecks(messages, saveCtx);
            }
            // DmsDocument and Note children are validated last, matching their order in
            // LoadChildren.
            foreach (var child in Set_DmsDocument)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            foreach (var child in Set_Note)
            {
                child.ValidateChecks(messages, saveCtx);
            }
            // Returns the same list object it received, or the new one created when none was
            // passed.
            return messages;
        }

        public virtual void AttachToContext(DBM.DC rwDc, SaveCtx saveCtx)
        {
            // The parent entity is attached first, with false as its flag, and the children follow
            // in the LoadChildren order. saveCtx goes only to the children.
            Entity.AttachToContext(rwDc, false);
            foreach (var child in Set_CFContatto)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_CFDest)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_CFEsenzione)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_CFPeriodoEscluso)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_CFSede)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_RAEnasarco)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            // RAAnagrafe is attached only when set, matching the null guard in ValidateChecks.
            if (Ext_RAAnagrafe != null)
            {
                Ext_RAAnagrafe.AttachToContext(rwDc, saveCtx);
            }
            // DmsDocument and Note are attached last, after all the DBM-backed children.
            foreach (var child in Set_DmsDocument)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
            foreach (var child in Set_Note)
            {
                child.AttachToContext(rwDc, saveCtx);
            }
        }

#endregion Services virtual methods
    }
}
