/*
 * Maps the DBCiclo table to a LINQ to SQL entity. It holds an identity key, a description, a
 * validity period, a sequence number, a flag and a type code. Each row is tied to one DB row
 * through the required Id_DB column and the Ref_DB association. PrimaryKey2 and PrimaryKey0 give
 * the key value and column name in matching order.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region DBCiclo
    [global::System.Serializable]
	[global::System.Data.Linq.Mapping.Table(Name="DBCiclo")]
	public class DBCiclo
	{
		
		private int _Id_DBCiclo;
		
		private string _Descrizione;
		
		private System.Nullable<System.DateTime> _FineValidita;
		
		/// <summary>
		/// Non-nullable, so every row refers to a DB row; a new instance holds 0 until assigned.
		/// </summary>
		private int _Id_DB;
		
		private System.DateTime _InizioValidita;
		
		private string _NoteDBCiclo;
		
		private bool _Principale;
		
		private int _Sequenza;
		
		private string _TipoCiclo;

		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_DBCiclo;
				return key;
			}
			
		}
		
		/// <summary>
		/// Identity key that LINQ to SQL copies back after insert; it is 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_DBCiclo", Storage="_Id_DBCiclo", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_DBCiclo
		{
			get
			{
				return this._Id_DBCiclo;
			}
			set
			{
				if ((this._Id_DBCiclo != value))
				{
					this._Id_DBCiclo = value;
				}
			}
		}
		
		/// <summary>
		/// Trimmed on read because loaded values bypass the setter through Storage, and trimmed
		/// again on write. A null stored value makes the getter throw NullReferenceException.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="FineValidita", Storage="_FineValidita")]
		public System.Nullable<System.DateTime> FineValidita
		{
			get
			{
				return this._FineValidita;
			}
			set
			{
				if ((this._FineValidita != value))
				{
					this._FineValidita = value;
				}
			}
		}
		
		/// <summary>
		/// Matched against DB.Id_DB by Ref_DB.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_DB", Storage="_Id_DB")]
		public int Id_DB
		{
			get
			{
				return this._Id_DB;
			}
			set
			{
				if ((this._Id_DB != value))
				{
					this._Id_DB = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="InizioValidita", Storage="_InizioValidita")]
		public System.DateTime InizioValidita
		{
			get
			{
				return this._InizioValidita;
			}
			set
			{
				if ((this._InizioValidita != value))
				{
					this._InizioValidita = value; 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="NoteDBCiclo", Storage="_NoteDBCiclo")]
		public string NoteDBCiclo
		{
			get
			{
				// Same mapping as the other note columns: a stored NULL reads as "", and other
				// text is trimmed.
				if (_NoteDBCiclo == null)
				    return String.Empty;
				else
                    return this._NoteDBCiclo.TrimEnd();
			}
			set
			{
				if ((this._NoteDBCiclo != value))
				{
					// Null and "" are stored as null, and a whitespace-only note is stored as "".
					this._NoteDBCiclo = String.IsNullOrEmpty(value) ? null : value.TrimEnd(); 
					
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.Column(Name="Principale", Storage="_Principale")]
		public bool Principale
		{
			get
			{
				return this._Principale;
			}
			set
			{
				if ((this._Principale != value))
				{
					this._Principale = value; 
					
				}
			}
		}
		
		/// <summary>
		/// Plain integer; nothing here keeps it unique among the DBCiclo rows of one DB row.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this._Sequenza = value; 
					
				}
			}
		}
		
		/// <summary>
		/// Stored and returned exactly as given, with no trimming and no null-to-empty mapping, so
		/// this property can return null.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="TipoCiclo", Storage="_TipoCiclo")]
		public string TipoCiclo
		{
			get
			{
				return this._TipoCiclo;
			}
			set
			{
				if ((this._TipoCiclo != value))
				{
					this._TipoCiclo = value; 
					
				}
			}
		}
		
		private System.Data.Linq.EntityRef<DB> _Ref_DB;
		
		/// <summary>
		/// Joins Id_DB to DB.Id_DB. Assigning a DB object here does not change Id_DB.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DBCiclo_DB", Storage="_Ref_DB", ThisKey="Id_DB", OtherKey="Id_DB", IsForeignKey=true)]
		public DB Ref_DB
		{
			get
			{
				return this._Ref_DB.Entity;
			}
			set
			{
				if ((this._Ref_DB.Entity != value))
				{
				    this._Ref_DB.Entity = value;
				}
			}
		}
		
		/// <summary>
		/// Static and shared by all instances; holds the key column name in the same order as
		/// PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_DBCiclo" };
	}
	#endregion
}
