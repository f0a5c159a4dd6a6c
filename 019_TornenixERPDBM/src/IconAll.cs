/*
 * Maps the dbo.IconAll table as an entity with five columns and no primary key. The constructor
 * gives each instance its own ChangeTracker, an empty Comment and a zero-length Content. Each
 * property setter raises changing and changed notifications only when the new value differs from
 * the stored one. Clone copies the backing fields directly or takes overrides from a dictionary
 * keyed by property name. The original-value helpers pass IconAll as the type argument to the base
 * implementations, the key members throw, and ValidateChecks_All accepts every row.
 */
#pragma warning disable 107, 108, 109, 1591, CS1998, CA2201, CA1050, CA1063, CA1068, CA1710, CA1724, CA1725, CA1819, CA1822, CA2214, CA2225, CA2235, CA2237, CA2243, CS0108, CS0114, CS0162, CS0219, CS0279, CS0414, CS0419, CS0465, CS0472, CS0628, CS0649, CS0659, CS0693, CS8073, SA1302, SA1306, SA1414, SA1602, SA1649, SA1625, SA1629, SA1623, SA1633, SA1652
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Linq.Expressions;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Tornenix.DBM;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Tornenix;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
namespace Tornenix.ERP.DBM
{   
    [global::System.Diagnostics.DebuggerStepThrough]
    [global::System.Diagnostics.DebuggerDisplay("IconAll [] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.IconAll")]
    [global::Tornenix.DBM.Attributes.DbTable(Name = "dbo.IconAll")]
    [Serializable]
    public class IconAll : DbmEntity
    {       
        /// <summary>
        /// Backing fields. Clone reads and writes these directly, which bypasses the setters and
        /// their notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Comment;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Content;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<short> _NumOfIcons;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Guid _Ud_Icon;
        
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Nullable<bool> _UserIcon;
        
        #region I entity Properties

        /// <summary>
        /// There is no key mapping, so reading IPK, PKAsObjectArray or PKAsSqlLiteralArray always
        /// throws. Callers that rely on the key must not receive this type.
        /// </summary>
        public override IPK IPK { get { throw new System.NotImplementedException(); } }
		
        #endregion
        #region I entity Properties
        public override object[] PKAsObjectArray
        {
            get { throw new System.NotImplementedException(); }
        }

        public override string[] PKAsSqlLiteralArray
        {
            get { throw new System.NotImplementedException(); }
        }

        #endregion

        #region Constructor and Clone
        
        public IconAll()
        {
                     // The tracker is assigned before the two property setters below run.
                     this.ChangeTracker = new ChangeTracker();
   // Set through the property rather than the field, so the value passes through AdjustValue and
   // the setter's change check.
   this.Comment  = string.Empty;
   // An empty Binary rather than null, matching the Not Null varbinary column.
   this.Content  = (System.Data.Linq.Binary)new Byte[0];
        }
        
        public IconAll Clone(Dictionary<string, object> changes = null)
        {
            // The clone comes from the constructor, so it gets a new ChangeTracker rather than
            // this instance's. It starts with the constructor defaults, which the field
            // assignments below overwrite.
            IconAll ret = new IconAll();
			
            if (changes == null)
            {
               // With no changes, every field is copied as is, with no AdjustValue and no
               // notifications.
               ret._Comment = this._Comment;
               ret._Content = this._Content;
               ret._NumOfIcons = this._NumOfIcons;
               ret._Ud_Icon = this._Ud_Icon;
               ret._UserIcon = this._UserIcon;
            }
            else
            {
               // Each value is looked up by its exact property name and falls back to this
               // instance's field when the key is absent. For example, changes holding "UserIcon"
               // set to true yield a clone equal to this one except that UserIcon is true. Only
               // Comment and Content pass through AdjustValue.
               ret._Comment = this.AdjustValue(changes.GetValueOrDefault<string>("Comment", this._Comment), false);
               ret._Content = this.AdjustValue(changes.GetValueOrDefault<System.Data.Linq.Binary>("Content", this._Content), false);
               ret._NumOfIcons = changes.GetValueOrDefault<System.Nullable<short>>("NumOfIcons", this._NumOfIcons);
               ret._Ud_Icon = changes.GetValueOrDefault<System.Guid>("Ud_Icon", this._Ud_Icon);
               ret._UserIcon = changes.GetValueOrDefault<System.Nullable<bool>>("UserIcon", this._UserIcon);
            }
			
            return ret;
        }

