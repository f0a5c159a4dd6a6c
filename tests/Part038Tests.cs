/*
 * These tests check PelsaLio's division and growth-rate helpers, the currency and preference
 * formats, the print-flag parsing and the footer text, each against literal expected values.
 * Objects with internal constructors are built through reflection, and non-public members are read
 * the same way. The constructor switches the thread to the invariant culture and Dispose puts the
 * saved culture back. xUnit makes a new instance for each test and disposes it afterwards, so
 * every test runs with invariant formats.
 */
using System;
using System.Globalization;
using System.Reflection;
using System.Threading;
using Dranotra;
using PelsaLio;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Part 038 (PelsaLio): the division helper, the currency, preference and print-also rules, and the footer
    /// lines. Dranotra.Code's constructor reads the Windows user name through advapi32, which Mono lacks, so the
    /// objects that Code builds from it (Valuta, Preferenza, PrintAlso, Footer) are built here the way Code builds
    /// them, with no connection string, through their internal constructors (Suite gives Tests no access to its
    /// internals); what they read from SQL Server (Ditta, User, Valuta, Preferenza rows) is not tested here.
    /// Formats are read in the invariant culture.
    /// </summary>
    public class Part038Tests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this holds the thread's culture
        /// from before the switch.
        /// </summary>
        readonly CultureInfo culture = Thread.CurrentThread.CurrentCulture;

        public Part038Tests() { Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture; }

        public void Dispose() { Thread.CurrentThread.CurrentCulture = culture; }

        /// <summary>
        /// Static is included so that one set of flags finds both Preferenza's instance properties
        /// and Code's static FormatString.
        /// </summary>
        const BindingFlags NonPublic = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>
        /// Callers cast null to string so that args becomes an array holding one null and picks a
        /// single-string constructor; a bare null would be taken as the whole params array.
        /// </summary>
        static T New<T>(params object[] args) { return (T)Activator.CreateInstance(typeof(T), NonPublic, null, args, null); }

        /// <summary>
        /// The property must be an int, since the result is unboxed straight to int.
        /// </summary>
        static int Decimals(Preferenza preferenza, string name) { return (int)typeof(Preferenza).GetProperty(name, NonPublic).GetValue(preferenza); }

        static string FormatString(int decimals, string suffix, bool blank4Zero, bool thousandSep)
        { return (string)typeof(Code).GetMethod("FormatString", NonPublic).Invoke(null, new object[] { decimals, suffix, blank4Zero, thousandSep }); }

        #region the jobs

        [Fact]
        public void DivisionHelper_GrowthRateItsFormatAndTooltip()
        {
            // 120 / 100 = 1.2, less 1 gives a growth of 0.2.
            decimal? growth = Code.GrowthRate(120m, 100m);

            Assert.Equal(0.2m, growth);
            Assert.Equal(2.5m, Code.Divide(10m, 4m));
            Assert.Equal("#,##0.00%", Code.GrowthRateFormat(growth));
            // 0.2 times 100 gives 20.00, shown with its plus sign and a "." separator because of
            // the invariant culture.
            Assert.Equal("Incremento del +20.00%", Code.GrowthRateTooltip(growth));
        }

        [Fact]
        public void Currency_WithoutADatabaseIsEuroWithTwoDecimals_AndFormatsWithItsSymbol()
        {
            // The key is given in lower case.
            VLItem euro = New<Valuta>((string)null)["eur"];

            Assert.Equal("#,0.00 €", euro.FormatWS());
            // Sections are positive;negative;zero, and with blank4Zero the zero section is empty
            // text.
            Assert.Equal("0.00;-0.00;\"\"", euro.FormatPrzUn(blank4Zero: true, thousandSep: false));
        }

        [Fact]
        public void Preference_QuantityDecimalsDefaultToTwo_ElseTheStoredValue()
        {
            var preferenza = New<Preferenza>((string)null);
            Assert.Equal(2, Decimals(preferenza, "DecimaliQta"));

            // The value is stored under a lower-case key yet read back as DecimaliQtaDB, so the
            // test relies on keys that ignore case.
            preferenza.Add("decimaliqtadb", (byte)3);
            Assert.Equal(3, Decimals(preferenza, "DecimaliQtaDB"));
            Assert.Equal("#,0.000 kg;-#,0.000 kg;\"\"", FormatString(3, "kg", true, true));
        }

        [Fact]
        public void Preference_ANullColumn_StoredAsAnEmptyString_DefaultsToTwo()
        {
            var preferenza = New<Preferenza>((string)null);
            // An empty string stands for a null column, and both properties fall back to 2.
            preferenza.Add("DecimaliQta", string.Empty);
            preferenza.Add("DecimaliQtaDB", string.Empty);

            Assert.Equal(2, Decimals(preferenza, "DecimaliQta"));
            Assert.Equal(2, Decimals(preferenza, "DecimaliQtaDB"));
        }

        [Fact]
        public void PrintAlso_KeepsOnlyZeroOrOneFlags_WhateverTheCase()
        {
            // Only Note=1 and Totali=0 survive; the empty item, the valueless Sconti and Righe=2
            // are dropped.
            var printAlso = New<PrintAlso>("Note=1,Totali=0,,Sconti,Righe=2");

            Assert.Equal(2, printAlso.Count);
            Assert.True(printAlso["NOTE"]);
            Assert.False(printAlso["totali"]);
            Assert.Empty(New<PrintAlso>(" "));
        }

        [Fact]
        public void PrintAlso_AFlagGivenTwiceInAnyCase_KeepsTheLastValue()
        {
            // NOTE=0 overwrites Note=1, and Totali=0 overwrites Totali=1.
            var printAlso = New<PrintAlso>("Note=1,Totali=1,NOTE=0,Totali=0");

            Assert.Equal(2, printAlso.Count);
            Assert.False(printAlso["Note"]);
            Assert.False(printAlso["Totali"]);
        }

        [Fact]
        public void Footer_NamesTheUserAndTheTimeOfPrinting()
        {
            var footer = New<Footer>("mrossi");

            Assert.Equal("Stampato da mrossi", footer.StampatoDa);
            // The time changes between runs, so only the shape dd/dd/dddd dd:dd is checked.
            Assert.Matches(@"^Stampato da mrossi il \d\d/\d\d/\d{4} alle \d\d:\d\d$", footer.StampatoDaIl);
        }

        #endregion

        #region DivideHlpr: bands, missing values and refused arguments

        [Fact]
        public void SwitchValue_PicksTheBandBelowTheFirstHigherThreshold()
        {
            // Thresholds 1500 and 15000 make three bands: 1499 gives S, 1500 is not below 1500 and
            // gives M, and 15000 gives L.
            decimal[] thresholds = { 1500m, 15000m };
            string[] bands = { "S", "M", "L" };

            Assert.Equal("S", DivideHlpr.SwitchValue(1499m, thresholds, bands));
            Assert.Equal("M", DivideHlpr.SwitchValue(1500m, thresholds, bands));
            Assert.Equal("L", DivideHlpr.SwitchValue(15000m, thresholds, bands));
            Assert.Null(DivideHlpr.SwitchValue(null, thresholds, bands));
        }

        [Fact]
        public void SwitchValue_RefusesAWrongNumberOfBands_OrThresholdsNotAscending()
        {
            // Two thresholds need three bands. Equal thresholds are not strictly ascending. No
            // thresholds with one band is refused even though the counts agree.
            Assert.Throws<ArgumentException>(() => DivideHlpr.SwitchValue(1m, new[] { 1m, 2m }, new[] { 1, 2 }));
            Assert.Throws<ArgumentException>(() => DivideHlpr.SwitchValue(1m, new[] { 2m, 2m }, new[] { 1, 2, 3 }));
            Assert.Throws<ArgumentException>(() => DivideHlpr.SwitchValue(1m, new decimal[0], new[] { 1 }));
        }

        [Fact]
        public void Divide_AndGrowthRate_GiveNullForAMissingOrZeroDivisor_AndCountAMissingValueAsZero()
        {
            Assert.Null(DivideHlpr.Divide(1m, 0m));
            Assert.Null(DivideHlpr.Divide(1m, null));
            Assert.Equal(0m, DivideHlpr.Divide(null, 4m));
            Assert.Null(DivideHlpr.GrowthRate(1m, 0m));
            // A null value counts as 0, so 0 / 50 - 1 = -1.
            Assert.Equal(-1m, DivideHlpr.GrowthRate(null, 50m));
        }

        [Fact]
        public void GrowthRateFormat_FixesTheTextOutsideTheBounds_AndRefusesWrongBounds()
        {
            // -1.5 is -150%, below the default lower bound, and 10 is 1000%, above 999%, so each
            // gets fixed text.
            Assert.Equal("\"< -100%\";\"< -100%\"", DivideHlpr.GrowthRateFormat(-1.5m));
            Assert.Equal("\"> 999%\"", DivideHlpr.GrowthRateFormat(10m));
            Assert.Equal("#,##0%", DivideHlpr.GrowthRateFormat(0.5m, 0));
            Assert.Null(DivideHlpr.GrowthRateFormat(null));
            // Throws<Exception> matches the exact type only, so these calls must throw Exception
            // itself and not a subclass.
            Assert.Throws<Exception>(() => DivideHlpr.GrowthRateFormat(0m, -1));
            Assert.Throws<Exception>(() => DivideHlpr.GrowthRateFormat(0m, minGrowth: 0.1m));
            Assert.Throws<Exception>(() => DivideHlpr.GrowthRateFormat(0m, maxGrowth: 0m));
        }

        [Fact]
        public void GrowthRateTooltip_TellsADecreaseWithItsDifference_AndNothingForNoChange()
        {
            // 80 against 100 gives a rate of -20.00% and a difference of -20, shown with one
            // decimal.
            Assert.Equal("Decremento -20.00%\nDifferenza -20.0\nsu +100.0", DivideHlpr.GrowthRateTooltip(80m, 100m, 1));
            Assert.Equal("Decremento del -5.00%", DivideHlpr.GrowthRateTooltip(-0.05m));
            Assert.Null(DivideHlpr.GrowthRateTooltip(100m, 100m));
            Assert.Null(DivideHlpr.GrowthRateTooltip(0m));
        }

        #endregion

        #region formats

        [Fact]
        public void FormatString_WithNoDecimalsHasNoPoint_AndAnAmountShowsZeroByDefault()
        {
            // With zero decimals and no suffix the format has no point and no zero section.
            Assert.Equal("0", FormatString(0, null, false, false));
            Assert.Equal("#,0 pz", New<VLItem>("PZ", null, 0, 0).Format("pz"));
        }

        #endregion
    }
}
