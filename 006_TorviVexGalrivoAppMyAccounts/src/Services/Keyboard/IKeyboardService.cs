/*
 * Declares one method that hides the on-screen keyboard.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Services.Keyboard
{
    public interface IKeyboardService
    {
        void HideKeyboard();
    }
}
