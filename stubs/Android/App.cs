// Stand-in for Android.App and Android.Content as Xamarin binds them: the activity lifecycle runs
// through Host; dialogs, toasts and intents are kept in memory.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.Content
{
	public abstract class Context
	{
		public const string LayoutInflaterService = "layout_inflater";
		public const string InputMethodService = "input_method";
		public const string LocationService = "location";

		public Resources Resources { get; } = new Resources();

		public string GetString( int resId )
		{
			return Host.GetString( resId );
		}

		public virtual object GetSystemService( string name )
		{
			// Only three service names are answered here, and any other name gives null. Android
			// returns the matching manager for every system service it has, such as the
			// connectivity service.
			switch( name )
			{
				case LayoutInflaterService:
					return new LayoutInflater( this );
				case InputMethodService:
					return new InputMethodManager();
				case LocationService:
					return Host.Location;
			}
			return null;
		}

		public virtual void StartActivity( Intent intent )
		{
			Host.Start( null, intent, -1 );
		}

		public void StartActivity( Type type )
		{
			StartActivity( new Intent( this, type ) );
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x4000000,
	}

	public class Intent
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionDial = "android.intent.action.DIAL";

		readonly Dictionary<string, object> extras = new Dictionary<string, object>();

		public Intent()
		{
		}

		public Intent( Context packageContext, Type type )
		{
			ComponentType = type;
		}

		public Intent( string action )
		{
			Action = action;
		}

		public Intent( string action, Android.Net.Uri uri )
		{
			Action = action;
			Data = uri;
		}

		/// <summary>
		/// The app's activity this intent starts; null for an intent to another app.
		/// </summary>
		public Type ComponentType { get; private set; }
		public string Action { get; private set; }
		public Android.Net.Uri Data { get; private set; }
		public ActivityFlags Flags { get; private set; }

		public Intent SetFlags( ActivityFlags flags )
		{
			Flags = flags;
			return this;
		}

		public Intent SetData( Android.Net.Uri data )
		{
			Data = data;
			return this;
		}

		public Intent PutExtra( string name, string value )
		{
			extras[name] = value;
			return this;
		}

		public Intent PutExtra( string name, bool value )
		{
			extras[name] = value;
			return this;
		}

		public string GetStringExtra( string name )
		{
			object value;
			return extras.TryGetValue( name, out value ) ? value as string : null;
		}

		public bool GetBooleanExtra( string name, bool defaultValue )
		{
			object value;
			return extras.TryGetValue( name, out value ) && value is bool ? (bool)value : defaultValue;
		}

		public override string ToString()
		{
			// This gives only the action and the data, separated by a space. Android's Intent
			// wraps its text as Intent { act=… dat=… }.
			return Action + (Data != null ? " " + Data : "");
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Portrait = 1,
	}
}

namespace Android.Content.Res
{
	public class Resources
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics();

		public string GetString( int id )
		{
			return Host.GetString( id );
		}

		/// <summary>
		/// A nine-patch image (name.9.png) gives a NinePatchDrawable; it holds no pixels.
		/// </summary>
		public Android.Graphics.Drawables.Drawable GetDrawable( int id )
		{
			var file = Host.DrawableFile( id );
			return file != null && file.EndsWith( ".9.png" ) ? new Android.Graphics.Drawables.NinePatchDrawable() : new Android.Graphics.Drawables.Drawable();
		}
	}
}

