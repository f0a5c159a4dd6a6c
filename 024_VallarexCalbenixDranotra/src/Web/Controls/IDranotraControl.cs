using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;

namespace Vallarex.Calbenix.Dranotra.Web.Controls
{
    public enum Position
    {
        Relative,
        Absolute,
    }

    public enum ValueType
    {
        String,
        Number,
        Boolean,
        Date,
    }
    public enum LabelPosition
    {
        None,
        OnTop,
        OnLeft

    }
    public enum CapitalizationMode
    {
        None=0,
        Proper,
        Lower,
        Inherit,
    }
    /// <summary>
    /// Controls that can look up a foreign key from typed text.
    /// </summary>
    public interface ISeachable
    {
        string FKSelect { get; set; }
        /// <summary>
        /// The bool result reports the outcome of the search for the given text.
        /// </summary>
        bool FKSearch(string text);
    }

    /// <summary>
    /// Marks controls that take part in jrpc calls; nothing calls a member through it.
    /// </summary>
    public interface IjrpCallable
    {
    }
}
