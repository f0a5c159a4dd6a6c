/*
 * Display-name attribute whose stored text works as a key. Reading DisplayName looks up a public
 * static property of that name on Localization and returns its string; if there is no such
 * property, it returns the key itself.
 */
using System.Reflection;
using System.ComponentModel;

namespace PelsaVex.B2C
{
    public class LocalizedName : DisplayNameAttribute
    {
        public LocalizedName(string property)
            : base(property)
        {
        }

        public override string DisplayName
        {
            get
            {
                PropertyInfo prop = typeof(Localization).GetProperty(base.DisplayName, BindingFlags.Static | BindingFlags.Public);
                if (prop == null)
                    return base.DisplayName;

                return (string)prop.GetValue(prop.DeclaringType, null);
            }
        }
    }
}
