/*
 * Checks a phone number against one anchored pattern: null fails, and so does any space or dash,
 * so "1234 5678" is rejected.
 */
using System.Text.RegularExpressions;

namespace jalmeBexCommon.Validator
{
	public static class PhoneNumberValidator
	{
		// Eight digits ("12345678"), or + and an international number ("+4512345678").
		static readonly Regex PhoneRegex = new Regex( @"^([0-9]{8}|\+[0-9]{8,15})$", RegexOptions.Compiled );

		public static bool IsValid( string phoneNumber )
		{
			return phoneNumber != null && PhoneRegex.IsMatch( phoneNumber );
		}
	}
}
