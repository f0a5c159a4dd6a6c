/*
 * Key type for ParcT that holds the single Cd_ParcT code and turns it into a dynamic-LINQ filter
 * string, a typed LINQ predicate or an encoded resource id. Every constructor ends in initialize.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using DC = Tornenix.ERP.DBM.DC;
using Newtonsoft.Json;
using System.Diagnostics.CodeAnalysis;
using System.ServiceModel;

#pragma warning disable 1591
namespace Tornenix.ERP.DBM
{
	public partial class ParcT
	{
		public class PK : IPK, IResourceId
		{
			public string Cd_ParcT;

			public Domain Domain { get { return Domain.ERP; } }

			private void initialize(string Cd_ParcT)
			{
				this.Cd_ParcT = Cd_ParcT;
			}

			public PK(string Cd_ParcT)
			{
				initialize(Cd_ParcT);
			}

			public PK(object[] pk, DC dc = null)
			{
				// Only the first element is read, converted with Convert.ToString, so any further
				// elements are ignored.
				initialize(Convert.ToString(pk[0]));
			}

			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc) {}

			#region sql

			public string ToDLinqWhere(string extraFilter = null)
			{
				var sqlWhere = $@"Cd_ParcT = {Cd_ParcT.ToDLinq()}";
				// A null or whitespace extraFilter returns the key filter alone; otherwise both
				// parts are put in parentheses and joined with &&.
				return extraFilter.IsNullOrWhiteSpace() ? sqlWhere : "({0}) && ({1})".Merge(sqlWhere, extraFilter);
			}

			#endregion

			#region linq

			public Expression<Func<ParcT, bool>> ToWhere()
			{
				// The lambda reads this PK's field when the expression is evaluated, not a value
				// copied when it was built.
				Expression<Func<ParcT, bool>> exp = e => e.Cd_ParcT == Cd_ParcT;
				return exp;
			}

			#endregion

			#region resourceid

			public string ToResourceId(bool skipTenant = false)
			{
				return ResourceId.Encode(Cd_ParcT);
			}

			#endregion

			#region standard

			public override string ToString()
			{
				return Cd_ParcT.ToString();
			}
			#endregion
		}
	}
}
#pragma warning restore 1591
