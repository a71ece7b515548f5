/*
 * Base page that binds to itself and gives subclasses helpers to lock or unlock the menu through
 * MessagingCenter, show or dismiss the progress HUD, and show alerts, all queued onto the main
 * thread. It also checks whether the terms-of-use version for the current language has been
 * accepted. If not, it prompts with a dialog, then either saves the accepted version or opens the
 * terms URL. The check runs on app resume only between a subclass's calls to SubscribeToAppState
 * and UnsubscribeFromAppState.
 */
using BTLibAbstractions;
using CommonHelper;
using ServiceApp.Extensions;
using ServiceApp.Helper.Loca;
using ServiceApp.Model;
using ServiceApp.Model.RemoteSettings;
using ServiceApp.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace ServiceApp.Pages {
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ServiceAppBasePage : ContentPage, INotifyPropertyChanged, IDestroyable {
		/// <summary>
		/// Set while the terms dialog awaits an answer, so a resume notification during the prompt
		/// cannot stack a second dialog.
		/// </summary>
		private bool _isTermsAndUseVisible;

		#region Constructor
		public ServiceAppBasePage() {
			// The page is its own binding context, so XAML bindings resolve against properties
			// such as IsAssertLabelVisible and PageTitle.
			BindingContext = this;
			InitializeComponent();
		}
		#endregion


		#region StateHandling
		protected override void OnAppearing() {
			base.OnAppearing();
		}
		#endregion



		#region Interface implementation
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// CallerMemberName fills in the calling property's name, so setters can call this without
		/// arguments.
		/// </summary>
		protected void NotifyPropertyChanged([CallerMemberName] string propertyName = "") {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion

		#region Destroy
		/// <summary>
		/// The base version only logs the call, and overrides can add their own teardown.
		/// </summary>
		public virtual void Destroy() {
			this.LogMethodCall();
		}

		#endregion


		#region Common Methods

		/// <summary>
		/// The page is sent as a Page-typed message, and subscribers for that type decide how the
		/// menu is unlocked.
		/// </summary>
		protected void showMenu() {
			MessagingCenter.Send<Page>(this, "NOTIFICATION_UNLOCK_MENU");
			NavigationPage.SetHasNavigationBar(this, true);
		}

		protected void hideMenu() {
			MessagingCenter.Send<Page>(this, "NOTIFICATION_LOCK_MENU");
			NavigationPage.SetHasNavigationBar(this, false);
		}

		/// <summary>
		/// The key is resolved inside a main-thread callback, and showProgressHud then queues a
		/// second main-thread call.
		/// </summary>
		protected void showProgressHudWithKey(string locaKey) => Xamarin.Forms.Device.BeginInvokeOnMainThread(() => showProgressHud(Loca[locaKey].Value));

		protected void showProgressHudOnUIThread(string locaKey, float progress = -1, string cancelCaptionKey = null, System.Action cancelAction = null) {
			Device.BeginInvokeOnMainThread(() => {
				ServiceProvider.Hud.Show(Loca[locaKey].Value, progress, Loca[cancelCaptionKey].Value, cancelAction);
			});
		}

		protected void showProgressHud(string message = null) {
			Device.BeginInvokeOnMainThread(() => {
				ServiceProvider.Hud.Show(message);
			});
		}

		protected void hideProgressHud() {
			Device.BeginInvokeOnMainThread(() => {
				ServiceProvider.Hud.Dismiss();
			});
		}

		protected void displayPopup(string title, string message, string okButton = null, System.Action actionToExecute = null) {
			Device.BeginInvokeOnMainThread(async () => {
				await DisplayAlert(title, message, okButton);
				// The action runs only after the alert is closed, because the await completes
				// first.
				MethodUtils.CallActionOnSameThread(actionToExecute);
			});
		}

		protected void displayPopup(string title, string message, string cancelButton, string okButton, System.Action onOkAction = null, System.Action onCancelAction = null) {
			Device.BeginInvokeOnMainThread(async () => {
				// DisplayAlert returns true for the accept button (okButton) and false for the
				// cancel button, which picks the callback.
				if (await DisplayAlert(title, message, okButton, cancelButton)) {
					MethodUtils.CallActionOnSameThread(onOkAction);
				}
				else {
					MethodUtils.CallActionOnSameThread(onCancelAction);
				}
			});
		}


		/// <summary>
		/// The base returns an empty localizable title, and subclasses override it.
		/// </summary>
		public virtual LocalizableString PageTitle => new LocalizableString(string.Empty, App.LanguageHelper);

		public LocaStringsCache Loca => App.LocaCache;
		#endregion

		#region Properties
		protected LocalizableString CurrentDeviceName => Loca[AcDevice.Current.AcDeviceType.GetNameKey()];
		#endregion

		#region bool properties

		private bool mAssertLabelVisible;
		public bool IsAssertLabelVisible {
			get => mAssertLabelVisible;
			set {
				mAssertLabelVisible = value;
				NotifyPropertyChanged();
			}
		}

		#endregion

		#region AppState handling

		protected void SubscribeToAppState() {
			// The page itself is the subscriber, so only an unsubscribe with this same page stops
			// the callback.
			MessagingCenter.Subscribe<object>(this, "NOTIFICATION_APP_RESUME", (obj) => OnResume());
		}

		protected void UnsubscribeFromAppState() {
			MessagingCenter.Unsubscribe<object>(this, "NOTIFICATION_APP_RESUME");
		}

		private void OnResume() {
			ShowTermsOfUseIfNecessary();
		}

		#endregion

		#region TermsOfUse
		protected async void ShowTermsOfUseIfNecessary() {
			var currentCode = App.LanguageHelper.CurrentLanguageCode;
			MarketData currentData = App.AppDataHelper.AppRemoteConfig.GetMarketData(currentCode);
			if (currentData == null) {
				return;
			}
			var nowVersion = currentData.TermsOfUseVersion;
			var accepted = App.UserPrefs.GetTermsOfUseVersionAccepted(currentCode, null);
			// With no recorded acceptance, the first-time text is shown. If the recorded version
			// differs from the market's version, the update text is shown, so accepted "2" against
			// current "3" gives the update dialog. Equal versions show nothing.
			if (string.IsNullOrEmpty(accepted)) {
				await this.ShowTermsOfUseDialog(currentData, false);
				return;
			}
			if (accepted.Equals(nowVersion)) {
				return;
			}
			await ShowTermsOfUseDialog(currentData, true);
		}

		private async Task ShowTermsOfUseDialog(MarketData marketData, bool isNewVersion) {
			if (_isTermsAndUseVisible) {
				return;
			}
			if (marketData == null) {
				return;
			}
			var text = isNewVersion ? Loca["_key_terms_of_use_update"].Value : Loca["_key_terms_of_use"].Value;

			_isTermsAndUseVisible = true;
			// Accept returns true. The other button returns false and falls through to opening the
			// link.
			var accept = await ServiceProvider.DialogService.ShowMessage(Loca["_key_accept_terms_of_use"].Value, text, Loca["_key_accept"].Value, Loca["_key_read"].Value);
			_isTermsAndUseVisible = false;
			if (accept) {
				// The version is stored under marketData.MarketCode, while the check reads by the
				// current language code.
				App.UserPrefs.SaveTermsOfUseVersionAccepted(marketData.MarketCode, marketData.TermsOfUseVersion);
				return;
			}
			// Choosing read records nothing, so the dialog appears again on the next check.
			ServiceProvider.ExternalBrowser.LoadLink(marketData.TermsOfUseUrl);
		}
		#endregion
	}
}
