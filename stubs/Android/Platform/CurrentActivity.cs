// Stand-in for the Plugin.CurrentActivity package (CrossCurrentActivity): holds the activity now in front.
using Android.App;
using Android.OS;

namespace Plugin.CurrentActivity
{
	public interface ICurrentActivity
	{
		Activity Activity { get; set; }

		void Init (Activity activity, Bundle bundle);
	}

	public static class CrossCurrentActivity
	{
		static readonly ICurrentActivity current = new CurrentActivityImplementation ();

		public static ICurrentActivity Current => current;
	}

	class CurrentActivityImplementation : ICurrentActivity
	{
		public Activity Activity { get; set; }

		/// <summary>
		/// Only stores activity, unlike the plugin, which tracks lifecycle callbacks.
		/// </summary>
		public void Init (Activity activity, Bundle bundle)
		{
			Activity = activity;
		}
	}
}
