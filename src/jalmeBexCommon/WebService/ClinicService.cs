/*
 * Client proxy that forwards calls over SOAP to a remote service. The remote operations deal with
 * clinics, patient details, consultations, appointments, prescriptions, pharmacies and client
 * passwords. Most operations can be reached three ways: a blocking method built on Invoke, a
 * Begin/End pair built on BeginInvoke and EndInvoke, and an event-based method built on
 * InvokeAsync that later raises a Completed event. Every form passes the operation name as a
 * string. The base class matches that string to the synchronous method carrying the
 * SoapDocumentMethod attribute, and that method's parameter list defines the message sent. For the
 * event-based path, a lazily created SendOrPostCallback field per operation links InvokeAsync to a
 * private handler, which repackages the raw outcome and raises the public event.
 */
namespace jalmeBexCommon.WebService
{
    using System.Diagnostics;
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;

    /// <summary>
    /// DebuggerStepThrough makes the debugger step over these members instead of into them.
    /// DesignerCategory("code") keeps the IDE from opening this class in a designer. The binding
    /// attribute's Name and Namespace name the WSDL binding that every operation below belongs to,
    /// so the Namespace has to match the one the service declares, or requests are built in a
    /// namespace the service will not recognise.
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ClinicServiceSoap", Namespace="http://webservices.app.dk.valvivex.com/")]
    public class ClinicService : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Delegate that InvokeAsync calls back when a GetClinicsByLocationAsync request ends. It
        /// stays null until the first such call, is then created once and reused for the life of
        /// the proxy. Each other OperationCompleted field below follows the same rule for its own
        /// operation.
        /// </summary>
        private System.Threading.SendOrPostCallback GetClinicsByLocationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeocodeAddressOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicsByZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetClinicOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDepartmentInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GenerateSecurityGuidOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPatientInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePatientInfoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetConsultationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUnreadConsultationCountOperationCompleted;
        
        /// <summary>
        /// Like the other callback fields, but its handler raises an event with no result payload,
        /// because the remote operation returns nothing. The AddConsultation and
        /// RequestPrescription fields behave the same way.
        /// </summary>
        private System.Threading.SendOrPostCallback MarkConsultationAsReadOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddConsultationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPlannedAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAvailableAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAppointmentsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentDatesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmployeeListOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteAppointmentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPrescriptionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback RequestPrescriptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPharmaciesOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateClientPasswordOperationCompleted;
        
        /// <summary>
        /// Parameterless constructor binds the proxy to a fixed default endpoint. Credentials,
        /// timeout and the other inherited settings keep the base class defaults until the caller
        /// changes them.
        /// </summary>
        public ClinicService() {
            // Every call made through this instance goes to this endpoint unless Url is reassigned
            // before the call.
            this.Url = "https://appws.booking-portal.example/AppWs/ClinicService.asmx";
        }

        /// <summary>
        /// Lets the same proxy talk to another host that serves the same binding. The value is
        /// stored through the inherited Url property, so it takes effect for every later call.
        /// </summary>
        public ClinicService(string url) {
            this.Url = url;
        }
        
        /// <summary>
        /// Raised once per GetClinicsByLocationAsync call when a reply, an error or a cancellation
        /// arrives. It is posted through the synchronization context captured when the call
        /// started, so in a UI application the handlers run on the UI thread.
        /// </summary>
        public event GetClinicsByLocationCompletedEventHandler GetClinicsByLocationCompleted;
        
        public event GeocodeAddressCompletedEventHandler GeocodeAddressCompleted;
        
        public event GetClinicsByZipCodeCompletedEventHandler GetClinicsByZipCodeCompleted;
        
        public event GetClinicsCompletedEventHandler GetClinicsCompleted;
        
        public event GetClinicCompletedEventHandler GetClinicCompleted;
        
        public event GetDepartmentInfoCompletedEventHandler GetDepartmentInfoCompleted;
        
        public event GenerateSecurityGuidCompletedEventHandler GenerateSecurityGuidCompleted;
        
        public event GetPatientInfoCompletedEventHandler GetPatientInfoCompleted;
        
        public event UpdatePatientInfoCompletedEventHandler UpdatePatientInfoCompleted;
        
        public event GetConsultationsCompletedEventHandler GetConsultationsCompleted;
        
        public event GetUnreadConsultationCountCompletedEventHandler GetUnreadConsultationCountCompleted;
        
        /// <summary>
        /// Handlers for this event receive a plain AsyncCompletedEventArgs, as do
        /// AddConsultationCompleted and RequestPrescriptionCompleted, because those operations have
        /// no return value to carry.
        /// </summary>
        public event MarkConsultationAsReadCompletedEventHandler MarkConsultationAsReadCompleted;
        
        public event AddConsultationCompletedEventHandler AddConsultationCompleted;
        
        public event GetPlannedAppointmentsCompletedEventHandler GetPlannedAppointmentsCompleted;
        
        public event GetAvailableAppointmentsCompletedEventHandler GetAvailableAppointmentsCompleted;
        
        public event AddAppointmentsCompletedEventHandler AddAppointmentsCompleted;
        
        public event GetAppointmentDatesCompletedEventHandler GetAppointmentDatesCompleted;
        
        public event GetEmployeeListCompletedEventHandler GetEmployeeListCompleted;
        
        public event GetAppointmentTypesCompletedEventHandler GetAppointmentTypesCompleted;
        
        public event GetAppointmentCompletedEventHandler GetAppointmentCompleted;
        
        public event AddAppointmentCompletedEventHandler AddAppointmentCompleted;
        
        public event DeleteAppointmentCompletedEventHandler DeleteAppointmentCompleted;
        
        public event GetPrescriptionsCompletedEventHandler GetPrescriptionsCompleted;
        
        public event RequestPrescriptionCompletedEventHandler RequestPrescriptionCompleted;
        
        public event GetPharmaciesCompletedEventHandler GetPharmaciesCompleted;
        
        /// <summary>
        /// Reports completion of UpdateClientPasswordAsync, carrying the status value from the
        /// reply in its Results.
        /// </summary>
        public event UpdateClientPasswordCompletedEventHandler UpdateClientPasswordCompleted;
        
