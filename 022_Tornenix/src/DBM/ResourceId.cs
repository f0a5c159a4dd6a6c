using Tornenix.Attributes;
using Tornenix.DBM.Reflection;
using Tornenix.Extensions;
using Tornenix.Reflection;
using Tornenix.Sys;
using System;
using System.Data.Linq.Mapping;
using System.Globalization;
using System.Linq;

namespace Tornenix.DBM
{
	/// <summary>
	///<para> Rappresenta una Risorsa creata a partire dalla sua chiave, cioè dalla concatenazione delle sue chiavi primarie,
	/// ordinata sullo schema e senza chiavi composte.</para>
	///<para> La realizzazione è l'evoluzione di un .NET pattern implementato per l'architettura MVC4. La rappresentazione della chiave combina i valori delle colonne della tabella in un unica stringa.</para>
	///<para> Si distingue logicamente sia dalla chiave primaria che dall'identificativo.</para>
	///<para> Lo WebResourceController e le WebObjects 
	///si appoggiano direttamente su questa classe per l'esposizione delle risorse web so supporto per l'architettura MVC.</para>
	///<para> Manipola le informazioni binarie sulla chiave univoca della risorsa</para>
	/// </summary>	
	public class ResourceId
	{
		/// <summary>
		/// Encoded key: the parts joined by the separator, with separators inside string parts
		/// replaced by the escape character.
		/// </summary>
		readonly string resourceId;

		private ResourceId(string resourceId) => this.resourceId = resourceId;

		/// <summary>
		/// A backquote inside a string part would split that part in two on decode, so it is
		/// escaped on encode.
		/// </summary>
		const char separator = '`';

		/// <summary>
		/// Any escape character already present in a string part is read back as a separator on
		/// decode, so such strings do not round-trip.
		/// </summary>
		const char escapeChr = '\u0001';

		/// <summary>
		///<para> Compone la chiave di una risorsa a partir da tutti i valori forniti,
		/// separandoli con il carattere separatore e applicando i dovuti escape.</para>
		/// </summary>	
		public ResourceId(params object[] keyParts) => resourceId = Encode(keyParts);

		/// <summary>
		/// <para> Converte la stringa della chiave nella parti corrispondenti alla loro tipologia nell'array fonrnito di tipi.</para>
		/// <para> La stringa in input non deve avere chiavi composte.</para>
		/// </summary>	
		/// <exception cref="Exception">La lunghezza dell'array di tipi non corrisponde al numero di parti.</exception>
		public object[] DecodeKey(params Type[] types) => Decode(resourceId, types);

		/// <summary>
		/// <para> Restituisce la stringa della chiave.</para>
		/// </summary>	
		public override string ToString() => resourceId;

		/// <summary>
		/// <para> Dato l'identificativo costruisce l'oggetto.</para>
		/// </summary>	
		public static ResourceId FromResourceId(string restId) => new(restId);

		/// <summary>
		/// <para> Compone la chiave di una risorsa a partir da tutti i valori forniti,
		/// separandoli con il carattere separatore e applicando i dovuti escape.</para>
		/// <para> Nessun valore viene ignorato; può essere utilizzato anche durante l'inserimento 
		/// di nuove istanze di dati in cui non esistono ancora i valori dei campi interni di tipo Identity, 
		/// ma solo quando è garantita l'unicità di partenza. </para>
		/// </summary>
		/// <exception cref="Exception"></exception>
		public static string Encode(params object[] keyParts) => keyParts.Select(s => encodeKeyPart(s, keepTimePart: false)).Aggregate(separator);

		/// <summary>
		/// <para> Converte la stringa della chiave nella parti corrispondenti alla loro tipologia nell'array fonrnito di tipi.</para>
		/// <para> La stringa in input non deve avere chiavi composte.</para>
		/// </summary>	
		/// <exception cref="Exception">La lunghezza dell'array di tipi non corrisponde al numero di parti.</exception>
		public static object[] Decode(string resourceId, Type[] types) => DecodeKeepTime(resourceId, types, keepTimePart: false);

		/// <summary>
		/// <para> Compone la chiave di una risorsa a partir da tutti i valori forniti,
		/// separandoli con il carattere separatore e applicando i dovuti escape.</para>
		/// <para> Se è presente una <see cref="DateTime"/> nella chiave, esse viene convertita in formato Ticks
		/// invece che nel formato yyyyMMdd.</para>
		/// </summary>
		public static string EncodeKeepTime(params object[] keyParts) => keyParts.Select(s => encodeKeyPart(s, keepTimePart: true)).Aggregate(separator);

