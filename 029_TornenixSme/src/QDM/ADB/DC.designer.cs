#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;
    using System.Data.SqlClient;
	using Sme.Core.TornenixDB;

	public class DC : Sme.Core.TornenixDB.TornenixADB.DC
    {
        
        #region Extenders

        [Function(Name = "dbo.afn_CGEsercizio", IsComposable = true)]
        public string afn_CGEsercizio([Parameter(Name = "DtRif", DbType = "DateTime")] System.Nullable<System.DateTime> dtRif = default(System.Nullable<System.DateTime>))
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dtRif.HasValue == true ? dtRif.GetValueOrDefault() : System.DateTime.Today).ReturnValue));
        }

        [Function(Name = "dbo.afn_MGEsercizio", IsComposable = true)]
        public string afn_MGEsercizio([Parameter(Name = "DtRif", DbType = "DateTime")] System.Nullable<System.DateTime> dtRif = default(System.Nullable<System.DateTime>))
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dtRif.HasValue == true ? dtRif.GetValueOrDefault() : System.DateTime.Today).ReturnValue));
        }

        [Function(Name = "dbo.afn_AddBS", IsComposable = true)]
        public string afn_AddBS([Parameter(Name = "Path", DbType = "VarChar(255)")] string path)
        {
            return ((string)(this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), path).ReturnValue));
        }

        [Function(Name = "dbo.CFSaldo", IsComposable = true)]
        public IQueryable<RS_CFSaldo> CFSaldo([Parameter(Name = "FromDate", DbType = "DateTime")] System.DateTime fromDate, [Parameter(Name = "ToDate", DbType = "DateTime")] System.DateTime toDate, [Parameter(Name = "RegularMov", DbType = "Bit")] bool regularMov = true, [Parameter(Name = "TempMov", DbType = "Bit")] bool tempMov = false)
        {
            return this.CreateMethodCallQuery<RS_CFSaldo>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, regularMov, tempMov);
        }
        public class RS_CFSaldo
        {
            [Column]
            public string Cd_CF;
            [Column]
            public System.Nullable<decimal> ImportoDare;
            [Column]
            public System.Nullable<decimal> ImportoAvere;
        }


        [Function(Name = "dbo.CGSaldo_CF", IsComposable = true)]
        public IQueryable<RS_CGSaldo_CF> CGSaldo_CF([Parameter(Name = "Cd_CGEsercizio", DbType = "VarChar(4)")] string cd_CGEsercizio)
        {
            return this.CreateMethodCallQuery<RS_CGSaldo_CF>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), cd_CGEsercizio);
        }
        public class RS_CGSaldo_CF
        {
            [Column]
            public string Cd_CF;
            [Column]
            public System.Nullable<decimal> ImportoDare;
            [Column]
            public System.Nullable<decimal> ImportoAvere;
            [Column]
            public System.Nullable<decimal> Saldo;
        }


        [Function(Name = "dbo.CGContoSaldo", IsComposable = true)]
        public IQueryable<RS_CGContoSaldo> CGContoSaldo([Parameter(Name = "FromDate", DbType = "DateTime")] System.DateTime fromDate, [Parameter(Name = "ToDate", DbType = "DateTime")] System.DateTime toDate, [Parameter(Name = "RegularMov", DbType = "Bit")] bool regularMov = true, [Parameter(Name = "TempMov", DbType = "Bit")] bool tempMov = false)
        {
            return this.CreateMethodCallQuery<RS_CGContoSaldo>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), fromDate, toDate, regularMov, tempMov);
        }
        public class RS_CGContoSaldo
        {
            [Column]
            public string Cd_CGConto;
            [Column]
            public System.Nullable<decimal> ImportoDare;
            [Column]
            public System.Nullable<decimal> ImportoAvere;
        }


        [Function(Name = "dbo.CFEsposizione_AllaData_Ex", IsComposable = true)]
        public IQueryable<RS_CFEsposizione_AllaData_Ex> CFEsposizione_AllaData_Ex([Parameter(Name = "DataRif", DbType = "SmallDateTime")] System.DateTime dataRif, [Parameter(DbType = "Int")] int nFlag = 0)
        {
            return this.CreateMethodCallQuery<RS_CFEsposizione_AllaData_Ex>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), dataRif, nFlag);
        }
        public class RS_CFEsposizione_AllaData_Ex
        {
            [Column]
            public string Cd_CF;
            [Column]
            public System.Nullable<int> Id_DoTes;
            [Column]
            public System.Nullable<int> Id_CGMovT;
            [Column]
            public System.Nullable<int> Id_SC;
            [Column]
            public System.Nullable<char> Tipo;
            [Column]
            public System.Nullable<decimal> OrdiniInevasi;
            [Column]
            public System.Nullable<decimal> BolleNonFatturate;
            [Column]
            public System.Nullable<decimal> FattureDaScadere;
            [Column]
            public System.Nullable<decimal> FattureDaScadereDaInsoluti;
            [Column]
            public System.Nullable<decimal> FattureDaScadereInsoluti;
            [Column]
            public System.Nullable<decimal> FattureNonPagate;
            [Column]
            public System.Nullable<decimal> FattureNonPagateDaInsoluti;
            [Column]
            public System.Nullable<decimal> FattureNonPagateInsoluti;
            [Column]
            public System.Nullable<decimal> FattureInsoluteDaScadere;
            [Column]
            public System.Nullable<decimal> FattureInsoluteScadute;
            [Column]
            public System.Nullable<decimal> Esposizione;
        }


        public IQueryable<RS_MGGiacEx> MGGiacEx()
		{
            string cd_MGEsercizio = this.afn_MGEsercizio();
			return MGGiacEx(cd_MGEsercizio);
		}

		[Function(Name="dbo.MGGiacEx", IsComposable=true)]
		public IQueryable<RS_MGGiacEx> MGGiacEx([Parameter(Name="Cd_MGEsercizio", DbType="VarChar(4)")] string cd_MGEsercizio)
		{
			return this.CreateMethodCallQuery<RS_MGGiacEx>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), cd_MGEsercizio);
		}

		public class RS_MGGiacEx
		{
			[Column]
			public string Cd_MGEsercizio;
			[Column]
			public string Cd_MG;
			[Column]
			public string Cd_AR;
			[Column]
			public System.Nullable<int> Id_DoDB;
			[Column]
			public string Cd_MGUbicazione;
			[Column]
			public string Cd_ARLotto;
			[Column]
			public string Cd_DoSottoCommessa;
			[Column]
			public decimal Quantita;
			[Column]
			public decimal Valore;
			[Column]
			public decimal IniQ;
			[Column]
			public decimal IniV;
			[Column]
			public decimal RetQ;
			[Column]
			public decimal RetV;
			[Column]
			public decimal CarQ;
			[Column]
			public decimal CarV;
			[Column]
			public decimal ScaQ;
			[Column]
			public decimal ScaV;
			[Column]
			public decimal CarQA;
			[Column]
			public decimal CarVA;
			[Column]
			public decimal CarQP;
			[Column]
			public decimal CarVP;
			[Column]
			public decimal CarQT;
			[Column]
			public decimal CarVT;
			[Column]
			public decimal ScaQV;
			[Column]
			public decimal ScaVV;
			[Column]
			public decimal ScaQP;
			[Column]
			public decimal ScaVP;
			[Column]
			public decimal ScaQT;
			[Column]
			public decimal ScaVT;
		}

		public IQueryable<RS_MGDispEx> MGDispEx()
		{
            string cd_MGEsercizio = this.afn_MGEsercizio();
			return MGDispEx(cd_MGEsercizio);
		}

		[Function(Name = "dbo.MGDispEx", IsComposable = true)]
		public IQueryable<RS_MGDispEx> MGDispEx([Parameter(Name = "Cd_MGEsercizio", DbType = "VarChar(4)")] string cd_MGEsercizio)
		{
			return this.CreateMethodCallQuery<RS_MGDispEx>(this, ((System.Reflection.MethodInfo)(System.Reflection.MethodInfo.GetCurrentMethod())), cd_MGEsercizio);
		}

		public class RS_MGDispEx
		{
			[Column]
			public string Cd_MGEsercizio;
			[Column]
			public string Cd_MG;
			[Column]
			public System.Nullable<int> Id_DoDB;
			[Column]
			public string Cd_MGUbicazione;
			[Column]
			public string Cd_AR;
			[Column]
			public string Cd_ARLotto;
			[Column]
			public string Cd_DoSottoCommessa;
			[Column]
			public decimal Quantita;
			[Column]
			public decimal Valore;
			[Column]
			public decimal QuantitaDisp;
			[Column]
			public decimal ValoreDisp;
			[Column]
			public decimal QuantitaDimm;
			[Column]
			public decimal ValoreDimm;
			[Column]
			public decimal IniQ;
			[Column]
			public decimal IniV;
			[Column]
			public decimal RetQ;
			[Column]
			public decimal RetV;
			[Column]
			public decimal CarQ;
			[Column]
			public decimal CarV;
			[Column]
			public decimal ScaQ;
			[Column]
			public decimal ScaV;
			[Column]
			public decimal CarQA;
			[Column]
			public decimal CarVA;
			[Column]
			public decimal CarQP;
			[Column]
			public decimal CarQT;
			[Column]
			public decimal CarVT;
			[Column]
			public decimal ScaQV;
			[Column]
			public decimal ScaVV;
			[Column]
			public decimal ScaQP;
			[Column]
			public decimal ScaVP;
			[Column]
			public decimal ScaQT;
			[Column]
			public decimal ScaVT;
			[Column]
			public decimal OrdQ;
			[Column]
			public decimal OrdV;
			[Column]
			public decimal ImpQ;
			[Column]
			public decimal ImpV;
		}

        #endregion

        #region Tabelle specifiche non mappate (gestione custom)

        private List<CFCliNota> allCliNoteTypes; // soft cache not mapped

        public List<CFCliNota> AllCliNoteTypes
        {
            get
            {
                if (allCliNoteTypes == null)
                {
                    allCliNoteTypes = this.GetTable<CFCliNota>().ToList();
                }
                return allCliNoteTypes;
            }
        }

        #endregion

        public Table<Tornenix.Sme.QDM.ADB.AE_Carica> AE_Carica
        {
            get
            {
                return this.GetTable<Tornenix.Sme.QDM.ADB.AE_Carica>();
            }
        }
        
        public Table<Tornenix.Sme.QDM.ADB.ARImg> ARImg
        {
            get
            {
                return this.GetTable<Tornenix.Sme.QDM.ADB.ARImg>();
            }
        }
        
        public Table<Tornenix.Sme.QDM.ADB.CGBil> CGBil
        {
            get
            {
                return this.GetTable<Tornenix.Sme.QDM.ADB.CGBil>();
            }
        }
        	
		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AbiCab> AbiCab
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AbiCab>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AE_NaturaGiuridica> AE_NaturaGiuridica
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AE_NaturaGiuridica>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AE_Paese> AE_Paese
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AE_Paese>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Agente> Agente
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Agente>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AgenteNota> AgenteNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AgenteNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Aliquota> Aliquota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Aliquota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AR> AR
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AR>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARAlias> ARAlias
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARAlias>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARARMisura> ARARMisura
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARARMisura>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARCategoria> ARCategoria
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARCategoria>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARClasse1> ARClasse1
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARClasse1>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARClasse2> ARClasse2
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARClasse2>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARClasse3> ARClasse3
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARClasse3>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARCodCF> ARCodCF
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARCodCF>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARCostoItem> ARCostoItem
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARCostoItem>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARGruppo1> ARGruppo1
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARGruppo1>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARGruppo2> ARGruppo2
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARGruppo2>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARGruppo3> ARGruppo3
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARGruppo3>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARImgWeb> ARImgWeb
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARImgWeb>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARLingua> ARLingua
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARLingua>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARLotto> ARLotto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARLotto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARLottoNota> ARLottoNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARLottoNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARMarca> ARMarca
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARMarca>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARMGUbicazione> ARMGUbicazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARMGUbicazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARMisura> ARMisura
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARMisura>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARNomenclatura> ARNomenclatura
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARNomenclatura>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARNota> ARNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.AROther> AROther
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.AROther>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARPrdClasse> ARPrdClasse
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARPrdClasse>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.ARStato> ARStato
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.ARStato>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Banca> Banca
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Banca>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CACda> CACda
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CACda>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CACdaGruppo> CACdaGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CACdaGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAFormula> CAFormula
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAFormula>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAFormulaDef> CAFormulaDef
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAFormulaDef>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAFormulaMis> CAFormulaMis
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAFormulaMis>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAFormulaRev> CAFormulaRev
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAFormulaRev>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAP> CAP
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAP>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CARic> CARic
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CARic>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CARicSez> CARicSez
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CARicSez>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CARicSezSez> CARicSezSez
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CARicSezSez>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CARicSezVda> CARicSezVda
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CARicSezVda>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CARig> CARig
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CARig>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CATes> CATes
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CATes>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CATipo> CATipo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CATipo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAVda> CAVda
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAVda>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CAVdaGruppo> CAVdaGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CAVdaGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CF> CF
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CF>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFClasse1> CFClasse1
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFClasse1>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFClasse2> CFClasse2
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFClasse2>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFClasse3> CFClasse3
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFClasse3>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFCliNota> CFCliNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFCliNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFDest> CFDest
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFDest>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFEsenzione> CFEsenzione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFEsenzione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFForNota> CFForNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFForNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFGruppo1> CFGruppo1
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFGruppo1>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFGruppo2> CFGruppo2
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFGruppo2>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFGruppo3> CFGruppo3
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFGruppo3>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFPeriodoEscluso> CFPeriodoEscluso
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFPeriodoEscluso>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFSede> CFSede
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFSede>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFSettore> CFSettore
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFSettore>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFStato> CFStato
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFStato>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CFZona> CFZona
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CFZona>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGCausale> CGCausale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGCausale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGCausaleAuto> CGCausaleAuto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGCausaleAuto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGConto> CGConto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGConto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGEsercizio> CGEsercizio
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGEsercizio>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiq> CGLiq
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiq>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqCTAnno> CGLiqCTAnno
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqCTAnno>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqCTPeriodo> CGLiqCTPeriodo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqCTPeriodo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqIva> CGLiqIva
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqIva>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqIva02> CGLiqIva02
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqIva02>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqPlafond> CGLiqPlafond
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqPlafond>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqPlafondS> CGLiqPlafondS
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqPlafondS>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqRighe> CGLiqRighe
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqRighe>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGLiqTotale> CGLiqTotale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGLiqTotale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMastro1> CGMastro1
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMastro1>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMastro2> CGMastro2
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMastro2>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMastro3> CGMastro3
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMastro3>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMastro4> CGMastro4
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMastro4>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMovR> CGMovR
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMovR>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMovT> CGMovT
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMovT>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGMovT_NumProt> CGMovT_NumProt
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGMovT_NumProt>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGOver3000C> CGOver3000C
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGOver3000C>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGOver3000R> CGOver3000R
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGOver3000R>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGOver3000T> CGOver3000T
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGOver3000T>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGRegistro> CGRegistro
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGRegistro>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGRic> CGRic
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGRic>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGRicVoce> CGRicVoce
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGRicVoce>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CGRicVoceConto> CGRicVoceConto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CGRicVoceConto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CN> CN
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CN>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Contribuente> Contribuente
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Contribuente>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CS> CS
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CS>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSCausale> CSCausale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSCausale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSGruppo> CSGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSMov> CSMov
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSMov>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSMovimento> CSMovimento
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSMovimento>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSNota> CSNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.CSUbicazione> CSUbicazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.CSUbicazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DB> DB
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DB>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DBCiclo> DBCiclo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DBCiclo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DBFase> DBFase
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DBFase>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DBFaseMateriale> DBFaseMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DBFaseMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DBMateriale> DBMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DBMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DBVariante> DBVariante
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DBVariante>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DO> DO
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DO>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOAspBene> DOAspBene
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOAspBene>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOCommessa> DOCommessa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOCommessa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOCommessaStato> DOCommessaStato
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOCommessaStato>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DODB> DODB
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DODB>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DODBAttivita> DODBAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DODBAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DODBMateriale> DODBMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DODBMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DODOPrel> DODOPrel
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DODOPrel>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOIva> DOIva
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOIva>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DONota> DONota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DONota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOPorto> DOPorto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOPorto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DORig> DORig
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DORig>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DORigPackList> DORigPackList
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DORigPackList>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DORigSpesa> DORigSpesa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DORigSpesa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOSdTAnag> DOSdTAnag
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOSdTAnag>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOSottoCommessa> DOSottoCommessa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOSottoCommessa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOSped> DOSped
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOSped>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOSpesa> DOSpesa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOSpesa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOTes> DOTes
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOTes>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOTotali> DOTotali
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOTotali>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOTrasporto> DOTrasporto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOTrasporto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.DOVettore> DOVettore
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.DOVettore>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24Comune> F24Comune
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24Comune>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24ContributoEnte> F24ContributoEnte
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24ContributoEnte>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24ContributoInps> F24ContributoInps
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24ContributoInps>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24CreditiDebiti> F24CreditiDebiti
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24CreditiDebiti>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24Delega> F24Delega
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24Delega>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaEnte> F24DelegaEnte
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaEnte>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaErario> F24DelegaErario
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaErario>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaIci> F24DelegaIci
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaIci>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaInail> F24DelegaInail
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaInail>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaInps> F24DelegaInps
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaInps>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24DelegaRegione> F24DelegaRegione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24DelegaRegione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24EnteErarioIci> F24EnteErarioIci
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24EnteErarioIci>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24EntePrevidenziale> F24EntePrevidenziale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24EntePrevidenziale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24Regione> F24Regione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24Regione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24SedeEnpals> F24SedeEnpals
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24SedeEnpals>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24SedeInail> F24SedeInail
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24SedeInail>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24SedeInps> F24SedeInps
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24SedeInps>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.F24Ufficio> F24Ufficio
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.F24Ufficio>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Filiale> Filiale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Filiale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Intra> Intra
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Intra>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.IntraConsegna> IntraConsegna
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.IntraConsegna>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.IntraTransazione> IntraTransazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.IntraTransazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.IntraTrasporto> IntraTrasporto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.IntraTrasporto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Lingua> Lingua
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Lingua>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LS> LS
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LS>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSArticolo> LSArticolo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSArticolo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSRevisione> LSRevisione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSRevisione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSSCAgenteARGruppo> LSSCAgenteARGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSSCAgenteARGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSScaglione> LSScaglione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSScaglione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSSCARCFGruppo> LSSCARCFGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSSCARCFGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSSCCFARGruppo> LSSCCFARGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSSCCFARGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.LSSCCFGruppoARGruppo> LSSCCFGruppoARGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.LSSCCFGruppoARGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MG> MG
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MG>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGCausale> MGCausale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGCausale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGEsercizio> MGEsercizio
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGEsercizio>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGMov> MGMov
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGMov>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGMovDes> MGMovDes
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGMovDes>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGMovInt> MGMovInt
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGMovInt>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGOrdImp> MGOrdImp
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGOrdImp>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.MGUbicazione> MGUbicazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.MGUbicazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Nazione> Nazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Nazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Nota> Nota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Nota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Operatore> Operatore
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Operatore>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.OperatoreAgente> OperatoreAgente
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.OperatoreAgente>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.OperatoreCF> OperatoreCF
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.OperatoreCF>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.OperatoreDO> OperatoreDO
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.OperatoreDO>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.OperatoreRuolo> OperatoreRuolo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.OperatoreRuolo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.OperatoriRilevazione> OperatoriRilevazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.OperatoriRilevazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PeriodoEscluso> PeriodoEscluso
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PeriodoEscluso>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PG> PG
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PG>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRAttivita> PRAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRAttivitaRisorsa> PRAttivitaRisorsa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRAttivitaRisorsa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRBL> PRBL
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRBL>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRBLAttivita> PRBLAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRBLAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRBLMateriale> PRBLMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRBLMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRCal> PRCal
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRCal>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRCausale> PRCausale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRCausale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRCausaleFermo> PRCausaleFermo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRCausaleFermo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRCausaleScarto> PRCausaleScarto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRCausaleScarto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PROL> PROL
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PROL>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Provincia> Provincia
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Provincia>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Provvigione> Provvigione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Provvigione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRRisorsa> PRRisorsa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRRisorsa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRRisorsaCal> PRRisorsaCal
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRRisorsaCal>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRRLAttivita> PRRLAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRRLAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRTRAttivita> PRTRAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRTRAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRTRMateriale> PRTRMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRTRMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRVRAttivita> PRVRAttivita
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRVRAttivita>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRVRMateriale> PRVRMateriale
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRVRMateriale>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.PRVRScarto> PRVRScarto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.PRVRScarto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RAAnagrafe> RAAnagrafe
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RAAnagrafe>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RAEnasarco> RAEnasarco
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RAEnasarco>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RAMovR> RAMovR
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RAMovR>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RAMovT> RAMovT
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RAMovT>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Regione> Regione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Regione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RRConfig> RRConfig
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RRConfig>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RRRig> RRRig
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RRRig>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RRTes> RRTes
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.RRTes>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Ruolo> Ruolo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Ruolo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SC> SC
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SC>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SCDistinta> SCDistinta
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SCDistinta>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SCGruppo> SCGruppo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SCGruppo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SCNota> SCNota
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SCNota>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SCPrevista> SCPrevista
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SCPrevista>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Simulazione> Simulazione
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Simulazione>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SL> SL
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SL>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.SLTesto> SLTesto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.SLTesto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.TipoIva> TipoIva
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.TipoIva>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.TipoReddito> TipoReddito
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.TipoReddito>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.Tributo> Tributo
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.Tributo>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBCassa> VBCassa
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBCassa>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBCliente> VBCliente
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBCliente>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBReparto> VBReparto
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBReparto>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBSconP> VBSconP
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBSconP>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBSconR> VBSconR
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBSconR>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VBSconT> VBSconT
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VBSconT>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VL> VL
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VL>();
			}
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.VLFixing> VLFixing
		{
			get
			{
				return this.GetTable<Tornenix.Sme.QDM.ADB.VLFixing>();
			}
		}
        
        #region GENERIC / OVERRIDE

        public DC(TornenixADB adb)
            : base(adb)
        {
        }
        public static Type GetEntityType(string entityName, bool ignoreCase = false)
        {
            if (entityName.IndexOf('.') == -1)
            {
                entityName = typeof(DC).Namespace + "." + entityName;
            }
            return Type.GetType(entityName, false, ignoreCase);
        }

        public static Type GetEntityPKType(string entityName, bool ignoreCase = false)
        {
            if (entityName.IndexOf('.') == -1)
            {
                entityName = typeof(DC).Namespace + "." + entityName + "+PK";
            }
            return Type.GetType(entityName, false, ignoreCase);
        }

        public ITable GetTable(string entityName, bool ignoreCase = false)
        {
            return this.GetTable(GetEntityType(entityName, ignoreCase));
        }

        public SqlDataReader ValidateEntity(string entityName, string veColumns, object[] pks, string extraWhere = null)
        {
            MethodInfo methodInfo = GetEntityType(entityName).GetMethod("FindByPK1a", BindingFlags.Public | BindingFlags.Static);
            return (SqlDataReader)methodInfo.Invoke(null, new object[] { this, veColumns, pks, extraWhere });
        }

        public void AttachEntity<T>(T entity) where T : class, IChangeTracker<T>
        {
            var qTable = this.GetTable<T>();
            switch (entity._ChangeTracker.ChangeAction)
            {
                case ChangeAction.None:
                    qTable.Attach(entity, false);
                    break;
                case ChangeAction.Insert:
                    qTable.InsertOnSubmit(entity);
                    break;
                case ChangeAction.Update:
                    qTable.Attach(entity, entity._ChangeTracker.OriginalEntity);
                    break;
                case ChangeAction.Delete:
                    qTable.Attach(entity, false);
                    qTable.DeleteOnSubmit(entity);
                    break;
            }
        }
        #endregion
    }
}
#pragma warning restore 1591
