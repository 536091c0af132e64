// Stand-in for Android.Views as Xamarin binds it: a tree of views with ids, visibility, focus and
// touch, and a LayoutInflater that builds that tree from the app's .axml layouts.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	[Flags]
	public enum SoftInput
	{
		StateUnspecified = 0,
		StateHidden = 2,
		AdjustResize = 16,
		AdjustPan = 32,
	}

	public class MotionEvent
	{
	}

	public class View
	{
		public interface IOnTouchListener
		{
			bool OnTouch( View v, MotionEvent e );
		}

		class Token : IBinder
		{
		}

		IOnTouchListener touchListener;
		readonly IBinder windowToken = new Token();

		public View( Context context ) : this( context, null )
		{
		}

		public View( Context context, IAttributeSet attrs )
		{
			Context = context;
		}

		public Context Context { get; private set; }
		public int Id { get; set; }
		public object Tag { get; set; }
		public ViewStates Visibility { get; set; }
		public ViewGroup Parent { get; internal set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		/// <summary>
		/// No layout pass runs, so these stay 0 unless a subclass sets them. On Android they hold
		/// the laid-out size.
		/// </summary>
		public int Width { get; protected set; }
		public int Height { get; protected set; }
		public int BackgroundResource { get; private set; }
		public IBinder WindowToken { get { return windowToken; } }
		public virtual bool Focusable { get { return false; } }

		public event EventHandler Click;

		public void SetOnTouchListener( IOnTouchListener listener )
		{
			touchListener = listener;
		}

		public void SetBackgroundResource( int resid )
		{
			BackgroundResource = resid;
		}

		public void SetWillNotDraw( bool willNotDraw )
		{
		}

		protected virtual void OnSizeChanged( int w, int h, int oldw, int oldh )
		{
		}

		public virtual void Draw( Canvas canvas )
		{
		}

		/// <summary>
		/// A tap: the touch listener sees it first, then a focusable view takes the focus and the
		/// soft keyboard comes up; else the click goes to this view or the nearest parent that
		/// handles clicks.
		/// </summary>
		public void Tap()
		{
			if( touchListener != null && touchListener.OnTouch( this, new MotionEvent() ) )
			{
				return;
			}
			if( Focusable )
			{
				RequestFocus();
				Host.KeyboardShown = true;
				return;
			}
			for( var view = this; view != null && !view.PerformClick(); view = view.Parent )
			{
			}
		}

		public virtual bool PerformClick()
		{
			if( Click == null )
			{
				return false;
			}
			Click( this, EventArgs.Empty );
			return true;
		}

		public bool RequestFocus()
		{
			var activity = Context as Activity;
			// Visibility is not checked, so a hidden view can take the focus here. Android refuses
			// focus to a view that is not visible.
			if( activity == null || !Focusable )
			{
				return false;
			}
			activity.CurrentFocus = this;
			return true;
		}

		public bool IsFocused
		{
			get { var activity = Context as Activity; return activity != null && activity.CurrentFocus == this; }
		}

		public virtual View FindViewById( int id )
		{
			return Id == id ? this : null;
		}

		public T FindViewById<T>( int id ) where T : View
		{
			return (T)FindViewById( id );
		}

		/// <summary>
		/// Visible views in the tree, this one first.
		/// </summary>
		public virtual IEnumerable<View> VisibleViews()
		{
			if( Visibility == ViewStates.Visible )
			{
				yield return this;
			}
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> children = new List<View>();

		public ViewGroup( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public class LayoutParams
		{
		}

		public class MarginLayoutParams : LayoutParams
		{
			public int LeftMargin, TopMargin, RightMargin, BottomMargin;

			public void SetMargins( int left, int top, int right, int bottom )
			{
				LeftMargin = left;
				TopMargin = top;
				RightMargin = right;
				BottomMargin = bottom;
			}
		}

		public int ChildCount { get { return children.Count; } }

		public View GetChildAt( int index )
		{
			return children[index];
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams()
		{
			// Android's ViewGroup returns a plain LayoutParams of wrap_content size here, not a
			// MarginLayoutParams.
			return new MarginLayoutParams();
		}

		public void AddView( View child )
		{
			// A child that already has a parent is added anyway. Android throws
			// IllegalStateException in that case.
			children.Add( child );
			child.Parent = this;
			child.LayoutParameters = child.LayoutParameters ?? GenerateDefaultLayoutParams();
		}

		public void RemoveView( View child )
		{
			children.Remove( child );
			child.Parent = null;
		}

		public override View FindViewById( int id )
		{
			return base.FindViewById( id ) ?? children.Select( c => c.FindViewById( id ) ).FirstOrDefault( v => v != null );
		}

		public override IEnumerable<View> VisibleViews()
		{
			if( Visibility != ViewStates.Visible )
			{
				return Enumerable.Empty<View>();
			}
			return new View[] { this }.Concat( children.SelectMany( c => c.VisibleViews() ) );
		}
	}

	/// <summary>
	/// Builds views from Resources/layout/NAME.axml: an element names a widget class (Button,
	/// LinearLayout, ...) or a full class name of the app; &lt;include layout="@layout/x"/&gt; inserts
	/// another layout; android:id, android:text, android:hint, android:visibility and
	/// android:checked are read, the rest is looks and ignored.
	/// </summary>
	public class LayoutInflater
	{
		static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
		readonly Context context;

		public LayoutInflater( Context context )
		{
			this.context = context;
		}

		public View Inflate( int resource, ViewGroup root )
		{
			var view = Build( XDocument.Load( Host.LayoutFile( resource ) ).Root );
			if( root != null )
			{
				root.AddView( view );
			}
			// This returns the inflated view even when root is given. Android's Inflate with a
			// root attaches the view to it and returns the root.
			return view;
		}

		View Build( XElement element )
		{
			if( element.Name.LocalName == "include" )
			{
				var layout = (string)element.Attribute( "layout" );
				return Build( XDocument.Load( Host.LayoutFile( Host.ResourceId( "Layout", layout.Substring( layout.IndexOf( '/' ) + 1 ) ) ) ).Root );
			}
			var view = Create( element.Name.LocalName );
			var id = (string)element.Attribute( AndroidNs + "id" );
			if( id != null )
			{
				view.Id = Host.ResourceId( "Id", id.Substring( id.IndexOf( '/' ) + 1 ) );
			}
			var visibility = (string)element.Attribute( AndroidNs + "visibility" );
			if( visibility != null )
			{
				view.Visibility = (ViewStates)Enum.Parse( typeof( ViewStates ), visibility, true );
			}
			var textView = view as TextView;
			if( textView != null )
			{
				textView.Text = Host.Text( (string)element.Attribute( AndroidNs + "text" ) ) ?? "";
				textView.Hint = Host.Text( (string)element.Attribute( AndroidNs + "hint" ) );
			}
			var checkBox = view as CheckBox;
			if( checkBox != null )
			{
				checkBox.Checked = (bool?)element.Attribute( AndroidNs + "checked" ) ?? false;
			}
			var group = view as ViewGroup;
			foreach( var child in element.Elements() )
			{
				group.AddView( Build( child ) );
			}
			return view;
		}

		View Create( string name )
		{
			var type = name.Contains( "." ) ? AppDomain.CurrentDomain.GetAssemblies().Select( a => a.GetType( name ) ).FirstOrDefault( t => t != null )
				: typeof( View ).Assembly.GetType( "Android.Widget." + name ) ?? typeof( View ).Assembly.GetType( "Android.Views." + name );
			if( type == null )
			{
				throw new ArgumentException( "No view class " + name );
			}
			return (View)Activator.CreateInstance( type, context, null );
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags
	{
		None = 0,
	}

	public enum ImeAction
	{
		Unspecified = 0,
		Done = 6,
	}

	public class InputMethodManager
	{
		/// <summary>
		/// Hides the soft keyboard; true when it was up.
		/// </summary>
		public bool HideSoftInputFromWindow( IBinder windowToken, HideSoftInputFlags flags )
		{
			// The window token is ignored here. Android hides the keyboard only when the token
			// belongs to the window that has it.
			var wasShown = Host.KeyboardShown;
			Host.KeyboardShown = false;
			return wasShown;
		}
	}
}