namespace Android.App
{
	[AttributeUsage( AttributeTargets.Class )]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
		public SoftInput WindowSoftInputMode { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	[AttributeUsage( AttributeTargets.Class )]
	public sealed class ApplicationAttribute : Attribute
	{
		public string Icon { get; set; }
	}

	public enum Result
	{
		Canceled = 0,
		Ok = -1,
	}

	public class Application : Context
	{
		public Application( IntPtr javaReference, Android.Runtime.JniHandleOwnership transfer )
		{
		}
	}

	public class Activity : Context
	{
		View content;

		public Intent Intent { get; set; }
		public string Title { get; set; }
		public View ContentView { get { return content; } }
		public View CurrentFocus { get; internal set; }
		public LayoutInflater LayoutInflater { get { return new LayoutInflater( this ); } }

		internal bool IsResumed { get; set; }
		internal Activity Caller { get; set; }
		internal int RequestCode { get; set; }
		internal Result ResultCode { get; private set; } = Result.Canceled;
		internal Intent ResultData { get; private set; }

		/// <summary>
		/// These base methods do nothing, so an override that skips the base call goes unnoticed
		/// here. Android throws SuperNotCalledException in that case.
		/// </summary>
		protected virtual void OnCreate( Bundle savedInstanceState ) { }
		protected virtual void OnResume() { }
		protected virtual void OnPause() { }
		protected virtual void OnActivityResult( int requestCode, Result resultCode, Intent data ) { }

		internal void CallOnCreate( Bundle bundle ) { OnCreate( bundle ); }
		internal void CallOnResume() { OnResume(); }
		internal void CallOnPause() { OnPause(); }
		internal void CallOnActivityResult( int requestCode, Result resultCode, Intent data ) { OnActivityResult( requestCode, resultCode, data ); }

		public virtual void OnBackPressed()
		{
			Finish();
		}

		public void SetContentView( int layoutResID )
		{
			content = new LayoutInflater( this ).Inflate( layoutResID, null );
		}

		public View FindViewById( int id )
		{
			return content == null ? null : content.FindViewById( id );
		}

		public T FindViewById<T>( int id ) where T : View
		{
			return (T)FindViewById( id );
		}

		/// <summary>
		/// Here the caller is paused, and the new activity is created and its OnCreate and OnResume
		/// run, all before this call returns. Android defers all of that until the caller's current
		/// callback has returned.
		/// </summary>
		public override void StartActivity( Intent intent )
		{
			Host.Start( this, intent, -1 );
		}

		public void StartActivityForResult( Intent intent, int requestCode )
		{
			Host.Start( this, intent, requestCode );
		}

		public void SetResult( Result resultCode, Intent data )
		{
			ResultCode = resultCode;
			ResultData = data;
		}

		public void Finish()
		{
			// Pausing, removal from the back stack and the caller's OnActivityResult all happen
			// inside this call. Android's Finish only asks for the activity to close later.
			Host.Finish( this );
		}
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs( int which )
		{
			Which = which;
		}

		public int Which { get; private set; }
	}

	public class Dialog
	{
		public Dialog( Context context )
		{
			Context = context;
		}

		public Context Context { get; private set; }
		public string Title { get; set; }
		public string Message { get; set; }
		public bool Cancelable { get; set; } = true;
		public bool IsShowing { get { return Host.Dialogs.Contains( this ); } }

		public void Show()
		{
			Host.Dialogs.Add( this );
		}

		public void Dismiss()
		{
			Host.Dialogs.Remove( this );
		}
	}

	public class ProgressDialog : Dialog
	{
		public ProgressDialog( Context context ) : base( context )
		{
		}

		public static ProgressDialog Show( Context context, string title, string message, bool indeterminate )
		{
			var dialog = new ProgressDialog( context ) { Title = title, Message = message, Cancelable = false };
			dialog.Show();
			return dialog;
		}
	}

	/// <summary>
	/// Buttons and list items; choosing either closes the dialog, then runs its handler.
	/// </summary>
	public class AlertDialog : Dialog
	{
		AlertDialog( Context context ) : base( context )
		{
		}

		public readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>>();
		public IListAdapter Items { get; private set; }
		EventHandler<DialogClickEventArgs> itemHandler;

		public void Choose( int button )
		{
			Dismiss();
			var handler = Buttons[button].Value;
			if( handler != null )
			{
				handler( this, new DialogClickEventArgs( button == 0 ? -1 : -2 ) );
			}
		}

		public void ChooseItem( int position )
		{
			Dismiss();
			itemHandler( this, new DialogClickEventArgs( position ) );
		}

		public class Builder
		{
			readonly AlertDialog dialog;

			public Builder( Context context )
			{
				dialog = new AlertDialog( context );
			}

			public Builder SetTitle( string title ) { dialog.Title = title; return this; }
			public Builder SetMessage( string message ) { dialog.Message = message; return this; }
			public Builder SetCancelable( bool cancelable ) { dialog.Cancelable = cancelable; return this; }

			public Builder SetPositiveButton( string text, EventHandler<DialogClickEventArgs> handler )
			{
				dialog.Buttons.Insert( 0, new KeyValuePair<string, EventHandler<DialogClickEventArgs>>( text, handler ) );
				return this;
			}

			public Builder SetPositiveButton( int textId, EventHandler<DialogClickEventArgs> handler )
			{
				return SetPositiveButton( Host.GetString( textId ), handler );
			}

			public Builder SetNegativeButton( string text, EventHandler<DialogClickEventArgs> handler )
			{
				dialog.Buttons.Add( new KeyValuePair<string, EventHandler<DialogClickEventArgs>>( text, handler ) );
				return this;
			}

			public Builder SetAdapter( IListAdapter adapter, EventHandler<DialogClickEventArgs> handler )
			{
				dialog.Items = adapter;
				dialog.itemHandler = handler;
				return this;
			}

			public AlertDialog Create()
			{
				// Each call returns the same AlertDialog, unlike Android, where every Create
				// builds a new dialog.
				return dialog;
			}
		}
	}
}
