/*
 * Returns the same fixed key and IV bytes on each call by decoding embedded Base64 constants, and
 * never generates new ones.
 */
using jalmeBexCommon;
using System;

namespace zalneRia
{
	public class KeyChain : IKeyChain
	{
		private static string RijndaelKey = "PoqeGrjreMYxN1LT9t9efkFZ01DVrd32cRF3uNj9+ac=";
		private static string RijndaelIV = "RXzxI/KiPCQomXXJw4/q4w==";

		public byte[] GetOrCreateKey()
		{
			return Convert.FromBase64String(RijndaelKey);
		}

		public byte[] GetOrCreateIv()
		{
			return Convert.FromBase64String(RijndaelIV);
		}
	}
}
