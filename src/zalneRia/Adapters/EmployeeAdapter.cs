/*
 * Binds a list of clinic employees to the single-line spinner row layout, writing each employee's
 * name into the row's one text view.
 */
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;
using jalmeBexCommon.WebService;

namespace zalneRia.Adapters
{
	/// <summary>
	/// The clinic's employees by name, one row each, in the order given.
	/// </summary>
	class EmployeeAdapter : ArrayAdapter<ClinicEmployee>
	{
		private Activity activity;
		private List<ClinicEmployee> employees;

		public EmployeeAdapter (Activity activity, List<ClinicEmployee> employees)
			: base(activity, Resource.Layout.SpinnerItem, employees)
		{
			this.activity = activity;
			this.employees = employees;
		}

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			// A recycled row is reused and only its text is replaced, so the layout is inflated
			// only when there is no row to reuse.
			View view = convertView ?? activity.LayoutInflater.Inflate (Resource.Layout.SpinnerItem, null);
			view.FindViewById<TextView> (Resource.Id.spinnerItem).Text = employees [position].Name;
			return view;
		}
	}
}
