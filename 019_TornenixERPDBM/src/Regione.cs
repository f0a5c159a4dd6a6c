/*
 * Represents the composite primary key of a region, made of a nation code and a region code, in
 * the ERP domain. A key can be built from two strings, from an object array, or from a ResourceId
 * that decodes to two strings. It can then be turned into a dynamic LINQ filter string, a typed
 * LINQ expression, an encoded resource id or display text.
 */
using System;
using System.Data.SqlClient;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Linq;
using Tornenix.DBM;
using Newtonsoft.Json;
using Tornenix.DBM.Extensions;
using Tornenix.ERP.DBM;
namespace Tornenix.ERP.DBM
{
	public partial class Regione : DbmEntity
	{
		
		#region Define: PK
		public class PK : IPK, IResourceId
		{
			public String Cd_Nazione;
			public String Cd_Regione;
			
			public Domain Domain
			{
				get { return Domain.ERP; }
			}

			private void initialize(
				String Cd_Nazione,
				String Cd_Regione)
			{
				this.Cd_Nazione = Cd_Nazione;
				this.Cd_Regione = Cd_Regione;
			}

			public PK(
				String Cd_Nazione,
				String Cd_Regione)
			{
				initialize(
					Cd_Nazione,
					Cd_Regione);
			}

			public PK(
				Object[] pk,
				DC dc = null)
			{
				// The array must hold the nation code at index 0 and the region code at index 1.
				initialize(
					Convert.ToString(pk[0]),
					Convert.ToString(pk[1])
					);
			}

			public PK(
				ResourceId resourceId,
				DC dc = null)
				: this((Object[])resourceId.DecodeKey(typeof(String), typeof(String)), dc)
			{

			}

			public String ToDLinqWhere(String extraFilter = null)
			{
				var where = "" +
					"Cd_Nazione" + " = " + this.Cd_Nazione.ToDLinq() + " && " +
					"Cd_Regione" + " = " + this.Cd_Regione.ToDLinq();
				// A null or blank extra filter gives the key condition alone; otherwise both are
				// parenthesized and joined with &&.
				if (extraFilter.IsNullOrWhiteSpace())
					return where;
				return "({0}) && ({1})".Merge(
					where,
					extraFilter);
			}

			public Expression<Func<Regione, Boolean>> ToWhere()
			{
				// The lambda reads the fields through this, so the filter uses their values when
				// the query runs.
				return (e => e.Cd_Nazione == this.Cd_Nazione && e.Cd_Regione == this.Cd_Regione);
			}

			// Il ToResourceId di PK è diverso perchè prende solo i campi di PK, senza il tenant
			public String ToResourceId(bool skipTenant = false)
			{
				// Encodes in the same order the ResourceId constructor decodes, so an id
				// round-trips to an equal key.
				return ResourceId.Encode(
					this.Cd_Nazione,
					this.Cd_Regione);
			}
			
			public override string ToString()
			{
				// For example, nation "IT" and region "LOM" give "IT-LOM".
				return Cd_Nazione.ToString() + "-" + Cd_Regione.ToString();
			}        
		}
		#endregion
	}
}
