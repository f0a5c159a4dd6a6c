/*
 * Maps the Ruolo table to a LINQ to SQL entity with a database-generated integer key and a
 * description. Both reading and writing the description cut trailing whitespace. PrimaryKey2 and
 * PrimaryKey0 give the key value and the key column name.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[Table(Name="Ruolo")]
	public class Ruolo
	{
		public object[] PrimaryKey2 { get {
			return new object[] {Id_Ruolo};}
		}
		
		private int _Id_Ruolo;
		
		private string _Descrizione;

		#region [Column Maps]
		[Column(Name="Id_Ruolo", Storage="_Id_Ruolo", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_Ruolo
		{
			get
			{
				return this._Id_Ruolo;
			}
			set
			{
				if ((this._Id_Ruolo != value))
				{
					this._Id_Ruolo = value;
				}
			}
		}
		
		[Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Returns the description with trailing whitespace removed. A null stored value
				// is returned as null.
				return this._Descrizione == null ? null : this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					// Null stays null, and an empty or all-blank string is stored as "", not as
					// null.
					this._Descrizione = value == null ? null : value.TrimEnd();
				}
			}
		}
		#endregion
		
		public static List<string> PrimaryKey0 = new List<string>() {"Id_Ruolo"}; 
		
	}
}
