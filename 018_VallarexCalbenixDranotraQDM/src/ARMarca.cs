/*
 * Maps one ARMarca row for LINQ to SQL, keyed by Cd_ARMarca alone, with trailing spaces removed on
 * reads and writes made through the properties.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[Serializable]
	[Table(Name = "ARMarca")]
	public class ARMarca
	{
		public Object[] PrimaryKey2
		{
			get
			{
				return new Object[] { this.Cd_ARMarca };
			}
		}

		public static List<string> PrimaryKey0 = new List<string> { "Cd_ARMarca" };



		private string _Cd_ARMarca;
		
		private string _Descrizione;

		private string _NoteARMarca;


		[Column(Name = "Cd_ARMarca", Storage = "_Cd_ARMarca", IsPrimaryKey = true)]
		public string Cd_ARMarca
		{
			// Trims on read as well, because LINQ to SQL fills _Cd_ARMarca through Storage without
			// running the setter; the field must be non-null.
			get
			{
				return this._Cd_ARMarca.TrimEnd();
			}
			set
			{
				this._Cd_ARMarca = value.TrimEnd();
			}
		}
		
		[Column(Name = "Descrizione", Storage = "_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[Column(Name = "NoteARMarca", Storage = "_NoteARMarca")]
		public string NoteARMarca
		{
			get
			{
				if (this._NoteARMarca == null) return string.Empty;
				return this._NoteARMarca.TrimEnd();
			}
			set
			{
				// Null or empty notes are stored as null and read back as an empty string; "note
				// " is stored as "note".
				this._NoteARMarca = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}
		}

		public ARMarca()
		{

		}
	}
}
