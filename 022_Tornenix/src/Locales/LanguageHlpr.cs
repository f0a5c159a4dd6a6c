using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;

namespace Tornenix.Locales;

public static class LanguageHlpr
{
	#region Translate LanguageEnum to .NET CultureInfo

	/// <summary>
	/// The array index is the LanguageEnum value, so reordering it changes what every enum member
	/// maps to.
	/// </summary>
	private static readonly int[] langIdToLCID =
	{
		/* 0*/ 1033,	// English
		/* 1*/ 1031,	// German
		/* 2*/ 1036,	// French
		/* 3*/ 1041,	// Japanese
		/* 4*/ 1030,	// Danish
		/* 5*/ 3082,	// Spanish
		/* 6*/ 1040,	// Italian

		/* 7*/ 1043,	// Flemish
		/* 8*/ 2068,	// Belgian
		/* 9*/ 2070,	// Portuguese
		/*10*/ 1035,	// Finnish
		/*11*/ 1053,	// Swedish
		/*12*/ 1029,	// Czech
		/*13*/ 1038,	// Hungarian
		/*14*/ 1045,	// Polish
		/*15*/ 1048,	// Romanian
		/*16*/ 1050,	// Croatian
		/*17*/ 1051,	// Slovak
		/*18*/ 1060,	// Slovenian
		/*19*/ 1032,	// Greek
		/*20*/ 1026,	// Bulgarian
		/*21*/ 1049,	// Russian
		/*22*/ 1055,	// Turkish
		/*23*/ 2057,	// British
		/*24*/ 1061,	// Estonian
		/*25*/ 1062,	// Latvian
		/*26*/ 1063,	// Lithuanian
		/*27*/ 1046,	// Brazilian
		/*28*/ 1028,	// Chinese (Traditional)
		/*29*/ 1042,	// Korean
		/*30*/ 2052,	// Chinese (Simplified)
		/*31*/ 1025,	// Arabic
		/*32*/ 1054,	// Thai
		/*33*/ 1044	// Norwegian
	};

	private static readonly string[] langIdToName = new string[34];


	private static readonly Dictionary<string, LanguageEnum> langNameToLanguageEnum = new();

	/// <summary>
	/// Prepara it assiciazioni tra:
	///		culture name ISO	-> LanguageEnum
	///		LCID				-> LanguageEnum
	///		LanguageEnum		-> LCID
	///		LanguageEnum		-> culture name ISO
	///	Tutte usano previamente una funzioen di Microsoft.
	///	</summary>
	static LanguageHlpr()
	{
		// The static constructor fills the name array and the dictionary from the LCID table; a
		// duplicate culture name would make Add throw and fail type initialisation.
		int lastIx = langIdToLCID.Length;

		for (int i = 0; i < lastIx; i++)
		{
			var culture = new CultureInfo(langIdToLCID[i]);
			langIdToName[i] = culture.Name;
			langNameToLanguageEnum.Add(culture.Name, (LanguageEnum)(short)i);
		}
	}

	/// <summary>
	/// Costruisce un LanguageEnum dal codice ISO della lingua.
	/// </summary>
	/// <param name="langNameISO"></param>
	/// <returns></returns>
	public static LanguageEnum IsoCodeToLanguageEnum(string langNameISO, LanguageEnum defValue = LanguageEnum.Italian)
	{
		// A null or unknown culture name makes CultureInfo throw; only valid cultures without a
		// mapping fall back to defValue.
		return SqlSupportedLcidToLanguageEnum(new CultureInfo(langNameISO?.Trim()).LCID) ?? defValue;
	}

	/// <summary>
	/// Converte un LCID in un LanguageEnum.
	/// </summary>
	/// <param name="lcid"></param>
	/// <returns></returns>
	public static LanguageEnum LcidToLanguageEnum(int lcid, LanguageEnum defValue = LanguageEnum.English)
	{
		return SqlSupportedLcidToLanguageEnum(lcid) ?? defValue;
	}

	/// <summary>
	/// Restituisce l'alias della lingua che viene usato per il langid di SQL.
	/// Per le lingue per l'alfabeto con il trattino mette lo spazio;
	/// </summary>
	/// <param name="langId"></param>
	/// <returns></returns>
	public static string ToSqlLangAlias(this LanguageEnum langId)
	{
		// For example an enum member named with an underscore becomes the same name with a space
		// instead.
		return langId.ToString().Replace('_', ' ');
	}

	/// <summary>
	/// Restituisce il LCID rappresentato.
	/// </summary>
	/// <param name="langId"></param>
	/// <returns></returns>
	public static int ToLCID(this LanguageEnum langId)
	{
		return langIdToLCID[(int)langId];
	}

	/// <summary>
	/// Restituisce il nome di cultura rappresentato.
	/// </summary>
	/// <param name="langId"></param>
	/// <returns></returns>
	public static string ToCultureName(this LanguageEnum langId)
	{
		return langIdToName[(int)langId];
	}

