/*
 * Offers a round-trip pair for checking serialization. GetValues returns a Values object filled
 * from its field initializers, and PutValues sends back whatever Values the request body was
 * deserialized into. Comparing the two responses shows whether each field type survives the trip.
 */
using System;
using System.Net.Http;
using System.Web.Http;
using Tornenix.Web.WebApi;
using Tornenix.ERP.DBM;
using Tornenix.Remoting;

namespace Tornenix.ERP.UnitTest
{
	[System.Web.Http.RoutePrefix("JsonSharp")]
	public class JsonSharpController : Tornenix.Web.WebApi.ApiControllerBase
	{
		[SmartRwRoute()]
		public Values GetValues()
		{
			return new Values();
		}

		[SmartRwRoute()]
		public Values PutValues(Values values)
		{
			return values;
		}

		/// <summary>
		/// Each field holds a different CLR type with its own distinct default, so a value that
		/// comes back changed points at a single type.
		/// </summary>
		public class Values
		{
			public bool v_bool = true;
            public byte v_byte = 1;
            public sbyte v_sbyte = 2;
            public short v_short = 3;
            public ushort v_ushort = 4;
			public int v_int = 5;
			public uint v_uint = 6;
			public ulong v_ulong = 7;
			public float v_float = 8.1f;
			public double v_double = 9.1;
            public decimal v_decimal = 10.1m;
            public char v_char = 'a';
			public string v_string = "B";
			public DateTime v_DateTime = new DateTime(2015, 7, 1, 12, 0, 0, DateTimeKind.Utc);
			public byte[] v_bytes = new byte[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 246, 247, 248, 249, 250, 251, 252, 253, 254, 255 };
		}
	}
}
