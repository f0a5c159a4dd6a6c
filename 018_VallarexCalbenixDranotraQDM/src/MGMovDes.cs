/*
 * Maps the MGMovDes table for LINQ to SQL, with a byte identifier as its key and a description
 * that is trimmed of trailing whitespace on read and on write.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable()]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGMovDes")]
	public class MGMovDes
	{
		public object[] PrimaryKey2
		{
			get
			{
				object[] key = new object[1];
				key[0] = this.Id_MGMovDes;
				return key;
			}
		}
		
		private byte _Id_MGMovDes;
		
		private string _Descrizione;
		
		public MGMovDes()
		{
		}
		
		/// <summary>
		/// The database assigns this key on insert, so any value set before the insert is replaced;
		/// as a byte it only spans 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_MGMovDes", Storage="_Id_MGMovDes", IsPrimaryKey=true, IsDbGenerated=true)]
		public byte Id_MGMovDes
		{
			get
			{
				return this._Id_MGMovDes;
			}
			set
			{
				this._Id_MGMovDes = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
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
		
		public static List<string> PrimaryKey0 = new List<string> {
			"Id_MGMovDes"
		};
	}
}
#pragma warning restore 1591
