namespace Tornenix.ADB
{
	/// <summary>
	/// Web role of an operator (Operatore.Role, a tinyint).
	/// </summary>
	/// <remarks>
	/// Numbered as the operator's web roles elsewhere in the suite (the Sme line's Operatore.WebRole
	/// and PelsaVex's WebRoleEnum: 1 customer, 2 agent, 4 area head, 8 area manager, 16 purchasing,
	/// 32 owner).
	/// The other names are those that 020's screens give the same role in checks of the same shape
	/// (AttivitaMapForUsers: Admin or Manager; the agent filters of LibraryController; the agenda's
	/// "sees every activity" and manager checks); Ditta, the firm's own account, is the owner's role.
	/// </remarks>
	public enum WebRole : byte
	{
		Agente = 2,
		Manager = 8,
		Admin = 32,
		Ditta = Admin,

		AgenteAbbligato = Agente,
		AgenteArea = Agente,
		Attivita = Admin,
		ProxyUtenteCommerciale = Admin,
		ProxyMagazzino = Manager,
		_RichiPagModuloAgenda = Admin,
		_RichiPagGestioneAgenda = Manager,
		_RichiPagAgendaManager = Manager
	}
}
