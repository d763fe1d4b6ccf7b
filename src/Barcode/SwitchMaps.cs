/*
 * Holds one static, assembly-visible dictionary that maps string keys to integer values, shared by
 * every caller.
 */
using System.Collections.Generic;

internal class SwitchMaps
{
    internal static Dictionary<string, int> Lookup;
}
