/*
 * Declares the contracts an entity meets: change notification, primary key access as column names,
 * one boxed key object or a value array, attaching to a DC context, validation and typed cloning.
 */
using Tornenix.Sme.QDM.ADB;
using System.Collections.Generic;
using System.ComponentModel;

namespace Tornenix.Sme
{
    public interface IEntity : INotifyPropertyChanging, INotifyPropertyChanged
    {
        List<string> PKList2 { get; }
        object PK0 { get; }
        object[] PK2 { get;  }
        void AttachToContext(DC dc);
        bool ValidateChecks_All(List<string> messages = null);
    }

    public interface IEntity<T> : IEntity, INotifyPropertyChanging, INotifyPropertyChanged, IChangeTracker<T> where T:class
    {
        T Clone();
    }

    public interface IPK
    {
        /// <summary>
        /// Builds a dynamic-LINQ where string for this key, optionally combined with an extra
        /// filter.
        /// </summary>
        string ToDLinqWhere(string extraWhere);
    }
}
