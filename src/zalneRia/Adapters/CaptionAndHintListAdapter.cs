/*
 * Fills a reusable two-line row layout from a list of items. The caption and hint functions are
 * called again each time a row is drawn, so the text follows each item's current state.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace zalneRia.Adapters
{
	/// <summary>
	/// Rows of two lines, a caption and a hint, taken from each item by the given functions.
	/// </summary>
	class CaptionAndHintListAdapter<T> : ArrayAdapter<T>
	{
		private Activity activity;
		private IList<T> items;
		private Func<T, string> caption;
		private Func<T, string> hint;

		public CaptionAndHintListAdapter (Activity activity, IList<T> items, Func<T, string> caption, Func<T, string> hint)
			: base(activity, Resource.Layout.ListItemWithCaptionAndHint, items)
		{
			this.activity = activity;
			this.items = items;
			this.caption = caption;
			this.hint = hint;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// A recycled row is reused as it is and only its two texts are overwritten; a new row
			// is inflated without a parent.
			View view = convertView ?? activity.LayoutInflater.Inflate (Resource.Layout.ListItemWithCaptionAndHint, null);
			view.FindViewById<TextView> (Resource.Id.listItemCaption).Text = caption (items [position]);
			view.FindViewById<TextView> (Resource.Id.listItemHint).Text = hint (items [position]);
			return view;
		}
	}
}
