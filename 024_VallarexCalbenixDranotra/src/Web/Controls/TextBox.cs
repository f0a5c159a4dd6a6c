/*
 * A server-side text box that, in the designer, shows its ID in grey italics when it is empty, and
 * carries a foreign-key select string.
 */
namespace Vallarex.Calbenix.Dranotra.Web.Controls {
	[System.Web.UI.ToolboxData( "<{0}:TextBox runat=\"server\" Columns=\"10\" ></{0}:TextBox>" )]
	public class TextBox : System.Web.UI.WebControls.TextBox, ISeachable, IjrpCallable {
		public override void RenderControl( System.Web.UI.HtmlTextWriter writer ) {
			// Text holds the ID only for this one render call and is then reset to empty, so the
			// placeholder never stays as the control's value.
			if ( DesignMode && Text == string.Empty ) {
				Text = ID;
				writer.AddAttribute( System.Web.UI.HtmlTextWriterAttribute.Style, "color:Gray;font-style:italic;" );
				base.RenderControl( writer );
				Text = string.Empty;
			} else {
				base.RenderControl( writer );
			}
		}

		/// <summary>
		/// Shown under the Dranotra category in the property grid, with an empty default.
		/// </summary>
		[System.ComponentModel.Category( "Dranotra" )]
		[System.ComponentModel.DefaultValue( "" )]
		[System.ComponentModel.Description( "FKSearch" )]
		public string FKSelect { set; get; } = "";

		public bool FKSearch(string text) {
			throw new System.Exception( "Not yet implemented!" );
		}
	}
}
