/*
 * Maps a row of table CF, binding Code to Cd_CF and Description to Descrizione.
 */
using System;
using PelsaVex.Mvc.Crud;

namespace PelsaVex.Areas.WebServiceDemo.Models {
	[Serializable]
	[OldTable("CF")]
	public class Customer {
		[FieldName("Cd_CF")]
		public string Code { get; set; }
		[FieldName("Descrizione")]
		public string Description { get; set; }
	}
}
