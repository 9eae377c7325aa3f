/*
 * Parses the process arguments once into a case-insensitive flag table and answers every lookup
 * from it. On Android the table stays empty, so every flag reads as absent.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class CommandLine
{
    private static readonly Dictionary<string, string> flagCache = new Dictionary<string, string>(InitCache(), StringComparer.OrdinalIgnoreCase);

    private static Dictionary<string, string> InitCache()
    {
        var cache = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (PlatformExtensions.IsAndroid(Application.platform))
        {
            return cache;
        }
        string previousArg = string.Empty;
        foreach (var arg in Environment.GetCommandLineArgs())
        {
            // A repeated flag, in any case, keeps the value given last.
            if (arg.StartsWith("-"))
            {
                // A dash-prefixed token is recorded as a flag with an empty value until a
                // following token fills it in.
                cache[arg] = "";
            }
            else
            {
                // A plain token becomes the value of the token before it, so "-port 7777" stores
                // "7777" under "-port"; the first argument has no token before it and lands under
                // the empty key.
                cache[previousArg] = arg;
            }
            previousArg = arg;
        }
        return cache;
    }

    public static bool HasFlag(string flag)
    {
        string normalized = flag;
        // Callers may pass the flag with or without the leading dash.
        if (!flag.StartsWith("-"))
        {
            normalized = "-" + flag;
        }
        return flagCache.ContainsKey(normalized);
    }

    private static string NormalizeFlag(string flag)
    {
        if (!flag.StartsWith("-"))
        {
            return "-" + flag;
        }
        return flag;
    }

    public static string GetStringFlag(string flag, string ifNone = null)
    {
        return flagCache.Get(NormalizeFlag(flag), ifNone);
    }

    public static bool TryGetIntFlag(string flag, out int value)
    {
        if (int.TryParse(GetStringFlag(flag), out value))
        {
            return true;
        }
        // A missing flag, a flag with no value and a non-numeric value all end here with -1.
        value = -1;
        return false;
    }
}