		/// <summary>
		/// <para> Converte la stringa della chiave nella parti corrispondenti alla loro tipologia
		/// nell'array fonrnito di tipi.</para>
		/// <para> La stringa in input non deve avere chiavi composte.
		/// Se è presente una <see cref="DateTime"/> nella chiave, essa ha formato Ticks
		/// invece che nel formato yyyyMMdd, e pertanto va trattata di conseguenza per converrtirla
		/// in <see cref="DateTime"/>.</para>
		/// </summary>	
		/// <exception cref="Exception">La lunghezza dell'array di tipi non corrisponde al numero di parti.</exception>
		public static object[] DecodeKeepTime(string resourceId, Type[] types, bool keepTimePart = true)
		{
			// A null key decodes to an empty array, without checking types.
			if (resourceId == null) return new object[0];
			// The empty string still gives one part, so it decodes only when exactly one type is
			// given.
			string[] keys = resourceId.Split(separator);
			// The number of types must match the number of parts exactly; it is not checked
			// against the values.
			if (types.Length != keys.Length) throw new("typeInfo has incorrect length");
			return keys.Select((k, i) => decodeKeyPart(k, types[i], keepTimePart)).ToArray();
		}

		/// <summary>
		/// Every type except string and DateTime is written culture-invariant or in its fixed form,
		/// so the key is the same on any locale.
		/// </summary>
		private static string encodeKeyPart(object keyPart, bool keepTimePart)
		{
			// Null cannot be encoded, so every key column must hold a value.
			if (keyPart is null)
				throw new("keyPart cannot be null in ResourceId.encodeKeyPart");
			if (keyPart is string)
				return ((string)keyPart).Replace(separator, escapeChr);
			if (keyPart is bool)
				return ((bool)keyPart) ? "true" : "false";
			if (keyPart is Guid)
				return ((Guid)keyPart).ToString();
			if (keyPart is DateTime)
				return encodeDatetimeKeyPart((DateTime)keyPart, keepTimePart);
			if (keyPart is decimal)
				return ((decimal)keyPart).ToString(CultureInfo.InvariantCulture);
			if (keyPart is float)
				return ((float)keyPart).ToString(CultureInfo.InvariantCulture);
			if (keyPart is double)
				return ((double)keyPart).ToString(CultureInfo.InvariantCulture);
			if (keyPart is ulong)
				return keyPart.ToString();
			if (keyPart is long)
				return keyPart.ToString();
			if (keyPart is uint)
				return keyPart.ToString();
			if (keyPart is int)
				return keyPart.ToString();
			if (keyPart is ushort)
				return keyPart.ToString();
			if (keyPart is short)
				return keyPart.ToString();
			if (keyPart is sbyte)
				return keyPart.ToString();
			if (keyPart is byte)
				return keyPart.ToString();
			// Enums, chars and nullable wrappers that hold a value all fall here and throw.
			throw new("Unsupport data type {0} in ResourceId.encodeKeyPart".Merge(keyPart.GetType()));
		}

		private static object decodeKeyPart(string keyPart, Type type, bool keepTimePart)
		{
			// Reverses the escaping; this also turns original escape characters into separators.
			if (type == typeof(string))
				return keyPart.Replace(escapeChr, separator);
			// Only the exact lowercase "true" gives true; any other text decodes to false and does
			// not throw.
			if (type == typeof(bool))
				return keyPart == "true";
			if (type == typeof(Guid))
				return new Guid(keyPart);
			if (type == typeof(DateTime))
				return decodeDatetimeKeyPart(keyPart, keepTimePart);
			if (type == typeof(decimal))
				return decimal.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(float))
				return float.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(double))
				return double.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(ulong))
				return ulong.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(long))
				return long.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(uint))
				return uint.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(int))
				return int.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(ushort))
				return ushort.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(short))
				return short.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(sbyte))
				return sbyte.Parse(keyPart, CultureInfo.InvariantCulture);
			if (type == typeof(byte))
				return byte.Parse(keyPart, CultureInfo.InvariantCulture);
			throw new("unmanaged key part type");
		}

		/// <summary>
		/// With keepTimePart off, the time of day is lost: 2023-05-14 18:30 encodes as "20230514"
		/// and decodes to midnight.
		/// </summary>
		const string dateFormat = "yyyyMMdd";

		/// <summary>
		/// Ticks come out in the current culture, yet the DateTime Kind is not kept, so decoding
		/// always gives Kind Unspecified.
		/// </summary>
		private static string encodeDatetimeKeyPart(DateTime keyPart, bool keepTimePart) => keepTimePart ? keyPart.Ticks.ToString() : keyPart.ToString(dateFormat);

		/// <summary>
		/// Encode and decode must use the same keepTimePart, or the formats will not match and the
		/// parse fails.
		/// </summary>
		private static object decodeDatetimeKeyPart(string keyPart, bool keepTimePart) => keepTimePart ? new DateTime(long.Parse(keyPart)) : DateTime.ParseExact(keyPart, dateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None);
	}
}
