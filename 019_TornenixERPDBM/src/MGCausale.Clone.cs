/*
 * Builds a new MGCausale from this instance's backing fields, optionally overriding some of them
 * by name. When no dictionary is passed, Clone copies every listed field verbatim. When one is
 * passed, each field is looked up under its name without the leading underscore, and this
 * instance's value is used when the key is missing. In that branch many values pass through the
 * inherited AdjustValue with per-field arguments before being stored, while the flags, the
 * s-suffixed fields, the Id_MGMovDes ids, the VisMag and Fix fields and Ts are stored as found.
 * Both branches assign the same fields in the same order, and every assignment targets the new
 * instance.
 */
using Tornenix.DBM;
using Tornenix.Extensions;
using System.Collections.Generic;

namespace Tornenix.ERP.DBM
{
    public partial class MGCausale : DbmEntity
    {
        /// <summary>
        /// Returns a new instance and leaves this one in place as the source. A null changes
        /// argument, which is also the default, selects the verbatim copy. Any non-null dictionary,
        /// even an empty one, selects the lookup branch. So an empty dictionary is not the same as
        /// passing nothing: fields such as _Descrizione still go through AdjustValue with their
        /// current values there. Entries whose keys match no field are ignored, because each field
        /// looks up only its own key.
        /// </summary>
        public MGCausale Clone(Dictionary<string, object> changes = null)
        {
            // The parameterless constructor supplies the starting state. Only the underscore
            // fields assigned in the branches below are carried over, so any other state of the
            // new object, including anything held by DbmEntity, stays as that constructor leaves
            // it.
            MGCausale cloned = new MGCausale();
            // The null test picks the branch that never touches changes. A caller with nothing to
            // override gets a plain field-by-field copy with no AdjustValue calls at all.
            if (changes == null)
            {
                // Plain copy branch: each assignment reads the current field and stores it
                // unaltered in the clone, so the clone matches whatever this instance holds. The
                // field list here must stay in step with the list in the else branch. A field
                // added to one list and not the other would be copied in one mode and left at its
                // constructor value in the other.
                cloned._Cd_MGCausale = _Cd_MGCausale;
                cloned._ACCarQA = _ACCarQA;
                // Fields come in pairs such as _ACCarQA and _ACCarQAs. The plain member and its
                // s-suffixed partner are copied independently, and nothing in this method relates
                // one to the other.
                cloned._ACCarQAs = _ACCarQAs;
                cloned._ACCarQP = _ACCarQP;
                cloned._ACCarQPs = _ACCarQPs;
                cloned._ACCarQs = _ACCarQs;
                cloned._ACCarQT = _ACCarQT;
                cloned._ACCarQTs = _ACCarQTs;
                cloned._ACCarVA = _ACCarVA;
                cloned._ACCarVAs = _ACCarVAs;
                cloned._ACCarVP = _ACCarVP;
                cloned._ACCarVPs = _ACCarVPs;
                cloned._ACCarVT = _ACCarVT;
                cloned._ACCarVTs = _ACCarVTs;
                // The flag fields sit between the numbered groups, and they are copied the same
                // way as the groups on either side.
                cloned._ACFlag = _ACFlag;
                cloned._ACImpQ = _ACImpQ;
                cloned._ACImpQs = _ACImpQs;
                cloned._ACOrdQ = _ACOrdQ;
                cloned._ACOrdQs = _ACOrdQs;
                cloned._ACRetQ = _ACRetQ;
                cloned._ACRetQs = _ACRetQs;
                cloned._ACRetV = _ACRetV;
                cloned._ACRetVs = _ACRetVs;
                cloned._ACScaQP = _ACScaQP;
                cloned._ACScaQPs = _ACScaQPs;
                cloned._ACScaQs = _ACScaQs;
                cloned._ACScaQT = _ACScaQT;
                cloned._ACScaQTs = _ACScaQTs;
                cloned._ACScaQV = _ACScaQV;
                cloned._ACScaQVs = _ACScaQVs;
                cloned._ACScaVP = _ACScaVP;
                cloned._ACScaVPs = _ACScaVPs;
                cloned._ACScaVT = _ACScaVT;
                cloned._ACScaVTs = _ACScaVTs;
                cloned._ACScaVV = _ACScaVV;
                cloned._ACScaVVs = _ACScaVVs;
                cloned._ACVisMag = _ACVisMag;
                // The AP group mirrors the AC group above member for member, so a field added to
                // one group usually has a counterpart to add in the others.
                cloned._APCarQA = _APCarQA;
                cloned._APCarQAs = _APCarQAs;
                cloned._APCarQP = _APCarQP;
                cloned._APCarQPs = _APCarQPs;
                cloned._APCarQs = _APCarQs;
                cloned._APCarQT = _APCarQT;
                cloned._APCarQTs = _APCarQTs;
                cloned._APCarVA = _APCarVA;
                cloned._APCarVAs = _APCarVAs;
                cloned._APCarVP = _APCarVP;
                cloned._APCarVPs = _APCarVPs;
                cloned._APCarVT = _APCarVT;
                cloned._APCarVTs = _APCarVTs;
                cloned._APFlag = _APFlag;
                cloned._APImpQ = _APImpQ;
                cloned._APImpQs = _APImpQs;
                cloned._APOrdQ = _APOrdQ;
                cloned._APOrdQs = _APOrdQs;
                cloned._APRetQ = _APRetQ;
                cloned._APRetQs = _APRetQs;
                cloned._APRetV = _APRetV;
                cloned._APRetVs = _APRetVs;
                cloned._APScaQP = _APScaQP;
                cloned._APScaQPs = _APScaQPs;
                cloned._APScaQs = _APScaQs;
                cloned._APScaQT = _APScaQT;
                cloned._APScaQTs = _APScaQTs;
                cloned._APScaQV = _APScaQV;
                cloned._APScaQVs = _APScaQVs;
                cloned._APScaVP = _APScaVP;
                cloned._APScaVPs = _APScaVPs;
                cloned._APScaVT = _APScaVT;
                cloned._APScaVTs = _APScaVTs;
                cloned._APScaVV = _APScaVV;
                cloned._APScaVVs = _APScaVVs;
                cloned._APVisMag = _APVisMag;
                // _Cd_MG_A and _Cd_MG_P are copied like the rest here. In the else branch they are
                // handled differently, as the only fields given true as the second AdjustValue
                // argument.
                cloned._Cd_MG_A = _Cd_MG_A;
                cloned._Cd_MG_P = _Cd_MG_P;
                cloned._CFlag = _CFlag;
                cloned._CSFlag = _CSFlag;
                cloned._Descrizione = _Descrizione;
                // The four _Id_MGMovDes fields are copied straight through in both branches, and
                // nothing in this method checks them against any other field.
                cloned._Id_MGMovDes_AC = _Id_MGMovDes_AC;
                cloned._Id_MGMovDes_AP = _Id_MGMovDes_AP;
                cloned._Id_MGMovDes_PC = _Id_MGMovDes_PC;
                cloned._Id_MGMovDes_PP = _Id_MGMovDes_PP;
                cloned._MagAFlag = _MagAFlag;
                cloned._MagPFlag = _MagPFlag;
                cloned._OIFlag = _OIFlag;
                cloned._PCCarQA = _PCCarQA;
                cloned._PCCarQAs = _PCCarQAs;
                cloned._PCCarQP = _PCCarQP;
                cloned._PCCarQPs = _PCCarQPs;
                cloned._PCCarQs = _PCCarQs;
                cloned._PCCarQT = _PCCarQT;
                cloned._PCCarQTs = _PCCarQTs;
                cloned._PCCarVA = _PCCarVA;
                cloned._PCCarVAs = _PCCarVAs;
                cloned._PCCarVP = _PCCarVP;
                cloned._PCCarVPs = _PCCarVPs;
                cloned._PCCarVT = _PCCarVT;
                cloned._PCCarVTs = _PCCarVTs;
                cloned._PCFlag = _PCFlag;
                cloned._PCImpQ = _PCImpQ;
                cloned._PCImpQs = _PCImpQs;
                cloned._PCOrdQ = _PCOrdQ;
                cloned._PCOrdQs = _PCOrdQs;
                cloned._PCRetQ = _PCRetQ;
                cloned._PCRetQs = _PCRetQs;
                cloned._PCRetV = _PCRetV;
                cloned._PCRetVs = _PCRetVs;
                cloned._PCScaQP = _PCScaQP;
                cloned._PCScaQPs = _PCScaQPs;
                cloned._PCScaQs = _PCScaQs;
                cloned._PCScaQT = _PCScaQT;
                cloned._PCScaQTs = _PCScaQTs;
                cloned._PCScaQV = _PCScaQV;
                cloned._PCScaQVs = _PCScaQVs;
                cloned._PCScaVP = _PCScaVP;
                cloned._PCScaVPs = _PCScaVPs;
                cloned._PCScaVT = _PCScaVT;
                cloned._PCScaVTs = _PCScaVTs;
                cloned._PCScaVV = _PCScaVV;
                cloned._PCScaVVs = _PCScaVVs;
                cloned._PCVisMag = _PCVisMag;
                cloned._PFlag = _PFlag;
                cloned._PPCarQA = _PPCarQA;
                cloned._PPCarQAs = _PPCarQAs;
                cloned._PPCarQP = _PPCarQP;
                cloned._PPCarQPs = _PPCarQPs;
                cloned._PPCarQs = _PPCarQs;
                cloned._PPCarQT = _PPCarQT;
                cloned._PPCarQTs = _PPCarQTs;
                cloned._PPCarVA = _PPCarVA;
                cloned._PPCarVAs = _PPCarVAs;
                cloned._PPCarVP = _PPCarVP;
                cloned._PPCarVPs = _PPCarVPs;
                cloned._PPCarVT = _PPCarVT;
                cloned._PPCarVTs = _PPCarVTs;
                cloned._PPFlag = _PPFlag;
                cloned._PPImpQ = _PPImpQ;
                cloned._PPImpQs = _PPImpQs;
                cloned._PPOrdQ = _PPOrdQ;
                cloned._PPOrdQs = _PPOrdQs;
                cloned._PPRetQ = _PPRetQ;
                cloned._PPRetQs = _PPRetQs;
                cloned._PPRetV = _PPRetV;
                cloned._PPRetVs = _PPRetVs;
                cloned._PPScaQP = _PPScaQP;
                cloned._PPScaQPs = _PPScaQPs;
                cloned._PPScaQs = _PPScaQs;
                cloned._PPScaQT = _PPScaQT;
                cloned._PPScaQTs = _PPScaQTs;
                cloned._PPScaQV = _PPScaQV;
                cloned._PPScaQVs = _PPScaQVs;
                cloned._PPScaVP = _PPScaVP;
                cloned._PPScaVPs = _PPScaVPs;
                cloned._PPScaVT = _PPScaVT;
                cloned._PPScaVTs = _PPScaVTs;
                cloned._PPScaVV = _PPScaVV;
                cloned._PPScaVVs = _PPScaVVs;
                cloned._PPVisMag = _PPVisMag;
                cloned._PRFlag = _PRFlag;
                cloned._REFlag = _REFlag;
                cloned._TRFlag = _TRFlag;
                // _UIMagAFix and _UIMagPFix are plain copies here and in the lookup branch alike.
                cloned._UIMagAFix = _UIMagAFix;
                cloned._UIMagPFix = _UIMagPFix;
                // _Ts is the last field in both branches. The clone carries the same value as the
                // source unless changes supplies a Ts entry.
                cloned._Ts = _Ts;
            }
            else
            {
                // Lookup branch: every field reads the entry keyed by its name without the
                // underscore, e.g. "Cd_MGCausale" for _Cd_MGCausale, and uses this instance's
                // value when that key is absent. Keys are matched by the dictionary's own
                // comparer. With the default ordinal comparer, "cd_mgcausale" would not match and
                // the current value would be kept. This field is then passed to AdjustValue with
                // false and 3, the only field given 3.
                cloned._Cd_MGCausale = AdjustValue(changes.GetValueOrDefault("Cd_MGCausale", _Cd_MGCausale), false, 3);
                // The Car, Imp, Ord, Ret and Sca fields without a trailing s all go through
                // AdjustValue with false and 1. This happens even when the key is missing, because
                // the fallback value itself is handed to AdjustValue. So an unchanged field can
                // come out different from the source whenever AdjustValue alters what it receives.
                cloned._ACCarQA = AdjustValue(changes.GetValueOrDefault("ACCarQA", _ACCarQA), false, 1);
                // Each s-suffixed partner is stored exactly as looked up, without AdjustValue. For
                // example, supplying only ACCarQA in changes leaves _ACCarQAs at the source value,
                // and no check ties the two together.
                cloned._ACCarQAs = changes.GetValueOrDefault("ACCarQAs", _ACCarQAs);
                cloned._ACCarQP = AdjustValue(changes.GetValueOrDefault("ACCarQP", _ACCarQP), false, 1);
                cloned._ACCarQPs = changes.GetValueOrDefault("ACCarQPs", _ACCarQPs);
                cloned._ACCarQs = changes.GetValueOrDefault("ACCarQs", _ACCarQs);
                cloned._ACCarQT = AdjustValue(changes.GetValueOrDefault("ACCarQT", _ACCarQT), false, 1);
                cloned._ACCarQTs = changes.GetValueOrDefault("ACCarQTs", _ACCarQTs);
                cloned._ACCarVA = AdjustValue(changes.GetValueOrDefault("ACCarVA", _ACCarVA), false, 1);
                cloned._ACCarVAs = changes.GetValueOrDefault("ACCarVAs", _ACCarVAs);
                cloned._ACCarVP = AdjustValue(changes.GetValueOrDefault("ACCarVP", _ACCarVP), false, 1);
                cloned._ACCarVPs = changes.GetValueOrDefault("ACCarVPs", _ACCarVPs);
                cloned._ACCarVT = AdjustValue(changes.GetValueOrDefault("ACCarVT", _ACCarVT), false, 1);
                cloned._ACCarVTs = changes.GetValueOrDefault("ACCarVTs", _ACCarVTs);
                // Flag fields are stored as found. For example, changes holding only ACFlag mapped
                // to a value v gives cloned._ACFlag = v. Every other field comes from this
                // instance, and the AdjustValue calls are still made on the fields that use them.
                cloned._ACFlag = changes.GetValueOrDefault("ACFlag", _ACFlag);
                cloned._ACImpQ = AdjustValue(changes.GetValueOrDefault("ACImpQ", _ACImpQ), false, 1);
                cloned._ACImpQs = changes.GetValueOrDefault("ACImpQs", _ACImpQs);
                cloned._ACOrdQ = AdjustValue(changes.GetValueOrDefault("ACOrdQ", _ACOrdQ), false, 1);
                cloned._ACOrdQs = changes.GetValueOrDefault("ACOrdQs", _ACOrdQs);
                cloned._ACRetQ = AdjustValue(changes.GetValueOrDefault("ACRetQ", _ACRetQ), false, 1);
                cloned._ACRetQs = changes.GetValueOrDefault("ACRetQs", _ACRetQs);
                cloned._ACRetV = AdjustValue(changes.GetValueOrDefault("ACRetV", _ACRetV), false, 1);
                cloned._ACRetVs = changes.GetValueOrDefault("ACRetVs", _ACRetVs);
                cloned._ACScaQP = AdjustValue(changes.GetValueOrDefault("ACScaQP", _ACScaQP), false, 1);
                cloned._ACScaQPs = changes.GetValueOrDefault("ACScaQPs", _ACScaQPs);
                cloned._ACScaQs = changes.GetValueOrDefault("ACScaQs", _ACScaQs);
                cloned._ACScaQT = AdjustValue(changes.GetValueOrDefault("ACScaQT", _ACScaQT), false, 1);
                cloned._ACScaQTs = changes.GetValueOrDefault("ACScaQTs", _ACScaQTs);
                cloned._ACScaQV = AdjustValue(changes.GetValueOrDefault("ACScaQV", _ACScaQV), false, 1);
                cloned._ACScaQVs = changes.GetValueOrDefault("ACScaQVs", _ACScaQVs);
                cloned._ACScaVP = AdjustValue(changes.GetValueOrDefault("ACScaVP", _ACScaVP), false, 1);
                cloned._ACScaVPs = changes.GetValueOrDefault("ACScaVPs", _ACScaVPs);
                cloned._ACScaVT = AdjustValue(changes.GetValueOrDefault("ACScaVT", _ACScaVT), false, 1);
                cloned._ACScaVTs = changes.GetValueOrDefault("ACScaVTs", _ACScaVTs);
                cloned._ACScaVV = AdjustValue(changes.GetValueOrDefault("ACScaVV", _ACScaVV), false, 1);
                cloned._ACScaVVs = changes.GetValueOrDefault("ACScaVVs", _ACScaVVs);
                // _ACVisMag, like the other VisMag fields, takes the looked-up value with no
                // AdjustValue call.
                cloned._ACVisMag = changes.GetValueOrDefault("ACVisMag", _ACVisMag);
                // The AP group repeats the AC pattern key for key: the same suffixes, the same
                // AdjustValue arguments, and the same s-suffixed and flag fields left unadjusted.
                cloned._APCarQA = AdjustValue(changes.GetValueOrDefault("APCarQA", _APCarQA), false, 1);
                cloned._APCarQAs = changes.GetValueOrDefault("APCarQAs", _APCarQAs);
                cloned._APCarQP = AdjustValue(changes.GetValueOrDefault("APCarQP", _APCarQP), false, 1);
                cloned._APCarQPs = changes.GetValueOrDefault("APCarQPs", _APCarQPs);
                cloned._APCarQs = changes.GetValueOrDefault("APCarQs", _APCarQs);
                cloned._APCarQT = AdjustValue(changes.GetValueOrDefault("APCarQT", _APCarQT), false, 1);
                cloned._APCarQTs = changes.GetValueOrDefault("APCarQTs", _APCarQTs);
                cloned._APCarVA = AdjustValue(changes.GetValueOrDefault("APCarVA", _APCarVA), false, 1);
                cloned._APCarVAs = changes.GetValueOrDefault("APCarVAs", _APCarVAs);
                cloned._APCarVP = AdjustValue(changes.GetValueOrDefault("APCarVP", _APCarVP), false, 1);
                cloned._APCarVPs = changes.GetValueOrDefault("APCarVPs", _APCarVPs);
                cloned._APCarVT = AdjustValue(changes.GetValueOrDefault("APCarVT", _APCarVT), false, 1);
                cloned._APCarVTs = changes.GetValueOrDefault("APCarVTs", _APCarVTs);
                cloned._APFlag = changes.GetValueOrDefault("APFlag", _APFlag);
                cloned._APImpQ = AdjustValue(changes.GetValueOrDefault("APImpQ", _APImpQ), false, 1);
                cloned._APImpQs = changes.GetValueOrDefault("APImpQs", _APImpQs);
                cloned._APOrdQ = AdjustValue(changes.GetValueOrDefault("APOrdQ", _APOrdQ), false, 1);
                cloned._APOrdQs = changes.GetValueOrDefault("APOrdQs", _APOrdQs);
                cloned._APRetQ = AdjustValue(changes.GetValueOrDefault("APRetQ", _APRetQ), false, 1);
                cloned._APRetQs = changes.GetValueOrDefault("APRetQs", _APRetQs);
                cloned._APRetV = AdjustValue(changes.GetValueOrDefault("APRetV", _APRetV), false, 1);
                cloned._APRetVs = changes.GetValueOrDefault("APRetVs", _APRetVs);
                cloned._APScaQP = AdjustValue(changes.GetValueOrDefault("APScaQP", _APScaQP), false, 1);
                cloned._APScaQPs = changes.GetValueOrDefault("APScaQPs", _APScaQPs);
                cloned._APScaQs = changes.GetValueOrDefault("APScaQs", _APScaQs);
                cloned._APScaQT = AdjustValue(changes.GetValueOrDefault("APScaQT", _APScaQT), false, 1);
                cloned._APScaQTs = changes.GetValueOrDefault("APScaQTs", _APScaQTs);
                cloned._APScaQV = AdjustValue(changes.GetValueOrDefault("APScaQV", _APScaQV), false, 1);
                cloned._APScaQVs = changes.GetValueOrDefault("APScaQVs", _APScaQVs);
                cloned._APScaVP = AdjustValue(changes.GetValueOrDefault("APScaVP", _APScaVP), false, 1);
                cloned._APScaVPs = changes.GetValueOrDefault("APScaVPs", _APScaVPs);
                cloned._APScaVT = AdjustValue(changes.GetValueOrDefault("APScaVT", _APScaVT), false, 1);
                cloned._APScaVTs = changes.GetValueOrDefault("APScaVTs", _APScaVTs);
                cloned._APScaVV = AdjustValue(changes.GetValueOrDefault("APScaVV", _APScaVV), false, 1);
                cloned._APScaVVs = changes.GetValueOrDefault("APScaVVs", _APScaVVs);
                cloned._APVisMag = changes.GetValueOrDefault("APVisMag", _APVisMag);
                // _Cd_MG_A and _Cd_MG_P are the only fields passed to AdjustValue with true and 5.
                // The lookup itself is the same as for every other field, so the arguments are the
                // only difference in how they are treated.
                cloned._Cd_MG_A = AdjustValue(changes.GetValueOrDefault("Cd_MG_A", _Cd_MG_A), true, 5);
                cloned._Cd_MG_P = AdjustValue(changes.GetValueOrDefault("Cd_MG_P", _Cd_MG_P), true, 5);
                cloned._CFlag = changes.GetValueOrDefault("CFlag", _CFlag);
                cloned._CSFlag = changes.GetValueOrDefault("CSFlag", _CSFlag);
                // _Descrizione is the only field that calls AdjustValue with two arguments, so its
                // third parameter takes whatever default AdjustValue declares.
                cloned._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), false);
                // The ids are taken from changes as given, and an override to one of the four does
                // not affect the other three.
                cloned._Id_MGMovDes_AC = changes.GetValueOrDefault("Id_MGMovDes_AC", _Id_MGMovDes_AC);
                cloned._Id_MGMovDes_AP = changes.GetValueOrDefault("Id_MGMovDes_AP", _Id_MGMovDes_AP);
                cloned._Id_MGMovDes_PC = changes.GetValueOrDefault("Id_MGMovDes_PC", _Id_MGMovDes_PC);
                cloned._Id_MGMovDes_PP = changes.GetValueOrDefault("Id_MGMovDes_PP", _Id_MGMovDes_PP);
                // _MagAFlag and _MagPFlag are stored as found, with no AdjustValue call, like the
                // other flags.
                cloned._MagAFlag = changes.GetValueOrDefault("MagAFlag", _MagAFlag);
                cloned._MagPFlag = changes.GetValueOrDefault("MagPFlag", _MagPFlag);
                cloned._OIFlag = changes.GetValueOrDefault("OIFlag", _OIFlag);
                // The PC group follows the AC and AP pattern: false and 1 for the plain members,
                // and direct storage for the s-suffixed ones and _PCFlag.
                cloned._PCCarQA = AdjustValue(changes.GetValueOrDefault("PCCarQA", _PCCarQA), false, 1);
                cloned._PCCarQAs = changes.GetValueOrDefault("PCCarQAs", _PCCarQAs);
                cloned._PCCarQP = AdjustValue(changes.GetValueOrDefault("PCCarQP", _PCCarQP), false, 1);
                cloned._PCCarQPs = changes.GetValueOrDefault("PCCarQPs", _PCCarQPs);
                cloned._PCCarQs = changes.GetValueOrDefault("PCCarQs", _PCCarQs);
                cloned._PCCarQT = AdjustValue(changes.GetValueOrDefault("PCCarQT", _PCCarQT), false, 1);
                cloned._PCCarQTs = changes.GetValueOrDefault("PCCarQTs", _PCCarQTs);
                cloned._PCCarVA = AdjustValue(changes.GetValueOrDefault("PCCarVA", _PCCarVA), false, 1);
                cloned._PCCarVAs = changes.GetValueOrDefault("PCCarVAs", _PCCarVAs);
                cloned._PCCarVP = AdjustValue(changes.GetValueOrDefault("PCCarVP", _PCCarVP), false, 1);
                cloned._PCCarVPs = changes.GetValueOrDefault("PCCarVPs", _PCCarVPs);
                cloned._PCCarVT = AdjustValue(changes.GetValueOrDefault("PCCarVT", _PCCarVT), false, 1);
                cloned._PCCarVTs = changes.GetValueOrDefault("PCCarVTs", _PCCarVTs);
                cloned._PCFlag = changes.GetValueOrDefault("PCFlag", _PCFlag);
                cloned._PCImpQ = AdjustValue(changes.GetValueOrDefault("PCImpQ", _PCImpQ), false, 1);
                cloned._PCImpQs = changes.GetValueOrDefault("PCImpQs", _PCImpQs);
                cloned._PCOrdQ = AdjustValue(changes.GetValueOrDefault("PCOrdQ", _PCOrdQ), false, 1);
                cloned._PCOrdQs = changes.GetValueOrDefault("PCOrdQs", _PCOrdQs);
                cloned._PCRetQ = AdjustValue(changes.GetValueOrDefault("PCRetQ", _PCRetQ), false, 1);
                cloned._PCRetQs = changes.GetValueOrDefault("PCRetQs", _PCRetQs);
                cloned._PCRetV = AdjustValue(changes.GetValueOrDefault("PCRetV", _PCRetV), false, 1);
                cloned._PCRetVs = changes.GetValueOrDefault("PCRetVs", _PCRetVs);
                cloned._PCScaQP = AdjustValue(changes.GetValueOrDefault("PCScaQP", _PCScaQP), false, 1);
                cloned._PCScaQPs = changes.GetValueOrDefault("PCScaQPs", _PCScaQPs);
                cloned._PCScaQs = changes.GetValueOrDefault("PCScaQs", _PCScaQs);
                cloned._PCScaQT = AdjustValue(changes.GetValueOrDefault("PCScaQT", _PCScaQT), false, 1);
                cloned._PCScaQTs = changes.GetValueOrDefault("PCScaQTs", _PCScaQTs);
                cloned._PCScaQV = AdjustValue(changes.GetValueOrDefault("PCScaQV", _PCScaQV), false, 1);
                cloned._PCScaQVs = changes.GetValueOrDefault("PCScaQVs", _PCScaQVs);
                cloned._PCScaVP = AdjustValue(changes.GetValueOrDefault("PCScaVP", _PCScaVP), false, 1);
                cloned._PCScaVPs = changes.GetValueOrDefault("PCScaVPs", _PCScaVPs);
                cloned._PCScaVT = AdjustValue(changes.GetValueOrDefault("PCScaVT", _PCScaVT), false, 1);
                cloned._PCScaVTs = changes.GetValueOrDefault("PCScaVTs", _PCScaVTs);
                cloned._PCScaVV = AdjustValue(changes.GetValueOrDefault("PCScaVV", _PCScaVV), false, 1);
                cloned._PCScaVVs = changes.GetValueOrDefault("PCScaVVs", _PCScaVVs);
                cloned._PCVisMag = changes.GetValueOrDefault("PCVisMag", _PCVisMag);
                // _PFlag sits between the PC and PP groups and is looked up like any other flag.
                cloned._PFlag = changes.GetValueOrDefault("PFlag", _PFlag);
                // The PP group follows the same pattern as the other three groups, key for key.
                cloned._PPCarQA = AdjustValue(changes.GetValueOrDefault("PPCarQA", _PPCarQA), false, 1);
                cloned._PPCarQAs = changes.GetValueOrDefault("PPCarQAs", _PPCarQAs);
                cloned._PPCarQP = AdjustValue(changes.GetValueOrDefault("PPCarQP", _PPCarQP), false, 1);
                cloned._PPCarQPs = changes.GetValueOrDefault("PPCarQPs", _PPCarQPs);
                cloned._PPCarQs = changes.GetValueOrDefault("PPCarQs", _PPCarQs);
                cloned._PPCarQT = AdjustValue(changes.GetValueOrDefault("PPCarQT", _PPCarQT), false, 1);
                cloned._PPCarQTs = changes.GetValueOrDefault("PPCarQTs", _PPCarQTs);
                cloned._PPCarVA = AdjustValue(changes.GetValueOrDefault("PPCarVA", _PPCarVA), false, 1);
                cloned._PPCarVAs = changes.GetValueOrDefault("PPCarVAs", _PPCarVAs);
                cloned._PPCarVP = AdjustValue(changes.GetValueOrDefault("PPCarVP", _PPCarVP), false, 1);
                cloned._PPCarVPs = changes.GetValueOrDefault("PPCarVPs", _PPCarVPs);
                cloned._PPCarVT = AdjustValue(changes.GetValueOrDefault("PPCarVT", _PPCarVT), false, 1);
                cloned._PPCarVTs = changes.GetValueOrDefault("PPCarVTs", _PPCarVTs);
                cloned._PPFlag = changes.GetValueOrDefault("PPFlag", _PPFlag);
                cloned._PPImpQ = AdjustValue(changes.GetValueOrDefault("PPImpQ", _PPImpQ), false, 1);
                cloned._PPImpQs = changes.GetValueOrDefault("PPImpQs", _PPImpQs);
                cloned._PPOrdQ = AdjustValue(changes.GetValueOrDefault("PPOrdQ", _PPOrdQ), false, 1);
                cloned._PPOrdQs = changes.GetValueOrDefault("PPOrdQs", _PPOrdQs);
                cloned._PPRetQ = AdjustValue(changes.GetValueOrDefault("PPRetQ", _PPRetQ), false, 1);
                cloned._PPRetQs = changes.GetValueOrDefault("PPRetQs", _PPRetQs);
                cloned._PPRetV = AdjustValue(changes.GetValueOrDefault("PPRetV", _PPRetV), false, 1);
                cloned._PPRetVs = changes.GetValueOrDefault("PPRetVs", _PPRetVs);
                cloned._PPScaQP = AdjustValue(changes.GetValueOrDefault("PPScaQP", _PPScaQP), false, 1);
                cloned._PPScaQPs = changes.GetValueOrDefault("PPScaQPs", _PPScaQPs);
                cloned._PPScaQs = changes.GetValueOrDefault("PPScaQs", _PPScaQs);
                cloned._PPScaQT = AdjustValue(changes.GetValueOrDefault("PPScaQT", _PPScaQT), false, 1);
                cloned._PPScaQTs = changes.GetValueOrDefault("PPScaQTs", _PPScaQTs);
                cloned._PPScaQV = AdjustValue(changes.GetValueOrDefault("PPScaQV", _PPScaQV), false, 1);
                cloned._PPScaQVs = changes.GetValueOrDefault("PPScaQVs", _PPScaQVs);
                cloned._PPScaVP = AdjustValue(changes.GetValueOrDefault("PPScaVP", _PPScaVP), false, 1);
                cloned._PPScaVPs = changes.GetValueOrDefault("PPScaVPs", _PPScaVPs);
                cloned._PPScaVT = AdjustValue(changes.GetValueOrDefault("PPScaVT", _PPScaVT), false, 1);
                cloned._PPScaVTs = changes.GetValueOrDefault("PPScaVTs", _PPScaVTs);
                cloned._PPScaVV = AdjustValue(changes.GetValueOrDefault("PPScaVV", _PPScaVV), false, 1);
                cloned._PPScaVVs = changes.GetValueOrDefault("PPScaVVs", _PPScaVVs);
                cloned._PPVisMag = changes.GetValueOrDefault("PPVisMag", _PPVisMag);
                // _PRFlag, _REFlag and _TRFlag are plain lookups with the current value as
                // fallback.
                cloned._PRFlag = changes.GetValueOrDefault("PRFlag", _PRFlag);
                cloned._REFlag = changes.GetValueOrDefault("REFlag", _REFlag);
                cloned._TRFlag = changes.GetValueOrDefault("TRFlag", _TRFlag);
                // _UIMagAFix and _UIMagPFix are stored without AdjustValue, unlike the _Cd_MG_A
                // and _Cd_MG_P fields looked up earlier.
                cloned._UIMagAFix = changes.GetValueOrDefault("UIMagAFix", _UIMagAFix);
                cloned._UIMagPFix = changes.GetValueOrDefault("UIMagPFix", _UIMagPFix);
                // Ts can be overridden through changes like any other field. With no Ts key, the
                // clone keeps the source's value, matching what the plain copy branch would give.
                cloned._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }
            // Both paths end here with the filled-in clone. The result is always the newly
            // constructed object, never null and never this instance.
            return cloned;
        }
    }
}
