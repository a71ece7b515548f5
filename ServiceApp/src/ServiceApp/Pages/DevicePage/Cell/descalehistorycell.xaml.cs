/*
 * A list cell that loads its compiled XAML layout and exposes its binding context as a typed
 * descale history item.
 */
using Xamarin.Forms.Xaml;
using ServiceApp.Model;
using ServiceApp.Utils;
using Xamarin.Forms;

namespace ServiceApp.Pages.DevicePage.Cell
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class DescaleHistoryCell : ViewCell
	{
		public DescaleHistoryCell()
		{
			InitializeComponent();
		}

		protected override void OnBindingContextChanged()
		{
			base.OnBindingContextChanged();
		}

		/// <summary>
		/// A direct cast, so reading this throws when the binding context holds another type.
		/// </summary>
		DescaleHistoryInfo CellItem => (DescaleHistoryInfo)BindingContext;
	}
}
