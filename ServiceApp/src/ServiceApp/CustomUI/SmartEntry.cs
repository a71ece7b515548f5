/*
 * An Entry with a bindable NextView; OnNext moves focus to it and does nothing when NextView is
 * null.
 */
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
	public class SmartEntry : Entry
	{

		public static readonly BindableProperty NextViewProperty = BindableProperty.Create ("NextView", typeof(View), typeof(SmartEntry), default(View));

		public View NextView {
			get { return (View)GetValue (NextViewProperty); }
			set { SetValue (NextViewProperty, value); }
		}

		public void OnNext()
		{
            (NextView as VisualElement)?.Focus();
		}
	}
}
