// Stand-in for the Android platform's view layer, Mono.Android's Android.Views, Android.Views.InputMethods,
// Android.Widget and Android.Graphics API. The app's pages are drawn by the host, not by Android views: a
// window here has its decor view, flags and focus only.
using System;
using Android.Content;
using Android.OS;

namespace Android.Views
{
	public class View : Java.Lang.Object
	{
		public View (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		/// <summary>The token of the window the view is attached to.</summary>
		public IBinder WindowToken { get; internal set; }

		public bool IsFocused { get; private set; }

		internal Action Click { get; set; }

		public bool RequestFocus ()
		{
			IsFocused = true;
			return true;
		}

		public void ClearFocus ()
		{
			IsFocused = false;
		}

		/// <summary>Runs the click listener; true if there was one.</summary>
		public bool PerformClick ()
		{
			if (Click == null)
				return false;
			Click ();
			return true;
		}
	}

	[Flags]
	public enum WindowManagerFlags
	{
		Fullscreen = 0x00000400,
		ForceNotFullscreen = 0x00000800,
	}

	public class WindowManagerLayoutParams : Java.Lang.Object
	{
		public WindowManagerFlags Flags { get; set; }
	}

	public class Window : Java.Lang.Object
	{
		public Window ()
		{
			DecorView = new View (null) { WindowToken = new Binder () };
		}

		public View DecorView { get; }

		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();

		public View CurrentFocus => DecorView.IsFocused ? DecorView : null;

		public void AddFlags (WindowManagerFlags flags)
		{
			Attributes.Flags |= flags;
			AndroidStandIn.Screen.RaiseChanged ();
		}

		public void ClearFlags (WindowManagerFlags flags)
		{
			Attributes.Flags &= ~flags;
			AndroidStandIn.Screen.RaiseChanged ();
		}
	}
}

namespace Android.Views.InputMethods
{
	public enum HideSoftInputFlags
	{
		None = 0,
		ImplicitOnly = 1,
		NotAlways = 2,
	}

	/// <summary>The soft keyboard; the host types with the real one, so there is nothing to hide.</summary>
	public class InputMethodManager : Java.Lang.Object
	{
		/// <summary>True if the token names a window (whose keyboard is then hidden).</summary>
		public bool HideSoftInputFromWindow (IBinder windowToken, HideSoftInputFlags flags)
		{
			return windowToken != null;
		}
	}
}

namespace Android.Widget
{
	public class Button : Android.Views.View
	{
		public Button (Context context) : base (context) { }

		public string Text { get; set; }
	}
}

namespace Android.Graphics
{
	/// <summary>Present so that "using Android.Graphics;" resolves; nothing here draws.</summary>
	public struct Color
	{
	}
}
