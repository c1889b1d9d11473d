namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Adds no behavior, so every property and event comes from Xamarin.Forms.Editor.
    /// </summary>
    public class CustomEditor : Xamarin.Forms.Editor
    { 
        public CustomEditor() 
        { 
        }
    }
}
