namespace DBUpgrade
{
    /// <summary>
    /// Concrete entity for the v2 Rules table. Loading and the row accessors all come from _RulesA.
    /// </summary>
    public class RulesA : _RulesA
    {
    }
}
