/*
 * Contract for an awaitable message dialog with a positive button, an optional negative button,
 * and a dismiss call.
 */
using System.Threading.Tasks;

namespace NativeServicesAbstractions.NativeServices
{
    public interface IDialogService
    {
        Task<bool> ShowMessage(string title, string message, string positiveButton, string negativeButton = null);
        void Dismiss(bool animated = false);
    }
}
