/*
 * Maps an ARAlias row that links an alias to an article code. Validation requires the article to
 * exist in AR.
 */
using System;
using System.ComponentModel.DataAnnotations;
using PelsaVex.Mvc.Crud;
using PelsaVex.Mvc.Validation;

namespace PelsaVex.LogisticaFashion.Model
{
    [Serializable]
    [OldTable("ARAlias", "Alias")]
    public class ItemAlias
    {
        [FieldName("Cd_AR")]       
        [ForeignKey("AR", "Cd_AR", ErrorMessage = "L'articolo specificato '{1}' non esiste")]        
        [Required]
        public string Code { get; set; }

        /// <summary>
        /// The alias is required and must be unused among ARAlias aliases; the message then names
        /// the article holding it. It also must not equal any existing AR article code.
        /// </summary>
        [Required]
        [UniqueField("ARAlias", "Alias", "Cd_AR", ErrorMessage="L'alias '{1}' è già stato assegnato all'articolo '{2}'")]
        [UniqueField("AR", "Cd_AR", ErrorMessage = "L'alias '{1}' è già presente come codice articolo")]        
        public string Alias { get; set; }
        
       
    }
}
