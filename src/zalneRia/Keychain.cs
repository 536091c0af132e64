using jalmeBexCommon;
using System;

namespace zalneRia
{
	/// <summary>
	/// Supplies the key and IV as fixed base64 values.
	/// </summary>
	public class KeyChain : IKeyChain
	{
		private static string RijndaelKey = "<RIJNDAEL_KEY_BASE64>";
		private static string RijndaelIV = "<RIJNDAEL_IV_BASE64>";

		/// <summary>
		/// Decoded on every call, so each caller gets its own byte array.
		/// </summary>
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
