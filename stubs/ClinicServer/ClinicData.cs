// Part of the stand-in for the clinic's SOAP web service: the seed data (seed.xml) and each
// operation the app calls, with the names and parameters of ClinicService. Changes are kept in
// memory while the server runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using jalmeBexCommon.WebService;

namespace ClinicServer
{
	[XmlType( Namespace = ClinicData.SeedNamespace )]
	public class SeedClinic
	{
		public ClinicModel Clinic { get; set; }
		public DepartmentInfo Department { get; set; }
		public List<ClinicEmployee> Employees { get; set; }
	}

	[XmlType( Namespace = ClinicData.SeedNamespace )]
	public class SeedPatient
	{
		public string ClinicId { get; set; }
		public PatientInfo Info { get; set; }
		public List<Consultation> Consultations { get; set; }
		public List<Prescription> Prescriptions { get; set; }
		public List<Appointment> Appointments { get; set; }
	}

	[XmlRoot( "Seed", Namespace = SeedNamespace )]
	public class ClinicData
	{
		public const string SeedNamespace = "http://eportal.services.example/";

		public List<SeedClinic> Clinics { get; set; }
		public List<SeedPatient> Patients { get; set; }
		public List<Pharmacy> Pharmacies { get; set; }

		readonly Dictionary<string, SeedPatient> sessions = new Dictionary<string, SeedPatient>();

		public static ClinicData Load( string path )
		{
			using( var stream = File.OpenRead( path ) )
			{
				return (ClinicData)new XmlSerializer( typeof( ClinicData ) ).Deserialize( stream );
			}
		}

		SeedClinic Clinic( string clinicId )
		{
			var clinic = Clinics.FirstOrDefault( c => c.Clinic.ClinicId == clinicId );
			if( clinic == null )
			{
				throw new ArgumentException( "Unknown clinic " + clinicId );
			}
			return clinic;
		}

		SeedPatient Patient( string securityGuid )
		{
			SeedPatient patient;
			if( securityGuid == null || !sessions.TryGetValue( securityGuid, out patient ) )
			{
				throw new UnauthorizedAccessException( "Unknown security guid" );
			}
			return patient;
		}

		static ePortalStatus Status( StatusValue value )
		{
			return new ePortalStatus { Result = value };
		}

		static bool Matches( string value, string criterion )
		{
			return string.IsNullOrWhiteSpace( criterion ) ||
				(value ?? "").IndexOf( criterion.Trim(), StringComparison.CurrentCultureIgnoreCase ) >= 0;
		}

		/// <summary>
		/// Great-circle distance in kilometres.
		/// </summary>
		static double Distance( double lat1, double lng1, double lat2, double lng2 )
		{
			Func<double, double> rad = d => d * Math.PI / 180;
			var a = Math.Pow( Math.Sin( rad( lat2 - lat1 ) / 2 ), 2 ) +
				Math.Cos( rad( lat1 ) ) * Math.Cos( rad( lat2 ) ) * Math.Pow( Math.Sin( rad( lng2 - lng1 ) / 2 ), 2 );
			return 6371 * 2 * Math.Asin( Math.Sqrt( a ) );
		}

		public ClinicModel[] GetClinicsByLocation( string authGuid, double lat, double lng )
		{
			return Clinics.Select( c => c.Clinic ).OrderBy( c => Distance( lat, lng, c.Latitude, c.Longitude ) ).ToArray();
		}

		/// <summary>
		/// Knows the places of the seed's clinics: a zip code, else a street or city named in the
		/// address, gives the average position of the clinics there; an unknown place gives none.
		/// </summary>
		public string[] GeocodeAddress( string authId, string address )
		{
			var all = Clinics.Select( c => c.Clinic ).ToList();
			var words = (address ?? "").Split( new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries );
			var found = all.Where( c => words.Contains( c.ZipCode ) ).ToList();
			if( found.Count == 0 )
			{
				found = all.Where( c => Matches( address, c.Address ) ).ToList();
			}
			if( found.Count == 0 )
			{
				found = all.Where( c => words.Any( w => string.Equals( w, c.City, StringComparison.CurrentCultureIgnoreCase ) ) ).ToList();
			}
			if( found.Count == 0 )
			{
				return new string[0];
			}
			return new[] { found.Average( c => c.Latitude ), found.Average( c => c.Longitude ) }
				.Select( d => d.ToString( CultureInfo.InvariantCulture ) ).ToArray();
		}

		public ClinicModel[] GetClinics( string authGuid, string name, string address, string city )
		{
			return Clinics.Select( c => c.Clinic )
				.Where( c => Matches( c.Name, name ) && Matches( c.Address, address ) && Matches( c.City, city ) ).ToArray();
		}

		public ClinicModel[] GetClinicsByZipCode( string authGuid, string queryZipCode )
		{
			return Clinics.Select( c => c.Clinic ).Where( c => c.ZipCode == (queryZipCode ?? "").Trim() ).ToArray();
		}

		public ClinicModel GetClinic( string authGuid, string clinicId )
		{
			return Clinic( clinicId ).Clinic;
		}

		public DepartmentInfo GetDepartmentInfo( string authGuid, string clinicId )
		{
			return Clinic( clinicId ).Department;
		}

		/// <summary>
		/// A new token when clinic, CPR and password match a patient, else an empty string.
		/// </summary>
		public string GenerateSecurityGuid( string authGuid, string clinicId, string userName, string password )
		{
			var patient = Patients.FirstOrDefault( p => p.ClinicId == clinicId && p.Info.SocialId == userName && p.Info.Password == password );
			if( patient == null )
			{
				return "";
			}
			var token = Guid.NewGuid().ToString();
			sessions[token] = patient;
			return token;
		}

