/*
 * Nested key type of CGCausale wrapping its single Cd_CGCausale code. It renders that code as a
 * Dynamic LINQ filter, a typed predicate, an encoded resource id or plain text. Every constructor
 * ends in initialize: the array form reads only the first element, and the resource-id form first
 * decodes the id into such an array.
 */
#pragma warning disable 1591

namespace Tornenix.ERP.DBM
{
	using System;
	using System.Linq.Expressions;
	using Tornenix;
	using Tornenix.Extensions;
	using Tornenix.ERP.DBM;
	using Tornenix.DBM;

	public partial class CGCausale : global::Tornenix.DBM.DbmEntity
	{
		public class PK : global::Tornenix.DBM.IPK, global::Tornenix.DBM.IResourceId
		{
			public string Cd_CGCausale;
			
			/// <summary>
			/// Returns Domain.ERP for every key of this type.
			/// </summary>
			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string Cd_CGCausale) { this.Cd_CGCausale = Cd_CGCausale; }

			public PK(string Cd_CGCausale) { initialize(Cd_CGCausale); }

			public PK(object[] pk, DC dc = null) { initialize(Convert.ToString(pk[0])); }

			public PK(global::Tornenix.DBM.ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(String)),dc) { }

			public string ToDLinqWhere(string extraFilter = null)
			{
				var r = "Cd_CGCausale = " + Cd_CGCausale.ToDLinq();
				// With a blank extraFilter the key clause is returned alone; otherwise both are
				// parenthesized and joined, giving "(key clause) && (extraFilter)".
				return extraFilter.IsNullOrWhiteSpace() ? r : "({0}) && ({1})".Merge(r, extraFilter);
			}

			public System.Linq.Expressions.Expression<Func<CGCausale, bool>> ToWhere()
			{
				return e=>e.Cd_CGCausale == Cd_CGCausale;
			}

			// Ritorna la resource id che rappresenta la chiave
			// NB: chiavi container devono ritornare la risorsa completa
			public string ToResourceId(bool skipTenant = false)
			{
				return global::Tornenix.DBM.ResourceId.Encode(Cd_CGCausale);
			}

			public override string ToString() { return Cd_CGCausale.ToString(); }
		}
	}

}
#pragma warning restore 1591
