/*
 * Converts text to Base64 and back, turning the string into UTF-8 bytes before encoding and after
 * decoding.
 */
using System;

namespace sabt.Helpers
{
	public static class Base64Convertor
	{
		public static string ToBase64(string clearText)
		{
			return Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(clearText));
		}
		public static string FromBase64(string cypherText)
		{
			return System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(cypherText));
		}
	}
}
