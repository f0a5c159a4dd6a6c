/*
 * Loads screen definitions through LINQ to SQL and models the Screen row. GetScreen opens a
 * short-lived context, queries ScreenControl rows by their Ud value, walks each control's Controls
 * collection recursively, and returns the first match. Screen raises change notifications from its
 * mapped properties and relays ScreenControl changes through a second pair of events. Its Controls
 * EntitySet calls back into attach_Controls and detach_Controls, so each control added or removed
 * has its Screen reference set or cleared.
 */
namespace Tornenix.Sme.Core.DataModels
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	using Tornenix.Sme.Core.Extensions;
	using Tornenix.Sme.Core.TornenixDB;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ADB_Demo")]
	public class ScreensDC : System.Data.Linq.DataContext
	{
		/// <summary>
		/// One static attribute-based mapping is shared by every context built through the
		/// constructors that don't take their own mapping.
		/// </summary>
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

        /// <summary>
        /// Delegates to the connection overload, so both give the same result, including null when
        /// nothing matches.
        /// </summary>
        public static ScreenControl GetScreen(TornenixADB adb, Guid ud)
        {
            return GetScreen(adb.Connection, ud);
        }

        public static ScreenControl GetScreen(System.Data.SqlClient.SqlConnection connection, Guid ud)
        {
            // The context is disposed on return, so whatever the caller needs from the tree must
            // be loaded inside this block.
            using (ScreensDC dc = new ScreensDC(connection))
			{
				dc.ObjectTrackingEnabled = true;
				dc.DeferredLoadingEnabled = true;
				// Materialised with ToList so the count check and the walk below run over one
				// fetched list instead of re-querying.
				List<ScreenControl> listScreenControls = dc.ScreenControls.Where(sc => sc.Ud == ud).ToList();

				if (listScreenControls.Count == 0)
					return null;
			
				// Declared null first so the lambda can call itself by name; walkTree is
				// reassigned before its first call.
				Action<IList<ScreenControl>> walkTree = null;
				walkTree = scs => 
				{
					// Enumerating each control's Controls collection makes deferred loading fetch
					// that level while the context is still open. For example, a root with two
					// children, each with one child, is read three levels deep.
					foreach(ScreenControl sc in scs)	
						walkTree(sc.Controls.ToList());
				};
				walkTree(listScreenControls);

				// Only the first row is returned; the query sets no order, so if several rows
				// share the Ud the choice is up to the database.
				return listScreenControls[0];
			}
        }

		public ScreensDC(string connection) : 
				base(connection, mappingSource)
		{
		}

		public ScreensDC(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}

		public ScreensDC(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

		public ScreensDC(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}

        public Table<Screen> Screens
		{
			get
			{
				return this.GetTable<Screen>();
			}
		}

		public Table<ScreenControl> ScreenControls
		{
			get
			{
				return this.GetTable<ScreenControl>();
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="aad.Screens")]
	public class Screen : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared instance is passed on every PropertyChanging raise, so no property name
		/// is reported to listeners.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _ScreenName;

		private string _ModelName;

		private string _CodeTS;

		private string _CodeCS;

		private string _CodeCSUsings;

		private EntitySet<ScreenControl> _Controls;

		public event PropertyChangingEventHandler ScreenControlPropertyChanging;

		public event PropertyChangedEventHandler ScreenControlPropertyChanged;

		/// <summary>
		/// Lets a ScreenControl report its changes through its owning screen; listeners receive the
		/// control as sender, not this Screen.
		/// </summary>
		public void SendScreenControlPropertyChanging(ScreenControl sc)
		{
			if (this.ScreenControlPropertyChanging != null)
			{
				this.ScreenControlPropertyChanging(sc, emptyChangingEventArgs);
			}
		}
		public void SendScreenControlPropertyChanged(ScreenControl sc, string propertyName)
		{
			if (this.ScreenControlPropertyChanged != null)
			{
				this.ScreenControlPropertyChanged(sc, new PropertyChangedEventArgs(propertyName));
			}
		}

        /// <summary>
        /// Runs over the in-memory Controls set and picks the first control whose Parent is null;
        /// returns null if there is none.
        /// </summary>
        public ScreenControl RootControl 
        {
            get
            {
                return (from sc in this.Controls where sc.Parent == null select sc).FirstOrDefault();
            }
        }

		/// <summary>
		/// Chains to the parameterless constructor first so _Controls exists before the root
		/// control is added.
		/// </summary>
		public Screen(String model, ControlType screenType, String screenName, String caption = null) : this()
		{
            if (screenName == null)
                throw(new Exception("Il nome dello screen deve essere specificato."));
            
            this.ModelName = model;
			this.ScreenName = screenName;
			// Adding to Controls calls attach_Controls, which sets the new control's Screen to
			// this screen.
			ScreenControl sc = new ScreenControl(this, screenType, screenName, caption) { Name = screenName };
			this.Controls.Add(sc);
		}
		
		public ScreensDC GetDataContext()
		{
			return this.GetDataContext<Screen, ScreensDC>();
        }

		public Screen()
		{
			this._Controls = new EntitySet<ScreenControl>(new Action<ScreenControl>(this.attach_Controls), new Action<ScreenControl>(this.detach_Controls));
		}

		/// <summary>
		/// Primary key and also the key that links Screen to its controls in the
		/// Screen_ScreenControl association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScreenName", DbType="VarChar(40) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string ScreenName
		{
			get
			{
				return this._ScreenName;
			}
			set
			{
				if ((this._ScreenName != value))
				{
					this.SendPropertyChanging();
					this._ScreenName = value;
					this.SendPropertyChanged("ScreenName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModelName", DbType="VarChar(40) NOT NULL", CanBeNull=false)]
		public string ModelName
		{
			get
			{
				return this._ModelName;
			}
			set
			{
				if ((this._ModelName != value))
				{
					this.SendPropertyChanging();
					this._ModelName = value;
					this.SendPropertyChanged("ModelName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeTS", DbType="NVarChar(MAX)")]
		public string CodeTS
		{
			get
			{
				return this._CodeTS;
			}
			set
			{
				if ((this._CodeTS != value))
				{
					this.SendPropertyChanging();
					this._CodeTS = value;
					this.SendPropertyChanged("CodeTS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCS", DbType="NVarChar(MAX)")]
		public string CodeCS
		{
			get
			{
				return this._CodeCS;
			}
			set
			{
				if ((this._CodeCS != value))
				{
					this.SendPropertyChanging();
					this._CodeCS = value;
					this.SendPropertyChanged("CodeCS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeCSUsings", DbType="NVarChar(MAX)")]
		public string CodeCSUsings
		{
			get
			{
				return this._CodeCSUsings;
			}
			set
			{
				if ((this._CodeCSUsings != value))
				{
					this.SendPropertyChanging();
					this._CodeCSUsings = value;
					this.SendPropertyChanged("CodeCSUsings");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Screen_ScreenControl", Storage="_Controls", ThisKey="ScreenName", OtherKey="ScreenName")]
		public EntitySet<ScreenControl> Controls
		{
			get
			{
				return this._Controls;
			}
			set
			{
				// Assign replaces the set's contents, firing detach and attach for the affected
				// controls, rather than swapping the collection instance.
				this._Controls.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() 
        {
			if ((this.PropertyChanging != null)) 
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) 
        {
			if ((this.PropertyChanged != null)) 
            {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Raises PropertyChanging on the screen before the child's back-reference changes, so the
		/// screen is reported as modified.
		/// </summary>
		private void attach_Controls(ScreenControl entity)
		{
			this.SendPropertyChanging();
			entity.Screen = this;
		}
		
		private void detach_Controls(ScreenControl entity)
		{
			this.SendPropertyChanging();
			entity.Screen = null;
        }
	}
}
#pragma warning restore 1591
