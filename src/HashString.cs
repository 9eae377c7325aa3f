/*
 * Turns strings or bytes into SHA-1 digests written as hexadecimal text; GenerateRandom hashes the
 * 16 bytes of a fresh GUID.
 */
using System;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;

[Obfuscation(Exclude = false)]
public static class HashString
{
	/// <summary>
	/// Generate a random hash of characters. This is not to be used for cryptographic uniqueness.
	/// </summary>
	/// <returns></returns>
	public static string GenerateRandom()
	{
		return HashOf(Guid.NewGuid().ToByteArray());
	}

	/// <summary>
	/// Generate a SHA1 HEX string of the input. The GENERIC way of creating a HASH.
	/// </summary>
	/// <param name="input"></param>
	/// <returns></returns>
	public static string HashOf(string input)
	{
		// A string is hashed as its UTF-8 bytes.
		return HashOf(Encoding.UTF8.GetBytes(input));
	}

	/// <summary>
	/// Generate a SHA1 HEX string of the input. The GENERIC way of creating a HASH.
	/// </summary>
	/// <param name="input"></param>
	/// <returns></returns>
	public static string HashOf(byte[] input)
	{
		using (var managed = new SHA1Managed())
		{
			var hash = managed.ComputeHash(input);
			var builder = new StringBuilder(hash.Length * 2);
			foreach (byte b in hash)
			{
				// "X2" writes each byte as two uppercase hex digits, so the 20-byte digest becomes
				// a 40-character string, matching the builder's capacity.
				builder.Append(b.ToString("X2"));
			}
			return builder.ToString();
		}
	}
}
