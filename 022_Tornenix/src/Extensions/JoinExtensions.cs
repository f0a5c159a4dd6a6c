using System;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Estensioni per la gestione di tipi <code>IEnumerable</code>. 
    /// <br/>
    /// <p>Le funzioni offerte permettono di implementare le join left/right/outer/inclusive e le relative join duali 
    /// che consistono nel prendere solo i valori esclusivi. La complementare di join è un filtro, quindi non è stato
    /// ritenuto necessario implementarla.</p>
    /// <br/>
    /// <p>Fonte: https://linqjoins.codeplex.com/</p>
    /// </summary>
    public static class JoinExtensions
    {
        #region Inclusive Joins
        /// <summary>
        /// Esegue una left join salvaguardando la quantità di elementi presenti.
        /// <br/>
        /// <p>Se una key matcha su valori multipli (in a livello di istanza di T) la left join tra le due collections includerà
        /// tutte le combinazioni nella collection di risultati.</p>
        /// <p>Per esempio, <code>"1", "2", "3", "4"</code> con <code>"2", "4", "4", "6", "8"</code> Orir left join darà come
        /// risultato: <code>"2, 2", "4, 4", "4, 4"</code>.</p>
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe se.</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> LeftJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // The query is deferred: left and right are enumerated each time the result is
            // enumerated. Each left item yields one result per right match, or one result with
            // default(TRight) when it has none, so left items are never dropped and right items
            // without a match never appear.
            return 
                from l in left
                join r in right
                    on leftKey(l) equals rightKey(r)
                        into joinData
                from n in joinData.DefaultIfEmpty()
                select result(l, n);
        }

        /// <summary>
        /// Esegue una right join salvaguardando la quantità di elementi presenti.
        /// <br/>
        /// <p>Se una key matcha su valori multipli (in a livello di istanza di T) la right join tra le due collections includerà
        /// tutte le combinazioni nella collection di risultati.</p>
        /// <p>Per esempio, <code>"1", "2", "3", "4"</code> con <code>"2", "4", "4", "6", "8"</code> Orir left join darà come
        /// risultato: <code>"2, 2", "4, 4", "4, 4"</code>.</p>
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe se.</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> RightJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // Mirror of LeftJoin with the roles swapped: each right item yields one result per
            // left match, or one with default(TLeft) when it has none. Output order follows right,
            // not left.
            return 
                from r in right
                join l in left
                    on rightKey(r) equals leftKey(l)
                        into joinData
                from n in joinData.DefaultIfEmpty()
                select result(n, r);
        }
        #endregion

        #region Exclusive Joins

        /// <summary>
        /// Esegue una left join senza le combinazione e riporta i valori che non hanno combinazione in destra.
        /// <br/>
        /// <p>In questo caso il problema di "Key che matcha su valori multipli" non sorge, in quando il risultato è
        /// il valore in prima sorgente per il quale non si è trovata una soluzione in destra.
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe le sorgenti</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> LeftExcludingJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // Keeps only the rows produced by DefaultIfEmpty, i.e. left items with no match, so
            // result always receives default(TRight) as its second argument. The test
            // checks that the group of matches is empty, so it works for value types as well.
            return 
                from l in left
                join r in right
                    on leftKey(l) equals rightKey(r)
                        into joinData
                from jd in joinData.DefaultIfEmpty()
                where (!joinData.Any())
                select result(l, jd);
        }

        /// <summary>
        /// Esegue una right join senza le combinazione e riporta i valori che non hanno combinazione in sinistra.
        /// <br/>
        /// <p>In questo caso il problema di "Key che matcha su valori multipli" non sorge, in quando il risultato è
        /// il valore in seconda sorgente per il quale non si è trovata una soluzione in sinistra.
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe le sorgenti</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> RightExcludingJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // Mirror of LeftExcludingJoin: keeps right items with no left match and passes
            // default(TLeft) to result. The same empty-group test applies to TLeft.
            return 
                from r in right
                join l in left
                    on rightKey(r) equals leftKey(l)
                        into joinData
                from jd in joinData.DefaultIfEmpty()
                where (!joinData.Any())
                select result(jd, r);
        }

        #endregion

        #region FullJoin Joins

        /// <summary>
        /// Esegue una left join e una right join per inglobare le combinazioni e riportare tutti i valori tra la due sorgenti mettendo
        /// assieme i valori in sinistra e in destra.
        /// <br/>
        /// <p>Il meccanismo di gestione lo effettua chiamando le funzioni <code>LeftJoin</code> e <code>RightExcludingJoin</code> receprendo
        /// il parametro di result come parametro comune.
        /// <br/>
        /// <p>Poi effettua la <code>Concat</code> per mettere assieme tutti i valori trovati.
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe se.</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> FullOuterJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // Both sources are materialised once so the two joins below read the same snapshot and
            // a single-pass source is not enumerated twice.
            var leftCollection = left.ToList();
            var rightCollection = right.ToList();
            var leftJoin = leftCollection.LeftJoin(rightCollection, leftKey, rightKey, result);
            var rightJoin = leftCollection.RightExcludingJoin(rightCollection, leftKey, rightKey, result);
            // Matched pairs come only from the left join; the right half adds only right items
            // with no left match, so every combination keeps its multiplicity.
            return leftJoin.Concat(rightJoin);
        }

        /// <summary>
        /// Esegue una left join escludendo e una right join escludendo per riportare solo le combinazioni che non matchano tra la due sorgenti 
        /// mettendo assieme i valori in sinistra e in destra.
        /// <br/>
        /// <p>Il meccanismo di gestione lo effettua chiamando le funzioni <code>LeftExcludingJoin</code> e <code>RightExcludingJoin</code> receprendo
        /// il parametro di result come parametro comune.
        /// <br/>
        /// <p>Poi effettua la <code>Concat</code> per mettere assieme tutti i valori trovati.
        /// </summary>
        /// <typeparam name="TLeft">Tipo che indica la prima sorgente</typeparam>
        /// <typeparam name="TRight">Tipo che indica la seconda sorgente</typeparam>
        /// <typeparam name="TKey">Tipo della chiave usata per fare la join in entrambe se.</typeparam>
        /// <typeparam name="TResult">Tipo dell'oggetto ritornato dalla funzione di result</typeparam>
        /// <param name="left">Prima sorgente</param>
        /// <param name="right">Seconda sorgente</param>
        /// <param name="leftKey">Funzione che estrae la chiave in prima sorgente</param>
        /// <param name="rightKey">Funzione che estrae la chiave in seconda sorgente</param>
        /// <param name="result">Funzione che ha come input la combinazione di dati tra le due sorgenti ritorna il tipo di output
        /// desiderato</param>
        /// <returns>Una nuova sequenza irteratable di tipo <code>&lt;TResult&gt;</code></returns>
        public static IEnumerable<TResult> FullExcludingJoin<TLeft, TRight, TKey, TResult>(
            this IEnumerable<TLeft> left,
            IEnumerable<TRight> right,
            Func<TLeft, TKey> leftKey,
            Func<TRight, TKey> rightKey,
            Func<TLeft, TRight, TResult> result)
        {
            // Materialised once for the same reason as in FullOuterJoin: both excluding joins must
            // see the same data.
            var leftCollection = left.ToList();
            var rightCollection = right.ToList();
            var leftJoin = leftCollection.LeftExcludingJoin(rightCollection, leftKey, rightKey, result);
            var rightJoin = leftCollection.RightExcludingJoin(rightCollection, leftKey, rightKey, result);
            // The two halves cannot overlap, because one holds only unmatched left items and the
            // other only unmatched right items, so they are simply concatenated.
            return leftJoin.Concat(rightJoin);
        }

        #endregion
    }
}