		/// <summary>
		/// The patient's details; the password stays on the server.
		/// </summary>
		public PatientInfo GetPatientInfo( string authGuid, string securityGuid )
		{
			var info = Patient( securityGuid ).Info;
			return new PatientInfo {
				SocialId = info.SocialId, Name = info.Name, Email = info.Email, PhoneMobile = info.PhoneMobile,
				PhonePrivate = info.PhonePrivate, PhoneWork = info.PhoneWork, AllFeatures = info.AllFeatures
			};
		}

		public ePortalStatus UpdatePatientInfo( string authGuid, string securityGuid, PatientInfo patientInfo )
		{
			SeedPatient patient;
			if( securityGuid == null || !sessions.TryGetValue( securityGuid, out patient ) )
			{
				return Status( StatusValue.StatusClientUnknown );
			}
			patient.Info.Email = patientInfo.Email;
			patient.Info.PhoneMobile = patientInfo.PhoneMobile;
			patient.Info.PhonePrivate = patientInfo.PhonePrivate;
			patient.Info.PhoneWork = patientInfo.PhoneWork;
			return Status( StatusValue.StatusAccepted );
		}

		static bool IsUnread( Consultation c )
		{
			return !string.IsNullOrEmpty( c.AnswerBody ) && !c.IsReadByClient;
		}

		public Consultation[] GetConsultations( string authGuid, string securityGuid, bool onlyUnread )
		{
			return Patient( securityGuid ).Consultations.Where( c => !onlyUnread || IsUnread( c ) )
				.OrderByDescending( c => c.CreatedDate ).ToArray();
		}

		public int GetUnreadConsultationCount( string authGuid, string securityGuid )
		{
			return Patient( securityGuid ).Consultations.Count( IsUnread );
		}

		public void MarkConsultationAsRead( string authGuid, string securityGuid, Consultation consultation )
		{
			var stored = Patient( securityGuid ).Consultations.FirstOrDefault( c => c.Id == consultation.Id );
			if( stored == null )
			{
				throw new ArgumentException( "Unknown consultation " + consultation.Id );
			}
			stored.IsReadByClient = true;
		}

		public void AddConsultation( string authGuid, string securityGuid, Consultation consultation )
		{
			var patient = Patient( securityGuid );
			var employee = Clinic( patient.ClinicId ).Employees.FirstOrDefault( e => consultation.Employee != null && e.Id == consultation.Employee.Id );
			if( employee == null || string.IsNullOrEmpty( consultation.QuestionBody ) )
			{
				throw new ArgumentException( "A consultation needs an employee of the clinic and a question" );
			}
			patient.Consultations.Add( new Consultation {
				Id = Guid.NewGuid().ToString( "N" ), CreatedDate = DateTime.Now, CreatedBy = consultation.CreatedBy,
				Employee = employee, QuestionBody = consultation.QuestionBody
			} );
		}

		public ClinicEmployee[] GetEmployeeList( string authGuid, string securityGuid )
		{
			return Clinic( Patient( securityGuid ).ClinicId ).Employees.ToArray();
		}

		public Appointment[] GetPlannedAppointments( string authGuid, string securityGuid )
		{
			return Patient( securityGuid ).Appointments.OrderBy( a => a.StartTime ).ToArray();
		}

		public ePortalStatus DeleteAppointment( string authGuid, string securityGuid, Appointment appointment )
		{
			var removed = Patient( securityGuid ).Appointments.RemoveAll( a => a.Id == appointment.Id );
			return Status( removed > 0 ? StatusValue.StatusAccepted : StatusValue.StatusAppointIDnotFound );
		}

		public Prescription[] GetPrescriptions( string authGuid, string securityGuid )
		{
			return Patient( securityGuid ).Prescriptions.ToArray();
		}

		public Pharmacy[] GetPharmacies( string authGuid, string securityGuid )
		{
			Patient( securityGuid );
			return Pharmacies.ToArray();
		}

		/// <summary>
		/// Orders a renewable prescription at a known pharmacy; it is then pending approval.
		/// </summary>
		public void RequestPrescription( string authGuid, string securityGuid, string pharmacyId, Prescription prescription )
		{
			var stored = Patient( securityGuid ).Prescriptions.FirstOrDefault( p => p.Id == prescription.Id );
			if( stored == null || Pharmacies.All( p => p.Id != pharmacyId ) )
			{
				throw new ArgumentException( "Unknown prescription or pharmacy" );
			}
			if( stored.Pending || !stored.CanBePrescribed )
			{
				throw new InvalidOperationException( "The prescription cannot be ordered now" );
			}
			stored.Pending = true;
			stored.CanBePrescribed = false;
		}

		public ePortalStatus UpdateClientPasswordV2( string authGuid, string clinicId, string socialId, string currentPassword, string newPassword )
		{
			var patient = Patients.FirstOrDefault( p => p.ClinicId == clinicId && p.Info.SocialId == socialId );
			if( patient == null )
			{
				return Status( StatusValue.StatusClientUnknown );
			}
			if( patient.Info.Password != currentPassword || string.IsNullOrEmpty( newPassword ) )
			{
				return Status( StatusValue.StatusFailed );
			}
			patient.Info.Password = newPassword;
			return Status( StatusValue.StatusAccepted );
		}
	}
}
