/*
 * Exposes one endpoint that runs MathEx.Round over fixed inputs and returns the results in a
 * RoundAwayFromZeroValues object, for comparison with the expected values noted beside them. The
 * inputs mix positive and negative midpoints, a large value cut at growing precision, and one
 * plain round-down.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using Tornenix;
using Tornenix.Remoting;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;

namespace Tornenix.ERP.UnitTest
{
    [System.Web.Http.RoutePrefix("Number")]
    public class NumberController : Tornenix.Web.WebApi.ApiControllerBase
    {
        [SmartRwRoute()]
        public RoundAwayFromZeroValues TestRoundAwayFromZero()
        {
            // The double literals cast to decimal keep their written digits, because that
            // conversion keeps 15 significant digits. Under to-even rounding, 1.045 would give
            // 1.04 and -3.45 would give -3.4, so those two inputs tell away-from-zero apart.
            var res = new RoundAwayFromZeroValues
            {
                UnoPuntoZeroTreCinque_DueDecimali = MathEx.Round((decimal)1.035, 2) // 1.04 
                , UnoPuntoZeroQuattroCinque_DueDecimali = MathEx.Round((decimal)1.045, 2) // 1.05 
                , UnoPuntoZeroCinqueCinque_DueDecimali = MathEx.Round((decimal)1.055, 2) // 1.06   
                , UnoDueEtcPuntoCinqueVolteUno_DueDecimali = MathEx.Round(12345678901.11111m, 2)
                , UnoDueEtcPuntoCinqueVolteUno_TreDecimali = MathEx.Round(12345678901.11111m, 3)
                , UnoDueEtcPuntoCinqueVolteUno_QuattroDecimali = MathEx.Round(12345678901.11111m, 4)
                , UnoDueEtcPuntoCinqueVolteUno_CinqueDecimali = MathEx.Round(12345678901.11111m, 5)
                , UnoDueEtcPuntoCinqueVolteUno_SeiDecimali = MathEx.Round(12345678901.11111m, 6)
                , UnoDueEtcPuntoCinqueVolteUno_SetteDecimali = MathEx.Round(12345678901.11111m, 7)
                , UnoDueEtcPuntoCinqueVolteUno_OttoDecimali = MathEx.Round(1.234567890111111E+10, 8)
                , TrePuntoQuattroCinque_Decimali = MathEx.Round((decimal)3.45, 1)      // testen Rundung und MathEx of 3.45 --> 1 Decimal , correct is 3.5
                , MenoTrePuntoQuattroCinque_Decimali = MathEx.Round((decimal)-3.45, 1) // testen Rundung und MathEx of -3.45 --> 1 Decimal , correct is -3.5
                , CalcoloAmount = MathEx.Round(0.282498m, 2)
            };

            return res;
        }

        public class RoundAwayFromZeroValues
        {
            public decimal UnoPuntoZeroTreCinque_DueDecimali;
            public decimal UnoPuntoZeroQuattroCinque_DueDecimali;  
            public decimal UnoPuntoZeroCinqueCinque_DueDecimali;   
            /// <summary>
            /// For 12345678901.11111, two to five decimals give .11, .111, .1111 and .11111; six
            /// and seven decimals have no digits left to drop.
            /// </summary>
            public decimal UnoDueEtcPuntoCinqueVolteUno_DueDecimali;
            public decimal UnoDueEtcPuntoCinqueVolteUno_TreDecimali;
            public decimal UnoDueEtcPuntoCinqueVolteUno_QuattroDecimali;
            public decimal UnoDueEtcPuntoCinqueVolteUno_CinqueDecimali;
            public decimal UnoDueEtcPuntoCinqueVolteUno_SeiDecimali;
            public decimal UnoDueEtcPuntoCinqueVolteUno_SetteDecimali;
            /// <summary>
            /// This is the only double field, because its input is a double literal and so needs a
            /// MathEx.Round overload that takes a double.
            /// </summary>
            public double UnoDueEtcPuntoCinqueVolteUno_OttoDecimali;
            public decimal TrePuntoQuattroCinque_Decimali;
            public decimal MenoTrePuntoQuattroCinque_Decimali;
            /// <summary>
            /// Rounds 0.282498 to 2 decimals; the third digit is 2, so the expected result is 0.28,
            /// a round-down with no midpoint.
            /// </summary>
            public decimal CalcoloAmount;
        }
    }
}
