/*
 * Gives a list cell an inline edit mode for one device property. Tapping the edit control enables
 * and focuses the Entry and swaps that control for cancel and save. Cancel or save returns the
 * cell to read-only, then invokes the bound item's OnCancel or OnSave, with save passing its
 * Value. The mode lives only in the controls' visibility and enabled flags, which ShowEditButtons
 * and HideEditButtons flip together.
 */
using CommonHelper;
using ServiceApp.Model;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace ServiceApp.Pages.DevicePage.Cell
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class InfoCell : ViewCell
    {
        public InfoCell()
        {
            InitializeComponent();
            // The named edit, cancel and save controls are assigned in InitializeComponent, so
            // gestures can only be attached after it.
            SetTapGestures();
        }

        private void SetTapGestures()
        {
            var editTap = new TapGestureRecognizer();
            editTap.Tapped += (s, e) =>
            {
                showButtons();
            };
            edit.GestureRecognizers.Add(editTap);

            var cancelTap = new TapGestureRecognizer();
            cancelTap.Tapped += (s, e) =>
            {
                hideButtons();

                MethodUtils.CallActionOnSameThread(CellItem.OnCancel);
            };
            cancel.GestureRecognizers.Add(cancelTap);

            var saveTap = new TapGestureRecognizer();
            saveTap.Tapped += (s, e) =>
            {
                hideButtons();

                MethodUtils.CallActionOnSameThread(CellItem.OnSave, CellItem.Value);
            };
            save.GestureRecognizers.Add(saveTap);
        }

        private void showButtons()
        {
            ShowEditButtons();
            // Focusing only when not already focused avoids re-triggering focus on repeated edit
            // taps.
            if (!Entry.IsFocused)
                Entry.Focus();
        }

        private void hideButtons()
        {
            if (Entry.IsFocused)
                Entry.Unfocus();

            HideEditButtons();
        }


        private void ShowEditButtons()
        {
            Entry.IsEnabled = true;

            edit.IsVisible = false;
            edit.IsEnabled = false;

            cancel.IsVisible = true;
            cancel.IsEnabled = true;

            save.IsVisible = true;
            save.IsEnabled = true;
        }

        private void HideEditButtons()
        {
            Entry.IsEnabled = false;

            cancel.IsVisible = false;
            cancel.IsEnabled = false;

            save.IsVisible = false;
            save.IsEnabled = false;

            edit.IsVisible = true;
            edit.IsEnabled = true;
        }

        /// <summary>
        /// The cast runs at each tap, so BindingContext must be a DeviceProperty by then; if it is
        /// null, the cancel and save handlers throw on member access.
        /// </summary>
        private DeviceProperty CellItem { get => (DeviceProperty)BindingContext; }
    }
}
