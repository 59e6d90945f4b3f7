using System.Collections.Generic;

internal class CountRegistry
{
    /// <summary>
    /// Static and uninitialized, so it stays null until assigned a dictionary.
    /// </summary>
    internal static Dictionary<string, int> Counts;
}
