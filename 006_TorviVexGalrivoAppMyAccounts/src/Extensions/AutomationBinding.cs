/*
 * Provides an attached string property that copies its value into an element's AutomationId, so
 * AutomationId can be bound. The change callback writes only when the element's AutomationId is
 * still null and the new value is non-empty.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Extensions
{
    public class AutomationBinding
    {
        /// <summary>
        /// Registered with an empty-string default and one-way mode, and OnAutomationIdChanged runs
        /// on each value change.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty AutomationIdProperty =
                        Microsoft.Maui.Controls.BindableProperty.CreateAttached(
                            "AutomationIdProperty",
                            typeof(string),
                            typeof(AutomationBinding),
                            string.Empty,
                            Microsoft.Maui.Controls.BindingMode.OneWay,
                            null,
                            OnAutomationIdChanged,
                            null,
                            null,
                            null);

        public static string GetAutomationId(Microsoft.Maui.Controls.BindableObject target)
        {
            return (string)target.GetValue(AutomationIdProperty);
        }

        public static void SetAutomationId(Microsoft.Maui.Controls.BindableObject target, string value)
        {
            target.SetValue(AutomationIdProperty, value);
        }

        static void OnAutomationIdChanged(
            Microsoft.Maui.Controls.BindableObject bindable,
            object oldValue,
            object newValue)
        {
            var element = bindable as Microsoft.Maui.Controls.Element;
            // A null value becomes "", which the check below treats as nothing to apply.
            var id = newValue == null ? "" : newValue.ToString();

            // Once AutomationId holds a value, later changes are ignored: binding "btnSave" and
            // then "btnCancel" leaves "btnSave".
            if (element != null && element.AutomationId == null && !string.IsNullOrEmpty(id))
            {
                element.AutomationId = id;
            }
        }


    }
}
