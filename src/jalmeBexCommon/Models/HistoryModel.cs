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

		string _username;

		public string UserName
		{
			get { return AesHelper.Decrypt( Constants.KeyChain.GetOrCreateKey(), Constants.KeyChain.GetOrCreateIv(), _username ); }
			set { _username = AesHelper.Encrypt( Constants.KeyChain.GetOrCreateKey(), Constants.KeyChain.GetOrCreateIv(), value ); }
		}

		public DateTime VisitDateTime { get; set; }
	}
}
