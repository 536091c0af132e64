// Stand-in for the phone: it does the host's part and no more. It boots the app on the Android
// stand-in as Android does, relays a user's taps and typing, and shows the screen once the work
// that a command started has finished and its callbacks have run.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using jalmeBexCommon.Controllers;

namespace Device
{
	public class Phone
	{
		static readonly TimeSpan WorkTimeout = TimeSpan.FromSeconds( 60 );

		/// <summary>
		/// Starts the app afresh, as a new process would, against the given clinic service.
		/// </summary>
		public string Boot( string serviceUrl )
		{
			Service.Instance().Url = serviceUrl;
			AppSessionProvider.Clear();
			Host.Location.ClearLocation();
			Host.Boot( typeof( zalneRia.MainApplication ).Assembly );
			return Settle();
		}

		/// <summary>
		/// Carries out one command and returns the screen; a command that cannot be carried out
		/// says why and changes nothing.
		/// </summary>
		public string Run( string line )
		{
			var words = line.Trim().Split( new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries );
			if( words.Length == 0 )
			{
				return Settle();
			}
			try
			{
				Do( words[0], words.Skip( 1 ).ToArray(), line.Trim() );
			}
			catch( DeviceException e )
			{
				return "! " + e.Message + "\n";
			}
			return Settle();
		}

		class DeviceException : Exception
		{
			public DeviceException( string message ) : base( message )
			{
			}
		}

		static string Rest( string line, int skipWords )
		{
			var parts = line.Split( new[] { ' ' }, skipWords + 1, StringSplitOptions.RemoveEmptyEntries );
			return parts.Length > skipWords ? parts[skipWords] : "";
		}

		void Do( string command, string[] args, string line )
		{
			var dialog = Host.Dialogs.LastOrDefault();
			switch( command )
			{
				case "screen":
					return;
				case "tap":
					NoDialog( dialog );
					Find( Rest( line, 1 ) ).Tap();
					return;
				case "type":
					NoDialog( dialog );
					var field = Find<EditText>( Arg( args, 0 ), "a text field" );
					field.Tap();
					field.Text = Rest( line, 2 );
					return;
				case "done":
					NoDialog( dialog );
					Find<EditText>( Arg( args, 0 ), "a text field" ).OnEditorAction( ImeAction.Done );
					return;
				case "check":
					NoDialog( dialog );
					Find<CheckBox>( Arg( args, 0 ), "a check box" ).Tap();
					return;
				case "row":
				case "rowtap":
					NoDialog( dialog );
					var list = Find<ListView>( Arg( args, 0 ), "a list" );
					int row;
					if( !int.TryParse( Arg( args, 1 ), out row ) || row < 0 || row >= list.Rows.Count )
					{
						throw new DeviceException( "no such list row: " + string.Join( " ", args ) );
					}
					if( command == "row" )
					{
						list.PerformItemClick( row );
						return;
					}
					var inRow = list.Rows[row].FindViewById( Host.ResourceId( "Id", Arg( args, 2 ) ) );
					if( inRow == null )
					{
						throw new DeviceException( "no view " + args[2] + " in that row" );
					}
					inRow.Tap();
					return;
				case "button":
					Choose( dialog, Rest( line, 1 ) );
					return;
				case "back":
					if( dialog != null )
					{
						if( !dialog.Cancelable )
						{
							throw new DeviceException( "the dialog cannot be cancelled" );
						}
						dialog.Dismiss();
						return;
					}
					if( Host.Top == null )
					{
						throw new DeviceException( "no activity is open" );
					}
					Host.Top.OnBackPressed();
					return;
				case "background":
					double seconds;
					if( !double.TryParse( Arg( args, 0 ), NumberStyles.Float, CultureInfo.InvariantCulture, out seconds ) || Host.Top == null )
					{
						throw new DeviceException( "usage: background <seconds>, with an activity open" );
					}
					var activity = Host.Top;
					Host.Pause( activity );
					Thread.Sleep( TimeSpan.FromSeconds( seconds ) );
					if( Host.Top == activity )
					{
						Host.Resume( activity );
					}
					return;
				case "location":
					double latitude, longitude;
					if( !double.TryParse( Arg( args, 0 ), NumberStyles.Float, CultureInfo.InvariantCulture, out latitude ) ||
						!double.TryParse( Arg( args, 1 ), NumberStyles.Float, CultureInfo.InvariantCulture, out longitude ) )
					{
						throw new DeviceException( "usage: location <lat> <lng>" );
					}
					Host.Location.SetLocation( latitude, longitude );
					return;
			}
			throw new DeviceException( "unknown command: " + command );
		}

		static string Arg( string[] args, int index )
		{
			if( index >= args.Length )
			{
				throw new DeviceException( "missing argument" );
			}
			return args[index];
		}

		static void NoDialog( Dialog dialog )
		{
			if( dialog != null )
			{
				throw new DeviceException( "a dialog is open" );
			}
		}

