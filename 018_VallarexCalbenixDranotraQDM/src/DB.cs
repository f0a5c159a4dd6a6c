/*
 * Maps the DB table to a LINQ to SQL entity: an identity key, an article code, a validity period
 * and notes. An EntityRef resolves the article row through Cd_AR. PrimaryKey2 returns the key
 * value and PrimaryKey0 the matching column name.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    #region DB
    [global::System.Serializable]
	[global::System.Data.Linq.Mapping.Table(Name="DB")]
	public class DB
	{
		
		private int _Id_DB;
		
		private string _Cd_AR;
		
		private System.Nullable<System.DateTime> _FineValidita;
		
		private System.DateTime _InizioValidita;
		
		private string _NoteDB;

		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_DB;
				return key;
			}
			
		}
		
		/// <summary>
		/// Identity column: the database assigns it on insert, and LINQ to SQL copies it back here,
		/// so it is 0 before then.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Id_DB", Storage="_Id_DB", IsDbGenerated=true, IsPrimaryKey=true)]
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
		
		/// <summary>
		/// Both accessors call TrimEnd directly, so this column is expected to hold a value. The
		/// trimmed code is what Ref_AR matches against AR.Cd_AR.
		/// </summary>
		[global::System.Data.Linq.Mapping.Column(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				if ((this._Cd_AR != value))
				{
					this._Cd_AR = value.TrimEnd(); 
					
				}
			}
		}
		
		/// <summary>
		/// The end date is nullable, while InizioValidita is required and reads DateTime.MinValue
		/// until set. Nothing here checks that the end falls after the start.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.Column(Name="NoteDB", Storage="_NoteDB")]
		public string NoteDB
		{
			get
			{
				// A stored NULL reads as ""; otherwise trailing blanks are trimmed.
				if (_NoteDB == null)
				    return String.Empty;
				else
                    return this._NoteDB.TrimEnd();
			}
			set
			{
				if ((this._NoteDB != value))
				{
					// Null and "" are both stored as null, and other values are trimmed before
					// storing.
					this._NoteDB = String.IsNullOrEmpty(value) ? null : value.TrimEnd(); 
					
				}
			}
		}
		
		private System.Data.Linq.EntityRef<AR> _Ref_AR;
		
		/// <summary>
		/// Assigning an AR object here leaves Cd_AR unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.Association(Name="FK_DB_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				if ((this._Ref_AR.Entity != value))
				{
				    this._Ref_AR.Entity = value;
				}
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string> { "Id_DB" };
	}
	#endregion
}
