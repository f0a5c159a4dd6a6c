namespace Vallarex.Dranotra.PercEng.Interfaces
{
    /// <summary>
    /// Gives the value, a percentage string, of a variable named in a formula.
    /// </summary>
    public interface IValueProvider
    {
        string GetValue(string id);
    }
}
