/*
 * Maps one row of SCPrevista to LINQ to SQL: a due date, an amount, a sign and two text codes.
 * Id_DOTes and Id_PGRata hold the foreign key values. Ref_DOTes and Ref_PGRata expose the related
 * DOTes and PGRata entities through EntityRef fields joined on those same keys. Unlike the text
 * columns in the other classes here, no property in this class trims or normalises its value.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra;
namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Scadenziario previste. Rate previste a fronte di fatture ed incassi
    /// </summary>
    [Serializable()]
    [Table(Name = "SCPrevista")]
    public class SCPrevista 
    {
        #region Associazioni

        /// <summary>
        /// Starts as the default EntityRef and holds no entity until one is assigned or the data
        /// context loads it through the FK_SCPrevista_DOTes association.
        /// </summary>
        private EntityRef<DOTes> _Ref_DOTes = default(EntityRef<DOTes>);

        private EntityRef<PGRata> _Ref_PGRata = default(EntityRef<PGRata>);

        #endregion

        #region private fields

        private int _Id_SCPrevista;
        private System.DateTime _DataScadenza;
        private int _Id_DOTes;
        /// <summary>
        /// Nullable, so the link to PGRata is optional; a null value means the row points at no
        /// PGRata.
        /// </summary>
        private System.Nullable<int> _Id_PGRata;
        private decimal _ImportoE;
        /// <summary>
        /// Stored exactly as given; this class applies no range check to the sign.
        /// </summary>
        private short _Segno;
        private string _TipoDocumento;
        private string _TipoRata;
        #endregion

        #region public properties
                
        /// <summary>
        /// Restituisce un array object[] con i campi chiave
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                object[] PrimaryKey = new object[1];
                PrimaryKey[0] = this.Id_SCPrevista;
                return PrimaryKey;
            }
        }
		
        /// <summary>
        /// Generated by the database on insert and filled in by LINQ to SQL after SubmitChanges, so
        /// a new object that has not been saved reads 0 unless it is set.
        /// </summary>
        [Column(Name = "Id_SCPrevista", Storage = "_Id_SCPrevista", IsDbGenerated = true, IsPrimaryKey = true)]
		public int Id_SCPrevista
		{
			get
            {
				return this._Id_SCPrevista;
			}
			set
            {
				this._Id_SCPrevista = value;
			}
		}
		
        [Column(Name = "DataScadenza", Storage = "_DataScadenza")]
		public System.DateTime DataScadenza
		{
			get
            {
				return this._DataScadenza;
			}
			set
            {
				this._DataScadenza = value;
			}
		}
		
        [Column(Name = "Id_DOTes", Storage = "_Id_DOTes")]
		public int Id_DOTes
		{
			get
            {
				return this._Id_DOTes;
			}
			set
            {
				this._Id_DOTes = value;
			}
		}
		
        [Column(Name = "Id_PGRata", Storage = "_Id_PGRata")]
		public System.Nullable<int> Id_PGRata
		{
			get
            {
				return this._Id_PGRata;
			}
			set
            {
				this._Id_PGRata = value;
			}
		}
		
        [Column(Name = "ImportoE", Storage = "_ImportoE")]
		public decimal ImportoE
		{
			get
            {
				return this._ImportoE;
			}
			set
            {
				this._ImportoE = value;
			}
		}
		
        [Column(Name = "Segno", Storage = "_Segno")]
		public short Segno
		{
			get
            {
				return this._Segno;
			}
			set
            {
				this._Segno = value;
			}
		}
		
        [Column(Name = "TipoDocumento", Storage = "_TipoDocumento")]
		public string TipoDocumento
		{
			// Returned exactly as stored: a null stays null and trailing blanks are kept, unlike
			// the trimmed text columns in the other classes.
			get
            {
				return this._TipoDocumento;
			}
			set
            {
				this._TipoDocumento = value;
			}
		}
		
        [Column(Name = "TipoRata", Storage = "_TipoRata")]
		public string TipoRata
		{
			get
            {
				return this._TipoRata;
			}
			set
            {
				this._TipoRata = value;
			}
		}
        #endregion

        #region Associazioni, proprietà

		[Association(Name = "FK_SCPrevista_DOTes", Storage = "_Ref_DOTes", ThisKey = "Id_DOTes", OtherKey = "Id_DOTes", IsForeignKey = true)]
		public DOTes Ref_DOTes
		{
			get
            {
				return this._Ref_DOTes.Entity;
			}
			set
            {
				// Only the referenced entity is replaced; this setter does not assign Id_DOTes.
				this._Ref_DOTes.Entity = value;
			}
		}

		/// <summary>
		/// ThisKey is the nullable Id_PGRata, which is matched against Id_PGRata on PGRata.
		/// </summary>
		[Association(Name = "FK_SCPrevista_PGRata", Storage = "_Ref_PGRata", ThisKey = "Id_PGRata", OtherKey = "Id_PGRata", IsForeignKey = true)]
		public PGRata Ref_PGRata
		{
			get
            {
				return this._Ref_PGRata.Entity;
			}
			set
            {
				this._Ref_PGRata.Entity = value;
			}
		}
		#endregion

		/// <summary>
		/// Elenco delle chiavi
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[] {
					"Id_SCPrevista"});
	}
}
