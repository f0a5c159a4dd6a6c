/*
 * Maps the price, discount, commission, quantity, row-number, account-reference and row-type
 * columns of the DORig document-row entity for LINQ to SQL. Stored columns are properties over
 * backing fields. Some setters first pass the value through AdjustValue. Every setter skips
 * unchanged values and raises a changing notification before writing the field and a changed
 * notification after. The database computes PrezzoResiduoE, PrezzoResiduoV, PrezzoTotaleE,
 * PrezzoUnitarioScontatoV and ScontoTotale, and these are read back after a save. Their _Computed
 * counterparts, excluded from JSON, recompute the same formulas from the input properties on every
 * read, so a result is available before a save.
 */
using System;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Righe dei documenti
    /// </summary>
	public partial class DORig : DbmEntity, ISqlIdentity
	{
        /// <summary>
        /// <para>Prezzo residuo documento in Euro</para>
        /// <para>Deps: Cambio, FattoreScontoTotale, PrezzoAddizionaleV, PrezzoUnitarioV, QtaEvadibile</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="sf.Round((((PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV) * QtaEvadibile) / Cambio), 2)", ExpressionTS="sf.round(((({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV) * {0}.QtaEvadibile) / {0}.Cambio), 2)", DepOnColums="Cambio,FattoreScontoTotale,PrezzoAddizionaleV,PrezzoUnitarioV,QtaEvadibile")]
		[Column(DbType="numeric(18,2) Null", Expression="(CONVERT([numeric](18,2),(([PrezzoUnitarioV]*((1)-[FattoreScontoTotale])+[PrezzoAddizionaleV])*[QtaEvadibile])/[Cambio],(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoResiduoE
		{
			// The getter uses the same AdjustValue overload as the setter, so reads and the
			// setter's comparison see the value in one form.
			get { return AdjustValue(this._PrezzoResiduoE); }
            // The SQL Expression above computes this column (IsDbGenerated), and AutoSync.Always
            // makes LINQ to SQL load the server result back after each insert and update. A value
            // assigned here is therefore not what the row keeps; use PrezzoResiduoE_Computed to
            // see the figure before saving.
            set
            {
                // Adjusting before comparing means a value that differs from the stored one only
                // in what AdjustValue changes counts as unchanged, and no notification fires.
                value = AdjustValue(value);

                // Nullable equality is lifted, so null to null is no change and null to a number
                // is a change.
                if (this._PrezzoResiduoE != value)
                {
                    // Changing carries both old and new values and runs while the old value is
                    // still stored; Changed is raised only after the field has been written.
                    this.SendPropertyChanging("PrezzoResiduoE", this._PrezzoResiduoE, value);
                    this._PrezzoResiduoE = value;
                    this.SendPropertyChanged("PrezzoResiduoE");
                }
            }
		}

        /// <summary>
        /// <para>Prezzo residuo documento in Euro Calcolato</para>
        /// </summary>
        [JsonIgnore]
        public System.Nullable<decimal> PrezzoResiduoE_Computed
		{
            // Follows the column's ExpressionCS step by step. C# lifted arithmetic carries a null
            // operand through to a null result, just as NULL propagates in the SQL expression.
            get
            {
                // Net unit price is the unit price less the total discount factor, plus the
                // additional price. Example: PrezzoUnitarioV 100, FattoreScontoTotale 0.1,
                // PrezzoAddizionaleV 5 gives 100 × 0.9 + 5 = 95.
                decimal? prezzoNetto = this.PrezzoUnitarioV * (1.0M - this.FattoreScontoTotale) + this.PrezzoAddizionaleV;
                // QtaEvadibile is nullable, so a null quantity makes the residual, and the
                // getter's result, null. Example: 95 × 3 = 285.
                decimal? importoResiduo = prezzoNetto * this.QtaEvadibile;
                decimal cambio = this.Cambio;
                // Dividing by the exchange rate turns the document-currency amount into Euro: 285
                // / 1.2 = 237.5. When importoResiduo is not null, a Cambio of zero makes decimal
                // division throw DivideByZeroException.
                decimal? importoEuro = importoResiduo / cambio;

                // Two decimals match the numeric(18,2) column, so the example yields 237.50.
                return sf.Round(importoEuro, 2);
            }
		}

        /// <summary>
        /// <para>Prezzo residuo documento in Valuta</para>
        /// <para>Deps: Decimali, FattoreScontoTotale, PrezzoAddizionaleV, PrezzoUnitarioV, QtaEvadibile</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, ExpressionCS="sf.Round((sf.Round((PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV) * QtaEvadibile,Decimali)), 8)", ExpressionTS="sf.round((sf.round((({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV) * {0}.QtaEvadibile), {0}.Decimali)), 8)", DepOnColums="Decimali,FattoreScontoTotale,PrezzoAddizionaleV,PrezzoUnitarioV,QtaEvadibile")]
		[Column(DbType="numeric(18,8) Null", Expression="(CONVERT([numeric](18,8),round(([PrezzoUnitarioV]*((1)-[FattoreScontoTotale])+[PrezzoAddizionaleV])*[QtaEvadibile],[Decimali]),(0)))", UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public System.Nullable<decimal> PrezzoResiduoV
		{
			// Like PrezzoResiduoE, this value comes from the database expression and is reloaded
			// after saves through AutoSync.Always.
			get { return AdjustValue(this._PrezzoResiduoV); }
            set
            {
                // The setter normalises with AdjustValue before the comparison, for the same
                // reason as the other nullable setters.
                value = AdjustValue(value);

                if (this._PrezzoResiduoV != value)
                {
                    this.SendPropertyChanging("PrezzoResiduoV", this._PrezzoResiduoV, value);
                    this._PrezzoResiduoV = value;
                    this.SendPropertyChanged("PrezzoResiduoV");
                }
            }
		}

        /// <summary>
        /// <para>Prezzo residuo documento in Valuta Calcolato</para>
        /// </summary>
        [JsonIgnore]
        public System.Nullable<decimal> PrezzoResiduoV_Computed
		{
            // Same residual as the Euro version, but kept in the document currency: there is no
            // division by Cambio, so a zero rate cannot make this getter throw.
            get
            {
                // Same net unit price as above: unit price × (1 − discount factor) + additional
                // price.
                decimal prezzoNetto = this.PrezzoUnitarioV * (1.0M - this.FattoreScontoTotale) + this.PrezzoAddizionaleV;
                // A null QtaEvadibile makes this and every later step null.
                decimal? importoResiduo = prezzoNetto * this.QtaEvadibile;
                // The first rounding uses the row's own Decimali digit count, as round(...,
                // [Decimali]) does in the SQL expression. Example: 10.333 × 3 = 30.999 with
                // Decimali 2 gives 31.00.
                decimal? importoArrotondato = sf.Round(importoResiduo, (int)this.Decimali);
                // The second rounding to 8 places matches the numeric(18,8) scale of the stored
                // column.
                decimal? risultato = sf.Round(importoArrotondato, 8);
                
                return risultato;
            }
		}

        /// <summary>
        /// <para>Valore (Prezzo/Costo) totale di riga (in Euro)</para>
        /// <para>Deps: Cambio, FattoreScontoTotale, PrezzoAddizionaleV, PrezzoUnitarioV, Qta</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, ExpressionCS="MathEx.Round(((Qta * (PrezzoUnitarioV * (1 - FattoreScontoTotale) + PrezzoAddizionaleV)) / Cambio), 2)", ExpressionTS="sf.round((({0}.Qta * ({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale) + {0}.PrezzoAddizionaleV)) / {0}.Cambio), 2)", DepOnColums="Cambio,FattoreScontoTotale,PrezzoAddizionaleV,PrezzoUnitarioV,Qta")]
		[Column(Storage="_PrezzoTotaleE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,2),([Qta]*([PrezzoUnitarioV]*((1)-[FattoreScontoTotale])+[PrezzoAddizionaleV]))/[Cambio],(0)),(0)))")]
		public decimal PrezzoTotaleE
		{
			// Non-nullable because the SQL expression wraps its result in isnull(..., 0), so the
			// column is NOT NULL. Unlike the residuals, it uses the full Qta rather than
			// QtaEvadibile.
			get { return this._PrezzoTotaleE; }
            set
            {
                // The value is compared as given: this property has no AdjustValue step.
                if (this._PrezzoTotaleE != value)
                {
                    this.SendPropertyChanging("PrezzoTotaleE", this._PrezzoTotaleE, value);
                    this._PrezzoTotaleE = value;
                    this.SendPropertyChanged("PrezzoTotaleE");
                }
            }
		}

        /// <summary>
        /// <para>Valore (Prezzo/Costo) totale di riga (in Euro) Calcolato</para>
        /// </summary>
        [JsonIgnore]
        public decimal PrezzoTotaleE_Computed
		{
            // Values the whole row quantity in Euro. All operands here are non-nullable decimals,
            // so the result is never null.
            get
            {
                // Net unit price, e.g. 100 × (1 − 0.1) + 5 = 95.
                decimal prezzoNetto = this.PrezzoUnitarioV * (1.0M - this.FattoreScontoTotale) + this.PrezzoAddizionaleV;
                // Example: Qta 3 × 95 = 285.
                decimal importo = this.Qta * prezzoNetto;
                decimal cambio = this.Cambio;
                // A Cambio of zero throws DivideByZeroException here. Example: 285 / 1.2 = 237.5.
                decimal importoEuro = importo / cambio;
                // MathEx.Round is used, as in this column's ExpressionCS, rather than the sf.Round
                // of the residual formulas. The example gives 237.50.
                decimal risultato = MathEx.Round(importoEuro, 2);
                
                return risultato;
            }
		}

        /// <summary>
        /// <para>Prezzo totale di riga per la valorizzazione  di magazzino a cui imputare eventuali costi aggiuntivi.  N.B.: Questo campo riporta il valore del movimento di magazzino in Euro.</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=2, SqlUserTypeId=108, DefaultTS="0", Description="Prezzo totale di riga per la valorizzazione  di magazzino a cui imputare eventuali costi aggiuntivi.  N.B.: Questo campo riporta il valore del movimento di magazzino in Euro.")]
		[Column(Storage="_PrezzoTotaleMovE", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public decimal PrezzoTotaleMovE
		{
			// A plain stored column with default 0, not computed. AutoSync.Always still reloads it
			// after each save, so a value changed on the server replaces the one set here.
			get { return this._PrezzoTotaleMovE; }
            set
            {
                // Setting this value does not change PrezzoTotaleMovFree or PrezzoTotaleV; keeping
                // them consistent is left to the caller.
                if (this._PrezzoTotaleMovE != value)
                {
                    this.SendPropertyChanging("PrezzoTotaleMovE", this._PrezzoTotaleMovE, value);
                    this._PrezzoTotaleMovE = value;
                    this.SendPropertyChanged("PrezzoTotaleMovE");
                }
            }
		}

        /// <summary>
        /// <para>Flag per determinare se il valore del movimento di magazzino deve essere uguale a PrezzoTotaleV o se è di libera gestione.</para>
        /// </summary>
		[ColumnEx(Length=1, Precision=1, SqlUserTypeId=104, DefaultTS="false", Description="Flag per determinare se il valore del movimento di magazzino deve essere uguale a PrezzoTotaleV o se è di libera gestione.")]
		[Column(Storage="_PrezzoTotaleMovFree", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public bool PrezzoTotaleMovFree
		{
			// A plain bit column. The setter only stores the flag and does not recompute or copy
			// PrezzoTotaleMovE.
			get { return this._PrezzoTotaleMovFree; }
            set
            {
                // Because bool cannot be null, the comparison is a direct equality.
                if (this._PrezzoTotaleMovFree != value)
                {
                    this.SendPropertyChanging("PrezzoTotaleMovFree", this._PrezzoTotaleMovFree, value);
                    this._PrezzoTotaleMovFree = value;
                    this.SendPropertyChanged("PrezzoTotaleMovFree");
                }
            }
		}

        /// <summary>
        /// <para>Valore (Prezzo/Costo) totale di riga (in Valuta)</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=6, SqlUserTypeId=108, DefaultTS="0", Description="Valore (Prezzo/Costo) totale di riga (in Valuta)")]
		[Column(Storage="_PrezzoTotaleV", DbType="numeric(18,6) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always, IsDbGenerated=true)]
		public decimal PrezzoTotaleV
		{
			// Marked IsDbGenerated with no SQL Expression on the mapping. With AutoSync.Always,
			// the value the database holds is loaded back after each insert and update.
			get { return this._PrezzoTotaleV; }
            set
            {
                if (this._PrezzoTotaleV != value)
                {
                    this.SendPropertyChanging("PrezzoTotaleV", this._PrezzoTotaleV, value);
                    this._PrezzoTotaleV = value;
                    this.SendPropertyChanged("PrezzoTotaleV");
                }
            }
		}

        /// <summary>
        /// <para>Prezzo unitario scontato in Valuta</para>
        /// <para>Deps: FattoreScontoTotale, PrezzoUnitarioV</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, ExpressionCS="MathEx.Round((PrezzoUnitarioV * (1 - FattoreScontoTotale)), 8)", ExpressionTS="sf.round(({0}.PrezzoUnitarioV * (1 - {0}.FattoreScontoTotale)), 8)", DepOnColums="FattoreScontoTotale,PrezzoUnitarioV")]
		[Column(Storage="_PrezzoUnitarioScontatoV", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, IsDbGenerated=true, Expression="(isnull(CONVERT([numeric](18,8),[PrezzoUnitarioV]*((1)-[FattoreScontoTotale]),(0)),(0)))")]
		public decimal PrezzoUnitarioScontatoV
		{
			// Computed by the database as the unit price less the discount factor; isnull(..., 0)
			// keeps it NOT NULL, so the property is a plain decimal.
			get { return this._PrezzoUnitarioScontatoV; }
            set
            {
                if (this._PrezzoUnitarioScontatoV != value)
                {
                    this.SendPropertyChanging("PrezzoUnitarioScontatoV", this._PrezzoUnitarioScontatoV, value);
                    this._PrezzoUnitarioScontatoV = value;
                    this.SendPropertyChanged("PrezzoUnitarioScontatoV");
                }
            }
		}

        /// <summary>
        /// <para>Prezzo unitario scontato in Valuta Calcolato</para>
        /// </summary>
        [JsonIgnore]
        public decimal PrezzoUnitarioScontatoV_Computed
		{
            get
            {
                // Applies only the percentage discount; the additional price is not included.
                // Example: 100 × (1 − 0.1) = 90.
                decimal prezzoScontato = this.PrezzoUnitarioV * (1M - this.FattoreScontoTotale);
                // Eight decimals match the numeric(18,8) column, e.g. 90.00000000.
                decimal risultato = MathEx.Round(prezzoScontato, 8);
                
                return risultato;
            }
		}

        /// <summary>
        /// <para>Prezzo unitario in Valuta.  Viene gestito un valore di default dal codice inline before loop: viene cercata la voce nel listino opportuno...</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description="Prezzo unitario in Valuta.  Viene gestito un valore di default dal codice inline before loop: viene cercata la voce nel listino opportuno...")]
		[Column(Storage="_PrezzoUnitarioV", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public decimal PrezzoUnitarioV
		{
			// Input to every price formula in this class. Changing it updates the stored computed
			// columns only after the row is saved and reloaded, while the _Computed getters read
			// it on every access and reflect it at once.
			get { return this._PrezzoUnitarioV; }
            set
            {
                // No AdjustValue step applies: the decimal is compared and stored as given.
                if (this._PrezzoUnitarioV != value)
                {
                    this.SendPropertyChanging("PrezzoUnitarioV", this._PrezzoUnitarioV, value);
                    this._PrezzoUnitarioV = value;
                    this.SendPropertyChanged("PrezzoUnitarioV");
                }
            }
		}

        /// <summary>
        /// <para>Percentuale composta di provviogine di riga 1</para>
        /// </summary>
		[ColumnEx(Length=16, SqlUserTypeId=167, DefaultTS="\"\"", Description="Percentuale composta di provviogine di riga 1", ChkName="CK_DORig_ProvvigioneRiga_1", ChkExpr="([dbo].[afn_PercStrValid]([ProvvigioneRiga_1])=(1))")]
		[Column(DbType="varchar(16) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ProvvigioneRiga_1
		{
			// AdjustValue is called with false and no length, unlike the char columns that pass a
			// size.
			get { return AdjustValue(this._ProvvigioneRiga_1, false); }
            set
            {
                value = AdjustValue(value, false);

                // The setter accepts any string. The percentage format is enforced only by the
                // CK_DORig_ProvvigioneRiga_1 check constraint, which needs afn_PercStrValid to
                // return 1, so a bad value fails when the row is saved.
                if (this._ProvvigioneRiga_1 != value)
                {
                    this.SendPropertyChanging("ProvvigioneRiga_1", this._ProvvigioneRiga_1, value);
                    this._ProvvigioneRiga_1 = value;
                    this.SendPropertyChanged("ProvvigioneRiga_1");
                }
            }
		}

        /// <summary>
        /// <para>Percentuale composta di provvigione di riga 2</para>
        /// </summary>
		[ColumnEx(Length=16, SqlUserTypeId=167, DefaultTS="\"\"", Description="Percentuale composta di provvigione di riga 2", ChkName="CK_DORig_ProvvigioneRiga_2", ChkExpr="([dbo].[afn_PercStrValid]([ProvvigioneRiga_2])=(1))")]
		[Column(DbType="varchar(16) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ProvvigioneRiga_2
		{
			// Same handling as ProvvigioneRiga_1; its own CK_DORig_ProvvigioneRiga_2 constraint
			// validates it on save.
			get { return AdjustValue(this._ProvvigioneRiga_2, false); }
            set
            {
                value = AdjustValue(value, false);

                // Compared after adjustment, so values that AdjustValue maps to the same string
                // raise no notifications.
                if (this._ProvvigioneRiga_2 != value)
                {
                    this.SendPropertyChanging("ProvvigioneRiga_2", this._ProvvigioneRiga_2, value);
                    this._ProvvigioneRiga_2 = value;
                    this.SendPropertyChanged("ProvvigioneRiga_2");
                }
            }
		}

        /// <summary>
        /// <para>Quantità movimentata.  Espressa nell unità di misura Cd_ARMisura della riga corrente con fattore di conversione FattoreToUM1 per riportarla all'unità di misura principale.</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description="Quantità movimentata.  Espressa nell unità di misura Cd_ARMisura della riga corrente con fattore di conversione FattoreToUM1 per riportarla all'unità di misura principale.  In caso di modifica della quantità, se la QtaEvadibile non viene modificata bisog")]
		[Column(Storage="_Qta", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public decimal Qta
		{
			// Quantity in the row's unit of measure. It feeds PrezzoTotaleE and
			// PrezzoTotaleE_Computed.
			get { return this._Qta; }
            set
            {
                // The setter does not adjust QtaEvadibile; as the column description warns, the
                // caller must handle it when Qta changes.
                if (this._Qta != value)
                {
                    this.SendPropertyChanging("Qta", this._Qta, value);
                    this._Qta = value;
                    this.SendPropertyChanged("Qta");
                }
            }
		}

        /// <summary>
        /// <para>Quantità Evadibile  Espressa in unità di misura Cd_ARMisura della riga corrente con fattore di conversione FattoreToUM1 per riportarla all'unità di misura principale.</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, Description="Quantità Evadibile  Espressa in unità di misura Cd_ARMisura della riga corrente con fattore di conversione FattoreToUM1 per riportarla all'unità di misura principale.  Validazioni: La quantità evadibile non deve essere superiore alla Qta (salvo per righe")]
		[Column(DbType="numeric(18,8) Null", UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public System.Nullable<decimal> QtaEvadibile
		{
			// Nullable; a null here makes PrezzoResiduoE, PrezzoResiduoV and their _Computed
			// getters null.
			get { return AdjustValue(this._QtaEvadibile); }
            set
            {
                value = AdjustValue(value);

                // The comparison uses the adjusted value, so reassigning an equivalent quantity
                // raises no notifications.
                if (this._QtaEvadibile != value)
                {
                    this.SendPropertyChanging("QtaEvadibile", this._QtaEvadibile, value);
                    this._QtaEvadibile = value;
                    this.SendPropertyChanged("QtaEvadibile");
                }
            }
		}

        /// <summary>
        /// <para>Quantità da evadere su un altra riga (se Id_DORig_Evade NOT NULL)  Espressa in unità di misura Cd_ARMisura della riga evasa, non della riga corrente.  Se != 0 allora Id_DORig_Evade non può essere NULL (vedere table constraint)</para>
        /// </summary>
		[ColumnEx(Length=9, Precision=18, Scale=8, SqlUserTypeId=108, DefaultTS="0", Description="Quantità da evadere su un altra riga (se Id_DORig_Evade NOT NULL)  Espressa in unità di misura Cd_ARMisura della riga evasa, non della riga corrente.  Se != 0 allora Id_DORig_Evade non può essere NULL (vedere table constraint)")]
		[Column(Storage="_QtaEvasa", DbType="numeric(18,8) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public decimal QtaEvasa
		{
			// Expressed in the unit of the row being fulfilled, not this row's. AutoSync.Always
			// reloads it after saves.
			get { return this._QtaEvasa; }
            set
            {
                // The table constraint that ties a nonzero QtaEvasa to Id_DORig_Evade is not
                // checked here; it fails only at save.
                if (this._QtaEvasa != value)
                {
                    this.SendPropertyChanging("QtaEvasa", this._QtaEvasa, value);
                    this._QtaEvasa = value;
                    this.SendPropertyChanged("QtaEvasa");
                }
            }
		}

        /// <summary>
        /// <para>Numero progressivo della riga.</para>
        /// </summary>
		[ColumnEx(Length=2, Precision=5, SqlUserTypeId=52, DefaultTS="0", Description="Numero progressivo della riga.", ChkName="CK_DORig_Riga", ChkExpr="([Riga]>=(0))")]
		[Column(Storage="_Riga", DbType="smallint Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Int16 Riga
		{
			// The CK_DORig_Riga check requires Riga >= 0. The setter accepts negative Int16
			// values, which are rejected by the database on save.
			get { return this._Riga; }
            set
            {
                if (this._Riga != value)
                {
                    this.SendPropertyChanging("Riga", this._Riga, value);
                    this._Riga = value;
                    this.SendPropertyChanged("Riga");
                }
            }
		}

        /// <summary>
        /// <para>ReferenceTable: CGConto, terzo della RelationRef: FK_DORig_CGConto_Ex01</para>
        /// <para>The child Key: RR_Cd_CGConto</para>
        /// <para>The Parent Key: Cd_CGConto</para>
        /// </summary>
		[ColumnEx(Length=12, SqlUserTypeId=175, VEName="CGConto")]
		[Column(DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public string RR_Cd_CGConto
		{
			// The length 12 passed to AdjustValue matches the char(12) column size, in the getter
			// and in the setter alike.
			get { return AdjustValue(this._RR_Cd_CGConto, true, 12); }
            set
            {
                value = AdjustValue(value, true, 12);

                if (this._RR_Cd_CGConto != value)
                {
                    // This is the LINQ to SQL foreign-key rule: once the related CGConto reference
                    // has been loaded or assigned, the key cannot be edited directly. Change the
                    // association instead.
                    if (this._Ref_RR_Cd_CGConto.HasLoadedOrAssignedValue)
                    {
                        // Thrown before any notification, so the field and listeners are left
                        // untouched.
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }

                    this.SendPropertyChanging("RR_Cd_CGConto", this._RR_Cd_CGConto, value);
                    this._RR_Cd_CGConto = value;
                    this.SendPropertyChanged("RR_Cd_CGConto");
                }
            }
		}

        /// <summary>
        /// <para>ReferenceTable: CGConto, padre  della RelationRef: FK_DORig_CGConto_Ex01</para>
        /// <para>The child Key: RR_Cd_CGConto</para>
        /// <para>The Parent Key: Cd_CGConto</para>
        /// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			// Nullable smalldatetime; null means no value and is compared with lifted equality.
			get { return AdjustValue(this._RR_DataFine); }
            set
            {
                value = AdjustValue(value);

                if (this._RR_DataFine != value)
                {
                    this.SendPropertyChanging("RR_DataFine", this._RR_DataFine, value);
                    this._RR_DataFine = value;
                    this.SendPropertyChanged("RR_DataFine");
                }
            }
		}

        /// <summary>
        /// <para>ReferenceTable: CGConto, padre  della RelationRef: FK_DORig_CGConto_Ex01</para>
        /// <para>The child Key: RR_Cd_CGConto</para>
        /// <para>The Parent Key: Cd_CGConto</para>
        /// </summary>
		[ColumnEx(Length=4, Precision=16, SqlUserTypeId=58)]
		[Column(DbType="smalldatetime Null", UpdateCheck=UpdateCheck.WhenChanged)]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			// Same handling as RR_DataFine: adjusted, then compared, then notified only on a real
			// change.
			get { return AdjustValue(this._RR_DataInizio); }
            set
            {
                value = AdjustValue(value);

                if (this._RR_DataInizio != value)
                {
                    this.SendPropertyChanging("RR_DataInizio", this._RR_DataInizio, value);
                    this._RR_DataInizio = value;
                    this.SendPropertyChanged("RR_DataInizio");
                }
            }
		}

        /// <summary>
        /// <para>Sconto addizionale di riga</para>
        /// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, DefaultTS="\"\"", Description="Sconto addizionale di riga", ChkName="CK_DORig_ScontoAddizionale", ChkExpr="([dbo].[afn_PercStrValid]([ScontoAddizionale])=(1))")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string ScontoAddizionale
		{
			// One of the two inputs to ScontoTotale. AutoSync.Always reloads it after saves.
			get { return AdjustValue(this._ScontoAddizionale, false); }
            set
            {
                value = AdjustValue(value, false);

                // The CK_DORig_ScontoAddizionale constraint validates the discount string at save
                // time, not in this setter.
                if (this._ScontoAddizionale != value)
                {
                    this.SendPropertyChanging("ScontoAddizionale", this._ScontoAddizionale, value);
                    this._ScontoAddizionale = value;
                    this.SendPropertyChanged("ScontoAddizionale");
                }
            }
		}

        /// <summary>
        /// <para>Sconto della riga  Viene gestito un valore di default dal codice inline</para>
        /// </summary>
		[ColumnEx(Length=20, SqlUserTypeId=167, DefaultTS="\"\"", Description="Sconto della riga  Viene gestito un valore di default dal codice inline", ChkName="CK_DORig_ScontoRiga", ChkExpr="([dbo].[afn_PercStrValid]([ScontoRiga])=(1))")]
		[Column(DbType="varchar(20) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string ScontoRiga
		{
			// The row's own discount string, validated by CK_DORig_ScontoRiga on save. It is the
			// left part of ScontoTotale.
			get { return AdjustValue(this._ScontoRiga, false); }
            set
            {
                value = AdjustValue(value, false);

                if (this._ScontoRiga != value)
                {
                    this.SendPropertyChanging("ScontoRiga", this._ScontoRiga, value);
                    this._ScontoRiga = value;
                    this.SendPropertyChanged("ScontoRiga");
                }
            }
		}

        /// <summary>
        /// <para>Sconto totale Calcolato</para>
        /// <para>Deps: ScontoAddizionale, ScontoRiga</para>
        /// </summary>
		[ColumnEx(Length=41, SqlUserTypeId=167, ExpressionCS="((ScontoAddizionale.TrimEnd() == String.Empty) ? ScontoRiga : ((ScontoRiga.TrimEnd() == String.Empty) ? ScontoAddizionale : sf.RTrim(ScontoRiga) + ((sf.Like((sf.LTrim(ScontoAddizionale)),\"-%\")).IsTrue() ? ScontoAddizionale : \"+\" + sf.LTrim(ScontoAddizionale))))", ExpressionTS="((sf.EQ(sf.trimEnd({0}.ScontoAddizionale), \"\")) ? sf.trimEnd({0}.ScontoRiga) : ((sf.EQ(sf.trimEnd({0}.ScontoRiga), \"\")) ? sf.trimEnd({0}.ScontoAddizionale) : sf.trimEnd((sf.trimEnd({0}.ScontoRiga))) + ((sf.like((sf.trimStart((sf.trimEnd({0}.ScontoAddizionale)))),\"-%\")) ? sf.trimEnd({0}.ScontoAddizionale) : \"+\" + sf.trimStart((sf.trimEnd({0}.ScontoAddizionale))))))", DepOnColums="ScontoAddizionale,ScontoRiga")]
		[Column(DbType="varchar(41) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.Never, AutoSync=AutoSync.Always, IsDbGenerated=true, Expression="(isnull(case when [ScontoAddizionale]='' then [ScontoRiga] when [ScontoRiga]='' then [ScontoAddizionale] else rtrim([ScontoRiga])+case when ltrim([ScontoAddizionale]) like '-%' then [ScontoAddizionale] else '+'+ltrim([ScontoAddizionale]) end end,''))")]
		public string ScontoTotale
		{
			// The varchar(41) size fits both 20-character discount strings plus the one '+' the
			// formula may insert: 20 + 1 + 20 = 41.
			get { return AdjustValue(this._ScontoTotale, false); }
            set
            {
                value = AdjustValue(value, false);

                if (this._ScontoTotale != value)
                {
                    this.SendPropertyChanging("ScontoTotale", this._ScontoTotale, value);
                    this._ScontoTotale = value;
                    this.SendPropertyChanged("ScontoTotale");
                }
            }
		}

        /// <summary>
        /// <para>Sconto totale Calcolato</para>
        /// </summary>
        [JsonIgnore]
        public string ScontoTotale_Computed
        {
            // Combines the two discount strings in three cases: no additional discount, no row
            // discount, or both joined.
            get
            {
                // TrimEnd with an empty char array trims trailing white space, so an all-blank
                // additional discount counts as empty and ScontoRiga is returned as stored,
                // untrimmed.
                if (this.ScontoAddizionale.TrimEnd (Array.Empty <char> ()) == string.Empty)
                {
                    return this.ScontoRiga;
                }
                else
                {
                    // When only the additional discount is present, it is returned unchanged.
                    if (this.ScontoRiga.TrimEnd (Array.Empty <char> ()) == string.Empty)
                    {
                        return this.ScontoAddizionale;
                    }
                    else
                    {
                        // The '-%' pattern is the one the SQL expression tests with LIKE, where it
                        // matches text starting with a minus. A value starting with a minus is
                        // appended as is; anything else gets a '+' joiner. Examples: "10+5" and
                        // "3" give "10+5+3"; "10+5" and "-2" give "10+5-2".
                        return sf.RTrim(this.ScontoRiga) + ((sf.Like(sf.LTrim(this.ScontoAddizionale), ("-%"))).IsTrue() ? this.ScontoAddizionale : "+" + sf.LTrim(this.ScontoAddizionale));
                    }
                }
            }
		}

        /// <summary>
        /// <para>Tipo documento</para>
        /// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, Description="Tipo documento")]
		[Column(DbType="char(1) Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
		public string TipoDocumento
		{
			// Marked IsDbGenerated with AutoSync.Always, so after saves the database value
			// replaces what was set. AdjustValue takes length 1 for the char(1) column.
			get { return AdjustValue(this._TipoDocumento, true, 1); }
            set
            {
                // Passing true, unlike TipoPC and TipoRigaRif, matches this column being nullable.
                value = AdjustValue(value, true, 1);

                if (this._TipoDocumento != value)
                {
                    this.SendPropertyChanging("TipoDocumento", this._TipoDocumento, value);
                    this._TipoDocumento = value;
                    this.SendPropertyChanged("TipoDocumento");
                }
            }
		}

        /// <summary>
        /// <para>Tipo riga per magazzino - 'P'rodotto'</para>
        /// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\" \"", ChkName="CK_DoRig_TipoPC", ChkExpr="([TipoPC]=' ' OR [TipoPC]='P' OR [TipoPC]='C')")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoPC
		{
			// The CK_DoRig_TipoPC check accepts only ' ', 'P' or 'C', with ' ' the default. Any
			// other letter is rejected on save.
			get { return AdjustValue(this._TipoPC, false, 1); }
            set
            {
                // Length 1 matches char(1); the value is adjusted before the comparison.
                value = AdjustValue(value, false, 1);

                if (this._TipoPC != value)
                {
                    this.SendPropertyChanging("TipoPC", this._TipoPC, value);
                    this._TipoPC = value;
                    this.SendPropertyChanged("TipoPC");
                }
            }
		}

        /// <summary>
        /// <para>Tipo Riga descrittiva :  ''  = Riga normale (con o senza codice articolo), ogni altra cosa denota righe descrittive.  R = Riga di riferimento da prelievo  r  = Riga di riferimento prelevata</para>
        /// </summary>
		[ColumnEx(Length=1, SqlUserTypeId=175, DefaultTS="\"\"", Description="Tipo Riga descrittiva :  ''  = Riga normale (con o senza codice articolo), ogni altra cosa denota righe descrittive.  R = Riga di riferimento da prelievo  r  = Riga di riferimento prelevata", ChkName="CK_DORig_TipoRigaRif", ChkExpr="([TipoRigaRif]=' ' OR ([TipoRigaRif]='R' OR [TipoRigaRif]='r'))")]
		[Column(DbType="char(1) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
		public string TipoRigaRif
		{
			// The default is "" while the check lists ' '. A char(1) column stores '' padded to
			// one space, so the default passes CK_DORig_TipoRigaRif, as do 'R' and 'r'.
			get { return AdjustValue(this._TipoRigaRif, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);

                // Any other character set here is accepted by the setter and rejected by the
                // database constraint on save.
                if (this._TipoRigaRif != value)
                {
                    this.SendPropertyChanging("TipoRigaRif", this._TipoRigaRif, value);
                    this._TipoRigaRif = value;
                    this.SendPropertyChanged("TipoRigaRif");
                }
            }
		}
	}
}
