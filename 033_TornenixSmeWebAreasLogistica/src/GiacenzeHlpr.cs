/*
 * Sums article stock quantities from the rows returned by GS.QDM.MGGiacEx(), filtering them by
 * warehouse, location and lot and grouping them in different ways. Each method first looks up the
 * article's unit of measure, taken from the ARARMisura row flagged DefaultMisura. When Cd_AR is
 * null, no stock query runs and the method returns zero totals or empty lists. The methods share
 * no state, so they can be called in any order.
 */
using Tornenix.Sme.QDM;
using Tornenix.Sme.QDM.ADB;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Sme.Web.Areas.Logistica
{
    public static class GiacenzeHlpr
    {
        #region Giacenze semplici

        public static Giacenze GetGiacenze(string Cd_MG, string Cd_MGUbicazione, string Cd_AR, string Cd_ARLotto)
        {
            decimal GiacMG = 0.0m;
            decimal GiacMGUbicazione = 0.0m;
            decimal GiacARLotto = 0.0m;

            // The unit lookup runs before the null check, so a null Cd_AR still gets a unit query;
            // if no default unit exists, UM is null.
            string um = GS.QDM.ARARMisura
                .Where(m => m.Cd_AR == Cd_AR && m.DefaultMisura).Select(m => m.Cd_ARMisura)
                .FirstOrDefault();

            if (Cd_AR != null)
            {
                // ToList loads all rows for the warehouse and article once, so the three totals
                // below are summed in memory from the same snapshot.
                var listaGiac =
                    GS.QDM.MGGiacEx()
                        .Where(g => g.Cd_MG == Cd_MG && g.Cd_AR == Cd_AR)
                        .Select(
                            g =>
                                new { g.Cd_MGUbicazione, g.Cd_ARLotto, g.Quantita})
                        .ToList();

                GiacMG = listaGiac.Sum(g => g.Quantita);
                // The location match is exact, so a blank Cd_MGUbicazione counts only rows whose
                // location equals that same value.
                GiacMGUbicazione = listaGiac.Where(g => g.Cd_MGUbicazione == Cd_MGUbicazione).Sum(g => g.Quantita);
                // Unlike the total above, a blank location here means any location. Example rows
                // (U1,L1,5), (U1,L2,3), (U2,L1,2) with lot L1: location U1 gives GiacMG 10,
                // GiacMGUbicazione 8, GiacARLotto 5; a blank location gives GiacARLotto 7.
                GiacARLotto = listaGiac.Where(
                    g => string.IsNullOrWhiteSpace(Cd_MGUbicazione) || g.Cd_MGUbicazione == Cd_MGUbicazione)
                .Where(g => g.Cd_ARLotto == Cd_ARLotto).Sum(g => g.Quantita);
            }

            return new Giacenze { UM = um, GiacMG = GiacMG, GiacMGUbicazione = GiacMGUbicazione, GiacARLotto = GiacARLotto };
        }

        #endregion

        #region Giacenze multilotto

        /// <summary>
        /// Cd_AR comes first here, unlike in GetGiacenze. Blank Cd_MGUbicazione includes every
        /// location in the warehouse.
        /// </summary>
        public static GiacenzeMultiLot GetGiacenzeSuiLotti(string Cd_AR, string Cd_MG, string Cd_MGUbicazione)
        {
            string um = GS.QDM.ARARMisura
               .Where(m => m.Cd_AR == Cd_AR && m.DefaultMisura).Select(m => m.Cd_ARMisura)
               .FirstOrDefault();

            // Two parallel lists: the lot at index i in lottiNomi has its summed quantity at index
            // i in lottiGiac.
            List<string> lottiNomi = new List<string>();
            List<decimal> lottiGiac = new List<decimal>();

            if (Cd_AR != null)
            {
                var listaGiac =
                                    GS.QDM.MGGiacEx()
                                        .Where(g => g.Cd_MG == Cd_MG && g.Cd_AR == Cd_AR)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_MGUbicazione) || g.Cd_MGUbicazione == Cd_MGUbicazione)
                                        .Select(
                                            g =>
                                                new { g.Cd_ARLotto, g.Quantita });

                // Grouping by lot merges a lot's quantities across locations, for example L1 at U1
                // (5) and U2 (2) becomes one entry of 7.
                var res = listaGiac
                    .GroupBy(el => el.Cd_ARLotto)
                    .Select(g => new { Cd_ARLotto = g.Key, Quantita = g.Sum(x => x.Quantita) })
                    .ToList();
                res.ForEach(gl =>
                {
                    lottiNomi.Add(gl.Cd_ARLotto);
                    lottiGiac.Add(gl.Quantita);
                });
            }

            return new GiacenzeMultiLot { UM = um, LottiNomi = lottiNomi, LottiGiac = lottiGiac };
        }

        #endregion

        #region Giacenze Mg Ub

        /// <summary>
        /// Every filter other than the article is optional when blank. The location filter applies
        /// only if Cd_MG is also given.
        /// </summary>
        public static List<RecordGiacenze> GetGiacenzeMgUb(string Cd_AR, string Cd_MG = "", string Cd_MGUbicazione = "", string Cd_ARLotto = "")
        {
            string um = GS.QDM.ARARMisura
               .Where(m => m.Cd_AR == Cd_AR && m.DefaultMisura).Select(m => m.Cd_ARMisura)
               .FirstOrDefault();

            var lista = new List<RecordGiacenze>();

            if (Cd_AR != null)
            {
                var listaGiac =
                                    GS.QDM.MGGiacEx()
                                        .Where(g => g.Cd_AR == Cd_AR)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_ARLotto) || g.Cd_ARLotto == Cd_ARLotto)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_MG) || g.Cd_MG == Cd_MG)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_MG) || string.IsNullOrWhiteSpace(Cd_MGUbicazione) || g.Cd_MGUbicazione == Cd_MGUbicazione);

                // Lots are not part of the key, so each warehouse and location pair sums all
                // matching lots.
                var res = listaGiac
                    .GroupBy(el => new { el.Cd_MG, el.Cd_MGUbicazione })
                    .Select(g => new { g.Key.Cd_MG, g.Key.Cd_MGUbicazione, Quantita = g.Sum(x => x.Quantita) })
                    .ToList();
                // Cd_ARLotto is copied from the parameter, not from the rows, so with no lot
                // filter it stays blank while Giac covers every lot.
                res.ForEach(gl => lista.Add(new RecordGiacenze { Cd_MG = gl.Cd_MG, Cd_MGUbicazione = gl.Cd_MGUbicazione, Cd_ARLotto = Cd_ARLotto, Giac = gl.Quantita, UM = um }));
            }

            return lista;
        }
        #endregion

        #region Giacenze Mg Ub Lt

        /// <summary>
        /// Takes the same filters as GetGiacenzeMgUb but returns one record per warehouse, location
        /// and lot.
        /// </summary>
        public static List<RecordGiacenze> GetGiacenzeMgUbLt(string Cd_AR, string Cd_MG = "", string Cd_MGUbicazione = "", string Cd_ARLotto = "")
        {
            string um = GS.QDM.ARARMisura
               .Where(m => m.Cd_AR == Cd_AR && m.DefaultMisura).Select(m => m.Cd_ARMisura)
               .FirstOrDefault();

            var lista = new List<RecordGiacenze>();

            if (Cd_AR != null)
            {
                var listaGiac =
                                    GS.QDM.MGGiacEx()
                                        .Where(g => g.Cd_AR == Cd_AR)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_ARLotto) || g.Cd_ARLotto == Cd_ARLotto)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_MG) || g.Cd_MG == Cd_MG)
                                        .Where(g => string.IsNullOrWhiteSpace(Cd_MG) || string.IsNullOrWhiteSpace(Cd_MGUbicazione) || g.Cd_MGUbicazione == Cd_MGUbicazione);

                // With the lot in the key, each record carries its real lot code, and two lots at
                // the same location stay as separate records.
                var res = listaGiac
                    .GroupBy(el => new { el.Cd_MG, el.Cd_MGUbicazione, el.Cd_ARLotto })
                    .Select(g => new { g.Key.Cd_MG, g.Key.Cd_MGUbicazione, g.Key.Cd_ARLotto, Quantita = g.Sum(x => x.Quantita) })
                    .ToList();
                res.ForEach(gl => lista.Add(new RecordGiacenze { Cd_MG = gl.Cd_MG, Cd_MGUbicazione = gl.Cd_MGUbicazione, Cd_ARLotto = gl.Cd_ARLotto, Giac = gl.Quantita, UM = um }));
            }

            return lista;
        }
        #endregion

    }
}
