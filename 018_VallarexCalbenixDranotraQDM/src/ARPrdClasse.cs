/*
 * Maps one ARPrdClasse row for LINQ to SQL, with an untrimmed key and two optional text columns.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "ARPrdClasse")]
	public class ARPrdClasse
	{
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_ARPrdClasse };
			}
		}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_ARPrdClasse" };



		private string _Cd_ARPrdClasse;
		
		private string _Descrizione;

		private string _NoteARPrdClasse;


		/// <summary>
		/// The key is kept exactly as given, trailing spaces included.
		/// </summary>
		[Column(Name = "Cd_ARPrdClasse", Storage = "_Cd_ARPrdClasse", IsPrimaryKey = true)]
		public string Cd_ARPrdClasse
		{
			get
			{
				return this._Cd_ARPrdClasse;
			}
			set
			{
				this._Cd_ARPrdClasse = value;
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
			{
				if (this._Descrizione == null) return string.Empty;
				return this._Descrizione.TrimEnd();
			}
			set
			{
				// Unlike Descrizione in the other tables, this one is optional: null or empty is
				// stored as null and read back as "", and "Press  " is stored as "Press".
				this._Descrizione = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}
		
		[Column(Name = "NoteARPrdClasse", Storage = "_NoteARPrdClasse")]
		public string NoteARPrdClasse
		{
			get
			{
				if (this._NoteARPrdClasse == null) return string.Empty;
				return this._NoteARPrdClasse.TrimEnd();
			}
			set
			{
				this._NoteARPrdClasse = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

		public ARPrdClasse()
		{

		}
	}
}
