using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Tornenix.Sme.Web.Client.Screen
{
	/// <summary>
	/// The base of the designer wrappers over a screen's controls: it holds the ScreenControl record that
	/// every property reads and writes, and the Name and Tag that all controls have. Each kind lists its
	/// non-default options (GetOptionList) and the TypeScript and C# event snippets it offers.
	/// </summary>
	[Serializable]
	public abstract class Control
	{
		protected Control(Sme.Core.DataModels.ScreenControl screenItem)
		{
			ScreenControl = screenItem;
		}

		[Browsable(false)]
		public Sme.Core.DataModels.ScreenControl ScreenControl { get; }

		[Category("\tIdentificativi")]
		public string Name
		{
			get { return ScreenControl.Name; }
			set { ScreenControl.Name = value; }
		}

		[Category("\tIdentificativi")]
		public string Tag
		{
			get { return ScreenControl.Tag; }
			set { ScreenControl.Tag = value; }
		}

		public abstract Dictionary<string, Type> GetOptionList();

		public abstract Dictionary<string, string> GetCodeTSList();

		public abstract Dictionary<string, string> GetCodeCSList();
	}
}