        /// <summary>
        /// The first argument is the SOAPAction header value. With literal use and wrapped style,
        /// the request body is one element named GetClinicsByLocation, holding one child element
        /// per parameter and named after the C# parameter. Renaming a parameter therefore changes
        /// the message the service receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetClinicsByLocation", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicModel[] GetClinicsByLocation(string authGuid, double lat, double lng) {
            // Invoke serializes the three arguments in this order into the wrapped request, sends
            // it and blocks until the reply is read. A SOAP fault from the service comes back as
            // an exception, not as a return value. For example, ("g", 55.7, 12.6) is sent as
            // authGuid g, lat 55.7 and lng 12.6, with the two coordinates written as xs:double
            // text.
            object[] results = this.Invoke("GetClinicsByLocation", new object[] {
                        authGuid,
                        lat,
                        lng});
            // results holds the decoded reply values, with the return value at index 0. If the
            // reply carries no array element, the cast yields null, so callers should allow for
            // null as well as an empty array.
            return ((ClinicModel[])(results[0]));
        }
        
        /// <summary>
        /// Starts the same request without blocking. callback runs when the request completes, and
        /// asyncState comes back through the returned IAsyncResult.AsyncState. The caller must pass
        /// that IAsyncResult to EndGetClinicsByLocation to obtain the clinics or the error.
        /// </summary>
        public System.IAsyncResult BeginGetClinicsByLocation(string authGuid, double lat, double lng, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClinicsByLocation", new object[] {
                        authGuid,
                        lat,
                        lng}, callback, asyncState);
        }
        
        /// <summary>
        /// Blocks until the request begun by BeginGetClinicsByLocation finishes, then unpacks index
        /// 0 as the synchronous form does. A failure during the call is rethrown here, not in
        /// Begin.
        /// </summary>
        public ClinicModel[] EndGetClinicsByLocation(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClinicModel[])(results[0]));
        }
        
        /// <summary>
        /// Convenience overload. With a null userState, a handler cannot tell this call apart from
        /// other calls started the same way.
        /// </summary>
        public void GetClinicsByLocationAsync(string authGuid, double lat, double lng) {
            this.GetClinicsByLocationAsync(authGuid, lat, lng, null);
        }
        
        /// <summary>
        /// Returns at once. The outcome is delivered only through the GetClinicsByLocationCompleted
        /// event, never as a return value or a thrown exception.
        /// </summary>
        public void GetClinicsByLocationAsync(string authGuid, double lat, double lng, object userState) {
            // Creates the bridging delegate on first use. Later calls reuse it, since the handler
            // it wraps does not depend on any single call.
            if ((this.GetClinicsByLocationOperationCompleted == null)) {
                this.GetClinicsByLocationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicsByLocationCompleted);
            }
            // userState is passed to InvokeAsync and comes back unchanged in the event's
            // UserState. That is how a caller with overlapping searches matches each reply to its
            // request.
            this.InvokeAsync("GetClinicsByLocation", new object[] {
                        authGuid,
                        lat,
                        lng}, this.GetClinicsByLocationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs once InvokeAsync finishes, on the captured synchronization context. arg is the
        /// InvokeCompletedEventArgs built by the base class.
        /// </summary>
        private void OnGetClinicsByLocationCompleted(object arg) {
            // With no subscriber the outcome is dropped, including any error. A caller that starts
            // the async form without handling the event never learns whether the call failed.
            if ((this.GetClinicsByLocationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The raw Results array is passed along untouched, together with Error, Cancelled
                // and UserState. The sender is this proxy.
                this.GetClinicsByLocationCompleted(this, new GetClinicsByLocationCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Unlike most operations here, the first parameter is named authId. Because wrapped
        /// literal style turns parameter names into element names, the request carries an authId
        /// element rather than authGuid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GeocodeAddress", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string[] GeocodeAddress(string authId, string address) {
            // Sends authId and then address, and waits for the reply. A fault in the reply
            // surfaces as an exception.
            object[] results = this.Invoke("GeocodeAddress", new object[] {
                        authId,
                        address});
            // The return value is a string array taken from index 0. This proxy gives no meaning
            // to its entries or their count.
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start of the same call. The returned IAsyncResult must later go to
        /// EndGeocodeAddress.
        /// </summary>
        public System.IAsyncResult BeginGeocodeAddress(string authId, string address, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GeocodeAddress", new object[] {
                        authId,
                        address}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the call to finish and returns its string array. Errors from the call are
        /// thrown here.
        /// </summary>
        public string[] EndGeocodeAddress(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState, which is fine when only one geocode request is in flight
        /// at a time.
        /// </summary>
        public void GeocodeAddressAsync(string authId, string address) {
            this.GeocodeAddressAsync(authId, address, null);
        }
        
        public void GeocodeAddressAsync(string authId, string address, object userState) {
            // Same lazy, create-once rule as every other callback field.
            if ((this.GeocodeAddressOperationCompleted == null)) {
                this.GeocodeAddressOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeocodeAddressCompleted);
            }
            // The argument array follows the signature order, authId then address. Because both
            // values are strings, swapping them would still compile.
            this.InvokeAsync("GeocodeAddress", new object[] {
                        authId,
                        address}, this.GeocodeAddressOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured by GeocodeAddressAsync.
        /// </summary>
        private void OnGeocodeAddressCompleted(object arg) {
            if ((this.GeocodeAddressCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the untyped outcome in GeocodeAddressCompletedEventArgs and raises the
                // event with this proxy as sender.
                this.GeocodeAddressCompleted(this, new GeocodeAddressCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// queryZipCode is sent as a string, so leading zeros or spaces reach the service exactly
        /// as passed.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetClinicsByZipCode", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicModel[] GetClinicsByZipCode(string authGuid, string queryZipCode) {
            // Blocking call with authGuid and queryZipCode in signature order.
            object[] results = this.Invoke("GetClinicsByZipCode", new object[] {
                        authGuid,
                        queryZipCode});
            // Clinics come from index 0, with the same null-or-empty caveat as the location
            // search.
            return ((ClinicModel[])(results[0]));
        }
        
        /// <summary>
        /// Starts the zip-code search without blocking. callback and asyncState behave as in the
        /// other Begin methods.
        /// </summary>
        public System.IAsyncResult BeginGetClinicsByZipCode(string authGuid, string queryZipCode, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClinicsByZipCode", new object[] {
                        authGuid,
                        queryZipCode}, callback, asyncState);
        }
        
        /// <summary>
        /// Must receive the IAsyncResult from BeginGetClinicsByZipCode. Passing one from another
        /// operation's Begin call would not match this operation.
        /// </summary>
        public ClinicModel[] EndGetClinicsByZipCode(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClinicModel[])(results[0]));
        }
        
        public void GetClinicsByZipCodeAsync(string authGuid, string queryZipCode) {
            this.GetClinicsByZipCodeAsync(authGuid, queryZipCode, null);
        }
        
        public void GetClinicsByZipCodeAsync(string authGuid, string queryZipCode, object userState) {
            // Builds the callback only on the first async zip-code search made by this instance.
            if ((this.GetClinicsByZipCodeOperationCompleted == null)) {
                this.GetClinicsByZipCodeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicsByZipCodeCompleted);
            }
            // Hands the arguments and userState to InvokeAsync, which returns before any network
            // work completes.
            this.InvokeAsync("GetClinicsByZipCode", new object[] {
                        authGuid,
                        queryZipCode}, this.GetClinicsByZipCodeOperationCompleted, userState);
        }
        
        /// <summary>
        /// A null check is needed before raising, because raising an event with no subscribers
        /// would throw.
        /// </summary>
        private void OnGetClinicsByZipCodeCompleted(object arg) {
            if ((this.GetClinicsByZipCodeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The outcome, including any exception the call produced, travels inside the event
                // args rather than being thrown.
                this.GetClinicsByZipCodeCompleted(this, new GetClinicsByZipCodeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes four string criteria. A null string and an empty string produce different XML (an
        /// omitted element and an empty one), so the two are not interchangeable as "no filter".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetClinics", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicModel[] GetClinics(string authGuid, string name, string address, string city) {
            // Invoke pairs values with parameters by position, so this array must stay in the
            // order authGuid, name, address, city.
            object[] results = this.Invoke("GetClinics", new object[] {
                        authGuid,
                        name,
                        address,
                        city});
            // Index 0 is the clinic array for the combined name, address and city query.
            return ((ClinicModel[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the four-criteria search.
        /// </summary>
        public System.IAsyncResult BeginGetClinics(string authGuid, string name, string address, string city, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClinics", new object[] {
                        authGuid,
                        name,
                        address,
                        city}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the search and rethrows any failure from the request.
        /// </summary>
        public ClinicModel[] EndGetClinics(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClinicModel[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void GetClinicsAsync(string authGuid, string name, string address, string city) {
            this.GetClinicsAsync(authGuid, name, address, city, null);
        }
        
        public void GetClinicsAsync(string authGuid, string name, string address, string city, object userState) {
            // Lazily creates the callback, so clinic searches share one delegate per proxy.
            if ((this.GetClinicsOperationCompleted == null)) {
                this.GetClinicsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicsCompleted);
            }
            // The same four values, in the same order, as in the blocking form.
            this.InvokeAsync("GetClinics", new object[] {
                        authGuid,
                        name,
                        address,
                        city}, this.GetClinicsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the captured context when the search ends.
        /// </summary>
        private void OnGetClinicsCompleted(object arg) {
            if ((this.GetClinicsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetClinicsCompleted only after the null check above has confirmed a
                // subscriber exists.
                this.GetClinicsCompleted(this, new GetClinicsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one ClinicModel rather than an array, selected by clinicId.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetClinic", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicModel GetClinic(string authGuid, string clinicId) {
            // Sends authGuid and clinicId, and blocks for the reply.
            object[] results = this.Invoke("GetClinic", new object[] {
                        authGuid,
                        clinicId});
            // A single object is cast from index 0. If the reply carries no element, the result is
            // null rather than an exception.
            return ((ClinicModel)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous start for the single-clinic lookup.
        /// </summary>
        public System.IAsyncResult BeginGetClinic(string authGuid, string clinicId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetClinic", new object[] {
                        authGuid,
                        clinicId}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the one clinic or null, and rethrows any call failure.
        /// </summary>
        public ClinicModel EndGetClinic(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClinicModel)(results[0]));
        }
        
        /// <summary>
        /// Overload without userState.
        /// </summary>
        public void GetClinicAsync(string authGuid, string clinicId) {
            this.GetClinicAsync(authGuid, clinicId, null);
        }
        
        public void GetClinicAsync(string authGuid, string clinicId, object userState) {
            // Standard lazy creation of the callback delegate.
            if ((this.GetClinicOperationCompleted == null)) {
                this.GetClinicOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetClinicCompleted);
            }
            // clinicId is passed through unchanged as text.
            this.InvokeAsync("GetClinic", new object[] {
                        authGuid,
                        clinicId}, this.GetClinicOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridge from InvokeAsync completion to the public event.
        /// </summary>
        private void OnGetClinicCompleted(object arg) {
            if ((this.GetClinicCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results are passed raw to GetClinicCompletedEventArgs along with the error and
                // cancellation flags.
                this.GetClinicCompleted(this, new GetClinicCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes the same inputs as GetClinic but is a separate remote operation returning a
        /// DepartmentInfo.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetDepartmentInfo", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public DepartmentInfo GetDepartmentInfo(string authGuid, string clinicId) {
            // Both arguments are strings, so the compiler cannot catch a swap of authGuid and
            // clinicId in this array.
            object[] results = this.Invoke("GetDepartmentInfo", new object[] {
                        authGuid,
                        clinicId});
            // Casts index 0 to DepartmentInfo. A missing element in the reply gives null.
            return ((DepartmentInfo)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking start. End must be called to observe errors.
        /// </summary>
        public System.IAsyncResult BeginGetDepartmentInfo(string authGuid, string clinicId, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetDepartmentInfo", new object[] {
                        authGuid,
                        clinicId}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for the result and returns it typed as DepartmentInfo.
        /// </summary>
        public DepartmentInfo EndGetDepartmentInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((DepartmentInfo)(results[0]));
        }
        
        /// <summary>
        /// Delegates with a null userState.
        /// </summary>
        public void GetDepartmentInfoAsync(string authGuid, string clinicId) {
            this.GetDepartmentInfoAsync(authGuid, clinicId, null);
        }
        
        public void GetDepartmentInfoAsync(string authGuid, string clinicId, object userState) {
            // Creates the completion delegate only once per proxy.
            if ((this.GetDepartmentInfoOperationCompleted == null)) {
                this.GetDepartmentInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetDepartmentInfoCompleted);
            }
            // Starts the request. The outcome is reported only via GetDepartmentInfoCompleted.
            this.InvokeAsync("GetDepartmentInfo", new object[] {
                        authGuid,
                        clinicId}, this.GetDepartmentInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context captured at InvokeAsync.
        /// </summary>
        private void OnGetDepartmentInfoCompleted(object arg) {
            if ((this.GetDepartmentInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome and raises the event with this proxy as sender.
                this.GetDepartmentInfoCompleted(this, new GetDepartmentInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends userName and password as plain element text in the SOAP body. Any protection in
        /// transit comes from the transport that Url names.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GenerateSecurityGuid", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GenerateSecurityGuid(string authGuid, string clinicId, string userName, string password) {
            // Order matters: authGuid, clinicId, userName, password. All four are strings, so a
            // reordering still compiles and would send the values under the wrong element names.
            object[] results = this.Invoke("GenerateSecurityGuid", new object[] {
                        authGuid,
                        clinicId,
                        userName,
                        password});
            // The reply is a single string taken from index 0. It may be null if the reply carries
            // no element.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Asynchronous form. The credentials are captured in the argument array at call time.
        /// </summary>
        public System.IAsyncResult BeginGenerateSecurityGuid(string authGuid, string clinicId, string userName, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GenerateSecurityGuid", new object[] {
                        authGuid,
                        clinicId,
                        userName,
                        password}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string from the reply or rethrows the failure.
        /// </summary>
        public string EndGenerateSecurityGuid(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void GenerateSecurityGuidAsync(string authGuid, string clinicId, string userName, string password) {
            this.GenerateSecurityGuidAsync(authGuid, clinicId, userName, password, null);
        }
        
        public void GenerateSecurityGuidAsync(string authGuid, string clinicId, string userName, string password, object userState) {
            // Lazy creation, as for every other callback field.
            if ((this.GenerateSecurityGuidOperationCompleted == null)) {
                this.GenerateSecurityGuidOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGenerateSecurityGuidCompleted);
            }
            // Sends the four strings in the same order as the blocking call.
            this.InvokeAsync("GenerateSecurityGuid", new object[] {
                        authGuid,
                        clinicId,
                        userName,
                        password}, this.GenerateSecurityGuidOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async form.
        /// </summary>
        private void OnGenerateSecurityGuidCompleted(object arg) {
            if ((this.GenerateSecurityGuidCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The string result stays inside the raw Results array passed to the event args.
                this.GenerateSecurityGuidCompleted(this, new GenerateSecurityGuidCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes authGuid and securityGuid, the pair that most operations from here on accept as
        /// their first two parameters.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetPatientInfo", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PatientInfo GetPatientInfo(string authGuid, string securityGuid) {
            // Blocking request for the patient record.
            object[] results = this.Invoke("GetPatientInfo", new object[] {
                        authGuid,
                        securityGuid});
            // Casts index 0 to PatientInfo. A reply without that element yields null.
            return ((PatientInfo)(results[0]));
        }
        
        /// <summary>
        /// Begins the patient lookup without blocking.
        /// </summary>
        public System.IAsyncResult BeginGetPatientInfo(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPatientInfo", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the lookup. Errors from the call are rethrown here.
        /// </summary>
        public PatientInfo EndGetPatientInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((PatientInfo)(results[0]));
        }
        
        /// <summary>
        /// Short overload with a null userState.
        /// </summary>
        public void GetPatientInfoAsync(string authGuid, string securityGuid) {
            this.GetPatientInfoAsync(authGuid, securityGuid, null);
        }
        
        public void GetPatientInfoAsync(string authGuid, string securityGuid, object userState) {
            // Creates the completion delegate on the first async lookup.
            if ((this.GetPatientInfoOperationCompleted == null)) {
                this.GetPatientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPatientInfoCompleted);
            }
            // userState is returned in the event so overlapping lookups can be matched to their
            // replies.
            this.InvokeAsync("GetPatientInfo", new object[] {
                        authGuid,
                        securityGuid}, this.GetPatientInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Reached when InvokeAsync reports the lookup finished.
        /// </summary>
        private void OnGetPatientInfoCompleted(object arg) {
            if ((this.GetPatientInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the public event with the raw results and status flags.
                this.GetPatientInfoCompleted(this, new GetPatientInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends a whole PatientInfo object, which XmlSerializer writes from its public fields and
        /// properties, and returns an ePortalStatus taken from the reply.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/UpdatePatientInfo", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus UpdatePatientInfo(string authGuid, string securityGuid, PatientInfo patientInfo) {
            // patientInfo is serialized as the third child element of the request, after the two
            // string parameters.
            object[] results = this.Invoke("UpdatePatientInfo", new object[] {
                        authGuid,
                        securityGuid,
                        patientInfo});
            // The outcome of the update is read from this status value. Only a fault or transport
            // error becomes an exception.
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking update. The patientInfo object is serialized during the call, so changing
        /// it before the request is sent could affect what goes out.
        /// </summary>
        public System.IAsyncResult BeginUpdatePatientInfo(string authGuid, string securityGuid, PatientInfo patientInfo, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdatePatientInfo", new object[] {
                        authGuid,
                        securityGuid,
                        patientInfo}, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the status from the reply once the update finishes.
        /// </summary>
        public ePortalStatus EndUpdatePatientInfo(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void UpdatePatientInfoAsync(string authGuid, string securityGuid, PatientInfo patientInfo) {
            this.UpdatePatientInfoAsync(authGuid, securityGuid, patientInfo, null);
        }
        
        public void UpdatePatientInfoAsync(string authGuid, string securityGuid, PatientInfo patientInfo, object userState) {
            // Lazy one-time creation of the update callback.
            if ((this.UpdatePatientInfoOperationCompleted == null)) {
                this.UpdatePatientInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdatePatientInfoCompleted);
            }
            // Arguments in signature order, with the PatientInfo last.
            this.InvokeAsync("UpdatePatientInfo", new object[] {
                        authGuid,
                        securityGuid,
                        patientInfo}, this.UpdatePatientInfoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async update.
        /// </summary>
        private void OnUpdatePatientInfoCompleted(object arg) {
            if ((this.UpdatePatientInfoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status value stays inside Results for UpdatePatientInfoCompletedEventArgs to
                // expose.
                this.UpdatePatientInfoCompleted(this, new UpdatePatientInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// onlyUnread is sent as an xs:boolean element. No filtering is applied in this proxy;
        /// whatever the reply holds is returned.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetConsultations", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Consultation[] GetConsultations(string authGuid, string securityGuid, bool onlyUnread) {
            // Three arguments, with the bool boxed into the object array.
            object[] results = this.Invoke("GetConsultations", new object[] {
                        authGuid,
                        securityGuid,
                        onlyUnread});
            // Index 0 holds the consultation array, or null when the reply carries no element.
            return ((Consultation[])(results[0]));
        }
        
        /// <summary>
        /// Begins the consultation query asynchronously.
        /// </summary>
        public System.IAsyncResult BeginGetConsultations(string authGuid, string securityGuid, bool onlyUnread, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetConsultations", new object[] {
                        authGuid,
                        securityGuid,
                        onlyUnread}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the query and returns the typed array.
        /// </summary>
        public Consultation[] EndGetConsultations(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Consultation[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetConsultationsAsync(string authGuid, string securityGuid, bool onlyUnread) {
            this.GetConsultationsAsync(authGuid, securityGuid, onlyUnread, null);
        }
        
        public void GetConsultationsAsync(string authGuid, string securityGuid, bool onlyUnread, object userState) {
            // Creates the callback the first time the async query is used.
            if ((this.GetConsultationsOperationCompleted == null)) {
                this.GetConsultationsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetConsultationsCompleted);
            }
            // Passes onlyUnread through as given, so the async and blocking forms send the same
            // message.
            this.InvokeAsync("GetConsultations", new object[] {
                        authGuid,
                        securityGuid,
                        onlyUnread}, this.GetConsultationsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when the asynchronous consultation query completes.
        /// </summary>
        private void OnGetConsultationsCompleted(object arg) {
            if ((this.GetConsultationsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises GetConsultationsCompleted with the raw outcome.
                this.GetConsultationsCompleted(this, new GetConsultationsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns a count as int rather than an object, which affects how the result is unpacked.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetUnreadConsultationCount", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public int GetUnreadConsultationCount(string authGuid, string securityGuid) {
            // Blocking call with the two identifying strings.
            object[] results = this.Invoke("GetUnreadConsultationCount", new object[] {
                        authGuid,
                        securityGuid});
            // The cast unboxes index 0. Unlike the array results this value cannot be null, so
            // unboxing would throw if index 0 were empty.
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form of the unread count.
        /// </summary>
        public System.IAsyncResult BeginGetUnreadConsultationCount(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetUnreadConsultationCount", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Same unboxing as the blocking form, applied once the call completes.
        /// </summary>
        public int EndGetUnreadConsultationCount(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((int)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetUnreadConsultationCountAsync(string authGuid, string securityGuid) {
            this.GetUnreadConsultationCountAsync(authGuid, securityGuid, null);
        }
        
        public void GetUnreadConsultationCountAsync(string authGuid, string securityGuid, object userState) {
            // Lazy creation of the count callback.
            if ((this.GetUnreadConsultationCountOperationCompleted == null)) {
                this.GetUnreadConsultationCountOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetUnreadConsultationCountCompleted);
            }
            // Starts the count request on the event-based path.
            this.InvokeAsync("GetUnreadConsultationCount", new object[] {
                        authGuid,
                        securityGuid}, this.GetUnreadConsultationCountOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the async count.
        /// </summary>
        private void OnGetUnreadConsultationCountCompleted(object arg) {
            if ((this.GetUnreadConsultationCountCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The boxed count travels in Results to the event args.
                this.GetUnreadConsultationCountCompleted(this, new GetUnreadConsultationCountCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation: the reply has no return element. Success is signalled only by the
        /// absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/MarkConsultationAsRead", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void MarkConsultationAsRead(string authGuid, string securityGuid, Consultation consultation) {
            // The array returned by Invoke is ignored, because there is no value to read from it.
            this.Invoke("MarkConsultationAsRead", new object[] {
                        authGuid,
                        securityGuid,
                        consultation});
        }
        
        /// <summary>
        /// Non-blocking form. The Consultation object is serialized as the third element.
        /// </summary>
        public System.IAsyncResult BeginMarkConsultationAsRead(string authGuid, string securityGuid, Consultation consultation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("MarkConsultationAsRead", new object[] {
                        authGuid,
                        securityGuid,
                        consultation}, callback, asyncState);
        }
        
        /// <summary>
        /// Still needed after Begin: it waits for completion and rethrows any failure, even though
        /// nothing is returned.
        /// </summary>
        public void EndMarkConsultationAsRead(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void MarkConsultationAsReadAsync(string authGuid, string securityGuid, Consultation consultation) {
            this.MarkConsultationAsReadAsync(authGuid, securityGuid, consultation, null);
        }
        
        public void MarkConsultationAsReadAsync(string authGuid, string securityGuid, Consultation consultation, object userState) {
            // Creates the callback on first use.
            if ((this.MarkConsultationAsReadOperationCompleted == null)) {
                this.MarkConsultationAsReadOperationCompleted = new System.Threading.SendOrPostCallback(this.OnMarkConsultationAsReadCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("MarkConsultationAsRead", new object[] {
                        authGuid,
                        securityGuid,
                        consultation}, this.MarkConsultationAsReadOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a call with no result value.
        /// </summary>
        private void OnMarkConsultationAsReadCompleted(object arg) {
            if ((this.MarkConsultationAsReadCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // No Results are passed because the reply carries none. Handlers judge the outcome
                // from Error and Cancelled.
                this.MarkConsultationAsReadCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another void operation with the same parameter shape as MarkConsultationAsRead. The two
        /// differ only in the SOAPAction and the request element name.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/AddConsultation", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void AddConsultation(string authGuid, string securityGuid, Consultation consultation) {
            // The operation name string here must match this method's own name, or the call would
            // be sent as the other consultation operation.
            this.Invoke("AddConsultation", new object[] {
                        authGuid,
                        securityGuid,
                        consultation});
        }
        
        /// <summary>
        /// Non-blocking form of adding a consultation.
        /// </summary>
        public System.IAsyncResult BeginAddConsultation(string authGuid, string securityGuid, Consultation consultation, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddConsultation", new object[] {
                        authGuid,
                        securityGuid,
                        consultation}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and surfaces any error, with no value returned.
        /// </summary>
        public void EndAddConsultation(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AddConsultationAsync(string authGuid, string securityGuid, Consultation consultation) {
            this.AddConsultationAsync(authGuid, securityGuid, consultation, null);
        }
        
        public void AddConsultationAsync(string authGuid, string securityGuid, Consultation consultation, object userState) {
            // Lazy callback creation.
            if ((this.AddConsultationOperationCompleted == null)) {
                this.AddConsultationOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddConsultationCompleted);
            }
            // Sends the consultation on the event-based path.
            this.InvokeAsync("AddConsultation", new object[] {
                        authGuid,
                        securityGuid,
                        consultation}, this.AddConsultationOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for adding a consultation.
        /// </summary>
        private void OnAddConsultationCompleted(object arg) {
            if ((this.AddConsultationCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with only error, cancellation and user state, matching the void
                // reply.
                this.AddConsultationCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the appointments already booked, as an array from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetPlannedAppointments", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Appointment[] GetPlannedAppointments(string authGuid, string securityGuid) {
            // Blocking call with the identifying pair.
            object[] results = this.Invoke("GetPlannedAppointments", new object[] {
                        authGuid,
                        securityGuid});
            // A null result is possible if the reply has no element.
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetPlannedAppointments(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPlannedAppointments", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts the array.
        /// </summary>
        public Appointment[] EndGetPlannedAppointments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetPlannedAppointmentsAsync(string authGuid, string securityGuid) {
            this.GetPlannedAppointmentsAsync(authGuid, securityGuid, null);
        }
        
        public void GetPlannedAppointmentsAsync(string authGuid, string securityGuid, object userState) {
            // Creates the callback once.
            if ((this.GetPlannedAppointmentsOperationCompleted == null)) {
                this.GetPlannedAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPlannedAppointmentsCompleted);
            }
            // Starts the request on the event-based path.
            this.InvokeAsync("GetPlannedAppointments", new object[] {
                        authGuid,
                        securityGuid}, this.GetPlannedAppointmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetPlannedAppointmentsCompleted(object arg) {
            if ((this.GetPlannedAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.GetPlannedAppointmentsCompleted(this, new GetPlannedAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// date is a DateTime sent as xs:dateTime, so its time of day and Kind go on the wire along
        /// with the day. employeeId and appointmentType are plain strings.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetAvailableAppointments", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Appointment[] GetAvailableAppointments(string authGuid, string securityGuid, System.DateTime date, string employeeId, string appointmentType) {
            // Five values in signature order. The DateTime is boxed into the array like every
            // other argument.
            object[] results = this.Invoke("GetAvailableAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        date,
                        employeeId,
                        appointmentType});
            // Returns the free slots as an Appointment array from index 0.
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking slot query with the same five inputs.
        /// </summary>
        public System.IAsyncResult BeginGetAvailableAppointments(string authGuid, string securityGuid, System.DateTime date, string employeeId, string appointmentType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAvailableAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        date,
                        employeeId,
                        appointmentType}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for and returns the slots.
        /// </summary>
        public Appointment[] EndGetAvailableAppointments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAvailableAppointmentsAsync(string authGuid, string securityGuid, System.DateTime date, string employeeId, string appointmentType) {
            this.GetAvailableAppointmentsAsync(authGuid, securityGuid, date, employeeId, appointmentType, null);
        }
        
        public void GetAvailableAppointmentsAsync(string authGuid, string securityGuid, System.DateTime date, string employeeId, string appointmentType, object userState) {
            // Lazy callback creation for slot queries.
            if ((this.GetAvailableAppointmentsOperationCompleted == null)) {
                this.GetAvailableAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAvailableAppointmentsCompleted);
            }
            // Same argument order as the blocking call.
            this.InvokeAsync("GetAvailableAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        date,
                        employeeId,
                        appointmentType}, this.GetAvailableAppointmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the slot query.
        /// </summary>
        private void OnGetAvailableAppointmentsCompleted(object arg) {
            if ((this.GetAvailableAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw outcome.
                this.GetAvailableAppointmentsCompleted(this, new GetAvailableAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes one Appointment even though the operation name is plural. The SOAPAction and
        /// Invoke name must stay exactly AddAppointments, distinct from AddAppointment further
        /// down, or the call is sent as the other operation.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/AddAppointments", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus AddAppointments(string authGuid, string securityGuid, Appointment appointment) {
            // Sends the appointment as the third element of the request.
            object[] results = this.Invoke("AddAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        appointment});
            // Returns the status from the reply at index 0.
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginAddAppointments(string authGuid, string securityGuid, Appointment appointment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns its status.
        /// </summary>
        public ePortalStatus EndAddAppointments(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AddAppointmentsAsync(string authGuid, string securityGuid, Appointment appointment) {
            this.AddAppointmentsAsync(authGuid, securityGuid, appointment, null);
        }
        
        public void AddAppointmentsAsync(string authGuid, string securityGuid, Appointment appointment, object userState) {
            // Creates the callback once.
            if ((this.AddAppointmentsOperationCompleted == null)) {
                this.AddAppointmentsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAppointmentsCompleted);
            }
            // Starts the request on the event-based path.
            this.InvokeAsync("AddAppointments", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, this.AddAppointmentsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnAddAppointmentsCompleted(object arg) {
            if ((this.AddAppointmentsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status stays in Results for AddAppointmentsCompletedEventArgs.
                this.AddAppointmentsCompleted(this, new AddAppointmentsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// from and to bound a date range, and both are sent as xs:dateTime. Their order is left to
        /// the service to check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetAppointmentDates", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppointmentDate[] GetAppointmentDates(string authGuid, string securityGuid, System.DateTime from, System.DateTime to, string employeeId, string appointmentType) {
            // Six arguments, all boxed as object. Swapping from and to, or employeeId and
            // appointmentType, in this array would still compile.
            object[] results = this.Invoke("GetAppointmentDates", new object[] {
                        authGuid,
                        securityGuid,
                        from,
                        to,
                        employeeId,
                        appointmentType});
            // Index 0 is an AppointmentDate array.
            return ((AppointmentDate[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form with the same six inputs.
        /// </summary>
        public System.IAsyncResult BeginGetAppointmentDates(string authGuid, string securityGuid, System.DateTime from, System.DateTime to, string employeeId, string appointmentType, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppointmentDates", new object[] {
                        authGuid,
                        securityGuid,
                        from,
                        to,
                        employeeId,
                        appointmentType}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and casts the result.
        /// </summary>
        public AppointmentDate[] EndGetAppointmentDates(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AppointmentDate[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAppointmentDatesAsync(string authGuid, string securityGuid, System.DateTime from, System.DateTime to, string employeeId, string appointmentType) {
            this.GetAppointmentDatesAsync(authGuid, securityGuid, from, to, employeeId, appointmentType, null);
        }
        
        public void GetAppointmentDatesAsync(string authGuid, string securityGuid, System.DateTime from, System.DateTime to, string employeeId, string appointmentType, object userState) {
            // Lazy callback creation.
            if ((this.GetAppointmentDatesOperationCompleted == null)) {
                this.GetAppointmentDatesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentDatesCompleted);
            }
            // Argument order identical to the blocking form.
            this.InvokeAsync("GetAppointmentDates", new object[] {
                        authGuid,
                        securityGuid,
                        from,
                        to,
                        employeeId,
                        appointmentType}, this.GetAppointmentDatesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the date query.
        /// </summary>
        private void OnGetAppointmentDatesCompleted(object arg) {
            if ((this.GetAppointmentDatesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.GetAppointmentDatesCompleted(this, new GetAppointmentDatesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the employees from index 0 as a ClinicEmployee array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetEmployeeList", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ClinicEmployee[] GetEmployeeList(string authGuid, string securityGuid) {
            // Blocking call with the identifying pair only.
            object[] results = this.Invoke("GetEmployeeList", new object[] {
                        authGuid,
                        securityGuid});
            // A null array is possible if the reply has no element.
            return ((ClinicEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetEmployeeList(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetEmployeeList", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the array.
        /// </summary>
        public ClinicEmployee[] EndGetEmployeeList(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ClinicEmployee[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetEmployeeListAsync(string authGuid, string securityGuid) {
            this.GetEmployeeListAsync(authGuid, securityGuid, null);
        }
        
        public void GetEmployeeListAsync(string authGuid, string securityGuid, object userState) {
            // Creates the callback once.
            if ((this.GetEmployeeListOperationCompleted == null)) {
                this.GetEmployeeListOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetEmployeeListCompleted);
            }
            // Starts the request.
            this.InvokeAsync("GetEmployeeList", new object[] {
                        authGuid,
                        securityGuid}, this.GetEmployeeListOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetEmployeeListCompleted(object arg) {
            if ((this.GetEmployeeListCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw outcome.
                this.GetEmployeeListCompleted(this, new GetEmployeeListCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the appointment types as an array from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetAppointmentTypes", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public AppointmentType[] GetAppointmentTypes(string authGuid, string securityGuid) {
            // Blocking call with the two strings.
            object[] results = this.Invoke("GetAppointmentTypes", new object[] {
                        authGuid,
                        securityGuid});
            // Casts the reply to AppointmentType[].
            return ((AppointmentType[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetAppointmentTypes(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppointmentTypes", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the array.
        /// </summary>
        public AppointmentType[] EndGetAppointmentTypes(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((AppointmentType[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAppointmentTypesAsync(string authGuid, string securityGuid) {
            this.GetAppointmentTypesAsync(authGuid, securityGuid, null);
        }
        
        public void GetAppointmentTypesAsync(string authGuid, string securityGuid, object userState) {
            // Lazy callback creation.
            if ((this.GetAppointmentTypesOperationCompleted == null)) {
                this.GetAppointmentTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentTypesCompleted);
            }
            // Starts the request.
            this.InvokeAsync("GetAppointmentTypes", new object[] {
                        authGuid,
                        securityGuid}, this.GetAppointmentTypesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetAppointmentTypesCompleted(object arg) {
            if ((this.GetAppointmentTypesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.GetAppointmentTypesCompleted(this, new GetAppointmentTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an Appointment array, not a single appointment, cast from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetAppointment", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Appointment[] GetAppointment(string authGuid, string securityGuid) {
            // Same inputs as GetPlannedAppointments, but a different remote operation.
            object[] results = this.Invoke("GetAppointment", new object[] {
                        authGuid,
                        securityGuid});
            // A null array is possible when the reply carries no element.
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetAppointment(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetAppointment", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the array.
        /// </summary>
        public Appointment[] EndGetAppointment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Appointment[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetAppointmentAsync(string authGuid, string securityGuid) {
            this.GetAppointmentAsync(authGuid, securityGuid, null);
        }
        
        public void GetAppointmentAsync(string authGuid, string securityGuid, object userState) {
            // Creates the callback once.
            if ((this.GetAppointmentOperationCompleted == null)) {
                this.GetAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetAppointmentCompleted);
            }
            // Starts the request.
            this.InvokeAsync("GetAppointment", new object[] {
                        authGuid,
                        securityGuid}, this.GetAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetAppointmentCompleted(object arg) {
            if ((this.GetAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.GetAppointmentCompleted(this, new GetAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same parameters and return type as AddAppointments, but a separate remote operation
        /// reached through its own SOAPAction.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/AddAppointment", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus AddAppointment(string authGuid, string securityGuid, Appointment appointment) {
            // The name string must be AddAppointment exactly, since the base class finds the
            // operation by this name.
            object[] results = this.Invoke("AddAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment});
            // Returns the status from the reply.
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginAddAppointment(string authGuid, string securityGuid, Appointment appointment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("AddAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the status.
        /// </summary>
        public ePortalStatus EndAddAppointment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void AddAppointmentAsync(string authGuid, string securityGuid, Appointment appointment) {
            this.AddAppointmentAsync(authGuid, securityGuid, appointment, null);
        }
        
        public void AddAppointmentAsync(string authGuid, string securityGuid, Appointment appointment, object userState) {
            // Lazy callback creation.
            if ((this.AddAppointmentOperationCompleted == null)) {
                this.AddAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddAppointmentCompleted);
            }
            // Starts the request.
            this.InvokeAsync("AddAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, this.AddAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnAddAppointmentCompleted(object arg) {
            if ((this.AddAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status stays in Results for the event args.
                this.AddAppointmentCompleted(this, new AddAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends the whole serialized Appointment, not an id, and returns a status.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/DeleteAppointment", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus DeleteAppointment(string authGuid, string securityGuid, Appointment appointment) {
            // The appointment is the third element of the request.
            object[] results = this.Invoke("DeleteAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment});
            // The status at index 0 tells the outcome of the delete; only faults become
            // exceptions.
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginDeleteAppointment(string authGuid, string securityGuid, Appointment appointment, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("DeleteAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call and returns the status.
        /// </summary>
        public ePortalStatus EndDeleteAppointment(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void DeleteAppointmentAsync(string authGuid, string securityGuid, Appointment appointment) {
            this.DeleteAppointmentAsync(authGuid, securityGuid, appointment, null);
        }
        
        public void DeleteAppointmentAsync(string authGuid, string securityGuid, Appointment appointment, object userState) {
            // Creates the callback once.
            if ((this.DeleteAppointmentOperationCompleted == null)) {
                this.DeleteAppointmentOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDeleteAppointmentCompleted);
            }
            // Starts the request.
            this.InvokeAsync("DeleteAppointment", new object[] {
                        authGuid,
                        securityGuid,
                        appointment}, this.DeleteAppointmentOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnDeleteAppointmentCompleted(object arg) {
            if ((this.DeleteAppointmentCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw outcome.
                this.DeleteAppointmentCompleted(this, new DeleteAppointmentCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the prescriptions as an array from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetPrescriptions", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Prescription[] GetPrescriptions(string authGuid, string securityGuid) {
            // Blocking call with the identifying pair.
            object[] results = this.Invoke("GetPrescriptions", new object[] {
                        authGuid,
                        securityGuid});
            // Casts to Prescription[]. The result may be null.
            return ((Prescription[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetPrescriptions(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPrescriptions", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call.
        /// </summary>
        public Prescription[] EndGetPrescriptions(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Prescription[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetPrescriptionsAsync(string authGuid, string securityGuid) {
            this.GetPrescriptionsAsync(authGuid, securityGuid, null);
        }
        
        public void GetPrescriptionsAsync(string authGuid, string securityGuid, object userState) {
            // Lazy callback creation.
            if ((this.GetPrescriptionsOperationCompleted == null)) {
                this.GetPrescriptionsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPrescriptionsCompleted);
            }
            // Starts the request.
            this.InvokeAsync("GetPrescriptions", new object[] {
                        authGuid,
                        securityGuid}, this.GetPrescriptionsOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetPrescriptionsCompleted(object arg) {
            if ((this.GetPrescriptionsCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw results.
                this.GetPrescriptionsCompleted(this, new GetPrescriptionsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Void operation taking a pharmacyId string and a Prescription. Completion is signalled
        /// only by the absence of an exception.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/RequestPrescription", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public void RequestPrescription(string authGuid, string securityGuid, string pharmacyId, Prescription prescription) {
            // Four arguments in signature order. The return array of Invoke is not used.
            this.Invoke("RequestPrescription", new object[] {
                        authGuid,
                        securityGuid,
                        pharmacyId,
                        prescription});
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginRequestPrescription(string authGuid, string securityGuid, string pharmacyId, Prescription prescription, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("RequestPrescription", new object[] {
                        authGuid,
                        securityGuid,
                        pharmacyId,
                        prescription}, callback, asyncState);
        }
        
        /// <summary>
        /// Waits for completion and rethrows any failure.
        /// </summary>
        public void EndRequestPrescription(System.IAsyncResult asyncResult) {
            this.EndInvoke(asyncResult);
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void RequestPrescriptionAsync(string authGuid, string securityGuid, string pharmacyId, Prescription prescription) {
            this.RequestPrescriptionAsync(authGuid, securityGuid, pharmacyId, prescription, null);
        }
        
        public void RequestPrescriptionAsync(string authGuid, string securityGuid, string pharmacyId, Prescription prescription, object userState) {
            // Creates the callback once.
            if ((this.RequestPrescriptionOperationCompleted == null)) {
                this.RequestPrescriptionOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRequestPrescriptionCompleted);
            }
            // Same argument order as the blocking form.
            this.InvokeAsync("RequestPrescription", new object[] {
                        authGuid,
                        securityGuid,
                        pharmacyId,
                        prescription}, this.RequestPrescriptionOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for a call without a result value.
        /// </summary>
        private void OnRequestPrescriptionCompleted(object arg) {
            if ((this.RequestPrescriptionCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Only error, cancellation and user state are reported.
                this.RequestPrescriptionCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the pharmacies as an array from index 0.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/GetPharmacies", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public Pharmacy[] GetPharmacies(string authGuid, string securityGuid) {
            // Blocking call with the two strings.
            object[] results = this.Invoke("GetPharmacies", new object[] {
                        authGuid,
                        securityGuid});
            // Casts to Pharmacy[]. The result may be null.
            return ((Pharmacy[])(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginGetPharmacies(string authGuid, string securityGuid, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("GetPharmacies", new object[] {
                        authGuid,
                        securityGuid}, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the call.
        /// </summary>
        public Pharmacy[] EndGetPharmacies(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((Pharmacy[])(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void GetPharmaciesAsync(string authGuid, string securityGuid) {
            this.GetPharmaciesAsync(authGuid, securityGuid, null);
        }
        
        public void GetPharmaciesAsync(string authGuid, string securityGuid, object userState) {
            // Lazy callback creation.
            if ((this.GetPharmaciesOperationCompleted == null)) {
                this.GetPharmaciesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetPharmaciesCompleted);
            }
            // Starts the request.
            this.InvokeAsync("GetPharmacies", new object[] {
                        authGuid,
                        securityGuid}, this.GetPharmaciesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnGetPharmaciesCompleted(object arg) {
            if ((this.GetPharmaciesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the raw outcome.
                this.GetPharmaciesCompleted(this, new GetPharmaciesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes clinicId, socialId and password as plain strings and returns a status. Unlike most
        /// operations it takes no securityGuid.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/UpdateClientPassword", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus UpdateClientPassword(string authGuid, string clinicId, string socialId, string password) {
            // Four strings in signature order. A reordering would compile but would send the
            // values under the wrong element names.
            object[] results = this.Invoke("UpdateClientPassword", new object[] {
                        authGuid,
                        clinicId,
                        socialId,
                        password});
            // The status from the reply is the only success signal short of a fault.
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Non-blocking form.
        /// </summary>
        public System.IAsyncResult BeginUpdateClientPassword(string authGuid, string clinicId, string socialId, string password, System.AsyncCallback callback, object asyncState) {
            return this.BeginInvoke("UpdateClientPassword", new object[] {
                        authGuid,
                        clinicId,
                        socialId,
                        password}, callback, asyncState);
        }

        /// <summary>
        /// Completes the call and returns the status.
        /// </summary>
        public ePortalStatus EndUpdateClientPassword(System.IAsyncResult asyncResult) {
            object[] results = this.EndInvoke(asyncResult);
            return ((ePortalStatus)(results[0]));
        }
        
        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void UpdateClientPasswordAsync(string authGuid, string clinicId, string socialId, string password) {
            this.UpdateClientPasswordAsync(authGuid, clinicId, socialId, password, null);
        }
        
        public void UpdateClientPasswordAsync(string authGuid, string clinicId, string socialId, string password, object userState) {
            // Creates the callback once.
            if ((this.UpdateClientPasswordOperationCompleted == null)) {
                this.UpdateClientPasswordOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUpdateClientPasswordCompleted);
            }
            // Starts the request.
            this.InvokeAsync("UpdateClientPassword", new object[] {
                        authGuid,
                        clinicId,
                        socialId,
                        password}, this.UpdateClientPasswordOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler.
        /// </summary>
        private void OnUpdateClientPasswordCompleted(object arg) {
            if ((this.UpdateClientPasswordCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The status stays in Results for the event args.
                this.UpdateClientPasswordCompleted(this, new UpdateClientPasswordCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// A separate remote operation with its own SOAPAction, taking both currentPassword and
        /// newPassword. In this class it is called only synchronously, so a caller on a UI thread
        /// blocks until the reply arrives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://webservices.app.dk.valvivex.com/UpdateClientPasswordV2", RequestNamespace="http://webservices.app.dk.valvivex.com/", ResponseNamespace="http://webservices.app.dk.valvivex.com/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ePortalStatus UpdateClientPasswordV2(string authGuid, string clinicId, string socialId, string currentPassword, string newPassword) {
            // Five strings in signature order. Swapping currentPassword and newPassword compiles
            // and would send each value under the other's element name.
            object[] results = this.Invoke("UpdateClientPasswordV2", new object[] {
                        authGuid,
                        clinicId,
                        socialId,
                        currentPassword,
                        newPassword});
            // Returns the status from index 0.
            return ((ePortalStatus)(results[0]));
        }
    }
}
