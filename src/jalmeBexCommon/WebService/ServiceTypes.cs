using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace jalmeBexCommon.WebService
{
    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class ClinicModel
    {
        public string ClinicId { get; set; }
        public string Name { get; set; }
        public string Address { get; set; }
        public string ZipCode { get; set; }
        public string City { get; set; }
        public string PhoneNumber { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class DepartmentInfo
    {
        public bool IsClosed { get; set; }
        public int ConsultationQuestionMaxLength { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class PatientFeatures
    {
        public FeatureType[] AllowedFeatureTypes { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class PatientInfo
    {
        public string SocialId { get; set; }
        public string Name { get; set; }
        public string Password { get; set; }
        public string Email { get; set; }
        public string PhoneMobile { get; set; }
        public string PhonePrivate { get; set; }
        public string PhoneWork { get; set; }
        public PatientFeatures AllFeatures { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class ClinicEmployee
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class Consultation
    {
        public string Id { get; set; }
        public DateTime CreatedDate { get; set; }
        public string CreatedBy { get; set; }
        public ClinicEmployee Employee { get; set; }
        public string QuestionBody { get; set; }
        public string AnswerBody { get; set; }
        public bool IsReadByClient { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class Appointment
    {
        public string Id { get; set; }
        public DateTime StartTime { get; set; }
        public ClinicEmployee Employee { get; set; }
        public string Subject { get; set; }
        public AppointmentStatus Status { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class AppointmentDate
    {
        public DateTime Date { get; set; }
        public DayStatus Status { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class AppointmentType
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class Prescription
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string Notes { get; set; }
        public bool Pending { get; set; }
        public bool CanBePrescribed { get; set; }
        public DateTime NextPerscriptionDate { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class Pharmacy
    {
        public string Id { get; set; }
        public string Name { get; set; }
    }

    [Serializable]
    [XmlType(Namespace = "http://eportal.services.example/")]
    [GeneratedCode("System.Xml", "4.0.30319.1")]
    public class ePortalStatus
    {
        public StatusValue Result { get; set; }
    }
}
