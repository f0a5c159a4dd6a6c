/*
 * Maps one ARMisura row for LINQ to SQL, keyed by Cd_ARMisura, with a DefaultARMisura flag and a
 * description.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "ARMisura")]
	public class ARMisura
	{
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_ARMisura };
			}
		}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_ARMisura" };



		private string _Cd_ARMisura;
		
		private bool _DefaultARMisura;

		private string _Descrizione;


		/// <summary>
		/// Unlike most keys in these tables, the code is stored and returned exactly as given, with
		/// no trimming, so a value with trailing spaces keeps them in memory.
		/// </summary>
		[Column(Name = "Cd_ARMisura", Storage = "_Cd_ARMisura", IsPrimaryKey = true)]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				this._Cd_ARMisura = value;
			}
		}
		
		[Column(Name = "DefaultARMisura", Storage = "_DefaultARMisura")]
		public bool DefaultARMisura
		{
			get
			{
				return this._DefaultARMisura;
			}
			set
			{
				this._DefaultARMisura = value;
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Trims on read because LINQ to SQL may set _Descrizione directly through Storage;
				// the field must be non-null.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}

		public ARMisura()
		{

		}
	}
}
