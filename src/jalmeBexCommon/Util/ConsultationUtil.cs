using jalmeBexCommon.WebService;

namespace jalmeBexCommon.Util
{
	public static class ConsultationUtil
	{
		/// <summary>
		/// True when the clinic has answered and the patient has not yet opened the answer.
		/// </summary>
		public static bool IsAnswerUnreadByClient( Consultation consultation )
		{
			return !string.IsNullOrEmpty( consultation.AnswerBody ) && !consultation.IsReadByClient;
		}

		public static string GetUnreadAlertText( int unreadCount )
		{
			if( unreadCount == 1 )
			{
				return "Du har 1 ulæst svar fra klinikken.";
			}
			return string.Format( "Du har {0} ulæste svar fra klinikken.", unreadCount );
		}
	}
}
