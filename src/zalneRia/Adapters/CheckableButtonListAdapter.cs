/*
 * Shows an array of CheckableButton items as a list of buttons, each with a checked or unchecked
 * drawable on its right. Clicking a row's button changes the Checked flags on the shared array and
 * then calls NotifyDataSetChanged, so every visible row is redrawn from those flags.
 */
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace zalneRia.Adapters
{
	class CheckableButtonListAdapter : ArrayAdapter<CheckableButton>
	{
		private Context context;
		private CheckableButton[] buttons;
		/// <summary>
		/// When false, a click checks the clicked item and clears all others, as radio buttons do.
		/// </summary>
		private bool multiselect;

		public CheckableButtonListAdapter (Context context, CheckableButton[] buttons, bool multiselect)
            :base(context, Resource.Layout.__checkbutton_list_item__, buttons)
		{
			this.context = context;
			this.buttons = buttons;
			this.multiselect = multiselect;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			View view = convertView;
			if (view == null) {
				view = ((Activity)context).LayoutInflater.Inflate (Resource.Layout.__checkbutton_list_item__, null);
				Button newButton = view.FindViewById <Button>(Resource.Id.__checkbutton__);
				// One Click handler per inflated row; Tag holds the position the row shows now.
				newButton.Click += delegate {
					selectButton(newButton, buttons [(int)newButton.Tag]);
				};
			}
			Button button = view.FindViewById <Button>(Resource.Id.__checkbutton__);
			// Set on every call because a recycled row may have shown another position before.
			button.Tag = position;
			button.Text = buttons [position].Caption;
			button.SetCompoundDrawablesWithIntrinsicBounds (0, 0, buttons [position].Checked? Resource.Drawable.__checkbutton_checked__ : Resource.Drawable.__checkbutton_unchecked__, 0);
			return view;
		}

		private void selectButton (Button button, CheckableButton checkableButton)
		{
			if (multiselect) {
				checkableButton.Checked = !checkableButton.Checked;
			}
			else {
				foreach (CheckableButton b in buttons) {
					b.Checked = false;
				}
				checkableButton.Checked = true;
			}
			NotifyDataSetChanged ();
		}
	}
}
