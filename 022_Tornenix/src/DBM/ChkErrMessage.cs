/*
 * Plain data holder for a check error message and its context.
 */
namespace Tornenix.DBM
{
  public class ChkErrMessage
  {
    public string Schema;
    public string Name;
    public string Message;
    public bool IsFake;
    public string Entity;
  }
}
