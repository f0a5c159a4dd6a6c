/*
 * Declares the column fields, relation fields and default constructor of MGCausale, a LINQ to SQL
 * entity mapped to dbo.MGCausale with Cd_MGCausale as its key. Most columns come in four parallel
 * groups with the prefixes AC, AP, PC and PP, alongside shared flags, codes and EntityRef links to
 * MG and MGMovDes rows. EntitySet collections hold related DO, DORig, DOTes and MGMovInt rows. The
 * constructor gives every group string an empty string and every VisMag byte the value 1, and it
 * wires each EntitySet to attach and detach callbacks. SendPropertyChanging and
 * SendPropertyChanged raise the notification events, and Context looks up a DC for this instance
 * on first read and caches it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Diagnostics;
using Newtonsoft.Json;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.MGCausale")]
	[Tornenix.Sme.Core.DataModels.TableExAttribute(Description="dbo.MGCausale", IsView=false, PrimaryKeys="Cd_MGCausale")]
    [DebuggerDisplay("MGCausale [{Cd_MGCausale}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[Serializable]
	public partial class MGCausale : IEntity<MGCausale>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<MGCausale>
	{
        /// <summary>
        /// Backing field for Context; it stays null until Context is first read, and it then holds
        /// whatever the lookup returned.
        /// </summary>
        private DC context;

		/// <summary>
		/// One shared, read-only instance whose property name is an empty string; it is reused for
		/// every changing notification, so raising the event allocates nothing, but a handler
		/// cannot learn from these args which property is about to change.
		/// </summary>
		private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Json.NET writes and reads the tracker under the name $ChangeTracker, so an entity
		/// serialized to JSON carries its change state with it; the public setter lets the tracker
		/// object be replaced after construction.
		/// </summary>
		[JsonProperty(PropertyName = "$ChangeTracker")]
		public ChangeTracker<MGCausale> _ChangeTracker { get; set; }

		/// <summary>
		/// Read-only property; callers get the DC that the extension lookup resolves for this
		/// entity, not one passed in from outside.
		/// </summary>
		public DC Context
		{
			get
			{
				// The lookup runs only while context is null: the first read stores its result,
				// and later reads return the stored value. If the lookup returns null, nothing is
				// cached and the next read runs the lookup again.
				return context ?? (context = ExtMth_Entity.GetDataContext<MGCausale, DC>(this));
			}
		}

		/// <summary>
		/// LINQ to SQL listens to PropertyChanging on entities that implement
		/// INotifyPropertyChanging, so it can record original values before a column changes; a
		/// setter that changes a mapped value without calling SendPropertyChanging first can leave
		/// that change unseen by the tracker.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a value has changed; unlike PropertyChanging, it carries the name of the
		/// property.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Always passes emptyChangingEventArgs rather than a property name; it is virtual, so a
		/// derived class can override how the notice is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// The delegate is copied to a local first, so a subscriber that removes itself on
			// another thread between the null check and the call cannot turn the call into a
			// NullReferenceException.
			PropertyChangingEventHandler handler = PropertyChanging;
			// With no subscribers, the method returns without doing anything.
			if (handler != null)
			{
				// Every subscriber gets this entity as sender and the same shared args object.
				handler(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notice, this allocates a new PropertyChangedEventArgs on every call;
		/// for example, a call with "Descrizione" gives each listener "Descrizione" in
		/// PropertyName.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			// Copied to a local for the same reason as in SendPropertyChanging.
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
			{
				// No check is made on propertyName, so a null or empty name is passed through to
				// listeners as it stands.
				handler(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Key column named in PrimaryKeys above; the constructor sets it to string.Empty. The
		/// EditorBrowsable(Never) attribute on this and the other backing fields affects only
		/// editor listings, not access, which private already limits.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MGCausale;
		
		/// <summary>
		/// First field of the AC group. Each string column in a group has an int partner named with
		/// a trailing s (here _ACCarQAs). Each of the AC, AP, PC and PP groups has 16 strings, 18
		/// ints, one nullable flag and one VisMag byte.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarQA;
		
		/// <summary>
		/// The constructor never assigns the int fields, so each one holds 0 in a new instance
		/// until a value is assigned or loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarQAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarQPs;
		
		/// <summary>
		/// _ACCarQs, like _ACScaQs further on, has no string partner with the same stem; these two
		/// extra ints bring the group from 16 to 18 ints.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarVA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarVAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACCarVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACCarVTs;
		
		/// <summary>
		/// Nullable&lt;bool&gt;, so null is a third state distinct from false; the constructor
		/// leaves it null, and each group has one such flag (_ACFlag, _APFlag, _PCFlag, _PPFlag).
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _ACFlag;
		
		/// <summary>
		/// The constructor sets _ACImpQ and the other group strings to string.Empty, so string
		/// members can be called on a new instance without a null check; the field can still become
		/// null if null is assigned later.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACImpQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACImpQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACOrdQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACOrdQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACRetQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACRetQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACRetV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACRetVs;
		
		/// <summary>
		/// The six Sca strings of the group (QP, QT, QV, VP, VT, VV) follow the same pairing, each
		/// next to its own int with a trailing s.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaQPs;
		
		/// <summary>
		/// Standalone int with no string partner, the second of the group's two extra ints.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaQV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaQVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaVTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _ACScaVV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _ACScaVVs;
		
		/// <summary>
		/// Plain byte that the constructor sets to 1 rather than leaving at 0; _APVisMag, _PCVisMag
		/// and _PPVisMag start at 1 as well.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _ACVisMag;
		
		/// <summary>
		/// The AP group begins here and matches the AC group exactly after the prefix: the same
		/// names, the same types and the same constructor defaults.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarQA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarQAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarVA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarVAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APCarVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APCarVTs;
		
		/// <summary>
		/// AP's nullable flag; like _ACFlag it starts null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _APFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APImpQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APImpQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APOrdQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APOrdQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APRetQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APRetQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APRetV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APRetVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaQV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaQVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaVTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _APScaVV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _APScaVVs;
		
		/// <summary>
		/// Set to 1 by the constructor, like _ACVisMag.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _APVisMag;
		
		/// <summary>
		/// Unlike the group strings, the constructor never assigns _Cd_MG_A, so it starts null; its
		/// A suffix matches _Ref_MG_A.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MG_A;
		
		/// <summary>
		/// _Cd_MG_P likewise starts null; its P suffix matches _Ref_MG_P.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Cd_MG_P;
		
		/// <summary>
		/// The shared nullable flags (_CFlag, _CSFlag, _OIFlag, _PFlag, _PRFlag, _REFlag and
		/// _TRFlag) belong to none of the four groups, and the constructor leaves all of them null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _CFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _CSFlag;
		
		/// <summary>
		/// Starts as string.Empty, like the group strings.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _Descrizione;
		
		/// <summary>
		/// Nullable&lt;byte&gt;, so it can be null or any value from 0 to 255; the four Id_MGMovDes
		/// fields start null, and their AC, AP, PC and PP suffixes match the four _Ref_MGMovDes
		/// fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<byte> _Id_MGMovDes_AC;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<byte> _Id_MGMovDes_AP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<byte> _Id_MGMovDes_PC;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<byte> _Id_MGMovDes_PP;
		
		/// <summary>
		/// _MagAFlag and _MagPFlag are plain bool, so unlike the nullable flags they can't be null;
		/// the constructor sets both to false explicitly, which is also the bool default.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _MagAFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _MagPFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _OIFlag;
		
		/// <summary>
		/// The PC group begins here, with the same layout and defaults as the AC group.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarQA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarQAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarVA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarVAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCCarVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCCarVTs;
		
		/// <summary>
		/// PC's nullable flag; it starts null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _PCFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCImpQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCImpQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCOrdQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCOrdQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCRetQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCRetQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCRetV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCRetVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaQV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaQVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaVTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PCScaVV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PCScaVVs;
		
		/// <summary>
		/// Set to 1 by the constructor, like the other VisMag fields.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _PCVisMag;
		
		/// <summary>
		/// A shared flag that belongs to neither the PC group nor the PP group; it starts null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _PFlag;
		
		/// <summary>
		/// The PP group begins here, with the same layout and defaults as the AC group.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarQA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarQAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarVA;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarVAs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPCarVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPCarVTs;
		
		/// <summary>
		/// PP's nullable flag; it starts null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _PPFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPImpQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPImpQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPOrdQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPOrdQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPRetQ;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPRetQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPRetV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPRetVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaQP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaQPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaQs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaQT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaQTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaQV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaQVs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaVP;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaVPs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaVT;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaVTs;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private string _PPScaVV;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private int _PPScaVVs;
		
		/// <summary>
		/// Set to 1 by the constructor, the last of the four VisMag bytes.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private byte _PPVisMag;
		
		/// <summary>
		/// _PRFlag, _REFlag and _TRFlag are shared nullable flags and start null.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _PRFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _REFlag;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Nullable<bool> _TRFlag;
		
		/// <summary>
		/// Plain bool like _MagAFlag; the constructor sets it, and _UIMagPFix, to false.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _UIMagAFix;
		
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private bool _UIMagPFix;
		
		/// <summary>
		/// System.Data.Linq.Binary; the constructor leaves it null, so a new instance has no value
		/// here until one is assigned or loaded.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
		private Binary _Ts;
		
		/// <summary>
		/// EntityRef&lt;MG&gt; holds one related row; a default EntityRef has no entity and no
		/// loader, so it yields null until an entity is assigned or LINQ to SQL supplies a deferred
		/// source.
		/// </summary>
		private EntityRef<MG> _Ref_MG_A;
		
		private EntityRef<MG> _Ref_MG_P;
		
		/// <summary>
		/// There are four EntityRef&lt;MGMovDes&gt; fields, one for each AC, AP, PC and PP suffix,
		/// and all of them start empty.
		/// </summary>
		private EntityRef<MGMovDes> _Ref_MGMovDes_AC;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_AP;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_PC;
		
		private EntityRef<MGMovDes> _Ref_MGMovDes_PP;
		
		/// <summary>
		/// EntitySet&lt;DO&gt; holds the many side of a relation. EntityRef is a struct, but
		/// EntitySet is a class, so it has to be created in the constructor, which is also where
		/// its attach and detach callbacks are set.
		/// </summary>
		private EntitySet<DO> _Set_DO;
		
		private EntitySet<DORig> _Set_DORig;
		
		private EntitySet<DOTes> _Set_DOTes;
		
		private EntitySet<MGMovInt> _Set_MGMovInt;
		
		#region Construction

		/// <summary>
		/// LINQ to SQL materializes rows by calling this parameterless constructor and then
		/// assigning the column values, so the defaults below apply to new instances and are
		/// overwritten for loaded rows.
		/// </summary>
		public MGCausale() : base()
		{
			// Every new instance gets its own ChangeTracker, created before the fields are set; no
			// tracker is shared between entities.
			_ChangeTracker = new ChangeTracker<MGCausale>();
			// The key and the group strings start as string.Empty rather than null, so a new
			// entity holds empty strings in these columns until they are set.
			_Cd_MGCausale = string.Empty;
			_ACCarQA = string.Empty;
			_ACCarQP = string.Empty;
			_ACCarQT = string.Empty;
			_ACCarVA = string.Empty;
			_ACCarVP = string.Empty;
			_ACCarVT = string.Empty;
			_ACImpQ = string.Empty;
			_ACOrdQ = string.Empty;
			_ACRetQ = string.Empty;
			_ACRetV = string.Empty;
			_ACScaQP = string.Empty;
			_ACScaQT = string.Empty;
			_ACScaQV = string.Empty;
			_ACScaVP = string.Empty;
			_ACScaVT = string.Empty;
			_ACScaVV = string.Empty;
			// Each VisMag byte starts at 1 while the int fields stay 0, so a new entity differs
			// from an all-default one in these four bytes as well as in the strings.
			_ACVisMag = ((byte)(1));
			_APCarQA = string.Empty;
			_APCarQP = string.Empty;
			_APCarQT = string.Empty;
			_APCarVA = string.Empty;
			_APCarVP = string.Empty;
			_APCarVT = string.Empty;
			_APImpQ = string.Empty;
			_APOrdQ = string.Empty;
			_APRetQ = string.Empty;
			_APRetV = string.Empty;
			_APScaQP = string.Empty;
			_APScaQT = string.Empty;
			_APScaQV = string.Empty;
			_APScaVP = string.Empty;
			_APScaVT = string.Empty;
			_APScaVV = string.Empty;
			_APVisMag = ((byte)(1));
			_Descrizione = string.Empty;
			// Explicitly false, matching the default; the nullable flags and the Id_MGMovDes
			// fields are not assigned here and stay null.
			_MagAFlag = false;
			_MagPFlag = false;
			_PCCarQA = string.Empty;
			_PCCarQP = string.Empty;
			_PCCarQT = string.Empty;
			_PCCarVA = string.Empty;
			_PCCarVP = string.Empty;
			_PCCarVT = string.Empty;
			_PCImpQ = string.Empty;
			_PCOrdQ = string.Empty;
			_PCRetQ = string.Empty;
			_PCRetV = string.Empty;
			_PCScaQP = string.Empty;
			_PCScaQT = string.Empty;
			_PCScaQV = string.Empty;
			_PCScaVP = string.Empty;
			_PCScaVT = string.Empty;
			_PCScaVV = string.Empty;
			_PCVisMag = ((byte)(1));
			_PPCarQA = string.Empty;
			_PPCarQP = string.Empty;
			_PPCarQT = string.Empty;
			_PPCarVA = string.Empty;
			_PPCarVP = string.Empty;
			_PPCarVT = string.Empty;
			_PPImpQ = string.Empty;
			_PPOrdQ = string.Empty;
			_PPRetQ = string.Empty;
			_PPRetV = string.Empty;
			_PPScaQP = string.Empty;
			_PPScaQT = string.Empty;
			_PPScaQV = string.Empty;
			_PPScaVP = string.Empty;
			_PPScaVT = string.Empty;
			_PPScaVV = string.Empty;
			_PPVisMag = ((byte)(1));
			// The two Fix booleans start false, the same as the Mag flags.
			_UIMagAFix = false;
			_UIMagPFix = false;
			// Assigning default(EntityRef<...>) leaves each reference empty, the same value the
			// field already had, so no MG or MGMovDes row is loaded or attached at construction.
			_Ref_MG_A = default(EntityRef<MG>);
			_Ref_MG_P = default(EntityRef<MG>);
			_Ref_MGMovDes_AC = default(EntityRef<MGMovDes>);
			_Ref_MGMovDes_AP = default(EntityRef<MGMovDes>);
			_Ref_MGMovDes_PC = default(EntityRef<MGMovDes>);
			_Ref_MGMovDes_PP = default(EntityRef<MGMovDes>);
			// Each EntitySet gets two callbacks: EntitySet calls the first when an item is added
			// and the second when one is removed. The method groups are bound to this instance, so
			// each set calls back into the entity that owns it.
			_Set_DO = new EntitySet<DO>(new Action<DO>(attach_DO), new Action<DO>(detach_DO));
			_Set_DORig = new EntitySet<DORig>(new Action<DORig>(attach_DORig), new Action<DORig>(detach_DORig));
			_Set_DOTes = new EntitySet<DOTes>(new Action<DOTes>(attach_DOTes), new Action<DOTes>(detach_DOTes));
			// The last set is built the same way; since no items have been added yet, none of the
			// attach or detach callbacks has run by the time the constructor returns.
			_Set_MGMovInt = new EntitySet<MGMovInt>(new Action<MGMovInt>(attach_MGMovInt), new Action<MGMovInt>(detach_MGMovInt));
		}
		#endregion
	}
}
