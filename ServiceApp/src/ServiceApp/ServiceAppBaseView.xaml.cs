/*
 * Defines a ContentView subclass whose only member, its constructor, runs no code.
 */
using Xamarin.Forms;

namespace ServiceApp
{
	public partial class ServiceAppBaseView : ContentView
	{
		public ServiceAppBaseView ()
		{
		}
	}
}
