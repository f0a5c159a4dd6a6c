/*
 * Maps the DOCommessaStato table for LINQ to SQL, keyed by Cd_DOCommessaStato, which DOCommessa
 * references through its own Cd_DOCommessaStato column. It has no associations of its own.
 * Descrizione is right-trimmed with no null handling, while the notes turn "" into null on write
 * and null into "" on read.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
    /// <summary>
    /// Possibili stati di una commessa
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="DOCommessaStato")]
    public class DOCommessaStato
    {
    	/// <summary>
    	/// Returns a fresh single-element array holding the key, matching the one name listed in
    	/// PrimaryKey0.
    	/// </summary>
    	public object[] PrimaryKey2
    	{
    		get
    		{
    			object[] o = new object[1];
    			o[0] = this.Cd_DOCommessaStato;
    			return o;
    		}
    	}
    	/// <summary>
    	/// Solo per comodità, ma possiamo inferirla
    	/// </summary>
    	public static List< String > PrimaryKey0 = new List<string>(){"Cd_DOCommessaStato"};
    	
		private string _Cd_DOCommessaStato;
		
		private string _Descrizione;

		private string _NoteDOCommessaStato;

		public DOCommessaStato()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOCommessaStato", Name="Cd_DOCommessaStato", IsPrimaryKey=true)]
		public string Cd_DOCommessaStato
		{
			get
			{
				return this._Cd_DOCommessaStato;
			}
			set
			{
				this._Cd_DOCommessaStato = value;
			}
		}

		/// <summary>
		/// Both accessors call TrimEnd with no null check, so a null value throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteDOCommessaStato", Name="NoteDOCommessaStato")]
		public string NoteDOCommessaStato
		{
			get
			{
				return this._NoteDOCommessaStato != null ? this._NoteDOCommessaStato.TrimEnd() : string.Empty;
			}
			set
			{
				this._NoteDOCommessaStato = (string.IsNullOrEmpty(value) ? null : value.TrimEnd());
			}
		}

	}
}
