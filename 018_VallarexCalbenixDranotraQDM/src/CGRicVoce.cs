/*
 * Maps one row of the CGRicVoce table for LINQ to SQL. Each row belongs to a CGRic through
 * Ud_CGRic and can point to another row of this same table through the nullable Ud_CGRicVoce_P, so
 * rows can be chained within the table. The Guid key is supplied by the caller, and CGRicVoceConto
 * rows reference it. Assigning either EntityRef property changes only the held object, not the key
 * columns.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using Vallarex.Calbenix.Dranotra.QDM;
    using System.Collections.Generic;
    using Vallarex.Calbenix.Dranotra;
    
    [Serializable()]
    [Table(Name=@"CGRicVoce")]
    public class CGRicVoce
    {
        
        #region Metodi generati automaticamente
        public object[] PrimaryKey2
        {
                get {
                    object[] _o = new object[1];
                    _o[0] = Ud_CGRicVoce;
                    return _o;
                }
        }
        public static List<string> PrimaryKey0 = new List<string>(new string[] {"Ud_CGRicVoce"});
        #endregion

        #region Proprietà generate automaticamente
        private System.Guid _Ud_CGRicVoce;

        /// <summary>
        /// Not database generated, so the caller supplies the Guid. CGRicVoceConto rows refer to
        /// it, and so do other CGRicVoce rows through Ud_CGRicVoce_P.
        /// </summary>
        [Column(Name=@"Ud_CGRicVoce", Storage="_Ud_CGRicVoce", IsPrimaryKey=true)]
        public System.Guid Ud_CGRicVoce
        {
            get
            {
                return this._Ud_CGRicVoce;
            }
            set
            {
                
                if ((this._Ud_CGRicVoce != value))
                {

                    this._Ud_CGRicVoce = value;

                }
            }
        }

        private string _Descrizione;

        [Column(Name=@"Descrizione", Storage="_Descrizione")]
        public string Descrizione
        {
            // Expects non-null text, because both accessors call TrimEnd directly. A null stored
            // or assigned value throws NullReferenceException. Trailing spaces are dropped in both
            // directions.
            get
            {
                return this._Descrizione.TrimEnd();
            }
            set
            {
                
                if ((this._Descrizione != value.TrimEnd()))
                {

                    this._Descrizione = value.TrimEnd();

                }
            }
        }

        /// <summary>
        /// Stored as a byte, so the values are limited to 0 through 255.
        /// </summary>
        private byte _Livello;

        [Column(Name=@"Livello", Storage="_Livello")]
        public byte Livello
        {
            get
            {
                return this._Livello;
            }
            set
            {
                
                if ((this._Livello != value))
                {

                    this._Livello = value;

                }
            }
        }

        /// <summary>
        /// Riga and TipoSomma are 16-bit values, ranging from -32768 to 32767.
        /// </summary>
        private short _Riga;

        [Column(Name=@"Riga", Storage="_Riga")]
        public short Riga
        {
            get
            {
                return this._Riga;
            }
            set
            {
                
                if ((this._Riga != value))
                {

                    this._Riga = value;

                }
            }
        }

        private short _TipoSomma;

        [Column(Name=@"TipoSomma", Storage="_TipoSomma")]
        public short TipoSomma
        {
            get
            {
                return this._TipoSomma;
            }
            set
            {
                
                if ((this._TipoSomma != value))
                {

                    this._TipoSomma = value;

                }
            }
        }

        /// <summary>
        /// Refers to CGRic.Ud_CGRic. It is not nullable, so every row carries the key of a CGRic.
        /// </summary>
        private System.Guid _Ud_CGRic;

        [Column(Name=@"Ud_CGRic", Storage="_Ud_CGRic")]
        public System.Guid Ud_CGRic
        {
            get
            {
                return this._Ud_CGRic;
            }
            set
            {
                
                if ((this._Ud_CGRic != value))
                {

                    this._Ud_CGRic = value;

                }
            }
        }

        /// <summary>
        /// Nullable key of another row in this same table. When it is null, the row references no
        /// other CGRicVoce, and Ref_CGRicVoce_P then yields no entity.
        /// </summary>
        private System.Nullable<System.Guid> _Ud_CGRicVoce_P;

        [Column(Name=@"Ud_CGRicVoce_P", Storage="_Ud_CGRicVoce_P")]
        public System.Nullable<System.Guid> Ud_CGRicVoce_P
        {
            get
            {
                return this._Ud_CGRicVoce_P;
            }
            set
            {
                
                if ((this._Ud_CGRicVoce_P != value))
                {

                    this._Ud_CGRicVoce_P = value;

                }
            }
        }

        private EntityRef<CGRic> _Ref_CGRic;

        [Association(Name="FK_CGRicVoce_CGRic", Storage="_Ref_CGRic", ThisKey="Ud_CGRic", OtherKey="Ud_CGRic", IsForeignKey=true)]
        public CGRic Ref_CGRic
        {
            get
            {
                return this._Ref_CGRic.Entity;
            }
            set
            {
                // Assigning replaces only the referenced CGRic object; Ud_CGRic keeps its value.
                this._Ref_CGRic.Entity = value;
            }
        }

        /// <summary>
        /// Self-association: ThisKey Ud_CGRicVoce_P is matched to OtherKey Ud_CGRicVoce of
        /// CGRicVoce. Following it repeatedly moves from one row to each row it references in turn.
        /// </summary>
        private EntityRef<CGRicVoce> _Ref_CGRicVoce_P;

        [Association(Name="FK_CGRicVoce_CGRicVoce", Storage="_Ref_CGRicVoce_P", ThisKey="Ud_CGRicVoce_P", OtherKey="Ud_CGRicVoce", IsForeignKey=true)]
        public CGRicVoce Ref_CGRicVoce_P
        {
            get
            {
                return this._Ref_CGRicVoce_P.Entity;
            }
            set
            {
                this._Ref_CGRicVoce_P.Entity = value;
            }
        }


        #endregion



    }
}
