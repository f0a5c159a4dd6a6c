/*
 * Adds to the MGCausale entity two check-constraint validators and the nested key class PK. Each
 * validator returns true when its rule holds, and otherwise appends its constraint name to the
 * caller's messages list and returns false, so that list must not be null when a rule fails. The
 * attributes carry the same rule in C#, TypeScript and SQL form; the SQL for PPVisMag accepts 1
 * through 3, so 0 and 4 fail while 3 passes. PK holds the single string key and turns it into a
 * dynamic-LINQ filter string, a LINQ expression, an encoded resource id or plain text.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using Newtonsoft.Json;

using Tornenix.Extensions;

using PK0 = Tornenix.ERP.DBM.MGCausale.PK;


namespace Tornenix.ERP.DBM {
    #region Entity base class

    public partial class MGCausale : Tornenix.DBM.DbmEntity
    {


        #region Check constraints

        /// <summary>Valorizzazione dell'Articolo da impegnare, presente nelle Causali di Magazzino.</summary>
        [Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_MGCausale_PPScaVV"
            , SourceCS  ="sf.NnIn(PPScaVV, \" \", PPScaQV)"
            , SourceTS  ="sf.IsNotFalse(({0}.PPScaVV === \" \" || {0}.PPScaVV === {0}.PPScaQV))"
            , Columns   ="PPScaQV,PPScaVV"
            , SourceSQL =
            @"([PPScaVV]=' ' OR [PPScaVV]=[PPScaQV])")]
        public bool ValidateCheck_CK_MGCausale_PPScaVV(List<string> messages)
        { if (sf.NnIn(PPScaVV , " " , PPScaQV)) return true; messages.Add("CK_MGCausale_PPScaVV");  return false; }

        /// <summary>Livello di visualizzazione della causale di magazzino. Si passa da 1 (piu basso) a 3 (piu alto).</summary>
        [Tornenix.DBM.Attributes.CheckMethod(
            Name = "CK_MGCausale_PPVisMag"
            , SourceCS  ="PPVisMag >= 1 && PPVisMag <= 3"
            , SourceTS  ="sf.IsNotFalse(sf.AND(sf.GE({0}.PPVisMag, 1), sf.LE({0}.PPVisMag, 3)))"
            , Columns   ="PPVisMag"
            , SourceSQL =
            @"([PPVisMag]>=(1) AND [PPVisMag]<=(3))")]
        public bool ValidateCheck_CK_MGCausale_PPVisMag(List<string> messages)
        { if (PPVisMag >= 1 && PPVisMag <= 3) return true; messages.Add("CK_MGCausale_PPVisMag");  return false; }

        #endregion 


        #region Primary key classes

        /// <summary>
        /// Key of one MGCausale row, built from a string, from an object array or from an encoded
        /// ResourceId; every constructor ends in initialize.
        /// </summary>
        public class PK : Tornenix.DBM.IPK, Tornenix.DBM.IResourceId
        {
            /// <summary>
            /// The only key column; if it is null, ToString throws.
            /// </summary>
            public string Cd_MGCausale;

            public Domain Domain => Domain.ERP;


            void initialize(
                string Cd_MGCausale)
            {
                this.Cd_MGCausale = Cd_MGCausale;
            }

            public PK(
                string Cd_MGCausale)
            {
                initialize(
                    Cd_MGCausale);
            }

            /// <summary>
            /// Reads only pk[0], converted with Convert.ToString; an empty array throws
            /// IndexOutOfRangeException and extra elements are ignored.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                    System.Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as a single string key and passes the resulting object array
            /// to the array constructor.
            /// </summary>
            public PK(Tornenix.DBM.ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            { }


            public string ToDLinqWhere(string extraFilter = null)
            {
                var dLinqWhere = @"Cd_MGCausale = " + Cd_MGCausale.ToDLinq();
                // A null or whitespace extraFilter returns the key filter alone; otherwise both
                // parts are parenthesised and joined with &&, so an extraFilter containing ||
                // stays grouped and cannot widen the key test.
                return extraFilter.IsNullOrWhiteSpace() ? dLinqWhere : Tornenix.Extensions.String_Extensions.Merge("({0}) && ({1})", dLinqWhere, extraFilter);
            }

            public Expression<Func<MGCausale, bool>> ToWhere()
            {
                // The lambda reads Cd_MGCausale from this PK instance when it is evaluated, not
                // when it is built.
                return e => e.Cd_MGCausale == Cd_MGCausale;
            }


            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes only the key value; skipTenant does not alter the result.
                return Tornenix.DBM.ResourceId.Encode(Cd_MGCausale);
            }

            public override string ToString()
            {
                return Cd_MGCausale.ToString();
            }

        }

        #endregion
    }

    #endregion

}
