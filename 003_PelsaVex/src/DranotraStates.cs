namespace PelsaVex {
    /// <summary>
    /// Stato di autenticazione dell'utente
    /// </summary>
    public enum AuthenticationState {
        /// <summary>
        /// Ok is 0, the default value of the enum.
        /// </summary>
        Ok,
        NotYetAuthenticated,
        LogonFailed
    }

    /// <summary>
    /// Stato di autorizzazione dell'utente
    /// </summary>
    public enum AuthorizationState {
        /// <summary>
        /// Ok is 0, so an unset state reads as authorized.
        /// </summary>
        Ok,
        NotAuthorized,
        ModuleInactiveB2B,
        ModuleInactiveB2BCli,
        ModuleInactiveB2BAge,
        ModuleInactiveBI,
        ModuleInactiveDW,
        TooManyUsersB2BCli,
        TooManyUsersB2BAge,
        TooManyUsersBI,
        UserNotEnabledB2B,
        UserNotEnabledBI,
        WebRoleNotValid,
        OnlyInDranotraCntx
    }

    /// <summary>
    /// Modalità di filtro
    /// </summary>
    public enum FilterMode {
        /// <summary>
        /// Disabled is -1, which leaves Default at 0, the value an unset field takes.
        /// </summary>
        Disabled = -1,
        Default,
        StartsWith,
        Contains,
        EndsWith,
        Equals,
        GreaterThan,
        GreaterOrEqual,
        IsEmpty,
        Less,
        LessOrEqual,
        NotContain,
        NotEqual,
        NotIsEmpty,
        // A column's filter offered as a list of its values (002's Browse.FilterColumns).
        Dropdown,
        // Number and from-to filters of a grid column (016's ARController.Columns); None is no filter.
        Numeric,
        Range,
        None = Disabled
    }
}
