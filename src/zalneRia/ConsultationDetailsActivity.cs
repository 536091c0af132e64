/*
 * Shows one consultation's date, question and answer, taking the consultation from
 * MainApplication's shared activity data rather than from the intent. The presenter drives the
 * screen through the IConsultationDetailsView methods. Marking as read is passed back to the
 * opening screen as an activity result.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using zalneRia.Util;
using jalmeBexCommon.Presenter.Consultation;
using jalmeBexCommon.WebService;

namespace zalneRia
{
	/// <summary>
	/// Opened by a caller that first stores the Consultation under ACTIVITY_PARAM_CONSULTATION.
	/// </summary>
	[Activity (Label = "Besked", WindowSoftInputMode = SoftInput.StateHidden, ScreenOrientation = Android.Content.PM.ScreenOrientation.Portrait)]
	public class ConsultationDetailsActivity : ParentActivity, IConsultationDetailsView
	{
		public const string ACTIVITY_PARAM_CONSULTATION = "consultationDetailsActivity_consultation";
		public const string RESULT_MARKED_AS_READ = "markedAsRead";

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			Consultation consultation;
			// With no stored consultation the screen cannot be built, so it goes to the main
			// screen and returns before SetContentView.
			if (!MainApplication.GetActivityData (ACTIVITY_PARAM_CONSULTATION, out consultation)) {
				showMainActivity ();
				return;
			}

			SetContentView (Resource.Layout.ConsultationDetails);
			setupHideKeyboardListeners (Resource.Id.consultationDetailsSuperView);
			ActivityUtil.setupNavigationBarWithDefaultBackButton (this);

			// The presenter is created after the layout is set, so that any ShowConsultation call
			// from Initialize finds its views.
			new ConsultationDetailsPresenter (this, consultation).Initialize ();
		}

		public void ShowConsultation (Consultation consultation)
		{
			FindViewById<TextView> (Resource.Id.consultationDetailsDate).Text = consultation.CreatedDate.ToString ("d. MMMM yyyy kl. HH:mm").ToLower ();
			FindViewById<TextView> (Resource.Id.consultationDetailsQuestion).Text = consultation.QuestionBody;
			FindViewById<TextView> (Resource.Id.consultationDetailsAnswer).Text = consultation.AnswerBody;
			// An unanswered consultation shows no answer group.
			FindViewById (Resource.Id.consultationDetailsAnswerGroup).Visibility = String.IsNullOrEmpty (consultation.AnswerBody) ? ViewStates.Gone : ViewStates.Visible;
		}

		/// <summary>
		/// Tells the list, through this activity's result, to show the consultation as read.
		/// </summary>
		public void ConsultationMarkedAsRead ()
		{
			Intent resultIntent = new Intent ();
			resultIntent.PutExtra (RESULT_MARKED_AS_READ, true);
			// This only sets the result without finishing; the opener receives it when the user
			// leaves this screen.
			SetResult (Result.Ok, resultIntent);
		}

		public void CloseAllViewsAndGoToHome ()
		{
			showMainActivity ();
		}
	}
}
