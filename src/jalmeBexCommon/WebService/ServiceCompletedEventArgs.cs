using System;
using System.ComponentModel;

namespace jalmeBexCommon.WebService
{
    // The ...CompletedEventArgs classes carry the Results array of a finished ...Async call; Result
    // rethrows the call's error, if any, before handing out the return value.

    [DesignerCategory("code")]
    public class AddAppointmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ePortalStatus Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ePortalStatus)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class AddAppointmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal AddAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ePortalStatus Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ePortalStatus)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class DeleteAppointmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal DeleteAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ePortalStatus Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ePortalStatus)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GenerateSecurityGuidCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GenerateSecurityGuidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GeocodeAddressCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GeocodeAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public string[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((string[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetAppointmentCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Appointment[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Appointment[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetAppointmentDatesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAppointmentDatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AppointmentDate[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AppointmentDate[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetAppointmentTypesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAppointmentTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public AppointmentType[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((AppointmentType[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetAvailableAppointmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetAvailableAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Appointment[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Appointment[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetClinicCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetClinicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ClinicModel Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ClinicModel)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetClinicsByLocationCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetClinicsByLocationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ClinicModel[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ClinicModel[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetClinicsByZipCodeCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetClinicsByZipCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ClinicModel[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ClinicModel[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetClinicsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetClinicsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ClinicModel[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ClinicModel[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetConsultationsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetConsultationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Consultation[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Consultation[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetDepartmentInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetDepartmentInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public DepartmentInfo Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((DepartmentInfo)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetEmployeeListCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetEmployeeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ClinicEmployee[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ClinicEmployee[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetPatientInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetPatientInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public PatientInfo Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((PatientInfo)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetPharmaciesCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetPharmaciesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Pharmacy[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Pharmacy[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetPlannedAppointmentsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetPlannedAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Appointment[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Appointment[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetPrescriptionsCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetPrescriptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public Prescription[] Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((Prescription[])(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class GetUnreadConsultationCountCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal GetUnreadConsultationCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public int Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((int)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class UpdateClientPasswordCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdateClientPasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ePortalStatus Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ePortalStatus)(this.results[0]));
            }
        }
    }

    [DesignerCategory("code")]
    public class UpdatePatientInfoCompletedEventArgs : AsyncCompletedEventArgs
    {
        private readonly object[] results;

        internal UpdatePatientInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            this.results = results;
        }

        public ePortalStatus Result
        {
            get
            {
                this.RaiseExceptionIfNecessary();
                return ((ePortalStatus)(this.results[0]));
            }
        }
    }
}