        /// <summary>
        /// Untyped entry point that forwards to Clone, so a null dictionary takes the plain-copy
        /// path.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }
        
        #endregion
        #region Get Originals
        
        public IconAll GetOriginalEntity()
        {
            // Fixes the type argument to IconAll so callers need not supply it; the two helpers
            // below do the same.
            return this.GetOriginalEntity<IconAll>();
        }
        
        public T GetMemberOriginalValue<T>(Expression<Func<IconAll, T>> lamdba)
        {
            return base.GetMemberOriginalValue<IconAll, T>(lamdba);
        }
        
        public bool IsMemberModified<T>(Expression<Func<IconAll, T>> lamdba)
        {
            return base.IsMemberModified<IconAll, T>(lamdba);
        }
        
        #endregion
		#region Entity Properties
		
        /// <summary>
        /// Every column is declared IsDbGenerated with AutoSync.Always, so under LINQ to SQL
        /// mapping the values come from the database and are read back after inserts and updates.
        /// UpdateCheck.WhenChanged limits concurrency checks to members that were modified.
        /// </summary>
        [Tornenix.DBM.Attributes.ColumnEx(Length = 260, SqlUserTypeId = 167)]
        [global::System.Data.Linq.Mapping.Column(DbType="varchar(260) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public string Comment
        {
            get { return this.AdjustValue(this._Comment, false); }
            // The incoming value is adjusted before the comparison, so a value that adjusts to the
            // stored one raises no notification. The changing notification carries the old and new
            // values and is sent before the field is written; the changed notification is sent
            // after.
            set { value = this.AdjustValue(value, false); if ((this._Comment != value)) { this.SendPropertyChanging("Comment", this._Comment, value); this._Comment = value; this.SendPropertyChanged("Comment"); }}
        }
        
        [Tornenix.DBM.Attributes.ColumnEx(Length = -1, SqlUserTypeId = 165)]
        [global::System.Data.Linq.Mapping.Column(DbType="varbinary(max) Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public System.Data.Linq.Binary Content
        {
            get { return this.AdjustValue(this._Content, false); }
            set { value = this.AdjustValue(value, false); if ((this._Content != value)) { this.SendPropertyChanging("Content", this._Content, value); this._Content = value; this.SendPropertyChanged("Content"); }}
        }
        
        [Tornenix.DBM.Attributes.ColumnEx(Length = 2, SqlUserTypeId = 52, Precision = 5)]
        [global::System.Data.Linq.Mapping.Column(Storage="_NumOfIcons", DbType="smallint Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public System.Nullable<short> NumOfIcons
        {
            get { return this._NumOfIcons; }
            // This is a nullable comparison, so null against null counts as equal and null against
            // 0 counts as a change.
            set { if ((this._NumOfIcons != value)) { this.SendPropertyChanging("NumOfIcons", this._NumOfIcons, value); this._NumOfIcons = value; this.SendPropertyChanged("NumOfIcons"); }}
        }
        
        [Tornenix.DBM.Attributes.ColumnEx(Length = 16, SqlUserTypeId = 36)]
        [global::System.Data.Linq.Mapping.Column(Storage="_Ud_Icon", DbType="uniqueidentifier Not Null", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public System.Guid Ud_Icon
        {
            get { return this._Ud_Icon; }
            set { if ((this._Ud_Icon != value)) { this.SendPropertyChanging("Ud_Icon", this._Ud_Icon, value); this._Ud_Icon = value; this.SendPropertyChanged("Ud_Icon"); }}
        }
        
        [Tornenix.DBM.Attributes.ColumnEx(Length = 1, SqlUserTypeId = 104, Precision = 1)]
        [global::System.Data.Linq.Mapping.Column(Storage="_UserIcon", DbType="bit Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, AutoSync=AutoSync.Always)]
        public System.Nullable<bool> UserIcon
        {
            get { return this._UserIcon; }
            set { if ((this._UserIcon != value)) { this.SendPropertyChanging("UserIcon", this._UserIcon, value); this._UserIcon = value; this.SendPropertyChanged("UserIcon"); }}
        }
        
		#endregion
		#region Source checks

        /// <summary>
        /// No checks exist for this table, so the method returns true without reading messages,
        /// which may therefore be null.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

		#endregion
    }
}
