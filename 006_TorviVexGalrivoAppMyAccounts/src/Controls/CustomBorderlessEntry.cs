namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    /// <summary>
    /// Entry drawn without border or underline (see CustomBorderlessEntryRenderer), with the
    /// keyboard's return key; the renderer raises Completed through InvokeCompleted when that key
    /// is pressed.
    /// </summary>
    public class CustomBorderlessEntry : Entry
    {
        public static readonly BindableProperty ReturnKeyTypeProperty = BindableProperty.Create(nameof(ReturnKeyType), typeof(ReturnKeyTypes), typeof(CustomBorderlessEntry), ReturnKeyTypes.Done);

        public ReturnKeyTypes ReturnKeyType
        {
            get { return (ReturnKeyTypes)GetValue(ReturnKeyTypeProperty); }
            set { SetValue(ReturnKeyTypeProperty, value); }
        }

        public void InvokeCompleted()
        {
            SendCompleted();
        }
    }
}
