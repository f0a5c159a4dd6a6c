/*
 * Maps ARImgWeb rows that hold raw picture bytes per product code, ordered by the Riga column.
 * Code drops trailing padding and turns null into an empty string.
 */
using System;
using System.Data.Linq.Mapping;

namespace PelsaVex.B2C.Models
{
	[Table(Name = "ARImgWeb")]
	public class ProductImage
	{
		private string _cd_ar;
		[Column(Name = "Cd_AR")]
		public string Code
		{
			get { return _cd_ar; }
			private set { _cd_ar = (value ?? string.Empty).TrimEnd(); }
		}

		[Column(Name = "Picture1Raw")]
		public byte[] PictureData { get; private set; }

		[Column(Name = "Riga")]
		public int Order { get; private set; }

		[Column]
		public byte[] Ts { get; private set; }
	}
}