		/// <summary>
		/// A visible view of the open activity, by its id's name or by the text it shows.
		/// </summary>
		static View Find( string idOrText )
		{
			var views = Host.Top == null || Host.Top.ContentView == null ? new List<View>() : Host.Top.ContentView.VisibleViews().ToList();
			var found = views.FirstOrDefault( v => v.Id != 0 && Host.ResourceName( "Id", v.Id ) == idOrText ) ??
				views.FirstOrDefault( v => v is TextView && ((TextView)v).Text == idOrText );
			if( found == null )
			{
				throw new DeviceException( "no visible view " + idOrText );
			}
			return found;
		}

		static T Find<T>( string idOrText, string what ) where T : View
		{
			var found = Find( idOrText ) as T;
			if( found == null )
			{
				throw new DeviceException( "not " + what + ": " + idOrText );
			}
			return found;
		}

		static void Choose( Dialog open, string choice )
		{
			var dialog = open as AlertDialog;
			if( dialog == null )
			{
				throw new DeviceException( "no dialog with buttons is open" );
			}
			int index;
			if( dialog.Items != null )
			{
				var items = Items( dialog );
				index = int.TryParse( choice, out index ) ? index : items.IndexOf( choice );
				if( index < 0 || index >= items.Count )
				{
					throw new DeviceException( "no such item: " + choice );
				}
				dialog.ChooseItem( index );
				return;
			}
			index = int.TryParse( choice, out index ) ? index : dialog.Buttons.FindIndex( b => b.Key == choice );
			if( index < 0 || index >= dialog.Buttons.Count )
			{
				throw new DeviceException( "no such button: " + choice );
			}
			dialog.Choose( index );
		}

		static List<string> Items( AlertDialog dialog )
		{
			return Enumerable.Range( 0, dialog.Items.Count ).Select( i => Texts( dialog.Items.GetView( i, null, null ) ) ).ToList();
		}

		static string Texts( View view )
		{
			return string.Join( " | ", view.VisibleViews().OfType<TextView>().Select( t => t.Text ).Where( t => t != "" ) );
		}

		string Settle()
		{
			if( !Host.MainLooper.RunUntilIdle( WorkTimeout ) )
			{
				return "! the app's work did not finish\n" + Screen();
			}
			return Screen();
		}

		/// <summary>
		/// The open activity and its title, each visible view that has an id with its text or state
		/// (a layout group only when it holds text of its own), buttons without an id, list rows,
		/// the open dialog, toasts and intents since the last command, and the soft keyboard.
		/// </summary>
		public string Screen()
		{
			var screen = new StringBuilder();
			var top = Host.Top;
			if( top == null )
			{
				screen.AppendLine( "(no activity: the app is closed)" );
			}
			else
			{
				screen.AppendLine( "== " + top.GetType().Name + " \"" + top.Title + "\"" );
				foreach( var view in top.ContentView == null ? Enumerable.Empty<View>() : top.ContentView.VisibleViews() )
				{
					var line = Describe( view );
					if( line != null )
					{
						screen.AppendLine( line );
					}
					var list = view as ListView;
					if( list != null )
					{
						for( var i = 0; i < list.Rows.Count; i++ )
						{
							screen.AppendLine( "  " + i + ": " + Texts( list.Rows[i] ) );
						}
					}
				}
			}
			foreach( var dialog in Host.Dialogs )
			{
				screen.AppendLine( "dialog: " + (string.IsNullOrEmpty( dialog.Title ) ? "" : dialog.Title + ": ") + dialog.Message +
					(dialog is ProgressDialog ? " (progress)" : "") );
				var alert = dialog as AlertDialog;
				if( alert != null )
				{
					if( alert.Items != null )
					{
						screen.AppendLine( "  items: " + string.Join( "; ", Items( alert ).Select( ( item, i ) => i + ": " + item ) ) );
					}
					screen.AppendLine( "  buttons: " + string.Join( " ", alert.Buttons.Select( b => "[" + b.Key + "]" ) ) );
				}
			}
			Host.Toasts.ForEach( t => screen.AppendLine( "toast: " + t ) );
			Host.Toasts.Clear();
			Host.SentIntents.ForEach( i => screen.AppendLine( "intent: " + i ) );
			Host.SentIntents.Clear();
			screen.AppendLine( "keyboard: " + (Host.KeyboardShown ? "up" : "down") );
			return screen.ToString();
		}

		static string Describe( View view )
		{
			var name = view.Id != 0 ? Host.ResourceName( "Id", view.Id ) : null;
			var text = view as TextView;
			if( text != null )
			{
				if( name == null && !(view is Button) )
				{
					return null;
				}
				var shown = text.Text == "" && text.Hint != null ? "(" + text.Hint + ")" : text.Text.Replace( "\n", " / " );
				var state = view is CheckBox ? (((CheckBox)view).Checked ? "[x] " : "[ ] ") : "";
				return "[" + (name ?? "button") + "]" + (view.IsFocused ? "*" : "") + " " + state + shown;
			}
			var group = view as ViewGroup;
			if( name == null || view is ListView )
			{
				return name == null ? null : "[" + name + "]";
			}
			if( group == null )
			{
				return "[" + name + "]";
			}
			var own = group.VisibleViews().OfType<TextView>().Where( t => t.Id == 0 && !(t is Button) ).Select( t => t.Text ).ToList();
			return own.Count == 0 ? null : "[" + name + "] " + string.Join( " ", own );
		}
	}
}
