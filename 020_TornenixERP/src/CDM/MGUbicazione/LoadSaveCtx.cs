using Tornenix.DBM;

namespace Tornenix.ERP.CDM.MGUbicazione
{
	public class LoadCtx : Tornenix.CDM.CdmLoadSaveCtx
	{
		// Serve internamente a Tornenix.ERP.CDM per ottimizzare caricamenti in modalità New,
		// si evita di sosituirla con il meccanismo generico di aggiunta di where, per non impelantare troppo codice
		// che nella build CDM non è previsto lo venga automaticamente.
		[Newtonsoft.Json.JsonIgnore]
		public bool LoadAsNew {get; internal set;}
	}
		
	/// <summary>
	/// SaveCtx adds nothing of its own; it inherits LoadAsNew, which only the load methods set.
	/// </summary>
	public class SaveCtx : LoadCtx
	{
	}	
}
