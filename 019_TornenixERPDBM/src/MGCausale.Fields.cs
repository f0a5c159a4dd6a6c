/*
 * Declares the private storage of the MGCausale entity, which derives from DbmEntity: strings,
 * ints, bytes and bools, one Binary value and six EntitySet collections from System.Data.Linq.
 * Every field is marked DebuggerBrowsable Never, so debugger variable windows skip it. No field
 * has an initializer, so each starts at its type default: null for string, Binary and EntitySet, 0
 * for int and byte, false for bool. Most string fields have an int field declared right after them
 * with the same name plus a trailing s.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Data.Linq;
    using System.Diagnostics;
    using System.Linq.Expressions;
    using Tornenix.DBM.Attributes;    using Tornenix.DBM;

    public partial class MGCausale : DbmEntity
	{
		/// <summary>
		/// _PPOrdQs is an int with no string field of the name _PPOrdQ declared beside it, unlike
		/// most int fields ending in s here; like every int in the class it starts at 0.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQPs;
		/// <summary>
		/// Another int with no matching string, placed between the _PPScaQP/_PPScaQPs and
		/// _PPScaQT/_PPScaQTs pairs, so the s-suffix pairing can't be assumed for every int.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PPScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PPScaVVs;
		/// <summary>
		/// A byte, so it holds only 0 to 255; an int has to be cast to fit, and in an unchecked
		/// context casting 300 keeps 300 mod 256, which is 44.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _PPVisMag;
		/// <summary>
		/// These five bools, from _PRFlag through _UIMagPFix, all start as false until something
		/// assigns them.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PRFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _REFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _TRFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UIMagAFix;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _UIMagPFix;
		/// <summary>
		/// _Cd_MGCausale is a string with no int companion; it starts as null, so calling a method
		/// on it before it is assigned throws NullReferenceException.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_MGCausale;
		/// <summary>
		/// The AC-prefixed fields repeat the string and int pairing and add Car, Imp and Ord
		/// variants that the PP-prefixed fields declared above lack, apart from _PPOrdQs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACCarVTs;
		/// <summary>
		/// _ACFlag is the bool of the AC group, matched later by _APFlag and _PCFlag; each starts
		/// as false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _ACFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaQV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaQVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ACScaVV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _ACScaVVs;
		/// <summary>
		/// Same 0 to 255 byte range as _PPVisMag; no AP or PC field of this kind is declared.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _ACVisMag;
		/// <summary>
		/// The AP-prefixed fields cover Car, Flag, Imp, Ord and Ret names only; no AP field named
		/// with Sca or RetV is declared.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _APFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _APRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _APRetQs;
		/// <summary>
		/// The PC-prefixed fields follow the AC layout from the Car pairs through Flag, Imp, Ord,
		/// Ret and the Sca fields up to _PCScaQT.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarQT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarQTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVA;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVAs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCCarVT;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCCarVTs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _PCFlag;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCImpQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCImpQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCOrdQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCOrdQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCRetQ;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCRetQs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCRetV;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCRetVs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaQP;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQPs;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _PCScaQs;
		/// <summary>
		/// _PCScaQT has no _PCScaQTs declared after it, unlike _ACScaQT, which is followed by
		/// _ACScaQTs.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _PCScaQT;
		/// <summary>
		/// _OIFlag is the only OI-prefixed field and starts as false.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _OIFlag;
		/// <summary>
		/// System.Data.Linq.Binary is an immutable wrapper over a byte array whose Equals compares
		/// contents, so two Binary values built from equal bytes count as equal; this field starts
		/// as null.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// EntitySet&lt;T&gt; is the LINQ to SQL collection for the many side of an association;
		/// there are six here, typed DO, DORig, DOTes, MGMov, MGMovInt and MGOrdImp, and with no
		/// initializer each is null until an EntitySet is assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DO> _Set_DO;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DOTes> _Set_DOTes;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMovInt> _Set_MGMovInt;
		/// <summary>
		/// Last of the six EntitySet fields; like the others it is null until assigned.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
	}
}
