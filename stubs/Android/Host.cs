// Stand-in for the Android platform as Xamarin.Android binds it (namespaces Android.*): plain and in
// memory, nothing is drawn. Host is the stand-in's own part: the state that Android keeps for an
// app (back stack, dialogs, toasts, intents sent to other apps, soft keyboard, location) and the
// app's resources, which it reads by name from the app's Resources folder through its Resource class.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Locations;
using Android.OS;

namespace Android.App
{
	public static class Host
	{
		public static readonly List<Activity> BackStack = new List<Activity>();
		public static readonly List<Dialog> Dialogs = new List<Dialog>();
		public static readonly List<string> Toasts = new List<string>();
		public static readonly List<Intent> SentIntents = new List<Intent>();
		public static readonly LocationManager Location = new LocationManager();
		public static bool KeyboardShown { get; set; }
		public static Application App { get; private set; }
		public static Looper MainLooper { get; private set; }

		static Type resourceClass;
		static string resourceFolder;
		static Dictionary<string, string> strings;

		public static Activity Top
		{
			get { return BackStack.LastOrDefault(); }
		}

		/// <summary>
		/// Creates the application as Android does and starts its launcher activity, on the calling
		/// thread, which becomes the main thread.
		/// </summary>
		public static void Boot( Assembly app, string resources = null )
		{
			BackStack.Clear();
			Dialogs.Clear();
			Toasts.Clear();
			SentIntents.Clear();
			KeyboardShown = false;
			MainLooper = new Looper();
			System.Threading.SynchronizationContext.SetSynchronizationContext( MainLooper );
			resourceClass = app.GetTypes().First( t => t.Name == "Resource" && t.DeclaringType == null );
			// CodeBase, not Location: a test host may run a shadow copy of the assembly.
			resourceFolder = resources ?? Path.Combine( Path.GetDirectoryName( new Uri( app.CodeBase ).LocalPath ), "Resources" );
			strings = XDocument.Load( Path.Combine( resourceFolder, "values", "Strings.xml" ) ).Root.Elements( "string" )
				.ToDictionary( e => (string)e.Attribute( "name" ), e => e.Value.Replace( "\\n", "\n" ).Replace( "\\'", "'" ) );

			var appType = app.GetTypes().First( t => typeof( Application ).IsAssignableFrom( t ) );
			App = (Application)Activator.CreateInstance( appType, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer );
			var launcher = app.GetTypes().First( t => t.GetCustomAttributes<ActivityAttribute>().Any( a => a.MainLauncher ) );
			App.StartActivity( new Intent( App, launcher ) );
		}

		public static int ResourceId( string kind, string name )
		{
			var field = resourceClass.GetNestedType( kind ).GetField( name );
			if( field == null )
			{
				throw new ArgumentException( "No resource " + kind + "." + name );
			}
			return (int)field.GetValue( null );
		}

		public static string ResourceName( string kind, int id )
		{
			var field = resourceClass.GetNestedType( kind ).GetFields().FirstOrDefault( f => (int)f.GetValue( null ) == id );
			if( field == null )
			{
				throw new ArgumentException( "No " + kind + " resource with id " + id );
			}
			return field.Name;
		}

		public static string GetString( int id )
		{
			var name = ResourceName( "String", id );
			string value;
			if( !strings.TryGetValue( name, out value ) )
			{
				throw new ArgumentException( "Strings.xml has no string " + name );
			}
			return value;
		}

		/// <summary>
		/// "@string/name" becomes the string; any other text stays as it is.
		/// </summary>
		public static string Text( string value )
		{
			return value != null && value.StartsWith( "@string/" ) ? GetString( ResourceId( "String", value.Substring( 8 ) ) ) : value;
		}

		public static string LayoutFile( int id )
		{
			return Path.Combine( resourceFolder, "layout", ResourceName( "Layout", id ) + ".axml" );
		}

		public static string DrawableFile( int id )
		{
			var name = ResourceName( "Drawable", id );
			return Directory.GetFiles( Path.Combine( resourceFolder, "drawable" ), name + ".*" ).FirstOrDefault();
		}

		/// <summary>
		/// The activity comes to the front; the soft keyboard of the one before goes down.
		/// </summary>
		public static void Resume( Activity activity )
		{
			if( !activity.IsResumed )
			{
				KeyboardShown = false;
				activity.IsResumed = true;
				activity.CallOnResume();
			}
		}

		public static void Pause( Activity activity )
		{
			if( activity != null && activity.IsResumed )
			{
				activity.IsResumed = false;
				activity.CallOnPause();
			}
		}

		/// <summary>
		/// An intent naming one of the app's activities starts it on top of the caller (or, with
		/// ClearTop, returns to the instance already in the stack); any other intent belongs to
		/// another app and is only recorded.
		/// </summary>
		internal static void Start( Activity caller, Intent intent, int requestCode )
		{
			if( intent.ComponentType == null )
			{
				SentIntents.Add( intent );
				return;
			}
			if( (intent.Flags & ActivityFlags.ClearTop) != 0 )
			{
				var existing = BackStack.LastOrDefault( a => a.GetType() == intent.ComponentType );
				if( existing != null )
				{
					Pause( Top );
					var above = BackStack.Skip( BackStack.IndexOf( existing ) + 1 ).ToList();
					BackStack.RemoveAll( above.Contains );
					Dialogs.RemoveAll( d => above.Contains( d.Context ) );
					Resume( existing );
					return;
				}
			}
			Pause( Top );
			var activity = (Activity)Activator.CreateInstance( intent.ComponentType );
			activity.Intent = intent;
			activity.Caller = caller;
			activity.RequestCode = requestCode;
			var attribute = intent.ComponentType.GetCustomAttribute<ActivityAttribute>();
			activity.Title = attribute != null ? attribute.Label : intent.ComponentType.Name;
			BackStack.Add( activity );
			activity.CallOnCreate( null );
			if( Top == activity )
			{
				Resume( activity );
			}
		}

		internal static void Finish( Activity activity )
		{
			if( !BackStack.Contains( activity ) )
			{
				return;
			}
			var wasTop = Top == activity;
			Pause( activity );
			BackStack.Remove( activity );
			Dialogs.RemoveAll( d => d.Context == activity );
			if( activity.Caller != null && activity.RequestCode >= 0 && BackStack.Contains( activity.Caller ) )
			{
				activity.Caller.CallOnActivityResult( activity.RequestCode, activity.ResultCode, activity.ResultData );
			}
			if( wasTop && Top != null )
			{
				Resume( Top );
			}
		}
	}
}
