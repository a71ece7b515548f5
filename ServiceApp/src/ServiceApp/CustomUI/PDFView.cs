/*
 * A WebView with a bindable Uri string, null by default; the class only holds the value.
 */
using System;
using Xamarin.Forms;

namespace ServiceApp.CustomUI
{
	public class PDFView: WebView
	{

		public static readonly BindableProperty UriProperty = BindableProperty.Create ("Uri", typeof(string), typeof(PDFView), default(string));

		public string Uri {
			get { return (string)GetValue (UriProperty); }
			set { SetValue (UriProperty, value); }
		}

		public PDFView ()
		{}
	}
}
