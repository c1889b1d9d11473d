namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Adds no behavior, so every property and event comes from Editor.
    /// </summary>
    public class CustomEditor : Editor
    { 
        public CustomEditor() 
        { 
        }
    }
}
