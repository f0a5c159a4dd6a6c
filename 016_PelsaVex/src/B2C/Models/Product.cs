/*
 * Maps the AR table for the storefront and is read-only to callers, because private setters let
 * only the mapping fill values. Code, web description and brand are trimmed, with null turned into
 * an empty string. Title joins brand and description for display.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix;

namespace PelsaVex.B2C.Models
{
    [Serializable]
    [Table(Name = "AR")]
    public class Product
    {
        public string Title
        {
            get 
            {
                // Brand "XYZ" with description "Drill" gives "XYZ - Drill". When
                // Brand.IsNullOrEmpty() holds, Title is just the description.
                return Brand.IsNullOrEmpty()
                    ? Description
                    : Brand + " - " + Description;
            }
        }

        [Column(Name = "Cd_AR")]
        public string Code
        {
            get { return _cd_ar; }
            private set { _cd_ar = (value ?? String.Empty).TrimEnd(); }
        }
        private string _cd_ar;

        [Column(Name = "WebDescrizione")]
        public string Description
        {
            get { return _description; }
            private set { _description = (value ?? String.Empty).TrimEnd(); }
        }
        private string _description;

        [Column(Name = "WebGiacenza")]
        public Decimal Stock { get; private set; }

        [Column(Name = "Id_ARCategoria")]
        public int? ParentId { get; private set; }

        [Column(Name = "Cd_ARMarca")]
        public string Brand
        {
            get { return _cd_armarca; }
            private set { _cd_armarca = (value ?? String.Empty).TrimEnd(); }
        }
        private string _cd_armarca;

        /// <summary>
        /// Here ts is a plain column, not a version column, so no concurrency check uses it.
        /// </summary>
        [Column(Name = "ts")]
        public byte[] Ts { get; private set; }
    }
}
