/*
 * Maps a PRRisorsaCal row for LINQ to SQL, linking a PRRisorsa and a PRCal through the
 * Cd_PRRisorsa and Cd_PRCal columns, alongside a DateTime column DaData. Properties store into the
 * private fields named by their Storage attributes, and the two Ref_ properties wrap EntityRef
 * fields resolved through those codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRRisorsaCal")]
	public class PRRisorsaCal 
	{
		private int _Id_PRRisorsaCal;
		private string _Cd_PRCal;
		private string _Cd_PRRisorsa;
		private System.DateTime _DaData;
		private string _Descrizione;
		private string _NotePrRisorsaCal;
     
      /// <summary>
      /// Each read returns a new one-element array holding Id_PRRisorsaCal, at the index of its
      /// name in PrimaryKey0.
      /// </summary>
      public object[] PrimaryKey2
      {
         get
         {
            object[] key = new object[1];
				key[0] = this.Id_PRRisorsaCal;
            return key;
         }
      }
      /// <summary>
      /// The database assigns this value on insert, because the column is IsDbGenerated.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRRisorsaCal", Storage="_Id_PRRisorsaCal", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRRisorsaCal
		{
			get
			{
				return this._Id_PRRisorsaCal;
			}
			set
			{
				this._Id_PRRisorsaCal = value;
			}
		}
		
		/// <summary>
		/// Empty or null input is stored as null and read back as String.Empty. Other input loses
		/// its trailing blanks, so "C1 " becomes "C1". This code is the key for Ref_PRCal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRCal", Storage="_Cd_PRCal")]
		public string Cd_PRCal
		{
			get
			{
                if(this._Cd_PRCal != null)
				    return this._Cd_PRCal.TrimEnd();
                return String.Empty;
			}
			set
			{
				this._Cd_PRCal = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}
		}
		
		/// <summary>
		/// TrimEnd is called on both sides without a null check, so a value must be set before
		/// reading, and null must not be assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set
			{
				this._Cd_PRRisorsa = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DaData", Storage="_DaData")]
		public System.DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				this._DaData = value;
			}
		}

        /// <summary>
        /// The same precondition as Cd_PRRisorsa applies: Descrizione must be non-null on both read
        /// and write.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Descrizione", Storage = "_Descrizione")]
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

        /// <summary>
        /// Follows the same null, empty and trimming rules as Cd_PRCal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NotePrRisorsaCal", Storage = "_NotePrRisorsaCal")]
        public string NotePrRisorsaCal
        {
            get
            {
                if(this._NotePrRisorsaCal != null)
				    return this._NotePrRisorsaCal.TrimEnd();
                return String.Empty;
            }
            set
            {
                this._NotePrRisorsaCal = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsaCal_PRCal", Storage="_Ref_PRCal", ThisKey="Cd_PRCal", OtherKey="Cd_PRCal", IsForeignKey=true)]
		public PRCal Ref_PRCal
		{
			get
			{
				return this._Ref_PRCal.Entity;
			}
			set
			{
				this._Ref_PRCal.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsaCal_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				this._Ref_PRRisorsa.Entity = value;
			}
		}

		/// <summary>
		/// Both start empty and hold an entity only once one is assigned or loaded.
		/// </summary>
		private EntityRef<PRCal> _Ref_PRCal = default(EntityRef<PRCal>);
		private EntityRef<PRRisorsa> _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
		
		public PRRisorsaCal()
		{
		}
		
        public static List<string> PrimaryKey0 = new List<string>() { 
							"Id_PRRisorsaCal"};
	}
}
