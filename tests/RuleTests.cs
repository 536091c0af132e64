/*
 * Tests the standalone helpers: the AES text round trip, the email and phone validators, and the
 * rules for unread consultation answers.
 */
using jalmeBexCommon.Util;
using jalmeBexCommon.Validator;
using jalmeBexCommon.WebService;
using Xunit;

namespace Tests
{
	public class RuleTests
	{
		[Fact]
		public void AesRoundTripsTextAndKeepsNull()
		{
			// The same key and IV are used in both directions. Null text passes through as null,
			// both when encrypting and when decrypting.
			var key = new byte[32];
			var iv = new byte[16];
			key[0] = 7;
			var cipher = AesHelper.Encrypt( key, iv, "0101901234" );
			Assert.NotEqual( "0101901234", cipher );
			Assert.Equal( "0101901234", AesHelper.Decrypt( key, iv, cipher ) );
			Assert.Null( AesHelper.Encrypt( key, iv, null ) );
			Assert.Null( AesHelper.Decrypt( key, iv, null ) );
		}

		[Theory]
		[InlineData( "navn@eksempel.dk", true )]
		[InlineData( "navn@eksempel", false )]
		[InlineData( "@eksempel.dk", false )]
		public void EmailRules( string email, bool valid )
		{
			Assert.Equal( valid, EmailValidator.IsValid( email ) );
		}

		/// <summary>
		/// Accepted forms are exactly 8 digits, or +45 followed by 8 digits; 7 digits, or digits
		/// with spaces in them, fail.
		/// </summary>
		[Theory]
		[InlineData( "12345678", true )]
		[InlineData( "+4512345678", true )]
		[InlineData( "1234567", false )]
		[InlineData( "+45 1234 5678", false )]
		public void PhoneNumberRules( string phone, bool valid )
		{
			Assert.Equal( valid, PhoneNumberValidator.IsValid( phone ) );
		}

		[Fact]
		public void OnlyAnAnsweredConsultationNotYetOpenedIsUnread()
		{
			// An answer counts as unread only when it has a body and IsReadByClient is false.
			Assert.True( ConsultationUtil.IsAnswerUnreadByClient( new Consultation { AnswerBody = "Svar" } ) );
			Assert.False( ConsultationUtil.IsAnswerUnreadByClient( new Consultation { AnswerBody = "Svar", IsReadByClient = true } ) );
			Assert.False( ConsultationUtil.IsAnswerUnreadByClient( new Consultation { AnswerBody = null } ) );
		}

		[Fact]
		public void UnreadAlertTextCountsTheAnswers()
		{
			// The alert wording is singular for 1 answer and plural for 3.
			Assert.Contains( "1 ulæst svar", ConsultationUtil.GetUnreadAlertText( 1 ) );
			Assert.Contains( "3 ulæste svar", ConsultationUtil.GetUnreadAlertText( 3 ) );
		}
	}
}
