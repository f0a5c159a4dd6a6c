#region Using
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;


using ADODB;

#endregion

namespace Vallarex.Calbenix.Dranotra.DORRANOR
{
    /// <summary>
	/// Classe di mappaggio con database per tabella: <b>CFClasse1</b>
	/// </summary>
	[global::System.Serializable]
	[Table(Name = "CFClasse1")]
    public class CFClasse1 
	{
		#region Definizione Campi
		// Definisco la stringa privata per contenere il campo mappato
        //@START <RECORD NAME="CFClasse1">
		/// <summary>
		/// Campo CFClasse1.Cd_CFClasse1 [PK]
		/// </summary>
		private string _Cd_CFClasse1;

		/// <summary>
		/// Campo CFClasse1.Descrizione
		/// </summary>
		private string _Descrizione;

		/// <summary>
		/// Campo CFClasse1.Provvigione
		/// </summary>
		private string _Provvigione;

		/// <summary>
		/// Campo CFClasse1.Sconto
		/// </summary>
		private string _Sconto;
		//@END

		#endregion
		
	public object[] PrimaryKey2
		{
			// restituisce la PK per attribuire un identificativo univoco
			get
			{
				// The key values come in the same order as the key columns, so callers can match
				// them by position with PrimaryKey0.
				return new object[] {this.Cd_CFClasse1};
			}
		}
		
		#region Definizione Proprietà

		//@START <RECORD NAME="CFClasse1">
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1", IsPrimaryKey=true)]
		public string Cd_CFClasse1
		{//@START <Cd_CFClasse1>
			get
			{
				// The key is returned untrimmed, so trailing spaces still count when keys are
				// compared.
				return _Cd_CFClasse1;
			}
			set
			{
				_Cd_CFClasse1 = value;
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{//@START <Descrizione>
			get
			{
				// Trailing spaces are trimmed on both read and write, so padded column values
				// compare equal to typed text. A null column value makes TrimEnd throw here.
				return _Descrizione.TrimEnd();
			}
			set
			{
				// Assigning null throws, so callers must pass an empty string when there is no
				// value.
				_Descrizione = value.TrimEnd();
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione
		{//@START <Provvigione>
			get
			{
				// The commission is kept as text, and only trailing spaces are removed.
				return _Provvigione.TrimEnd();
			}
			set
			{
				_Provvigione = value.TrimEnd();
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Sconto", Storage="_Sconto")]
		public string Sconto
		{//@START <Sconto>
			get
			{
				// The discount is kept as text, and a null value throws on read.
				return _Sconto.TrimEnd();
			}
			set
			{
				_Sconto = value.TrimEnd();
			}
		}//@END

		//@END

		#endregion

        public static List<String> PrimaryKey0 = new List<String> { "Cd_CFClasse1" };
	}
}
