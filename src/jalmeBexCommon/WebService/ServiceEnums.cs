using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace jalmeBexCommon.WebService
{
    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public enum AppointmentStatus
    {
        NotSet = 0,
        Requested = 1,
        Pending = 2,
        Accepted = 3,
        Denied = 4,
        CancelPending = 5,
        Cancelled = 6,
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public enum DayStatus
    {
        Open = 0,
        Closed = 1,
        FullyBooked = 2,
    }

    [Serializable]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    [XmlType(Namespace = "http://eportal.services.example/")]
    public enum FeatureType
    {
        Unknown = 0,
        Consultation = 1,
        Prescription = 2,
        Appointment = 3,
        AppointmentAutomaticApproved = 4,
        AppointmentManuelApproved = 5,
        AppointmentAllowCancel = 6,
        GroupSession = 7,
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [Flags]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public enum StatusValue
    {
        StatusAccepted = 1,
        StatusFailed = 2,
        StatusAcceptedforApprove = 4,
        StatusClientSocialIDmultipleRows = 8,
        StatusClientDepartmentClosed = 16,
        StatusSecuritySocialIDunknown = 32,
        StatusSecuritySocialIDnoAccess = 64,
        StatusConsultNoAccess = 128,
        StatusConsultMultipleQuestions = 256,
        StatusConsultIDnotFound = 512,
        StatusAppointNoAccess = 1024,
        StatusAppointIDnotFound = 2048,
        StatusPrescriptionNoAccess = 4096,
        StatusPrescriptionIDnotFound = 8192,
        StatusPrescriptionAlreadyOrdered = 16384,
        StatusClientUpdateNoAccess = 32768,
        StatusClientUnknown = 65536,
        StatusTimeSlotUnavailable = 131072,
    }
}
