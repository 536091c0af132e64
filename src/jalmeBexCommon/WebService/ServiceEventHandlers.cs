/*
 * Callback types for the service's event-based asynchronous calls. There are twenty-six, one per
 * operation, and each follows the (object sender, args) shape that the MethodCompleted events of
 * that pattern use. Three of them take plain AsyncCompletedEventArgs: AddConsultation,
 * MarkConsultationAsRead and RequestPrescription. Each of the others takes its own args type named
 * after its operation.
 */
using System.ComponentModel;

namespace jalmeBexCommon.WebService
{
    /// <summary>
    /// Single and batch appointment creation have separate delegates and separate args types, so a
    /// handler for one cannot be attached to the other.
    /// </summary>
    public delegate void AddAppointmentCompletedEventHandler(object sender, AddAppointmentCompletedEventArgs args);

    public delegate void AddAppointmentsCompletedEventHandler(object sender, AddAppointmentsCompletedEventArgs args);

    /// <summary>
    /// Plain AsyncCompletedEventArgs gives only Error, Cancelled and UserState, so a handler can
    /// only tell success from failure and has no result value to read.
    /// </summary>
    public delegate void AddConsultationCompletedEventHandler(object sender, AsyncCompletedEventArgs args);

    public delegate void DeleteAppointmentCompletedEventHandler(object sender, DeleteAppointmentCompletedEventArgs args);

    /// <summary>
    /// Handles completion of the login call, whose synchronous form LoginPerformer uses to get its
    /// session token.
    /// </summary>
    public delegate void GenerateSecurityGuidCompletedEventHandler(object sender, GenerateSecurityGuidCompletedEventArgs args);

    public delegate void GeocodeAddressCompletedEventHandler(object sender, GeocodeAddressCompletedEventArgs args);

    public delegate void GetAppointmentCompletedEventHandler(object sender, GetAppointmentCompletedEventArgs args);

    public delegate void GetAppointmentDatesCompletedEventHandler(object sender, GetAppointmentDatesCompletedEventArgs args);

    public delegate void GetAppointmentTypesCompletedEventHandler(object sender, GetAppointmentTypesCompletedEventArgs args);

    public delegate void GetAvailableAppointmentsCompletedEventHandler(object sender, GetAvailableAppointmentsCompletedEventArgs args);

    public delegate void GetClinicCompletedEventHandler(object sender, GetClinicCompletedEventArgs args);

    public delegate void GetClinicsByLocationCompletedEventHandler(object sender, GetClinicsByLocationCompletedEventArgs args);

    public delegate void GetClinicsByZipCodeCompletedEventHandler(object sender, GetClinicsByZipCodeCompletedEventArgs args);

    public delegate void GetClinicsCompletedEventHandler(object sender, GetClinicsCompletedEventArgs args);

    public delegate void GetConsultationsCompletedEventHandler(object sender, GetConsultationsCompletedEventArgs args);

    public delegate void GetDepartmentInfoCompletedEventHandler(object sender, GetDepartmentInfoCompletedEventArgs args);

    public delegate void GetEmployeeListCompletedEventHandler(object sender, GetEmployeeListCompletedEventArgs args);

    public delegate void GetPatientInfoCompletedEventHandler(object sender, GetPatientInfoCompletedEventArgs args);

    public delegate void GetPharmaciesCompletedEventHandler(object sender, GetPharmaciesCompletedEventArgs args);

    public delegate void GetPlannedAppointmentsCompletedEventHandler(object sender, GetPlannedAppointmentsCompletedEventArgs args);

    public delegate void GetPrescriptionsCompletedEventHandler(object sender, GetPrescriptionsCompletedEventArgs args);

    public delegate void GetUnreadConsultationCountCompletedEventHandler(object sender, GetUnreadConsultationCountCompletedEventArgs args);

    /// <summary>
    /// As with adding a consultation, the only outcome available here is the error or cancel state.
    /// </summary>
    public delegate void MarkConsultationAsReadCompletedEventHandler(object sender, AsyncCompletedEventArgs args);

    /// <summary>
    /// The prescription request completion has no typed result either, which matches the
    /// synchronous call in RequestPrescriptionPerformer, whose return value is not read.
    /// </summary>
    public delegate void RequestPrescriptionCompletedEventHandler(object sender, AsyncCompletedEventArgs args);

    /// <summary>
    /// Password update completion has its own args type, unlike the three plain ones above.
    /// </summary>
    public delegate void UpdateClientPasswordCompletedEventHandler(object sender, UpdateClientPasswordCompletedEventArgs args);

    public delegate void UpdatePatientInfoCompletedEventHandler(object sender, UpdatePatientInfoCompletedEventArgs args);
}
