/*
 * A web form page built on BaseForm that overrides page loading and declares nested exception
 * types carrying either a field name or a message.
 */
using Tornenix.Sme.Web.Http;
using System;
using System.Web.UI.HtmlControls;

namespace Tornenix.Sme.Web.Areas.Logistica.Documenti
{
    public class Documenti : BaseForm
    {
        protected HtmlForm mainform;

        /// <summary>
        /// Uses the parameterless Exception constructor, so Message keeps the default text and the
        /// field name is reachable only through FieldName.
        /// </summary>
        public class EmptyFieldException : Exception
        {
            private readonly string fieldName;
            public string FieldName { get { return fieldName; } }

            public EmptyFieldException(string fieldName)
            {
                this.fieldName = fieldName;
            }
        }

        /// <summary>
        /// Derives from EmptyFieldException, so a catch for that type also catches this one.
        /// </summary>
        public class InvalidCodeException : EmptyFieldException
        {
            public InvalidCodeException(string fieldName) : base(fieldName) { }
        }

        public class ValidationException : Exception
        {
            public ValidationException(string msg) : base(msg)
            { }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            bool IsPostBack = Page.IsPostBack;
        }
    }



}
