namespace PelsaVex.Rileva {
    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class SqlQueries {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SqlQueries() {
        }
        
        /// <summary>
        ///   Restituisce l'istanza di ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PelsaVex.Rileva.SqlQueries", typeof(SqlQueries).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AttivitaConfigurazione {
            get {
                return ResourceManager.GetString("AttivitaConfigurazione", resourceCulture);
            }
        }
        
        internal static string AttivitaInCorso {
            get {
                return ResourceManager.GetString("AttivitaInCorso", resourceCulture);
            }
        }
        
        internal static string ContaCicliInfo {
            get {
                return ResourceManager.GetString("ContaCicliInfo", resourceCulture);
            }
        }
        
        internal static string ElencoCausaliFermo {
            get {
                return ResourceManager.GetString("ElencoCausaliFermo", resourceCulture);
            }
        }
        
        internal static string ElencoCausaliScarto {
            get {
                return ResourceManager.GetString("ElencoCausaliScarto", resourceCulture);
            }
        }
        
        internal static string ElencoMaterialiFase {
            get {
                return ResourceManager.GetString("ElencoMaterialiFase", resourceCulture);
            }
        }
        
        internal static string InsertAttivitaAvanza {
            get {
                return ResourceManager.GetString("InsertAttivitaAvanza", resourceCulture);
            }
        }
        
        internal static string InsertAttivitaFine {
            get {
                return ResourceManager.GetString("InsertAttivitaFine", resourceCulture);
            }
        }
        
        internal static string InsertAttivitaInizio {
            get {
                return ResourceManager.GetString("InsertAttivitaInizio", resourceCulture);
            }
        }
        
        internal static string ListaFasiAperte {
            get {
                return ResourceManager.GetString("ListaFasiAperte", resourceCulture);
            }
        }
        
        internal static string ListaFasiAvanza {
            get {
                return ResourceManager.GetString("ListaFasiAvanza", resourceCulture);
            }
        }
        
        internal static string ListaFasiRiapri {
            get {
                return ResourceManager.GetString("ListaFasiRiapri", resourceCulture);
            }
        }
        
        internal static string ListaFasiRisorsa {
            get {
                return ResourceManager.GetString("ListaFasiRisorsa", resourceCulture);
            }
        }
        
        internal static string ListaFasiSospendi {
            get {
                return ResourceManager.GetString("ListaFasiSospendi", resourceCulture);
            }
        }
        
        internal static string ListaOperatoriUF {
            get {
                return ResourceManager.GetString("ListaOperatoriUF", resourceCulture);
            }
        }
        
        internal static string ListaRisorseE1P0 {
            get {
                return ResourceManager.GetString("ListaRisorseE1P0", resourceCulture);
            }
        }
        
        internal static string OperatoriFaseAperta {
            get {
                return ResourceManager.GetString("OperatoriFaseAperta", resourceCulture);
            }
        }
        
        internal static string OperatoriPerTerminale {
            get {
                return ResourceManager.GetString("OperatoriPerTerminale", resourceCulture);
            }
        }
        
        internal static string PRConfigurazione {
            get {
                return ResourceManager.GetString("PRConfigurazione", resourceCulture);
            }
        }

        internal static string RecuperaNuovaFaseSenzaSpecificareRisorsa {
            get {
                return ResourceManager.GetString("RecuperaNuovaFaseSenzaSpecificareRisorsa", resourceCulture);
            }
        }
        
        internal static string RecuperaUltimaAttivitaRisorsaFase {
            get {
                return ResourceManager.GetString("RecuperaUltimaAttivitaRisorsaFase", resourceCulture);
            }
        }
        
        internal static string RisorsaUltimaFaseAperta {
            get {
                return ResourceManager.GetString("RisorsaUltimaFaseAperta", resourceCulture);
            }
        }
        
        internal static string UpdateCicliRisorsa {
            get {
                return ResourceManager.GetString("UpdateCicliRisorsa", resourceCulture);
            }
        }
        
        internal static string UpdateOperatorePRRLAttivita {
            get {
                return ResourceManager.GetString("UpdateOperatorePRRLAttivita", resourceCulture);
            }
        }
        
        internal static string UpdateRiprendi {
            get {
                return ResourceManager.GetString("UpdateRiprendi", resourceCulture);
            }
        }
        
        internal static string UpdateSospendi {
            get {
                return ResourceManager.GetString("UpdateSospendi", resourceCulture);
            }
        }
        
        internal static string VerificaFaseChiusa {
            get {
                return ResourceManager.GetString("VerificaFaseChiusa", resourceCulture);
            }
        }
    }
}