	private static LanguageEnum? SqlSupportedLcidToLanguageEnum(int lcid)
	{
		//Visto che non c'è la corrispondenza tra LCID principali, clono la porzione sotto e mi creo un sottoinsieme di lingue supportate, in più mapper però da vecchi a nuovi.
		if (lcid >= (20 * 64) && lcid != 2052 && lcid != 2057 && lcid != 2068 && lcid != 2070 && lcid != 3082)
		{
			// Any LCID of 1280 or more, apart from the five listed secondary locales, is reduced
			// to 1024 plus its low byte, e.g. 2058 gives 1034, which is then looked up as a
			// primary LCID.
			lcid = 1024 + (lcid & 255);
		}
		int idx = Lcid2LangId(lcid);
		return idx >= 0 ? (LanguageEnum)(short)idx : default(LanguageEnum?);
	}


	/// <summary>
	/// Returns the index into langIdToLCID for a supported LCID, or -1 when there is none.
	/// </summary>
	private static int Lcid2LangId(int LCID)
	{
		switch (LCID)
		{
			case 1025: return 31;
			case 1026: return 20;
			case 1028: return 28;
			case 1029: return 12;
			case 1030: return 04;
			case 1031: return 01;
			case 1032: return 19;
			case 1033: return 00;
			case 1034: return 05;
			case 1035: return 10;
			case 1036: return 02;
			case 1038: return 13;
			case 1040: return 06;
			case 1041: return 03;
			case 1042: return 29;
			case 1043: return 07;
			case 1044: return 33;
			case 1045: return 14;
			case 1046: return 27;
			case 1048: return 15;
			case 1049: return 21;
			case 1050: return 16;
			case 1051: return 17;
			case 1053: return 11;
			case 1054: return 32;
			case 1055: return 22;
			case 1060: return 18;
			case 1061: return 24;
			case 1062: return 25;
			case 1063: return 26;
			case 2052: return 30;
			case 2057: return 23;
			case 2068: return 08;
			case 2070: return 09;
			case 3082: return 05;
		}
		return -1;
	}

	#endregion


	/// <summary>
	/// Crea da un langId il corrispondente CultureInfo.
	/// </summary>
	/// <param name="langId"></param>
	/// <returns></returns>
	public static CultureInfo ToCultureInfo(this LanguageEnum langId)
	{
		return new CultureInfo(langId.ToLCID());
	}

	/// <summary>
	/// Crea da un langId il corrispondente RegionInfo.
	/// </summary>
	/// <param name="langId"></param>
	/// <returns></returns>
	public static RegionInfo ToRegionInfo(this LanguageEnum langId)
	{
		return new RegionInfo(langId.ToLCID());
	}

	/// <summary>
	/// Crea dall'alias un LanguageEnum
	/// </summary>
	/// <param name="langAlias"></param>
	/// <returns></returns>
	public static LanguageEnum ToLanguageEnum(string langAlias, LanguageEnum defValue = LanguageEnum.Italian)
	{
		// An unknown alias keeps the passed default.
		if (Enum.TryParse(langAlias, true, out LanguageEnum parsed)) defValue = parsed;
		return SqlSupportedLcidToLanguageEnum(defValue.ToLCID()) ?? defValue;
	}

	/// <summary>
	/// La costruzione richiede molto tempo con entrambi i metodi (Type.GetType e Enum.TryParse).
	/// </summary>
	/// <param name="request"></param>
	/// <returns></returns>
	public static LanguageEnum ToLanguageEnum(HttpRequest request)
	{
		string[]? langs = request.UserLanguages;
		LanguageEnum retval = LanguageEnum.Italian;
		if (langs is not null && langs.Length != 0)
		{
			// Full culture tags such as "de-DE" are tried first, and the first one found in the
			// table wins.
			if (langs.Where(l => Regex.IsMatch(l, "^[a-z]{2}-[A-Z]{2}")).Any(l => langNameToLanguageEnum.TryGetValue(l, out retval)))
			{
				return retval;
			}
			// Falls back to entries starting with two letters; quality suffixes like ";q=0.8" are
			// dropped and the language part is matched against the table.
			langs.Where(l => Regex.IsMatch(l, "^[a-z]{2}"))
				 .Any(l => TryGetByLanguagePart(l, out retval));
		}
		return retval;
	}

	private static bool TryGetByLanguagePart(string lang, out LanguageEnum value)
	{
		string tag = lang.Split(';')[0].Trim();
		if (langNameToLanguageEnum.TryGetValue(tag, out value)) return true;
		string part = tag.Substring(0, 2) + "-";
		foreach (var kv in langNameToLanguageEnum)
		{
			if (kv.Key.StartsWith(part, StringComparison.OrdinalIgnoreCase))
			{
				value = kv.Value;
				return true;
			}
		}
		value = default;
		return false;
	}

}
