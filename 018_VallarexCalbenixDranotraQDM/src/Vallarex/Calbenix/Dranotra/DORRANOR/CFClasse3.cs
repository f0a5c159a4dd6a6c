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
	/// Classe di mappaggio con database per tabella: <b>CFClasse3</b>
	/// </summary>
	[global::System.Serializable]
	[Table(Name = "CFClasse3")]
    public class CFClasse3 
	{
		#region Definizione Campi
		// Definisco la stringa privata per contenere il campo mappato
        //@START <RECORD NAME="CFClasse3">
		/// <summary>
		/// Campo CFClasse3.Cd_CFClasse1 [PK]
		/// </summary>
		private string _Cd_CFClasse1;

		/// <summary>
		/// Campo CFClasse3.Cd_CFClasse2 [PK]
		/// </summary>
		private string _Cd_CFClasse2;

		/// <summary>
		/// Campo CFClasse3.Cd_CFClasse3 [PK]
		/// </summary>
		private string _Cd_CFClasse3;

		/// <summary>
		/// Campo CFClasse3.CFClasse3_Def
		/// </summary>
		private bool _CFClasse3_Def;

		/// <summary>
		/// Campo CFClasse3.Descrizione
		/// </summary>
		private string _Descrizione;

		/// <summary>
		/// Campo CFClasse3.Provvigione
		/// </summary>
		private string _Provvigione;

		/// <summary>
		/// Campo CFClasse3.Sconto
		/// </summary>
		private string _Sconto;
		//@END

		#endregion
		
	public object[] PrimaryKey2
		{
			// restituisce la PK per attribuire un identificativo univoco
			get
			{
				// The order runs level 1, then 2, then 3, matching both the column list in
				// PrimaryKey0 and the keys used by the associations.
				return new object[] {this.Cd_CFClasse1,this.Cd_CFClasse2,this.Cd_CFClasse3};
			}
		}
		
		#region Definizione Proprietà

		//@START <RECORD NAME="CFClasse3">
		[global::System.Data.Linq.Mapping.Column(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1", IsPrimaryKey=true)]
		public string Cd_CFClasse1
		{//@START <Cd_CFClasse1>
			get
			{
				// Returned untrimmed because both parent associations join on this exact value.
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

		[global::System.Data.Linq.Mapping.Column(Name="Cd_CFClasse3", Storage="_Cd_CFClasse3", IsPrimaryKey=true)]
		public string Cd_CFClasse3
		{//@START <Cd_CFClasse3>
			get
			{
				return _Cd_CFClasse3;
			}
			set
			{
				_Cd_CFClasse3 = value;
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="CFClasse3_Def", Storage="_CFClasse3_Def")]
		public bool CFClasse3_Def
		{//@START <CFClasse3_Def>
			get
			{
				// This is the only non-text field, so it is stored as is, with no trimming or null
				// handling.
				return _CFClasse3_Def;
			}
			set
			{
				_CFClasse3_Def = value;
			}
		}//@END

		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{//@START <Descrizione>
			get
			{
				// Reading throws if the column holds null, because TrimEnd is called on the stored
				// value.
				return _Descrizione.TrimEnd();
			}
			set
			{
				// Trimming on write means a value read back never carries trailing spaces, even if
				// it was padded in the database.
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
		/// Points to the level-1 parent directly, even though that parent can also be reached
		/// through Ref_CFClasse2.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CFClasse3_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true)]
		public CFClasse1 Ref_CFClasse1
		{
			get
			{
				return this._Ref_CFClasse1.Entity;
			}
			set
			{
				this._Ref_CFClasse1.Entity = value;
			}
		}
		private EntityRef<CFClasse1> _Ref_CFClasse1;
		/// <summary>
		/// ThisKey and OtherKey list the same two columns in the same order. The keys pair by
		/// position, so reordering one list alone breaks the join.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_CFClasse3_CFClasse2", Storage="_Ref_CFClasse2", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2", IsForeignKey=true)]
		public CFClasse2 Ref_CFClasse2
		{
			get
			{
				// Returns null when no CFClasse2 row matches both parent codes.
				return this._Ref_CFClasse2.Entity;
			}
			set
			{
				this._Ref_CFClasse2.Entity = value;
			}
		}
		/// <summary>
		/// The default struct value holds no entity until one is assigned or loaded.
		/// </summary>
		private EntityRef<CFClasse2> _Ref_CFClasse2;

		//@END

		#endregion

        public static List<String> PrimaryKey0 = new List<String> { "Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3" };
	}
}
