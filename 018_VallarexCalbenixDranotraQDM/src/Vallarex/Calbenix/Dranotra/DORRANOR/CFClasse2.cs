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
	/// Classe di mappaggio con database per tabella: <b>CFClasse2</b>
	/// </summary>
	[global::System.Serializable]
	[Table(Name = "CFClasse2")]
    public class CFClasse2 
	{
		#region Definizione Campi
		// Definisco la stringa privata per contenere il campo mappato
        //@START <RECORD NAME="CFClasse2">
		/// <summary>
		/// Campo CFClasse2.Cd_CFClasse1 [PK]
		/// </summary>
		private string _Cd_CFClasse1;

		/// <summary>
		/// Campo CFClasse2.Cd_CFClasse2 [PK]
		/// </summary>
		private string _Cd_CFClasse2;

		/// <summary>
		/// Campo CFClasse2.Descrizione
		/// </summary>
		private string _Descrizione;

		/// <summary>
		/// Campo CFClasse2.Provvigione
		/// </summary>
		private string _Provvigione;

		/// <summary>
		/// Campo CFClasse2.Sconto
		/// </summary>
		private string _Sconto;
		//@END

		#endregion
		
	public object[] PrimaryKey2
		{
			// restituisce la PK per attribuire un identificativo univoco
			get
			{
				// The parent code comes first, then this level's code, matching the column order
				// in PrimaryKey0.
				return new object[] {this.Cd_CFClasse1,this.Cd_CFClasse2};
			}
		}
		
		#region Definizione Proprietà

		//@START <RECORD NAME="CFClasse2">
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1", IsPrimaryKey=true)]
		public string Cd_CFClasse1
		{//@START <Cd_CFClasse1>
			get
			{
				// Key fields are never trimmed, so they must match the parent's Cd_CFClasse1
				// exactly for the association to resolve.
				return _Cd_CFClasse1;
			}
			set
			{
				_Cd_CFClasse1 = value;
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Cd_CFClasse2", Storage="_Cd_CFClasse2", IsPrimaryKey=true)]
		public string Cd_CFClasse2
		{//@START <Cd_CFClasse2>
			get
			{
				return _Cd_CFClasse2;
			}
			set
			{
				_Cd_CFClasse2 = value;
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{//@START <Descrizione>
			get
			{
				// Any trailing padding is removed here. A null value stored by the mapper throws
				// on read.
				return _Descrizione.TrimEnd();
			}
			set
			{
				// A null assignment throws, so an absent description must be written as an empty
				// string.
				_Descrizione = value.TrimEnd();
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione
		{//@START <Provvigione>
			get
			{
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
				return _Sconto.TrimEnd();
			}
			set
			{
				_Sconto = value.TrimEnd();
			}
		}//@END

		/// <summary>
		/// Joins on Cd_CFClasse1 alone. Changing that key without updating Ref_CFClasse1 leaves the
		/// two out of step.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CFClasse2_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true)]
		public CFClasse1 Ref_CFClasse1
		{
			get
			{
				// Returns null when no CFClasse1 row has the same code.
				return this._Ref_CFClasse1.Entity;
			}
			set
			{
				this._Ref_CFClasse1.Entity = value;
			}
		}
		/// <summary>
		/// EntityRef is a struct, so its default value is usable with no initialisation and simply
		/// holds no entity.
		/// </summary>
		private EntityRef<CFClasse1> _Ref_CFClasse1;

		//@END

		#endregion

        public static List<String> PrimaryKey0 = new List<String> { "Cd_CFClasse1,Cd_CFClasse2" };
	}
}
