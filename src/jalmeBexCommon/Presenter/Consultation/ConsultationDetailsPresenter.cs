/*
 * Shows one consultation and, when its answer is still unread by the client, asks the server to
 * mark it read. The view is shown at once. The local read flag and the view notification change
 * only after the server call succeeds.
 */
using System;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Util;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Presenter.Consultation
{
	public class ConsultationDetailsPresenter
	{
		readonly IConsultationDetailsView view;
		readonly WebService.Consultation consultation;

		public ConsultationDetailsPresenter( IConsultationDetailsView view, WebService.Consultation consultation )
		{
			this.view = view;
			this.consultation = consultation;
		}

		public void Initialize()
		{
			var sessionOpt = AppSessionProvider.Get();
			if (sessionOpt == null)
			{
				view.CloseAllViewsAndGoToHome();
				return;
			}

			if( ConsultationUtil.IsAnswerUnreadByClient( consultation ) )
			{
				MarkConsultationAsRead( sessionOpt );
			}
			view.ShowConsultation( consultation );
		}

		void MarkConsultationAsRead( AppSession session )
		{
			// Failures are ignored: the same empty action is passed as the error, timeout and
			// final callbacks.
			Action errorAction = () =>
			{
			};
			new MarkConsultationAsReadPerformer( session, consultation ).Start(
				() =>
				{
					consultation.IsReadByClient = true;
					view.ConsultationMarkedAsRead();
				}, errorAction, errorAction, errorAction );
		}
	}
}
