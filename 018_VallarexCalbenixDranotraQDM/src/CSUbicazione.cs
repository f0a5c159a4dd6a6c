/*
 * Maps the CSUbicazione table: a string primary key and a description, both trimmed of trailing
 * blanks. The PrimaryKey2/PrimaryKey0 pair exposes the key value and its column name.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region CSUbicazione
    [global::System.Serializable]
	[global::System.Data.Linq.Mapping.Table(Name="CSUbicazione")]
	public class CSUbicazione
	{
		
		private string _Cd_CSUbicazione;
		
		private string _Descrizione;

		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Cd_CSUbicazione;
				return key;
			}
			
		}
		
		/// <summary>
		/// The key is not database-generated, so it must be assigned before insert. The getter
		/// trims values loaded directly into the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CSUbicazione", Storage="_Cd_CSUbicazione", IsPrimaryKey=true)]
		public string Cd_CSUbicazione
		{
			get
			{
				return this._Cd_CSUbicazione.TrimEnd();
			}
			set
			{
				if ((this._Cd_CSUbicazione != value))
				{
					this._Cd_CSUbicazione = value.TrimEnd();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Unlike the note properties in the other entities, a stored null is returned as
				// null rather than "".
				return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					// "Scaffale A  " is stored as "Scaffale A".
					this._Descrizione = value.TrimEnd(); 
					
				}
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string> { "Cd_CSUbicazione" };
	}
	#endregion
}
