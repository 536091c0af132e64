/*
 * Holds a list item's caption, its checked flag and a payload of any type; the two-argument
 * constructor starts unchecked.
 */
using Android.Widget;

namespace zalneRia
{
	class CheckableButton
	{
		public string Caption {
			get;
			set;
		}

		public bool Checked {
			get;
			set;
		}

		public object Data {
			get;
			set;
		}

		public CheckableButton (string caption, object data) : this(caption, false, data) { }

		public CheckableButton (string caption, bool c, object data)
		{
			Caption = caption;
			Checked = c;
			Data = data;
		}
	}
}
