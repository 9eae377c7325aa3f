/*
 * Formats log lines stamped with the seconds elapsed since Start, and joins collections into
 * delimited text.
 */
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;


public static class LogUtil
{
	/// <summary>
	/// Set once when the class is initialized; every stamp is measured from it.
	/// </summary>
	public static readonly DateTime Start = DateTime.Now;

	public static string TS(string message, DateTime? at = null)
	{
		var elapsed = (at ?? DateTime.Now) - Start;
		// 2.5 seconds after Start, this gives "[2.500] message".
		return string.Format("[{0:F3}] {1}", elapsed.TotalSeconds, message);
	}

	public static string FormatWithTimestamp(string format, params object[] args)
	{
		return TS(string.Format(format, args));
	}

	public static void DebugLogFormatWithTimestamp(string format, params object[] args)
	{
		Debug.Log(FormatWithTimestamp(format, args));
	}

	public static string AsDelimitedString<T>(
		this ICollection<T> col,
		int count = -1,
		string delemeter = ", ",
		Func<T, string> toString = null)
	{
		if (toString == null)
		{
			toString = elem => elem.ToString();
		}

		// A negative or oversized count means the whole collection, so [1, 2, 3] gives "1, 2" with
		// count 2 and "1, 2, 3" with -1.
		if (count < 0 || count > col.Count)
		{
			count = col.Count;
		}

		using (IEnumerator<T> enumerator = col.GetEnumerator())
		{
			var sb = new StringBuilder();
			for (int i = 1; i <= count; i++)
			{
				if (!(enumerator.MoveNext()))
					break;

				sb.Append(toString(enumerator.Current));
				if (i < count)
					sb.Append(delemeter);
			}
			return sb.ToString();
		}
	}
}
