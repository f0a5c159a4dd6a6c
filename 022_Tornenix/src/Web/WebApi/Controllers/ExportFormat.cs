namespace Tornenix.Web.WebApi.Controllers
{
	/// <summary>
	/// File format of an export; its lowercase name is the file extension.
	/// </summary>
	public enum ExportFormat
	{
		Xlsx,
		Xls,
		Docx,
		Pdf
	}
}
