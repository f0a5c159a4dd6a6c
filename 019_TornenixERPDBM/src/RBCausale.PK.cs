using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    // #PK

    public partial class RBCausale
    {
        // #IPK
        [JsonIgnore]
        public override IPK IPK => new PK(this.CD_RBCausale);

        /// <summary>
        /// Ritorna la chiave primaria dell'entità.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(this.CD_RBCausale);

        // #PKAsObjectArray
        /// <summary>
        /// Ritorna la PK come array non tiepizzato.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { this.CD_RBCausale };

        /// <summary>
        /// Builds the key as SQL literals through ToSqlLiteral rather than as raw strings.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { this.CD_RBCausale.ToSqlLiteral() };

        // #ToDLinqWhere
        /// <summary>
        /// Ritorna la stringa del 'where' per una query dinamica.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the key from the ResourceId without a DataContext and adds extraFilter in
            // parentheses.
            return (new PK(resourceId, null)).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Ritorna una lambda 'where' per la ricerca di un entità tramite PK.
        /// </summary>
        public static Expression<Func<RBCausale, bool>> PkToWhere(object[] pks)
        {
            return (new PK(pks, null)).ToWhere();
        }

        // #FindByPK
        private static IQueryable<RBCausale> findByPK(DC dc, string CD_RBCausale)
        {
            // All FindByPK overloads share this key filter; the code is a two-character char
            // value, so the comparison must use the same padded form.
            return dc.RBCausale.Where(e => (e.CD_RBCausale == CD_RBCausale));
        }

        // #FindByPKoT
        /// <summary>
        /// Dato un PK tipizzato esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima.
        /// </summary>
        public static RBCausale FindByPK(DC dc, string CD_RBCausale, string extraWhere = null)
        {
            // extraWhere, when given, is applied on top of the key filter.
            var query = findByPK(dc, CD_RBCausale);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        /// <summary>
        /// Dato un RBCausale.PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima.
        /// </summary>
        public static RBCausale FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.CD_RBCausale, extraWhere);
        }

        // #FindByPKoTa
        /// <summary>
        /// Dato un array object di una PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima.
        /// </summary>
        public static RBCausale FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Only pks[0] is read, converted with Convert.ToString; an empty array throws.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        // #FindByPKpoT
        /// <summary>
        /// Dato un PK tipizzato esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima proiettata. (più eventuale filtro).
        /// </summary>
        public static object FindByPK(DC dc, string projection, string CD_RBCausale, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, CD_RBCausale);

            // extraWhere runs before the projection, so it may refer to any member of the entity,
            // whether or not a projection is given.
            if (extraWhere != null)
                query = query.Where(extraWhere);

            // projection is a comma list of members for Dynamic LINQ, for example "CD_RBCausale,
            // Descrizione" becomes new(CD_RBCausale, Descrizione).
            if (projection != null)
                query = query.Select(string.Format("new({0})", projection));

            // Materializes the whole result and then takes the first row; with a key filter that
            // is at most one row.
            return query.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Dato un RBCausale.PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima proiettata. (più eventuale filtro).
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.CD_RBCausale, extraWhere);
        }

        // #FindByPKoTpa
        /// <summary>
        /// Dato un array object di una PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce la prima proiettata. (più eventuale filtro).
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new RBCausale.PK(pks, dc), extraWhere);
        }

        // #FindByPKoPda
        /// <summary>
        /// Dato un PK tipizzato esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce un reader sulle righe proiettate. (più eventuale filtro).
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string CD_RBCausale, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, CD_RBCausale);

            if (extraWhere != null)
                query = query.Where(extraWhere);

            if (projection != null)
                query = query.Select(string.Format("new({0})", projection));

            // Returns an open reader; the caller must dispose it, and the connection is tied up
            // until then.
            return dc.GetSqlCommand(query).ExecReader();
        }

        /// <summary>
        /// Dato un RBCausale.PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce un reader sulle righe proiettate. (più eventuale filtro).
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.CD_RBCausale, extraWhere);
        }

        // #FindByPKoPdaa
        /// <summary>
        /// Dato un array object di una PK esegue una Select sull'entità filtrata per chiave. 
        /// Restituisce un reader sulle righe proiettate. (più eventuale filtro).
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new RBCausale.PK(pks, dc), extraWhere);
        }

        // #PK

        public class PK : IPK, IResourceId
        {
            #region Menbri

                /// <summary>
                /// The key is kept exactly as given, with no AdjustValue, so an unpadded
                /// one-character code is not widened here.
                /// </summary>
                public string CD_RBCausale;

            #endregion

            #region Proprietà

                // Dominio di validità della PK.
                // Domain.Local (Appartenente a locale tenantId.premisesId)
                // Domain.Tenant (Appartenente al tenant tenantId)
                // Domain.Global (Appartenente a tutti i tenant 'systemId')
                public Domain Domain => Domain.ERP;

            #endregion

            #region Metodi*

                private void initialize(string CD_RBCausale)
                {
                    this.CD_RBCausale = CD_RBCausale;
                }

                // #PK.tor
                // #PK.tora
                public PK(string CD_RBCausale) => this.initialize(CD_RBCausale);
                /// <summary>
                /// Reads only the first element; a null element becomes an empty string through
                /// Convert.ToString.
                /// </summary>
                public PK(object[] pk, DC dc = null) => this.initialize(Convert.ToString(pk[0]));

                // #PK.torkoc
                /// <summary>
                /// Inizializza la chiave primaria dal ResourceId.
                /// </summary>
                public PK(ResourceId resourceId, DC dc = null) : 
                    this((object[])resourceId.DecodeKey(typeof(string)), dc)
                {
                }

                public string ToDLinqWhere(string extraFilter = null)
                {
                    // ToDLinq formats the code as a Dynamic LINQ literal instead of putting the
                    // raw text into the expression.
                    var result = $"CD_RBCausale = {this.CD_RBCausale.ToDLinq()}";

                    // When a filter is present, each side goes in parentheses so an || in
                    // extraFilter cannot escape the key condition: "(key) && (filter)".
                    if (extraFilter.IsNullOrWhiteSpace())
                        return result;
                    else
                        // la valorizzazione di extraWhere la devo completare tra parentesi ().
                        return "({0}) && ({1})".Merge(result, extraFilter); 
                }

                //  #ToWhere
                /// <summary>
                /// Utilizzalo dentro ad una query Linq.
                /// </summary>
                public Expression<Func<RBCausale, bool>> ToWhere()
                {
                    // Captures this PK instance, so changing CD_RBCausale later changes what an
                    // expression already built will match.
                    return (e) => (e.CD_RBCausale == this.CD_RBCausale);
                }

                public string ToResourceId(bool skipTenant = false)
                {
                    // skipTenant is not used; the encoding holds only the code.
                    return ResourceId.Encode(this.CD_RBCausale);
                }

                /// <summary>
                /// Restituisce una stringa di descrizione delle chiavi primarie dell'entità.
                /// </summary>
                public override string ToString()
                {
                    return this.CD_RBCausale.ToString();
                }

            #endregion
        }
    }
}
