using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using Tornenix.Sme.Core;
using Tornenix.Sme.Web.Client.Screen;

namespace Tornenix.Sme.Web.Core
{
	/// <summary>
	/// The property grid's editor of a JavaScript expression property of a screen control: a drop-down with
	/// ExpressionUserControl, which edits a constant, or an expression written "{...}" ("{=...}" for an
	/// initializer). Cancel keeps the value.
	/// </summary>
	public class JavaScriptExpressionTypeEditor : UITypeEditor
	{
		public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
		{
			return UITypeEditorEditStyle.DropDown;
		}

		public override Object EditValue(ITypeDescriptorContext context, IServiceProvider provider, Object value)
		{
			var editorService = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
			if (editorService == null) return value;

			using (var editor = new ExpressionUserControl(editorService, "JavaScript")) {
				editor.PropertyName        = context?.PropertyDescriptor?.Name;
				editor.PropertyDisplayName = context?.PropertyDescriptor?.DisplayName;
				editor.PropertyValue       = value as String;
				editorService.DropDownControl(editor);
				return editor.IsSelected ? editor.PropertyValue : value;
			}
		}
	}

	/// <summary>
	/// Offers, for a screen control's DataSource, the data sources the screen designer (IScreenDesigner, a
	/// service of the property grid) finds valid for it.
	/// </summary>
	public class DataSourceTypeConverter : StringConverter
	{
		public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context) => Designer(context) != null;

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			=> new StandardValuesCollection(Designer(context).GetValidDataSources(context.Instance as Control));

		internal static IScreenDesigner Designer(ITypeDescriptorContext context)
			=> context?.GetService(typeof(IScreenDesigner)) as IScreenDesigner;
	}

	/// <summary>
	/// Offers, for a screen control's DataMember, the members of its data source that the screen designer finds
	/// valid for it.
	/// </summary>
	public class DataMemberTypeConverter : StringConverter
	{
		public override Boolean GetStandardValuesSupported(ITypeDescriptorContext context) => DataSourceTypeConverter.Designer(context) != null;

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
			=> new StandardValuesCollection(DataSourceTypeConverter.Designer(context).GetValidDataMembers(context.Instance as Control));
	}
}
