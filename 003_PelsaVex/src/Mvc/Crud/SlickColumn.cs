/*
 * Column definition whose names fall back along a chain: id and name default to field, and field
 * defaults to dataField. When dataField is assigned while field is still empty, field is derived
 * from dataField with each dot turned into an underscore. Width, sortability, filtering, format
 * mask, alignment and font are simple options with defaults.
 */
using System.Diagnostics;

namespace PelsaVex.Mvc.Crud
{
    /// <summary>
    /// The debugger shows the column as name.dataField.
    /// </summary>
    [DebuggerDisplay("{name}.{dataField}")]
    public class SlickColumn
    {
        public string id
        {
            // An unset id resolves through field and then dataField, so a column with only
            // dataField set has matching id, name and field.
            get { return _id ?? field; }
            set { _id = value; }
        }

        public string name
        {
            get { return _name ?? field; }
            set { _name = value; }
        }

        public string field
        {
            get
            {
                // Only reaches dataField when the field was never set, because assigning dataField
                // normally fills _field as well.
                return _field ?? dataField;
            }
            set
            {
                _field = value;
            }
        }

        public string dataField
        {
            get { return _dataField; }
            set
            {
                _dataField = value;
                if (string.IsNullOrEmpty(_field))
                {
                    // "Customer.Address.City" gives field "Customer_Address_City". Once field is
                    // set, a later dataField assignment leaves it unchanged. A null value with no
                    // field set throws NullReferenceException.
                    _field = value.Replace('.', '_');
                }
            }
        }
        
        public int width
        {
            get { return _width; }
            set { _width = value; }
        }

        public bool sortable
        {
            get { return _sortable; }
            set { _sortable = value; }
        }

        /// <summary>
        /// A plain auto-property with no default and no link to the other members.
        /// </summary>
        public string fieldType {get;set;}

        /// <summary>
        /// Enable autocomplete filter (select, text)
        /// </summary>
        public FilterMode filterMode
        {
            get
            {
                return _filterMode;
            }
            set { _filterMode = value; }
        }

        // OPZIONI AGGIUNTIVE
        public string formatMask
        {
            get { return _formatMask; }
            set { _formatMask = value; }
        }

        public SlickAlignMode textAlign
        {
            get { return _alignMode; }
            set { _alignMode = value; }
        }

        public bool monospace
        {
            get { return _monospace; }
            set { _monospace = value; }
        }

        // PROPRIETA' INTERNE

        #region fields

        private string _id;
        private string _name;
        private string _field;
        private string _dataField;
        private string _formatMask = string.Empty;
        /// <summary>
        /// Defaults: width 100, not sortable, filter disabled, empty format mask, and the enum's
        /// zero value for alignment.
        /// </summary>
        private int _width = 100;
        private bool _sortable;
        private SlickAlignMode _alignMode;
        private FilterMode _filterMode = FilterMode.Disabled;
        private bool _monospace = false;

        #endregion
    }
}
