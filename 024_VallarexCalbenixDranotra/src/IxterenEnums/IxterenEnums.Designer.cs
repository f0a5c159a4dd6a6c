namespace Vallarex.Calbenix.Dranotra.IxterenEnums {

    public enum CGCausale_CreaScadenze : byte { NonCreaScadenze = 1, CreaEModifica = 2, CreaEVisualizza = 3 }
    
    public enum CGRegistro_Tipo : byte { Acquisto = 1, Vendita = 2, Corrispettivi = 3 }
    
    public enum DORig_Omaggio : byte { NessunOmaggio = 1, Imponibile = 2, ImponibileEdIva = 3 }
}
