/*
 * Gives each web-service operation a typed completion argument. The generic base stores the raw
 * result array and exposes its first element as T, and each derived class only fixes T and
 * forwards its constructor. Code in this assembly, where the constructors are visible, builds one
 * from the call's results, error, cancel flag and user state. A handler can check Error or
 * Cancelled, or read Result, which throws first when the call failed or was cancelled. Nothing
 * here changes after construction.
 */
using System;
using System.ComponentModel;

namespace jalmeBexCommon.WebService
{
    // The ...CompletedEventArgs classes carry the Results array of a finished ...Async call; Result
    // rethrows the call's error, if any, before handing out the return value.

    [DesignerCategory("code")]
    public abstract class ServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        /// <summary>
        /// Kept exactly as it was handed in; only element 0 is ever read, so any further elements
        /// are ignored.
        /// </summary>
        private readonly object[] results;

        /// <summary>
        /// Internal, so only this assembly can create these arguments; exception, cancelled and
        /// userState go straight to AsyncCompletedEventArgs, which owns Error, Cancelled and
        /// UserState.
        /// </summary>
        internal ServiceCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(exception, cancelled, userState)
        {
            // The array is stored by reference, so later writes to it by its creator show through
            // Result.
            this.results = results;
        }

        public T Result
        {
            get
            {
                // Throws a TargetInvocationException wrapping Error when the call failed, or an
                // InvalidOperationException when it was cancelled, so results is never indexed for
                // a failed call and may then be null.
                this.RaiseExceptionIfNecessary();
                // A null or empty array throws here; with T as int, a null element cannot be
                // unboxed and throws NullReferenceException, while for reference types it simply
                // yields null.
                return ((T)(this.results[0]));
            }
        }
    }

    /// <summary>
    /// The add, delete and update classes all complete with an ePortalStatus; Result only casts
    /// element 0, so the handler must read the StatusValue inside it itself.
    /// </summary>
    public class AddAppointmentCompletedEventArgs : ServiceCompletedEventArgs<ePortalStatus>
    {
        internal AddAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class AddAppointmentsCompletedEventArgs : ServiceCompletedEventArgs<ePortalStatus>
    {
        internal AddAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class DeleteAppointmentCompletedEventArgs : ServiceCompletedEventArgs<ePortalStatus>
    {
        internal DeleteAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// A plain string result: a null element gives a null Result rather than an exception.
    /// </summary>
    public class GenerateSecurityGuidCompletedEventArgs : ServiceCompletedEventArgs<string>
    {
        internal GenerateSecurityGuidCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// Array results are passed through as the service sent them; Result may be null, so a handler
    /// must check before iterating.
    /// </summary>
    public class GeocodeAddressCompletedEventArgs : ServiceCompletedEventArgs<string[]>
    {
        internal GeocodeAddressCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// This class, GetAvailableAppointments and GetPlannedAppointments share Appointment[] as their
    /// result type but stay separate classes, one per operation.
    /// </summary>
    public class GetAppointmentCompletedEventArgs : ServiceCompletedEventArgs<Appointment[]>
    {
        internal GetAppointmentCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetAppointmentDatesCompletedEventArgs : ServiceCompletedEventArgs<AppointmentDate[]>
    {
        internal GetAppointmentDatesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetAppointmentTypesCompletedEventArgs : ServiceCompletedEventArgs<AppointmentType[]>
    {
        internal GetAppointmentTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetAvailableAppointmentsCompletedEventArgs : ServiceCompletedEventArgs<Appointment[]>
    {
        internal GetAvailableAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// A single ClinicModel, unlike the three clinic list operations below, which return
    /// ClinicModel[].
    /// </summary>
    public class GetClinicCompletedEventArgs : ServiceCompletedEventArgs<ClinicModel>
    {
        internal GetClinicCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetClinicsByLocationCompletedEventArgs : ServiceCompletedEventArgs<ClinicModel[]>
    {
        internal GetClinicsByLocationCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetClinicsByZipCodeCompletedEventArgs : ServiceCompletedEventArgs<ClinicModel[]>
    {
        internal GetClinicsByZipCodeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetClinicsCompletedEventArgs : ServiceCompletedEventArgs<ClinicModel[]>
    {
        internal GetClinicsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetConsultationsCompletedEventArgs : ServiceCompletedEventArgs<Consultation[]>
    {
        internal GetConsultationsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetDepartmentInfoCompletedEventArgs : ServiceCompletedEventArgs<DepartmentInfo>
    {
        internal GetDepartmentInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetEmployeeListCompletedEventArgs : ServiceCompletedEventArgs<ClinicEmployee[]>
    {
        internal GetEmployeeListCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// PatientInfo, like DepartmentInfo, is a single object read through the same cast.
    /// </summary>
    public class GetPatientInfoCompletedEventArgs : ServiceCompletedEventArgs<PatientInfo>
    {
        internal GetPatientInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetPharmaciesCompletedEventArgs : ServiceCompletedEventArgs<Pharmacy[]>
    {
        internal GetPharmaciesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetPlannedAppointmentsCompletedEventArgs : ServiceCompletedEventArgs<Appointment[]>
    {
        internal GetPlannedAppointmentsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class GetPrescriptionsCompletedEventArgs : ServiceCompletedEventArgs<Prescription[]>
    {
        internal GetPrescriptionsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    /// <summary>
    /// The only value-type result here: Result unboxes element 0 to int, so the array must hold a
    /// boxed int there.
    /// </summary>
    public class GetUnreadConsultationCountCompletedEventArgs : ServiceCompletedEventArgs<int>
    {
        internal GetUnreadConsultationCountCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class UpdateClientPasswordCompletedEventArgs : ServiceCompletedEventArgs<ePortalStatus>
    {
        internal UpdateClientPasswordCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }

    public class UpdatePatientInfoCompletedEventArgs : ServiceCompletedEventArgs<ePortalStatus>
    {
        internal UpdatePatientInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : base(results, exception, cancelled, userState) { }
    }
}
