// Stand-in for the clinic's SOAP 1.1 web service, which cannot be reached from here. It listens on
// http://127.0.0.1:PORT/ and answers each operation that the app's workers call, computing every
// reply from the seed data (ClinicData) and the request.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using jalmeBexCommon.WebService;

namespace ClinicServer
{
	public class SoapServer : IDisposable
	{
		const string ServiceNamespace = "http://webservices.app.dk.valvivex.com/";
		const string EnvelopeNamespace = "http://schemas.xmlsoap.org/soap/envelope/";

		readonly HttpListener listener = new HttpListener();
		readonly ClinicData data;
		readonly Dictionary<string, XmlSerializer[]> serializers = new Dictionary<string, XmlSerializer[]>();

		SoapServer( int port, ClinicData data )
		{
			this.data = data;
			Url = "http://127.0.0.1:" + port + "/";
			listener.Prefixes.Add( Url );
		}

		public string Url { get; private set; }

		public static SoapServer Start( int port, ClinicData data )
		{
			var server = new SoapServer( port, data );
			server.listener.Start();
			new Thread( server.Listen ) { IsBackground = true }.Start();
			return server;
		}

		public void Dispose()
		{
			listener.Close();
		}

		void Listen()
		{
			while( true )
			{
				HttpListenerContext context;
				try
				{
					context = listener.GetContext();
				}
				catch( Exception )
				{
					return;
				}
				ThreadPool.QueueUserWorkItem( state => Answer( context ) );
			}
		}

		void Answer( HttpListenerContext context )
		{
			var response = context.Response;
			try
			{
				var request = new XmlDocument();
				request.Load( context.Request.InputStream );
				var call = request.GetElementsByTagName( "Body", EnvelopeNamespace ).Cast<XmlElement>().Single()
					.ChildNodes.OfType<XmlElement>().First();
				var operation = typeof( ClinicData ).GetMethod( call.LocalName );
				if( call.NamespaceURI != ServiceNamespace || operation == null )
				{
					throw new InvalidOperationException( "Unknown operation " + call.LocalName );
				}

				var pair = SerializersFor( call.LocalName );
				var arguments = (object[])pair[0].Deserialize( new XmlNodeReader( call ) );
				object result;
				lock( data )
				{
					result = operation.Invoke( data, arguments );
				}
				Write( response, 200, writer => pair[1].Serialize( writer, operation.ReturnType == typeof( void ) ? new object[0] : new[] { result } ) );
			}
			catch( Exception e )
			{
				var reason = e is TargetInvocationException ? e.InnerException : e;
				Write( response, 500, writer => {
					writer.WriteStartElement( "soap", "Fault", EnvelopeNamespace );
					writer.WriteElementString( "faultcode", "soap:Server" );
					writer.WriteElementString( "faultstring", reason.Message );
					writer.WriteEndElement();
				} );
			}
		}

		/// <summary>
		/// The request and response mappings of an operation, built from ClinicService's own method
		/// as the SOAP client builds them, so both ends read and write the same XML.
		/// </summary>
		XmlSerializer[] SerializersFor( string name )
		{
			lock( serializers )
			{
				XmlSerializer[] pair;
				if( !serializers.TryGetValue( name, out pair ) )
				{
					var method = typeof( ClinicService ).GetMethod( name );
					var importer = new XmlReflectionImporter( ServiceNamespace );
					var inputs = method.GetParameters().Select( p => new XmlReflectionMember { MemberName = p.Name, MemberType = p.ParameterType } ).ToArray();
					var outputs = method.ReturnType == typeof( void ) ? new XmlReflectionMember[0]
						: new[] { new XmlReflectionMember { MemberName = name + "Result", MemberType = method.ReturnType } };
					pair = XmlSerializer.FromMappings( new XmlMapping[] {
						importer.ImportMembersMapping( name, ServiceNamespace, inputs, true ),
						importer.ImportMembersMapping( name + "Response", ServiceNamespace, outputs, true )
					} );
					serializers[name] = pair;
				}
				return pair;
			}
		}

		static void Write( HttpListenerResponse response, int status, Action<XmlWriter> writeBody )
		{
			response.StatusCode = status;
			response.ContentType = "text/xml; charset=utf-8";
			using( var writer = XmlWriter.Create( response.OutputStream, new XmlWriterSettings { Encoding = new System.Text.UTF8Encoding( false ) } ) )
			{
				writer.WriteStartElement( "soap", "Envelope", EnvelopeNamespace );
				writer.WriteStartElement( "soap", "Body", EnvelopeNamespace );
				writeBody( writer );
				writer.WriteEndElement();
				writer.WriteEndElement();
			}
			response.Close();
		}
	}
}
