using System.Text.RegularExpressions;

namespace jalmeBexCommon.Validator
{
	public static class EmailValidator
	{
		// One @, no spaces, and a dot in the domain part, e.g. "navn@eksempel.dk".
		static readonly Regex EmailRegex = new Regex( @"^[^@\s]+@[^@\s]+\.[^@\s.]+$", RegexOptions.Compiled );

		public static bool IsValid( string email )
		{
			return email != null && EmailRegex.IsMatch( email );
		}
	}
}
