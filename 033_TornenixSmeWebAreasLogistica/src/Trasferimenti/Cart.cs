/*
 * Keeps the transfer cart in session data. Each PickedItem records an article taken from a Cd_MG
 * and Cd_MGUbicazione with its quantity and matricole, and its StoredItems record where portions
 * of that quantity were put. A Cart is read with DBLoad, changed in memory and written back with
 * DBSave. Nothing persists until DBSave runs, and DBFree empties the list and deletes the saved
 * entry. The pages below address picked items by their position in PickedItems.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {
    [Serializable]
    public class PickedItem {
        public string Cd_MG { get; set; }
        public string Cd_MGUbicazione { get; set; }
        public string Cd_AR { get; set; }
        public string Cd_ARLotto { get; set; }
        public string Cd_ARMisura { get; set; }
        public decimal Qta { get; set; }
        public decimal FattoreToUM1 { get; set; }
        /// <summary>
        /// Sum of the quantities already placed through StoredItems, or 0 when the list is null;
        /// stored lines of 3 and 4 give 7.
        /// </summary>
        public decimal QtaStored {
            get {
                return this.StoredItems != null ?
                    this.StoredItems.Sum(i => i.Qta) : 0.0M;
            }
        }

        /// <summary>
        /// What is left to place: with Qta 10 and QtaStored 7 this is 3. Store.JrpcSaveItem refuses
        /// any quantity that would make it negative.
        /// </summary>
        public decimal QtaToStore {
            get {
                return this.Qta - this.QtaStored;
            }
        }

        public List<StoredItem> StoredItems;
        public List<string> Matricole;

        /// <summary>Controlla se la matricola è stata gestita in uno<br/>
        /// degli stoccaggi del carrello.</summary>
        public bool IsMatricolaStored(string matricola) {
            return this.StoredItems != null && this.StoredItems.Any(p => p.Matricole.Any(m => m.EqualsIcIc(matricola)));
        }

        /// <summary>Controlla se la matricola è tra quelle<br/>
        /// prelevate nel picked item.</summary>
        public bool IsMatricolaPicked(string matricola) {
            return this.Matricole.Any(m => m.EqualsIcIc(matricola));
        }

        public PickedItem() {
            this.FattoreToUM1 = 1.0M;
            this.StoredItems = new List<StoredItem>();
            this.Matricole = new List<string>();
        }
    }

    [Serializable]
    public class StoredItem {
        public string Cd_MG { get; set; }
        public string Cd_MGUbicazione { get; set; }
        public decimal Qta { get; set; }

        public List<String> Matricole;

        public StoredItem() {
            this.Matricole = new List<string>();
        }
    }

    [Serializable]
    public class Cart {
        private const string AreaName = "Logistica";
        private const string AreaInfo = "Trasferimenti";

        public static Cart DBLoad() {
            return GS.SessionDataGet<Cart>(
                areaName: AreaName,
                areaInfo: AreaInfo,
                index: 0);
        }

        public void DBSave() {
            GS.SessionDataSet<Cart>(this,
                areaName: AreaName,
                areaInfo: AreaInfo,
                index: 0);
        }

        public void DBFree() {
            this.PickedItems = new List<PickedItem>();
            GS.SessionDataDel(
                areaName: AreaName,
                areaInfo: AreaInfo,
                index: 0);
        }

        public List<PickedItem> PickedItems { get; set; }

        /// <summary>
        /// Returns the first picked line for Cd_AR (exact string comparison) whose matricole
        /// include the given one, or null when none matches or the list is null.
        /// </summary>
        public PickedItem FindPickedMatricola(string Cd_AR, string matricola) {
            return (this.PickedItems != null) ?
                this.PickedItems.Where(p => p.Cd_AR == Cd_AR).
                FirstOrDefault(p => p.IsMatricolaPicked(matricola)) : null;
        }

        /// <summary>
        /// pickedItemId is the position in PickedItems; an index outside the list matches nothing
        /// and gives false rather than throwing.
        /// </summary>
        public bool WasMatricolaPicked(int pickedItemId, string matricola) {
            return (this.PickedItems != null) &&
                this.PickedItems.Where((p, i) => i == pickedItemId).Any(p => p.IsMatricolaPicked(matricola));
        }

        public PickedItem FindStoredMatricola(int pickedItemId, string matricola) {
            return (this.PickedItems != null) ?
                this.PickedItems.Where((p, i) => i == pickedItemId).
                FirstOrDefault(p => p.IsMatricolaStored(matricola)) : null;
        }

        public Cart() {
            this.PickedItems = new List<PickedItem>();
        }
    }
}
