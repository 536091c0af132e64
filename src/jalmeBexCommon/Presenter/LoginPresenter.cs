/*
 * Drives the login form for one clinic. Initialize prefills the CPR field when the clinic's latest
 * history entry holds a remembered user name, then focuses the password or CPR field. LoginClicked
 * validates the input locally and then runs the login on a worker. A valid result is recorded in
 * history, checked for a closed department, and turned into the app session before the clinic menu
 * opens. Unchecking the save option erases the remembered CPR from the latest history entry.
 */
using System;
using System.Text.RegularExpressions;
using jalmeBexCommon.Controllers;
using jalmeBexCommon.Models;
using jalmeBexCommon.Util;
using jalmeBexCommon.WebService;
using jalmeBexCommon.Workers;

namespace jalmeBexCommon.Presenter
{
	public class LoginPresenter
	{
		readonly ILoginView view;
		readonly ClinicModel clinic;

		public LoginPresenter( ILoginView view, ClinicModel clinic )
		{
			this.view = view;
			this.clinic = clinic;
		}

		public void Initialize()
		{
			view.ClinicName = clinic.Name;

			var defaultCpr = HasRememberedUsername() ? GetRememberedUsername() : string.Empty;
			view.SocialSecurityNumber = defaultCpr;
			view.ShouldSaveSocialSecurityNumber = HasRememberedUsername();

			if( string.IsNullOrEmpty( defaultCpr ) )
			{
				view.FocusSocialSecurityNumberField();
			}
			else
			{
				view.FocusPasswordField();
			}
		}

		public void LoginClicked()
		{
			if( string.IsNullOrEmpty( view.SocialSecurityNumber ) )
			{
				view.ShowAlert( "Du skal angive dit CPR-nummer." );
				return;
			}
			// The input must be exactly ten ASCII digits; nine digits or any separator is
			// rejected.
			var regex = new Regex( @"^[0-9]{10}$", RegexOptions.Compiled );
			if( !regex.IsMatch( view.SocialSecurityNumber ) )
			{
				view.ShowAlert( "CPR-nummeret er ugyldigt" );
				return;
			}
			if( string.IsNullOrEmpty( view.Password ) )
			{
				view.ShowAlert( "Du skal angive en adgangskode." );
				return;
			}

			PerformLogin();
		}

		bool HasRememberedUsername()
		{
			var model = DbController.GetInstance().LastVisit( clinic.ClinicId );
			// The latest visit counts only when its decrypted user name is non-empty.
			return model != null && !string.IsNullOrEmpty( model.UserName );
		}

		string GetRememberedUsername()
		{
			var model = DbController.GetInstance().LastVisit( clinic.ClinicId );
			// Call this only after HasRememberedUsername returned true; otherwise model can be
			// null.
			return model.UserName;
		}

		void PerformLogin()
		{
			view.ShowProgress( string.Empty, "Logger ind..." );

			var loginData = new LoginData {
				Clinic = clinic,
				SocialSecurityNumber = view.SocialSecurityNumber,
				Password = view.Password,
				SaveCpr = view.ShouldSaveSocialSecurityNumber
			};

			new LoginPerformer( loginData ).Start( OnLoginCompleted, OnLoginError, OnLoginTimeout, OnLoginFinally );
		}

		void OnLoginCompleted( LoginResult loginResult )
		{
			if( !loginResult.LoginValid )
			{
				view.ShowAlert( "Forkert brugernavn eller adgangskode. Kontroller dine oplysninger og prøv igen." );
				return;
			}

			// History is written for every valid login before the closed check, so logging in to a
			// closed clinic still records a visit.
			StoreClinicHistory( loginResult );

			var isClosed = loginResult.DepartmentInfo.IsClosed;
			if (isClosed)
			{
				view.ShowAlert( "Klinikken har midlertidligt lukket for adgangen. Prøv igen senere eller kontakt klinikken." );
				return;
			}
			view.ShouldRefreshWelcomeScreenOnIos();

			if( loginResult.UnreadConsultationCount > 0 )
			{
				view.ShowAlert( ConsultationUtil.GetUnreadAlertText( loginResult.UnreadConsultationCount ) );
			}

			var session = new AppSession {
				Clinic = clinic,
				AuthenticationGuid = loginResult.Token,
				Patient = loginResult.Patient,
				DepartmentInfo = loginResult.DepartmentInfo
			};
			// The typed password is kept in the session because ProfilePresenter checks the old
			// password against it and sends it when changing the password.
			session.Patient.Password = loginResult.LoginData.Password;
			AppSessionProvider.Set( session );
			view.ShowClinicMenuView( clinic );
		}

		void OnLoginError()
		{
			view.ShowAlert( "Der opstod en fejl i forbindelsen med serveren. Prøv venligst igen. Hvis problemet fortsætter, så opdater venligst til seneste version." );
		}

		void OnLoginTimeout()
		{
			view.ShowAlert( "Kunne ikke forbinde til serveren. Prøv venligst igen." );
		}

		void OnLoginFinally()
		{
			view.DismissProgress();
		}

		static void StoreClinicHistory( LoginResult loginResult )
		{
			// Keep track of previous logins
			// If the "remember my cpr" is true then keep track of the cpr too, otherwise don't store the cpr
			var data = loginResult.LoginData;
			var model = new HistoryModel {
				VisitDateTime = DateTime.Now,
				UserName = data.SaveCpr ? data.SocialSecurityNumber : null,
				ClinicId = data.Clinic.ClinicId,
				ClinicName = data.Clinic.Name
			};

			DbController.GetInstance().AddHistoryModel( model );
		}

		public void SocialSecurityNumberChanged()
		{
			var ssn = view.SocialSecurityNumber;
			// The null check guards the Length read. Ten characters matches the CPR format that
			// LoginClicked requires, so focus moves on once it is reached.
			if( !string.IsNullOrEmpty( ssn ) && ssn.Length == 10 )
			{
				view.FocusPasswordField();
			}
		}

		public void ShouldSaveSocialSecurityNumberChanged()
		{
			// Acts only when a remembered name exists; unchecking with nothing stored leaves the
			// typed field as it is.
			if( !view.ShouldSaveSocialSecurityNumber && HasRememberedUsername() )
			{
				ClearStoreUsername();
				view.SocialSecurityNumber = "";
				view.FocusSocialSecurityNumberField();
			}
		}

		void ClearStoreUsername()
		{
			var db = DbController.GetInstance();
			// Only the latest entry is cleared. Since LastVisit always returns that entry, no
			// remembered name remains. The caller already confirmed the entry exists.
			var history = db.LastVisit( clinic.ClinicId );
			history.UserName = null;
			db.UpdateHistoryModel( history );
		}
	}
}
