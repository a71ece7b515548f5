/*
 * Contract with a single call that hides the keyboard.
 */
namespace NativeServicesAbstractions.NativeServices
{
    public interface IKeyboardService
    {
        void HideKeyboard();
    }
}
