using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Provider;
using Plugin.CurrentActivity;

namespace BTLibWrapperAndroid
{
	/// <summary>
	/// Interface provides passing activity result data between activities. 
	/// </summary>
	public interface IActivityBridge
	{
		// Method to register action which should be taken when some activity will pass the result back using OnActivityResult method
		bool RegisterActivityResultCallbackForCode (int requestCode, Action<Result, Intent> callback);

		// Method to start new activity specifying request code. This request code then will be used to match the result request.
		void StartActivityForResult (Intent intent, int requestCode, Bundle options = null);

		/// <summary>
		/// Returns whether a callback was registered for that code and has now been removed.
		/// </summary>
		bool UnregisterActivityResultCallback (int requestCode);
	}
}
