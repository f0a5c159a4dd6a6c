namespace Tornenix
{
	/// <summary>
	/// Something that can build its lazily made state ahead of the first request.
	/// </summary>
	public interface IWarmup
	{
		void WarmUp();
	}
}
