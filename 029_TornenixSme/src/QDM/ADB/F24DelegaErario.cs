/*
 * Represents one row of the dbo.F24DelegaErario table as a LINQ to SQL entity whose column
 * properties raise change events that the DataContext uses for change tracking. Each foreign-key
 * column is paired with an association reference, and the two are kept in step. Local methods
 * repeat the table's CHECK constraints so values can be tested before saving. Serialization hooks
 * swap nulls for "" and 0 while the object is being written, then put them back. Static FindByPK
 * overloads build one deferred query on the key, optionally narrowed by a dynamic LINQ filter and
 * projection, and return an entity, a projected object or a data reader.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Diagnostics;
using System.Linq;
using Tornenix.Linq.Dynamic;
using System.Runtime.Serialization;
using System.Threading;
using Newtonsoft.Json;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.QDM.ADB
{
	/// <summary>
	/// dbo.F24DelegaErario
	/// </summary>
	[Serializable]
	[Table(Name = "dbo.F24DelegaErario")]
    [DebuggerDisplay("F24DelegaErario [{Id_F24DelegaErario}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
	[TableEx(Description = "dbo.F24DelegaErario", IsView = false, PrimaryKeys = "Id_F24DelegaErario")]
	public class F24DelegaErario : IEntity<F24DelegaErario>, IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<F24DelegaErario>
	{
		/// <summary>
		/// Wraps the single-column primary key so it can be passed around, turned into a dynamic
		/// LINQ filter, or rebuilt from an object array. The FindByPK overloads that take a PK or
		/// an object[] all end in the int overload through this type.
		/// </summary>
		public class PK : IPK
		{
			/// <summary>
			/// Returns the same static list instance on every call, so a caller that edits it
			/// changes what PKList1, PKList2 and every other reader see.
			/// </summary>
			public static List<string> Columns { get { return columns; } }
			
			public PK(int Id_F24DelegaErario)
			{
				this.Id_F24DelegaErario = Id_F24DelegaErario;
			}
			
			/// <summary>
			/// Needs at least one element whose boxed value is exactly an int. A null array throws
			/// NullReferenceException, an empty one throws IndexOutOfRangeException, and a boxed
			/// long or short throws InvalidCastException, because unboxing requires the exact type.
			/// </summary>
			public PK(object[] pk)
			{
				this.Id_F24DelegaErario = (int)pk[0];
			}

			/// <summary>
			/// Id_F24DelegaErario
			/// </summary>
			public int Id_F24DelegaErario;

			/// <summary>
			/// The order here is the order the object[] constructor reads and PK2 writes; with one
			/// column it is simply index 0.
			/// </summary>
			private static List<string> columns = new List<string>()
			{
				"Id_F24DelegaErario",
			};

			/// <summary>
			/// Restituisce la stringa DLinq WHERE per la chiave primaria e un filtro opzionale
			/// </summary>
			/// <param name="extraFilter">Filtro aggiuntivo</param>
			public string ToDLinqWhere(string extraFilter = null)
			{
				
				// The key value goes through ToDLinq so that it becomes a literal inside the
				// dynamic LINQ expression string, not a raw number spliced into text.
				string pkFilter = "Id_F24DelegaErario = " + this.Id_F24DelegaErario.ToDLinq();
					
				// A null, empty or blank extraFilter gives back only the key filter, with no extra
				// parentheses.
				if (extraFilter.IsNullOrWhiteSpace())
                {
					return pkFilter;
                }
				else
                {
					// Each part keeps its own parentheses, so an extraFilter such as "A || B" is
					// joined as key && (A || B) and cannot loosen the key match.
					return "({0}) && ({1})".Merge(pkFilter, extraFilter);
                }
			}
			
			public override string ToString()
			{
				return this.Id_F24DelegaErario.ToString();
			}
		}
		
		/// <summary>
		/// Cached by the Context property after the first successful lookup; nothing else in the
		/// class writes it.
		/// </summary>
		private DC					context;
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise.
		/// This avoids an allocation per change, but subscribers cannot tell which property is
		/// about to change.
		/// </summary>
		private	static readonly PropertyChangingEventArgs	emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        /// <summary>
        /// Backing delegates for the two events. They are replaced only through the
        /// compare-and-swap loops in the event accessors and are read by the Send methods.
        /// </summary>
        private PropertyChangingEventHandler	propertyChangingHandler = null;
		private PropertyChangedEventHandler	propertyChangedHandler = null;


		/// <summary>
		/// The database assigns this identity on insert, and AutoSync.OnInsert copies it back into
		/// the property afterwards. A new instance reads 0 until then, so PK0, PK1 and FindByPK on
		/// an unsaved row all use 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24DelegaErario", DbType="int Indentity(1,1) Not Null", CanBeNull=false, IsPrimaryKey=true, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.OnInsert)]
        [ColumnEx(Length = 4, Precision = 10)]
		public int Id_F24DelegaErario
		{
			get { return this._Id_F24DelegaErario; }
			set
			{
			    // Equal values return early, so assigning the current value raises no events and
			    // the row is not marked changed.
			    if (this._Id_F24DelegaErario != value)
				{
					// PropertyChanging is raised before the field changes and PropertyChanged
					// after it. LINQ to SQL relies on this order to capture the original value of
					// a tracked entity; reversing it would record the new value as the original.
					this.SendPropertyChanging();
					this._Id_F24DelegaErario = value;
					this.SendPropertyChanged("Id_F24DelegaErario");
				}
			}
		}

		/// <summary>
		/// The CHECK allows 0 or 1900 to 2099. The setter stores any int, and only
		/// ValidateCheck_CK_F24DelegaErario_Anno or the database rejects other values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Anno", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaErario_Anno", CheckExpr = "([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))")]
		public int Anno
		{
			get { return this._Anno; }
			set
			{
			    if (this._Anno != value)
				{
					this.SendPropertyChanging();
					this._Anno = value;
					this.SendPropertyChanged("Anno");
				}
			}
		}
		
		/// <summary>
		/// Stored exactly as given, null included, with no trimming. Length limits from the
		/// char(11) column are left to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Atto", DbType="char(11) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 11)]
		public string Atto
		{
			get { return this._Atto; }
			set
			{
			    if (this._Atto != value) 
				{					
					this.SendPropertyChanging();
					this._Atto = value;
					this.SendPropertyChanged("Atto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto", DbType="char(12) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, VEName = "CGConto", VEOtherKey = "Cd_CGConto")]
		public string Cd_CGConto
		{
			get { return this._Cd_CGConto; }
			set
			{
			    if (this._Cd_CGConto != value)
				{
	                // Once the CGConto reference has been loaded or assigned, the key can only
	                // change through Ref_CGConto. Changing just the code here would leave key and
	                // reference disagreeing, so the setter throws. The check runs only when the
	                // value actually differs.
	                if (this._Ref_CGConto.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_CGConto = value;
					this.SendPropertyChanged("Cd_CGConto");
				}
			}
		}
		
		/// <summary>
		/// Same pattern as Cd_CGConto: a plain code column whose setter throws once
		/// Ref_F24EnteErarioIci is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24EnteErarioIci", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, VEName = "F24EnteErarioIci", VEOtherKey = "Cd_F24EnteErarioIci")]
		public string Cd_F24EnteErarioIci
		{
			get { return this._Cd_F24EnteErarioIci; }
			set
			{
			    if (this._Cd_F24EnteErarioIci != value)
				{
	                if (this._Ref_F24EnteErarioIci.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24EnteErarioIci = value;
					this.SendPropertyChanged("Cd_F24EnteErarioIci");
				}
			}
		}
		
		/// <summary>
		/// Same pattern: the setter throws once Ref_F24Regione is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24Regione", DbType="char(2) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, VEName = "F24Regione", VEOtherKey = "Cd_F24Regione")]
		public string Cd_F24Regione
		{
			get { return this._Cd_F24Regione; }
			set
			{
			    if (this._Cd_F24Regione != value)
				{
	                if (this._Ref_F24Regione.HasLoadedOrAssignedValue)
					{
						throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24Regione = value;
					this.SendPropertyChanged("Cd_F24Regione");
				}
			}
		}
		
		/// <summary>
		/// Same pattern: the setter throws once Ref_F24Ufficio is loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24Ufficio", DbType="char(4) Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, VEName = "F24Ufficio", VEOtherKey = "Cd_F24Ufficio")]
		public string Cd_F24Ufficio
		{
			get { return this._Cd_F24Ufficio; }
			set
			{
			    if (this._Cd_F24Ufficio != value)
				{
	                if (this._Ref_F24Ufficio.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_F24Ufficio = value;
					this.SendPropertyChanged("Cd_F24Ufficio");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Tributo", DbType="char(4) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, VEName = "Tributo", VEOtherKey = "Cd_Tributo")]
		public string Cd_Tributo
		{
			// The getter and setter both turn null into "", to match the Not Null column. Readers
			// never see null here, even though setting Ref_Tributo to null writes null into the
			// field.
			get { return this._Cd_Tributo ?? string.Empty; }
			set
			{
				value = value ?? string.Empty;
			    if (this._Cd_Tributo != value)
				{
	                if (this._Ref_Tributo.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Cd_Tributo = value;
					this.SendPropertyChanged("Cd_Tributo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24CreditiDebiti", DbType="int Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, VEName = "F24CreditiDebiti", VEOtherKey = "Id_F24CreditiDebiti")]
		public int? Id_F24CreditiDebiti
		{
			get { return this._Id_F24CreditiDebiti; }
			set
			{
			    // Compares both the value and HasValue. Going from null to 0 gives equal
			    // GetValueOrDefault results (0 and 0) but different HasValue, so it still counts
			    // as a change; 5 to 5 and null to null do not.
			    if (((int?)this._Id_F24CreditiDebiti).GetValueOrDefault() != ((int?)value).GetValueOrDefault() || ((int?)this._Id_F24CreditiDebiti).HasValue != ((int?)value).HasValue)
				{
	                if (this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24CreditiDebiti = value;
					this.SendPropertyChanged("Id_F24CreditiDebiti");
				}
			}
		}
		
		/// <summary>
		/// Required parent key. It cannot be null, so clearing Ref_F24Delega resets it to 0 rather
		/// than to null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_F24Delega", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, VEName = "F24Delega", VEOtherKey = "Id_F24Delega")]
		public int Id_F24Delega
		{
			get { return this._Id_F24Delega; }
			set
			{
			    if (this._Id_F24Delega != value)
				{
	                if (this._Ref_F24Delega.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._Id_F24Delega = value;
					this.SendPropertyChanged("Id_F24Delega");
				}
			}
		}

		/// <summary>
		/// Mirrors CK_F24DelegaErario_ImportoCredito (&gt;= 0). The setter stores negative amounts
		/// without complaint; only validation or the database refuses them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoCredito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24DelegaErario_ImportoCredito", CheckExpr = "([ImportoCredito]>=(0))")]
		public decimal ImportoCredito
		{
			get { return this._ImportoCredito; }
			set
			{
			    if (this._ImportoCredito != value)
				{
					this.SendPropertyChanging();
					this._ImportoCredito = value;
					this.SendPropertyChanged("ImportoCredito");
				}
			}
		}

		/// <summary>
		/// Mirrors CK_F24DelegaErario_ImportoDebito (&gt;= 0). The setter does not enforce it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoDebito", DbType="numeric(18,2) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 9, Precision = 18, Scale = 2, DefaultTS = "0", CheckName = "CK_F24DelegaErario_ImportoDebito", CheckExpr = "([ImportoDebito]>=(0))")]
		public decimal ImportoDebito
		{
			get { return this._ImportoDebito; }
			set
			{
			    if (this._ImportoDebito != value)
				{
					this.SendPropertyChanging();
					this._ImportoDebito = value;
					this.SendPropertyChanged("ImportoDebito");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_F24DelegaErario", DbType="text Null", UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 16)]
		public string Note_F24DelegaErario
		{
			get { return this._Note_F24DelegaErario; }
			set
			{
			    // The value goes through NullSafeTrimEnd before the comparison, so both the
			    // comparison and the stored value use its result. An input that differs only in
			    // what that call removes raises no events.
			    value = value.NullSafeTrimEnd();
			    if (this._Note_F24DelegaErario != value)
				{					
					this.SendPropertyChanging();
					this._Note_F24DelegaErario = value;
					this.SendPropertyChanged("Note_F24DelegaErario");
				}
			}
		}
		
		/// <summary>
		/// Rata_N and Rata_T each have their own &gt;= 0 check. Nothing here relates the two values
		/// to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rata_N", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaErario_Rata_N", CheckExpr = "([Rata_N]>=(0))")]
		public int Rata_N
		{
			get { return this._Rata_N; }
			set
			{
			    if (this._Rata_N != value)
				{
					this.SendPropertyChanging();
					this._Rata_N = value;
					this.SendPropertyChanged("Rata_N");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Rata_T", DbType="int Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 4, Precision = 10, DefaultTS = "0", CheckName = "CK_F24DelegaErario_Rata_T", CheckExpr = "([Rata_T]>=(0))")]
		public int Rata_T
		{
			get { return this._Rata_T; }
			set
			{
			    if (this._Rata_T != value)
				{
					this.SendPropertyChanging();
					this._Rata_T = value;
					this.SendPropertyChanged("Rata_T");
				}
			}
		}

		/// <summary>
		/// Version column. LINQ to SQL uses it for optimistic concurrency on update and, with
		/// AutoSync.Always, reloads it after every insert and update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ts", DbType="timestamp Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length = 8)]
		public System.Data.Linq.Binary Ts
		{
			// Never returns null: an unset field reads as a new 8-byte Binary, created again on
			// each call.
			get { return this._Ts ?? new System.Data.Linq.Binary(new byte[8]); }
			set
			{
				// A null assignment is replaced with an 8-byte Binary before the comparison, so
				// the field itself never becomes null through this setter.
				value = value ?? new System.Data.Linq.Binary(new byte[8]);
			    if (this._Ts != value)
				{
					this.SendPropertyChanging();
					this._Ts = value;
					this.SendPropertyChanged("Ts");
				}
			}
		}

		#region Associations

		/// <summary>
		/// Cd_CGConto -> Ref_CGConto.Cd_CGConto
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_CGConto", ThisKey="Cd_CGConto", Name="FK_F24DelegaErario_CGConto", IsForeignKey=true, OtherKey="Cd_CGConto")]
        [ColumnRef(CanBeNull = true)]
		public CGConto Ref_CGConto
		{
			get { return this._Ref_CGConto.Entity; }
			set
			{
				CGConto previousValue = this._Ref_CGConto.Entity;
			    // Runs when the target differs by reference, or when the reference has never been
			    // loaded or assigned. The second case lets a first assignment, even of null or the
			    // same object, mark the reference assigned and set the key.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_CGConto.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					// Detaches from the old parent's Set_F24DelegaErario before attaching to the
					// new one, so this row never sits in two parent collections for the same
					// association.
					if (previousValue != null)
					{
						this._Ref_CGConto.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_CGConto.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		// The key is copied from the new parent into the backing field directly.
				 		// No Cd_CGConto notification fires, only the one for Ref_CGConto.
				 		this._Cd_CGConto = value.Cd_CGConto;
					}
				    else
					{
						// Clearing the reference also clears the code column to null, leaving both
						// sides consistent.
						this._Cd_CGConto = default(string);
					}
					this.SendPropertyChanged("Ref_CGConto");
				}
			}
		}

		/// <summary>
		/// Id_F24CreditiDebiti -> Ref_F24CreditiDebiti.Id_F24CreditiDebiti
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_F24CreditiDebiti", ThisKey="Id_F24CreditiDebiti", Name="FK_F24DelegaErario_F24CreditiDebiti", IsForeignKey=true, OtherKey="Id_F24CreditiDebiti")]
        [ColumnRef(CanBeNull = true)]
		public F24CreditiDebiti Ref_F24CreditiDebiti
		{
			get { return this._Ref_F24CreditiDebiti.Entity; }
			set
			{
				F24CreditiDebiti previousValue = this._Ref_F24CreditiDebiti.Entity;
			    // Same association pattern as Ref_CGConto, for the nullable Id_F24CreditiDebiti
			    // key.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_F24CreditiDebiti.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_F24CreditiDebiti.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_F24CreditiDebiti.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Id_F24CreditiDebiti = value.Id_F24CreditiDebiti;
					}
				    else
					{
						// Clearing the reference makes the key null, not 0.
						this._Id_F24CreditiDebiti = default(int?);
					}
					this.SendPropertyChanged("Ref_F24CreditiDebiti");
				}
			}
		}

		/// <summary>
		/// Id_F24Delega -> Ref_F24Delega.Id_F24Delega
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_F24Delega", ThisKey="Id_F24Delega", Name="FK_F24DelegaErario_F24Delega", IsForeignKey=true, OtherKey="Id_F24Delega", DeleteRule="CASCADE", DeleteOnNull=true)]
        [ColumnRef(CanBeNull = false)]
		public F24Delega Ref_F24Delega
		{
			get { return this._Ref_F24Delega.Entity; }
			set
			{
				F24Delega previousValue = this._Ref_F24Delega.Entity;
			    // DeleteOnNull=true in the mapping means LINQ to SQL deletes this row on
			    // SubmitChanges if the reference is set to null. Clearing it is not a simple
			    // unlink.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_F24Delega.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_F24Delega.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_F24Delega.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Id_F24Delega = value.Id_F24Delega;
					}
				    else
					{
						// The key falls back to 0, which cannot match any parent, so the row is
						// orphaned until a new parent is assigned or the delete runs.
						this._Id_F24Delega = default(int);
					}
					this.SendPropertyChanged("Ref_F24Delega");
				}
			}
		}

		/// <summary>
		/// Cd_F24EnteErarioIci -> Ref_F24EnteErarioIci.Cd_F24EnteErarioIci
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_F24EnteErarioIci", ThisKey="Cd_F24EnteErarioIci", Name="FK_F24DelegaErario_F24EnteErarioIci", IsForeignKey=true, OtherKey="Cd_F24EnteErarioIci")]
        [ColumnRef(CanBeNull = true)]
		public F24EnteErarioIci Ref_F24EnteErarioIci
		{
			get { return this._Ref_F24EnteErarioIci.Entity; }
			set
			{
				F24EnteErarioIci previousValue = this._Ref_F24EnteErarioIci.Entity;
			    // Same association pattern, keeping Cd_F24EnteErarioIci in step with the
			    // reference.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_F24EnteErarioIci.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_F24EnteErarioIci.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_F24EnteErarioIci.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Cd_F24EnteErarioIci = value.Cd_F24EnteErarioIci;
					}
				    else
					{
						this._Cd_F24EnteErarioIci = default(string);
					}
					this.SendPropertyChanged("Ref_F24EnteErarioIci");
				}
			}
		}

		/// <summary>
		/// Cd_F24Regione -> Ref_F24Regione.Cd_F24Regione
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_F24Regione", ThisKey="Cd_F24Regione", Name="FK_F24DelegaErario_F24Regione", IsForeignKey=true, OtherKey="Cd_F24Regione")]
        [ColumnRef(CanBeNull = true)]
		public F24Regione Ref_F24Regione
		{
			get { return this._Ref_F24Regione.Entity; }
			set
			{
				F24Regione previousValue = this._Ref_F24Regione.Entity;
			    // Same association pattern, keeping Cd_F24Regione in step with the reference.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_F24Regione.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_F24Regione.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_F24Regione.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Cd_F24Regione = value.Cd_F24Regione;
					}
				    else
					{
						this._Cd_F24Regione = default(string);
					}
					this.SendPropertyChanged("Ref_F24Regione");
				}
			}
		}

		/// <summary>
		/// Cd_F24Ufficio -> Ref_F24Ufficio.Cd_F24Ufficio
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_F24Ufficio", ThisKey="Cd_F24Ufficio", Name="FK_F24DelegaErario_F24Ufficio", IsForeignKey=true, OtherKey="Cd_F24Ufficio")]
        [ColumnRef(CanBeNull = true)]
		public F24Ufficio Ref_F24Ufficio
		{
			get { return this._Ref_F24Ufficio.Entity; }
			set
			{
				F24Ufficio previousValue = this._Ref_F24Ufficio.Entity;
			    // Same association pattern, keeping Cd_F24Ufficio in step with the reference.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_F24Ufficio.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_F24Ufficio.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_F24Ufficio.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Cd_F24Ufficio = value.Cd_F24Ufficio;
					}
				    else
					{
						this._Cd_F24Ufficio = default(string);
					}
					this.SendPropertyChanged("Ref_F24Ufficio");
				}
			}
		}

		/// <summary>
		/// Cd_Tributo -> Ref_Tributo.Cd_Tributo
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Storage="_Ref_Tributo", ThisKey="Cd_Tributo", Name="FK_F24DelegaErario_Tributo", IsForeignKey=true, OtherKey="Cd_Tributo")]
        [ColumnRef(CanBeNull = false)]
		public Tributo Ref_Tributo
		{
			get { return this._Ref_Tributo.Entity; }
			set
			{
				Tributo previousValue = this._Ref_Tributo.Entity;
			    // Same association pattern, but the key column is Not Null, so clearing the
			    // reference does not make the column nullable.
			    if (!object.ReferenceEquals(previousValue, value) || !this._Ref_Tributo.HasLoadedOrAssignedValue)
				{
					this.SendPropertyChanging();
					if (previousValue != null)
					{
						this._Ref_Tributo.Entity = null;
						previousValue.Set_F24DelegaErario.Remove(this);
				    }
					this._Ref_Tributo.Entity = value;
				    if (value != null)
					{
				 		value.Set_F24DelegaErario.Add(this);
				 		this._Cd_Tributo = value.Cd_Tributo;
					}
				    else
					{
						// The field becomes null here, while the Cd_Tributo getter still reports
						// "".
						this._Cd_Tributo = default(string);
					}
					this.SendPropertyChanged("Ref_Tributo");
				}
			}
		}

		#endregion

		/// <summary>
		/// Execute all CHECK dinamically
		/// </summary>
		public bool ValidateChecks_All(List<string> messages = null)
		{
			// With a null argument, a local list is made, so the caller gets only the bool and the
			// failed check names are thrown away.
			messages = messages ?? new List<string>();
			bool isvalid = true;
			// Every check runs even after one fails, so messages collects every failing name.
			// Example: Anno 1850 and Rata_N -1, with the rest valid, returns false and adds
			// "CK_F24DelegaErario_Anno" then "CK_F24DelegaErario_Rata_N".
			if (!this.ValidateCheck_CK_F24DelegaErario_Anno(messages)) isvalid = false;
			if (!this.ValidateCheck_CK_F24DelegaErario_ImportoCredito(messages)) isvalid = false;
			if (!this.ValidateCheck_CK_F24DelegaErario_ImportoDebito(messages)) isvalid = false;
			if (!this.ValidateCheck_CK_F24DelegaErario_Rata_N(messages)) isvalid = false;
			if (!this.ValidateCheck_CK_F24DelegaErario_Rata_T(messages)) isvalid = false;
			return isvalid;
		}

		/// <summary>
		/// Runs before serialization and writes the instance's own fields, until OnJsonSerialized
		/// turns them back. Nulls become "" and 0. The fields are set directly, so no
		/// change events fire and the ChangeTracker is not touched.
		/// </summary>
		[OnSerializing]
		public void OnJsonSerializing(StreamingContext context)
		{
			
			
			// Backing fields are written directly, so the setters' guards do not run: for
			// instance, setting _Cd_CGConto does not throw even when Ref_CGConto is loaded.
			this._Atto = this._Atto ?? string.Empty;
			this._Cd_CGConto = this._Cd_CGConto ?? string.Empty;
			this._Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci ?? string.Empty;
			this._Cd_F24Regione = this._Cd_F24Regione ?? string.Empty;
			this._Cd_F24Ufficio = this._Cd_F24Ufficio ?? string.Empty;
			// A null key becomes 0 here, and OnJsonDeserialized maps 0 back to null. Across a
			// serialize/deserialize pass, 0 and null are therefore the same value for this column.
			this._Id_F24CreditiDebiti = this._Id_F24CreditiDebiti ?? 0;
			// NullSafeTrimEnd runs first, and ?? supplies "" only if its result is null.
			this._Note_F24DelegaErario = this._Note_F24DelegaErario.NullSafeTrimEnd() ?? string.Empty;

			
		}

		[OnSerialized]
		public void OnJsonSerialized(StreamingContext context)
		{
			// Reuses the deserialization hook to undo the serializing substitutions once output is
			// written. Fields that were null become null again, and any of these fields that held
			// "" (or 0 for the nullable key) beforehand also ends as null.
			this.OnJsonDeserialized(context);
		}

		[OnDeserializing]
		public void OnJsonDeserializing(StreamingContext context)
		{
		}

		[OnDeserialized]
		public void OnJsonDeserialized(StreamingContext context)
		{
			// Note is trimmed before its empty-string test so that the test sees the trimmed
			// value.
			this._Note_F24DelegaErario = this._Note_F24DelegaErario.NullSafeTrimEnd();
			// For these optional columns, "" read from JSON is stored as null. Cd_Tributo is left
			// alone because its column is Not Null and its getter already maps null to "".
			if(this._Atto == string.Empty){this._Atto = null;}
			if(this._Cd_CGConto == string.Empty){this._Cd_CGConto = null;}
			if(this._Cd_F24EnteErarioIci == string.Empty){this._Cd_F24EnteErarioIci = null;}
			if(this._Cd_F24Regione == string.Empty){this._Cd_F24Regione = null;}
			if(this._Cd_F24Ufficio == string.Empty){this._Cd_F24Ufficio = null;}
			if(this._Id_F24CreditiDebiti == 0){this._Id_F24CreditiDebiti = null;}
			if(this._Note_F24DelegaErario == string.Empty){this._Note_F24DelegaErario = null;}

		}

	
		/// <summary>
		/// Lista delle colonne della chiave primaria
		/// </summary>
		public static List<string> PKList1
		{
			// Static access to the shared key-column list, for code that has no instance.
			get { return PK.Columns; }
		}
		
		/// <summary>
		/// Lista delle colonne della chiave primaria
		/// </summary>
		public List<string> PKList2
		{
			// Instance access to the same static list object as PKList1.
			get { return PK.Columns; }
		}

		/// <summary>
		/// Restituisce il valore della chiave primaria. Compatibile con .Find()
		/// </summary>
		public object PK0
		{
			// A new PK is created on each call and returned as object. PK1 returns the same thing
			// typed, and PK2 returns it as an array in PK.Columns order.
			get { return new PK(this.Id_F24DelegaErario); }
		}
		
		/// <summary>
		/// Restituisce il valore di chiave primaria
		/// </summary>
		public PK PK1
		{
			get { return new PK(this.Id_F24DelegaErario); }
		}

		/// <summary>
		/// Restituisce il valore di chiave primaria
		/// </summary>
		public object[] PK2
		{
			get { return new object[] { this.Id_F24DelegaErario }; }
		}

		/// <summary>
		/// Builds a deferred query and does not run it. Callers add Where and Select steps that
		/// become part of the same SQL before anything is enumerated.
		/// </summary>
		private static IQueryable<F24DelegaErario> findByPK(DC dc, int Id_F24DelegaErario)
		{
			return from e in dc.F24DelegaErario
					where 
						e.Id_F24DelegaErario == Id_F24DelegaErario
					select e;
		}

		/// <summary>
		/// Restituisce l'istanza della classe tramite la chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static F24DelegaErario FindByPK(DC dc, int Id_F24DelegaErario, string extraWhere = null)
		{
			var query = findByPK(dc, Id_F24DelegaErario);
			// Only null skips the filter. An empty or blank extraWhere is still passed to the
			// dynamic Where, unlike PK.ToDLinqWhere, which ignores blank filters.
			if (extraWhere != null) query = query.Where(extraWhere);
			// Returns null when no row has this key or when extraWhere excludes it. The two cases
			// cannot be told apart from the result.
			return query.FirstOrDefault();
		}
		
				
		/// <summary>
		/// Restituisce l'istanza della classe tramite la chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static F24DelegaErario FindByPK(DC dc, F24DelegaErario.PK pk, string extraWhere = null)
		{
			// A null pk throws NullReferenceException when its field is read.
			return FindByPK(dc, pk.Id_F24DelegaErario, extraWhere);
		}

		/// <summary>
		/// Restituisce l'istanza della classe tramite la chiave primaria
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static F24DelegaErario FindByPK(DC dc, object[] pk, string extraWhere = null)
		{
			// The array goes through the PK constructor, so its null, empty and cast rules apply
			// here.
			return FindByPK(dc, new F24DelegaErario.PK(pk), extraWhere);
		}
		
		
		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static object FindByPK(DC dc, string projection, int Id_F24DelegaErario, string extraWhere = null)
		{
			IQueryable q = findByPK(dc, Id_F24DelegaErario);
			
			// extraWhere is applied before the projection, so it can name any member of the
			// entity, whether the projection keeps it or not.
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				// The projection text is inserted verbatim into the dynamic select; for example
				// "Anno, ImportoDebito" becomes "new(Anno, ImportoDebito)". A null projection
				// returns whole entities, still typed as object.
				q = q.Select("new(" + projection + ")");
			}
            // The query runs here. Because the key is unique, the list has at most one element, so
            // this returns that element or null.
            var r = ((IEnumerable<object>)q).ToList();
            if (r.Count == 0) { return null; }
            return r[0];
		}
		
				
		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static object FindByPK(DC dc, string projection, F24DelegaErario.PK pk, string extraWhere = null)
		{
			return FindByPK(dc, projection, pk.Id_F24DelegaErario, extraWhere);
		}

		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			return FindByPK(dc, projection, new F24DelegaErario.PK(pks), extraWhere);
		}
		
		
		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static DbDataReader FindByPK1(DC dc, string projection, int Id_F24DelegaErario, string extraWhere = null)
		{
			// Builds the same query as the projected FindByPK, but hands back a raw reader instead
			// of materialized objects.
			IQueryable q = findByPK(dc, Id_F24DelegaErario);
			
			if (extraWhere != null)
			{
				q = q.Where(extraWhere);
			}
			if (projection != null)
			{
				q = q.Select("new(" + projection + ")");
			}
			
			// The command built from the query is executed, and the reader is returned open. The
			// caller owns it and must dispose it, and rows are read from it rather than returned
			// as objects.
			return dc.GetCommand(q).ExecuteReader();
		}
				
		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static DbDataReader FindByPK1(DC dc, string projection, F24DelegaErario.PK pk, string extraWhere = null)
		{
			return FindByPK1(dc, projection, pk.Id_F24DelegaErario, extraWhere);
		}

		/// <summary>
		/// Restituisce un'istanza parziale della tabella tramite proiezione
		/// </summary>
		/// <param name="dc">DataContext</param>
		public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
		{
			// Array-based entry that converts through PK and then uses the PK overload of
			// FindByPK1.
			return FindByPK1(dc, projection, new PK(pks), extraWhere);
		}
				
		/// <summary>
		/// Aggancia l'istanza a un DataContext esistente per le operazioni successive di Insert/Update/Remove
		/// </summary>
		/// <param name="dc">DataContext esistente</param>
		/// <exception cref="System.Exception">Se il DataContext ha proprietà DataContext.DeferredLoadingEnabled impostato a TRUE</exception>
		public void AttachToContext(DC dc)
		{
			// Throws before attaching, so on failure the instance stays unattached and the context
			// is unchanged.
			if (dc.DeferredLoadingEnabled)
			{
				throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
			}
			dc.AttachEntity(this);
			
			var changeAction = this._ChangeTracker.ChangeAction;
		}
		
		/// <summary>
		/// Clona la classe, ma non come riferimento
		/// </summary>
		public F24DelegaErario Clone()
		{
			// Copies only the column backing fields, through private access, so no events fire.
			// Association references, context and event handlers are not copied; the clone starts
			// with unloaded Ref_ properties but the same key values, and gets its own new
			// ChangeTracker from the property initializer.
			return new F24DelegaErario
				{
					_Anno = this._Anno,
					_Atto = this._Atto,
					_Cd_CGConto = this._Cd_CGConto,
					_Cd_F24EnteErarioIci = this._Cd_F24EnteErarioIci,
					_Cd_F24Regione = this._Cd_F24Regione,
					_Cd_F24Ufficio = this._Cd_F24Ufficio,
					_Cd_Tributo = this._Cd_Tributo,
					_Id_F24CreditiDebiti = this._Id_F24CreditiDebiti,
					_Id_F24Delega = this._Id_F24Delega,
					_Id_F24DelegaErario = this._Id_F24DelegaErario,
					_ImportoCredito = this._ImportoCredito,
					_ImportoDebito = this._ImportoDebito,
					_Note_F24DelegaErario = this._Note_F24DelegaErario,
					_Rata_N = this._Rata_N,
					_Rata_T = this._Rata_T,
					_Ts = this._Ts
				};
		}
		
		/// <summary>
		/// ChangeTracker per il rilevamento low-level del cambiamento dell'istanza
		/// </summary>
        [JsonProperty("$ChangeTracker")]
		public ChangeTracker<F24DelegaErario> _ChangeTracker { get; set; } = new ChangeTracker<F24DelegaErario>();

		/// <summary>
		/// DataContext che ha generato l'istanza
		/// </summary>
		public DC Context
		{
			get
            { 
				// Looked up through GetDataContext once and cached. If the lookup gives null,
				// nothing is cached, and the next read tries again.
				return this.context ?? (this.context = this.GetDataContext<F24DelegaErario, DC>()); 
            }
		}
		        
        public event PropertyChangingEventHandler PropertyChanging
        {
            add
            {
                // Lock-free subscribe: take a snapshot, build the combined delegate, and store it
                // only if the field still holds the snapshot; otherwise retry with the value
                // found. Two threads subscribing at once therefore cannot lose each other's
                // handler.
                PropertyChangingEventHandler handler;
                PropertyChangingEventHandler oldHandler = this.propertyChangingHandler;
                do
                {
                    handler = oldHandler;
                    PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)Delegate.Combine(handler, value);
                    oldHandler = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, newHandler, handler);
                }
                while (oldHandler != handler);
            }
            remove
            {
                PropertyChangingEventHandler handler;
                PropertyChangingEventHandler oldHandler = this.propertyChangingHandler;
                do
                {
                    handler = oldHandler;
                    // Delegate.Remove returns the list unchanged when the handler is not in it, so
                    // removing one that was never added, or removing twice, does nothing.
                    PropertyChangingEventHandler newHandler = (PropertyChangingEventHandler)Delegate.Remove(handler, value);
                    oldHandler = Interlocked.CompareExchange<PropertyChangingEventHandler>(ref this.propertyChangingHandler, newHandler, handler);
                }
                while (oldHandler != handler);
            }
        }

        protected virtual void SendPropertyChanging()
        {
            // With no subscribers, the method returns without raising anything.
            if ((this.propertyChangingHandler != null))
            {
                this.propertyChangingHandler(this, emptyChangingEventArgs);
            }
        }
        
        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler oldHandler = this.propertyChangedHandler;
                do
                {
                    handler = oldHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler)Delegate.Combine(handler, value);
                    oldHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, newHandler, handler);
                }
                while (oldHandler != handler);
            }
            remove
            {
                PropertyChangedEventHandler handler;
                PropertyChangedEventHandler oldHandler = this.propertyChangedHandler;
                do
                {
                    handler = oldHandler;
                    PropertyChangedEventHandler newHandler = (PropertyChangedEventHandler) Delegate.Remove(handler, value);
                    oldHandler = Interlocked.CompareExchange<PropertyChangedEventHandler>(ref this.propertyChangedHandler, newHandler, handler);
                }
                while (oldHandler != handler);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.propertyChangedHandler != null))
            {
                // Unlike SendPropertyChanging, each raise allocates new args carrying the property
                // name, so subscribers know which property changed.
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
            }
        }

		public override string ToString()
		{
			// Reads the backing field directly, so it shows 0 for an instance that has not been
			// inserted yet.
			return string.Format("F24DelegaErario(Id_F24DelegaErario: {0})", this._Id_F24DelegaErario);
		}

		#region member

		/// <summary>
		/// The backing fields below are also written directly by the serialization hooks and by
		/// Clone, bypassing the setters' checks and notifications.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_F24DelegaErario = default(int);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Anno = default(int);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Atto = default(string);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_CGConto = default(string);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_F24EnteErarioIci = default(string);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_F24Regione = default(string);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_F24Ufficio = default(string);

		/// <summary>
		/// Starts as "" rather than null, so a new instance already satisfies the Not Null column.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Cd_Tributo = string.Empty;

		/// <summary>
		/// Null by default; the serialization hooks turn it into 0 and back.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private int? _Id_F24CreditiDebiti = default(int?);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Id_F24Delega = default(int);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoCredito = default(decimal);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private decimal _ImportoDebito = default(decimal);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private string _Note_F24DelegaErario = default(string);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Rata_N = default(int);

		[EditorBrowsable(EditorBrowsableState.Never)]
		private int _Rata_T = default(int);

		/// <summary>
		/// Starts as an 8-byte Binary, so the field is never null before the first load or save.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		private System.Data.Linq.Binary _Ts = new System.Data.Linq.Binary(new byte[8]);

		/// <summary>
		/// A default EntityRef has nothing loaded or assigned. HasLoadedOrAssignedValue stays false
		/// until a query loads it or a Ref_ setter assigns it, and until then the key setters
		/// accept changes.
		/// </summary>
		private System.Data.Linq.EntityRef<CGConto> _Ref_CGConto = default(System.Data.Linq.EntityRef<CGConto>);

		private System.Data.Linq.EntityRef<F24CreditiDebiti> _Ref_F24CreditiDebiti = default(System.Data.Linq.EntityRef<F24CreditiDebiti>);

		private System.Data.Linq.EntityRef<F24Delega> _Ref_F24Delega = default(System.Data.Linq.EntityRef<F24Delega>);

		private System.Data.Linq.EntityRef<F24EnteErarioIci> _Ref_F24EnteErarioIci = default(System.Data.Linq.EntityRef<F24EnteErarioIci>);

		private System.Data.Linq.EntityRef<F24Regione> _Ref_F24Regione = default(System.Data.Linq.EntityRef<F24Regione>);

		private System.Data.Linq.EntityRef<F24Ufficio> _Ref_F24Ufficio = default(System.Data.Linq.EntityRef<F24Ufficio>);

		private System.Data.Linq.EntityRef<Tributo> _Ref_Tributo = default(System.Data.Linq.EntityRef<Tributo>);
		#endregion

		#region == X_CHECK == Db.CHECK's

		/*
			CK_F24DelegaErario_Anno           ([Anno]=(0) OR [Anno]>=(1900) AND [Anno]<=(2099))
		 */
		[CheckInfo(Name = "CK_F24DelegaErario_Anno", SourceTS = "!{0}.Anno || {0}.Anno >= 1900 && {0}.Anno <= 2099", Message = "", Columns = "Anno")]
		public bool ValidateCheck_CK_F24DelegaErario_Anno(List<string> messages)
		{
			// && binds tighter than ||, so this reads Anno == 0 || (Anno >= 1900 && Anno <= 2099),
			// the same grouping as the SQL CHECK. Examples: 0 and 2099 pass; 1899 and 2100 fail.
			if (Anno == 0 || Anno >= 1900 && Anno <= 2099) { return true; }
			// messages is touched only on failure, so passing null throws NullReferenceException
			// only when the check fails. ValidateChecks_All always supplies a list.
			messages.Add("CK_F24DelegaErario_Anno");
			return false;
		}

		/*
			CK_F24DelegaErario_ImportoCredito ([ImportoCredito]>=(0))
		 */
		[CheckInfo(Name = "CK_F24DelegaErario_ImportoCredito", SourceTS = "{0}.ImportoCredito >= 0", Message = "", Columns = "ImportoCredito")]
		public bool ValidateCheck_CK_F24DelegaErario_ImportoCredito(List<string> messages)
		{
			// Decimal comparison at the column's two decimals: 0.00 passes and -0.01 fails.
			if (ImportoCredito >= 0) { return true; }
			messages.Add("CK_F24DelegaErario_ImportoCredito");
			return false;
		}

		/*
			CK_F24DelegaErario_ImportoDebito  ([ImportoDebito]>=(0))
		 */
		[CheckInfo(Name = "CK_F24DelegaErario_ImportoDebito", SourceTS = "{0}.ImportoDebito >= 0", Message = "", Columns = "ImportoDebito")]
		public bool ValidateCheck_CK_F24DelegaErario_ImportoDebito(List<string> messages)
		{
			// Same rule as ImportoCredito, applied to ImportoDebito.
			if (ImportoDebito >= 0) { return true; }
			messages.Add("CK_F24DelegaErario_ImportoDebito");
			return false;
		}

		/*
			CK_F24DelegaErario_Rata_N         ([Rata_N]>=(0))
		 */
		[CheckInfo(Name = "CK_F24DelegaErario_Rata_N", SourceTS = "{0}.Rata_N >= 0", Message = "", Columns = "Rata_N")]
		public bool ValidateCheck_CK_F24DelegaErario_Rata_N(List<string> messages)
		{
			// Only a lower bound: 0 passes and -1 fails, and there is no upper limit.
			if (Rata_N >= 0) { return true; }
			messages.Add("CK_F24DelegaErario_Rata_N");
			return false;
		}

		/*
			CK_F24DelegaErario_Rata_T         ([Rata_T]>=(0))
		 */
		[CheckInfo(Name = "CK_F24DelegaErario_Rata_T", SourceTS = "{0}.Rata_T >= 0", Message = "", Columns = "Rata_T")]
		public bool ValidateCheck_CK_F24DelegaErario_Rata_T(List<string> messages)
		{
			// Only a lower bound; nothing checks Rata_N against Rata_T.
			if (Rata_T >= 0) { return true; }
			messages.Add("CK_F24DelegaErario_Rata_T");
			return false;
		}

		#endregion

	}
}
