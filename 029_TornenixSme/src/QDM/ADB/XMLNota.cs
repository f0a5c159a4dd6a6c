// A note held in an entity's NoteXML column (<rows><row nota="Id_Nota">Value</row></rows>), as CF.Set_CFNote lists them,
// with the members that CF uses.
namespace Tornenix.Sme.QDM.ADB
{
	[System.Diagnostics.DebuggerDisplay("[{Id_Nota}] {Value}")]
	public class XMLNota
	{
		public int Id_Nota { get; set; }
		public string Value { get; set; }
		public ChangeTracker<XMLNota> _ChangeTracker { get; set; } = new ChangeTracker<XMLNota>();
	}
}
