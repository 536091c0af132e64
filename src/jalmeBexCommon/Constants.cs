using System;
using System.IO;

namespace jalmeBexCommon
{
	public static class Constants
	{
		/// <summary>
		/// The history database, in the app's personal folder as on a phone; set it before the
		/// first DbController.GetInstance to keep it elsewhere.
		/// </summary>
		public static string DbPath { get; set; } = Path.Combine( Environment.GetFolderPath( Environment.SpecialFolder.Personal ), "history.db3" );

		/// <summary>
		/// Set by the app at start; supplies the key and IV that history rows are encrypted with.
		/// </summary>
		public static IKeyChain KeyChain { get; set; }
	}
}
