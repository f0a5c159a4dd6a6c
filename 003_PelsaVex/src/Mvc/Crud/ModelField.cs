using System;
using Vallarex.Calbenix;
using System.Linq;
using Vallarex.Calbenix.Dranotra.SqlBuilder.Items;
using System.Reflection;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Items;

namespace PelsaVex.Mvc.Crud
{
    /// <summary>
    /// Maps one model property to a database column, reading the column and optional alias from
    /// FieldNameAttribute, else using the property name as the column with no alias.
    /// </summary>
    public class ModelField
    {
        public ModelField(PropertyInfo info, string parameterName)
        {
            ParameterName = parameterName;
            MemberInfo = info;
            if (info.AttributeExists<FieldNameAttribute>())
            {
                var attribute = info.AttributeGet<FieldNameAttribute>();
                InternalColumn = attribute.Name;
                Alias = attribute.Alias;
            }
            else
            {
                InternalColumn = info.Name;
                Alias = string.Empty;
            }
            FieldType = info.PropertyType;
            // A property is editable unless it carries FieldNotEditableAttribute.
            IsEditable = !info.AttributeExists<FieldNotEditableAttribute>();

            // Either accessor is null when the property lacks a public getter or setter; GetValue
            // or SetValue then fail on invoke.
            GetMethod = info.GetGetMethod();
            SetMethod = info.GetSetMethod();
        }

        public string ParameterName { get; protected set; }

        /// <summary>
        /// Column without the "{prefix}" placeholder, e.g. "{prefix}Code" gives "Code".
        /// </summary>
        public string Column { get { return InternalColumn.Replace("{prefix}", ""); } }
        public string Alias { get; protected set;} 

        /// <summary>
        /// The alias wins when set, so SQL parameters and select output use the alias name.
        /// </summary>
        public string Name 
        { 
            get 
            { 
                return
                    !string.IsNullOrEmpty(Alias)
                        ? Alias
                        : Column;
            } 
        }

        public Type FieldType { get; protected set; }

        public bool IsEditable {get; protected set;}

        public PropertyInfo MemberInfo { get; protected set; }

        protected string InternalColumn
        {
            get { return _internalColumn; }
            // Throws on null or empty. Plain column names get "{prefix}" prepended so a table
            // alias can be put in later; values that already hold the placeholder, such as
            // formulas, are kept as given.
            set
            {
                // la colonna DEVE contenere o una colonna o una funzione da sostituire: 
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentException("La colonna deve avere una colonna o una formula di riferimento");

                // aggiungo il prefisso da ignorare alle colonne non di riferimento
                _internalColumn = value.Contains("{prefix}") ? value : "{prefix}" + value;
            }
        }

        /// <summary>
        /// Crea un SelectItem utilizzando il nome della colonna della tabella a partire dal nome dell'alias indicato, o senza se 
        /// non viene specificato un alias
        /// </summary>
        /// <remarks>Funzione utilizzata per creare le colonne della SELECT</remarks>
        public SelectItem CreateSelectItem(string tableAlias = null)
        {
            // An empty or null alias removes the placeholder; "t" turns "{prefix}Code" into
            // "t.Code".
            tableAlias = string.IsNullOrEmpty(tableAlias) ? string.Empty : tableAlias + ".";
            return new SelectItem(InternalColumn.Replace("{prefix}", tableAlias), Alias);
        }

        /// <summary>
        /// Restituisce il valore memorizzato in questa colonna
        /// </summary>
        /// <param name="obj">Oggetto da cui leggere il parametro</param>
        public object GetValue(object obj)
        {
            return GetMethod.Invoke(obj, null);
        }

        /// <summary>
        /// Imposta il valore indicato nel parametro all'oggetto specificato
        /// </summary>
        /// <param name="obj">Oggetto su cui impostare il valore</param>
        /// <param name="value">Nuovo valore da assegnare</param>
        public void SetValue(object obj, object value)
        {
            SetMethod.Invoke(obj, new [] { value });
        }

        /// <summary>
        /// Crea un ParameterFieldValue, dal valore memorizzato nell'oggetto corrente, usando il nome Parameter
        /// </summary>
        public ParameterFieldValue CreateFieldValue(object obj)
        {
            return CreateFieldValue(obj, ParameterName);
        }

        /// <summary>
        /// Crea un ParameterFieldValue, dal valore memorizzato nell'oggetto corrente, usando il nome Parameter specificato
        /// </summary>
        /// <param name="parameterName">Nome del parametro da assegnare al nuovo oggetto</param>
        protected ParameterFieldValue CreateFieldValue(object obj, string parameterName)
        {
            // Throws if the property value is null, because ToSqlParameter is called on the
            // returned value.
            return new ParameterFieldValue(Name, GetValue(obj).ToSqlParameter(parameterName));
        }

        #region private & protected fields

        private string _internalColumn;
        protected MethodInfo GetMethod { get; set; }
        protected MethodInfo SetMethod { get; set; }

        #endregion
    }
}
