namespace Trend
{
    /// <summary>
    /// One printed parameter row: its name and its value as text.
    /// </summary>
    public struct Parameters
    {
        public string Name;
        public string Value;
    }
}
