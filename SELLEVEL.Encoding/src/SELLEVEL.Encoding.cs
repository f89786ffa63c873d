/*
 * Tests whether text holds only characters up to 126, and converts strings to and from ISO-8859-1
 * bytes.
 */
using System;
using System.Text;

namespace SELLEVEL.Encoding {

	public class Ascii {
		public static bool IsAscii(string text) {
			// Whitespace-only text counts as ASCII.
			if (text.Trim().Length==0) {
				return true;
			}
			foreach (char c in text) {
				// Control characters below 32 still pass.
				if (c>126) {
					return false;
				}
			}
			return true;
		}
	}

	public class Latin {
		public static System.Text.Encoding LatinEncoding { get {
			// Code page 28591 is ISO-8859-1.
			return System.Text.Encoding.GetEncoding(28591);
		}}

		public static string GetString(byte[] bytes) {
			return LatinEncoding.GetString(bytes);
		}

		public static byte[] GetBytes(string text) {
			return LatinEncoding.GetBytes(text);
		}

	}
	
}
