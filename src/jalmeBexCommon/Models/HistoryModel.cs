/*
 * Row type for one login visit to a clinic. The user name is stored only in encrypted form. The
 * unmapped UserName property encrypts on set and decrypts on get, using the key and IV from the
 * key chain, so reading it or assigning it always goes through the cipher.
 */
using System;
using SQLite;
using jalmeBexCommon.Util;
using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Models
{
	public class HistoryModel
	{
		[PrimaryKey, AutoIncrement]
		public int HistoryId { get; set; }

		public string ClinicId { get; set; }
		public string ClinicName { get; set; }

		// The UserName column holds the encrypted value; the plain UserName is never stored.
		[Column( "UserName" )]
		public string EncryptedUserName { get; set; }

		[Ignore]
		public string UserName
		{
			get { return AesHelper.Decrypt( Constants.KeyChain.GetOrCreateKey(), Constants.KeyChain.GetOrCreateIv(), EncryptedUserName ); }
			set { EncryptedUserName = AesHelper.Encrypt( Constants.KeyChain.GetOrCreateKey(), Constants.KeyChain.GetOrCreateIv(), value ); }
		}

		public DateTime VisitDateTime { get; set; }
	}
}
