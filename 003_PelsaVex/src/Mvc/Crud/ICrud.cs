namespace PelsaVex.Mvc.Crud {
    /// <summary> Interfaccia ICrud parametrica sul tipo della chiave.
    ///  </summary>
    /// <typeparam name="TRow"></typeparam>
    public interface ICrud<TRow, in TKey> {
        /// <summary>
        /// The key is contravariant (in), so a crud on a base key type can be used where a derived
        /// key type is expected.
        /// </summary>
        string Name { get; }
        
        void Init();
        
        TRow Create();
       
        TRow Create(TRow model);
       
        TRow Read(TKey id);
       
        TRow Update(TRow model);
        
        void Delete(TKey id);
        
        /// <summary>
        /// Returns one page of rows as selected by the Page query object.
        /// </summary>
        Resultset<TRow> List(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page page);
    }

    /// <summary>
    /// ICrud doppio Interface parametrica optimizzati differenzaindo le chiavi che possono essere anche di tipo diverso
    /// </summary>
    /// <typeparam name="TRow"></typeparam>
    /// <typeparam name="TKey1"></typeparam>
    /// <typeparam name="TKey2"></typeparam>
    public interface ICrud<TRow, in TKey1, in TKey2> {
        /// <summary>
        /// Variant with a composite key of two parts, possibly of different types.
        /// </summary>
        string Name { get; }

        void Init();

        TRow Create();

        TRow Create(TRow model);

        TRow Read(TKey1 id1, TKey2 id2);

        TRow Update(TRow model);

        void Delete(TKey1 id, TKey2 id2);

        Resultset<TRow> List(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page page);

        /// <summary>
        /// The overload filters the list by the second key type.
        /// </summary>
        Resultset<TRow> List(Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries.Page page, TKey2 filter);
    }

    /// <summary>
    /// Parametri di allineamento del testo
    /// </summary>
    public enum SlickAlignMode {
        /// <summary>
        /// Left is 0, the default alignment.
        /// </summary>
        Left,
        Center,
        Right
    }
}
