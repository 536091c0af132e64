// Stand-in for Android.Widget and Android.Text as Xamarin binds them: text, buttons, check boxes,
// layouts, lists with their adapters, and toasts; events fire as the app expects, nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Text
{
	public interface IInputFilter
	{
		/// <summary>
		/// Filters the whole new text here; Android passes the inserted range and the current text,
		/// and a null result keeps the change.
		/// </summary>
		string Filter( string text );
	}

	public class InputFilterLengthFilter : IInputFilter
	{
		readonly int max;

		public InputFilterLengthFilter( int max )
		{
			this.max = max;
		}

		public string Filter( string text )
		{
			return text.Length > max ? text.Substring( 0, max ) : text;
		}
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs( string text )
		{
			Text = text;
		}

		public string Text { get; private set; }
	}
}

namespace Android.Widget
{
	public class TextView : View
	{
		string text = "";
		IInputFilter[] filters = new IInputFilter[0];

		public TextView( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public class EditorActionEventArgs : EventArgs
		{
			public EditorActionEventArgs( ImeAction actionId )
			{
				ActionId = actionId;
			}

			public ImeAction ActionId { get; private set; }
			public bool Handled { get; set; }
		}

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler<EditorActionEventArgs> EditorAction;

		public string Hint { get; set; }
		/// <summary>
		/// Holds the resource ids last set, unlike Android, which returns Drawable objects.
		/// </summary>
		public int[] CompoundDrawables { get; private set; } = new int[4];

		/// <summary>
		/// Setting the text runs it through the input filters, then tells the listeners.
		/// </summary>
		public string Text
		{
			get { return text; }
			set
			{
				text = filters.Aggregate( value ?? "", ( t, f ) => f.Filter( t ) );
				if( TextChanged != null )
				{
					TextChanged( this, new TextChangedEventArgs( text ) );
				}
			}
		}

		public void SetFilters( IInputFilter[] newFilters )
		{
			filters = newFilters;
		}

		public void SetCompoundDrawablesWithIntrinsicBounds( int left, int top, int right, int bottom )
		{
			CompoundDrawables = new[] { left, top, right, bottom };
		}

		/// <summary>
		/// The keyboard's action key (Done, Next, ...) pressed in this field.
		/// </summary>
		public bool OnEditorAction( ImeAction action )
		{
			// Only raises the event; an unhandled Done or Next does not close the keyboard or move
			// focus here, as Android would.
			var args = new EditorActionEventArgs( action );
			if( EditorAction != null )
			{
				EditorAction( this, args );
			}
			return args.Handled;
		}
	}

	public class EditText : TextView
	{
		public EditText( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public override bool Focusable { get { return true; } }
	}

	public class Button : TextView
	{
		public Button( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs( bool isChecked )
			{
				IsChecked = isChecked;
			}

			public bool IsChecked { get; private set; }
		}

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public bool Checked
		{
			get { return isChecked; }
			set
			{
				if( isChecked == value )
				{
					return;
				}
				isChecked = value;
				if( CheckedChange != null )
				{
					CheckedChange( this, new CheckedChangeEventArgs( value ) );
				}
			}
		}

		public override bool PerformClick()
		{
			Checked = !Checked;
			base.PerformClick();
			return true;
		}
	}

	public class CheckBox : CompoundButton
	{
		public CheckBox( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public class ImageView : View
	{
		public ImageView( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public int ImageResource { get; private set; }

		public void SetImageResource( int resId )
		{
			ImageResource = resId;
		}
	}

	public class ImageButton : ImageView
	{
		public ImageButton( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public new class LayoutParams : MarginLayoutParams
		{
		}

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
		{
			return new LayoutParams();
		}
	}

	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public class ScrollView : FrameLayout
	{
		public ScrollView( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}
	}

	public interface IListAdapter
	{
		int Count { get; }

		View GetView( int position, View convertView, ViewGroup parent );

		event EventHandler Changed;
	}

	public abstract class BaseAdapter : IListAdapter
	{
		public abstract int Count { get; }

		public abstract View GetView( int position, View convertView, ViewGroup parent );

		public event EventHandler Changed;

		public void NotifyDataSetChanged()
		{
			if( Changed != null )
			{
				Changed( this, EventArgs.Empty );
			}
		}
	}

	/// <summary>
	/// Without an override of GetView, a row is the inflated layout showing the item's ToString.
	/// </summary>
	public class ArrayAdapter<T> : BaseAdapter
	{
		readonly Context context;
		readonly int resource;
		readonly IList<T> objects;

		public ArrayAdapter( Context context, int resource, IList<T> objects )
		{
			this.context = context;
			this.resource = resource;
			this.objects = objects;
		}

		public ArrayAdapter( Context context, int resource, T[] objects ) : this( context, resource, (IList<T>)objects )
		{
		}

		public override int Count { get { return objects.Count; } }

		public override View GetView( int position, View convertView, ViewGroup parent )
		{
			var view = convertView ?? new LayoutInflater( context ).Inflate( resource, null );
			// A layout that is not a TextView is returned without text here; Android's
			// ArrayAdapter throws IllegalStateException then.
			var text = view as TextView;
			if( text != null )
			{
				text.Text = Convert.ToString( objects[position] );
			}
			return view;
		}
	}

	public class AdapterView : ViewGroup
	{
		public AdapterView( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs( View view, int position )
			{
				View = view;
				Position = position;
			}

			public View View { get; private set; }
			public int Position { get; private set; }
		}
	}

	/// <summary>
	/// Its rows are the adapter's views, built again whenever the adapter reports a change.
	/// </summary>
	public class ListView : AdapterView
	{
		IListAdapter adapter;

		public ListView( Context context, IAttributeSet attrs ) : base( context, attrs )
		{
		}

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public List<View> Rows { get; private set; } = new List<View>();

		public IListAdapter Adapter
		{
			get { return adapter; }
			set
			{
				if( adapter != null )
				{
					adapter.Changed -= Refresh;
				}
				adapter = value;
				adapter.Changed += Refresh;
				Refresh( this, EventArgs.Empty );
			}
		}

		void Refresh( object sender, EventArgs args )
		{
			// Builds every row at once with no recycled view, where Android builds only the rows
			// on screen and reuses old ones.
			Rows = Enumerable.Range( 0, adapter.Count ).Select( i => adapter.GetView( i, null, this ) ).ToList();
		}

		public void PerformItemClick( int position )
		{
			if( ItemClick != null )
			{
				ItemClick( this, new ItemClickEventArgs( Rows[position], position ) );
			}
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast
	{
		readonly string text;

		Toast( string text )
		{
			this.text = text;
		}

		/// <summary>
		/// Context and duration are ignored; Show only records the text in Host.Toasts instead of
		/// displaying it.
		/// </summary>
		public static Toast MakeText( Context context, string text, ToastLength duration )
		{
			return new Toast( text );
		}

		public void Show()
		{
			Host.Toasts.Add( text );
		}
	}
}

namespace Android.Util
{
	public interface IAttributeSet
	{
	}

	public class DisplayMetrics
	{
		/// <summary>
		/// Stays 1 unless set, unlike Android, which fills in the screen's real density.
		/// </summary>
		public float Density { get; set; } = 1;
	}
}
