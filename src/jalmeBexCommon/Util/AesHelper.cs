/*
 * Turns text into base64 AES ciphertext under a caller-supplied key and IV, and back again;
 * Decrypt undoes each step of Encrypt in reverse order.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace jalmeBexCommon.Util
{
	/// <summary>
	/// AES (CBC, PKCS7) of UTF-8 text to base64 and back; null stays null.
	/// </summary>
	public static class AesHelper
	{
		public static string Encrypt( byte[] key, byte[] iv, string plainText )
		{
			if( plainText == null )
			{
				return null;
			}
			using( var aes = Aes.Create() )
			using( var encryptor = aes.CreateEncryptor( key, iv ) )
			{
				var plain = Encoding.UTF8.GetBytes( plainText );
				// PKCS7 pads to whole 16-byte blocks: 5 UTF-8 bytes become 16 cipher bytes, which
				// base64 writes as 24 characters.
				return Convert.ToBase64String( encryptor.TransformFinalBlock( plain, 0, plain.Length ) );
			}
		}

		public static string Decrypt( byte[] key, byte[] iv, string cipherText )
		{
			if( cipherText == null )
			{
				return null;
			}
			using( var aes = Aes.Create() )
			using( var decryptor = aes.CreateDecryptor( key, iv ) )
			{
				// Text that is not valid base64 throws FormatException here, before any decryption
				// is tried.
				var cipher = Convert.FromBase64String( cipherText );
				return Encoding.UTF8.GetString( decryptor.TransformFinalBlock( cipher, 0, cipher.Length ) );
			}
		}
	}
}
