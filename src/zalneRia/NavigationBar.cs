/*
 * Wraps a navigation bar layout that must already be in the activity's content view and fills its
 * title and its left and right button containers. Buttons are inflated from layout resources,
 * attached to one side and wired to the single click action given to the constructor, so every
 * added button runs the same action. The string-resource overloads resolve the text and hand off
 * to the string overloads. Those in turn call the private addButton, which attaches the button and
 * sets its margins.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;

namespace zalneRia
{
	class NavigationBar
	{
		public enum PLACEMENT
		{
			LEFT,
			RIGHT
		}

		private Activity activity;

		private TextView mTitleView;
		private ViewGroup mLeftButtonContainer;
		private ViewGroup mRightButtonContainer;
		/// <summary>
		/// May be null, in which case added buttons get no click handler.
		/// </summary>
		private Action buttonClickAction;

		private LayoutInflater inflater;

		public NavigationBar (Activity host_activity, Action buttonClickAction)
		{
			this.activity = host_activity;
			this.buttonClickAction = buttonClickAction;
			this.inflater = (LayoutInflater)activity.GetSystemService (Context.LayoutInflaterService);
			// The bar is looked up by id, so the constructor must run after SetContentView has
			// placed view_navigationbar_viewlayout in the activity.
			ViewGroup viewGroup = (ViewGroup)activity.FindViewById (Resource.Id.view_navigationbar_viewlayout);
			mTitleView = (TextView)viewGroup.FindViewById (Resource.Id.navigationbar_title);
			mLeftButtonContainer = (ViewGroup)viewGroup.FindViewById (Resource.Id.navigationbar_left_container);
			mRightButtonContainer = (ViewGroup)viewGroup.FindViewById(Resource.Id.navigationbar_right_container);
		}

		public void hideShadow ()
		{
			View shadow = activity.FindViewById (Resource.Id.view_navigationbar_shadow);
			shadow.Visibility = ViewStates.Gone;
		}

		public void setTitle (String title)
		{
			mTitleView.Text = title;
		}

		public String getTitle ()
		{
			return mTitleView.Text;
		}

		public ImageButton addImageButton (PLACEMENT where, int drawable_ressource)
		{
			// Inflated with a null parent, so the button has no layout parameters until AddView
			// gives it the container's defaults; no margins are set on image buttons.
			ImageButton button = (ImageButton)inflater.Inflate (Resource.Layout.__navigationbar_imagebutton__, null);
			button.SetImageResource (drawable_ressource);
			if (where == PLACEMENT.LEFT) {
				mLeftButtonContainer.AddView (button);
			} else {
				mRightButtonContainer.AddView (button);
			}
			if (buttonClickAction != null)
				button.Click += (object sender, EventArgs e) => { buttonClickAction(); };
			return button;
		}

		public Button addButton (PLACEMENT where, int string_ressource)
		{
			String str = activity.Resources.GetString (string_ressource);
			return addButton (where, str);
		}

		public Button addButton (PLACEMENT where, int string_ressource, int background_ressource)
		{
			String str = activity.Resources.GetString (string_ressource);
			return addButton (where, str, background_ressource);
		}

		public Button addButton (PLACEMENT w, String str)
		{
			Button button = (Button)inflater.Inflate (Resource.Layout.__navigationbar_button__, null);
			button.Text = str;
			return addButton (w, button);
		}

		public Button addButton (PLACEMENT w, String str, int background_ressource)
		{
			Button button = (Button)inflater.Inflate (Resource.Layout.__navigationbar_button__, null);
			button.SetBackgroundResource (background_ressource);
			button.Text = str;
			return addButton (w, button);
		}

		private Button addButton (PLACEMENT w, Button button)
		{
			if (w == PLACEMENT.LEFT) {
				mLeftButtonContainer.AddView (button);
			} else {
				mRightButtonContainer.AddView (button);
			}
			if (buttonClickAction != null)
				button.Click += (object sender, EventArgs e) => { buttonClickAction(); };
			// The cast requires both containers to be LinearLayouts, because AddView gave the
			// button the container's own default parameter type.
			LinearLayout.LayoutParams layoutParams = (LinearLayout.LayoutParams)button.LayoutParameters;
			// At density 3.0 the 2 dp margin becomes 6 px on every side; the int cast truncates,
			// so at density 1.33 it becomes 2 px.
			int buttonMargin = (int)DPCalculator.convertDpToPixel(2, activity);
			layoutParams.SetMargins (buttonMargin, buttonMargin, buttonMargin, buttonMargin);
			button.LayoutParameters = layoutParams;

			return button;
		}

		public Button addBackButton ()
		{
			Button button = addButton (PLACEMENT.LEFT, Resource.String.nb_back);
			// The arrow is set as the left compound drawable, so it appears before the caption.
			button.SetCompoundDrawablesWithIntrinsicBounds (Resource.Drawable.__navigationbar_backarrow__, 0, 0, 0);
			return button;
		}

		public void removeButton (View button)
		{
			// Works for any view that has a ViewGroup parent, not only buttons added through this
			// class.
			ViewGroup parent = (ViewGroup) button.Parent;
			parent.RemoveView (button);
		}
	}
}
