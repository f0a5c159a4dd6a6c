/*
 * Maps a row of the MGUbicazione table for LINQ to SQL. The row is keyed by the pair Cd_MG and
 * Cd_MGUbicazione and links to its MG row through Ref_MG. MGOrdImp matches on the same pair to
 * resolve its Ref_MGUbicazione.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="MGUbicazione")]
	public class MGUbicazione
	{
		
		private string _Cd_MG;
		
		private string _Cd_MGUbicazione;
		
		private string _Descrizione;
		
		private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);
		
		public MGUbicazione()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG", IsPrimaryKey=true)]
		public string Cd_MG
		{
			get
			{
				return this._Cd_MG;
			}
			set
			{
				this._Cd_MG = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione", IsPrimaryKey=true)]
		public string Cd_MGUbicazione
		{
			get
			{
				// Part of the primary key. TrimEnd runs on both paths, so a value is required, and
				// PrimaryKey2 reads through this getter and gets the trimmed code.
				return this._Cd_MGUbicazione.TrimEnd();
			}
			set
			{
				this._Cd_MGUbicazione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				// Requires a non-null description, since TrimEnd runs on both paths.
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_MGUbicazione_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}

		public object[] PrimaryKey2
		{
			get {
				// Values follow the order Cd_MG, Cd_MGUbicazione.
				object[] primaryKey = new object[2];
				primaryKey[0] = Cd_MG;
				primaryKey[1] = Cd_MGUbicazione;
				return primaryKey;
			}
		}

		/// <summary>
		/// Holds a single entry with both key names joined by a comma, not two separate entries.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>{"Cd_MG,Cd_MGUbicazione"};
	}
}
#pragma warning restore 1591
