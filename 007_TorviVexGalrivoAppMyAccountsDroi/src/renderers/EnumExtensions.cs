/*
 * Maps a ReturnKeyTypes value to the Android ImeAction of the same name by reflection. Each
 * ImeAction field is compared with the value's ToString(), using its DescriptionAttribute text
 * when it has one and its field name otherwise. A value named Next would return ImeAction.Next,
 * and a value with no match throws NotSupportedException.
 */
using Android.Views.InputMethods;
using AWidget = Android.Widget;
using TorviVex.Galrivo.App.MyAccounts.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.Droid.Renderers
{
    public static class EnumExtensions
    {
        public static ImeAction GetValueFromDescription(this ReturnKeyTypes value)
        {
            var type = typeof(ImeAction);
            if (!type.IsEnum) throw new System.InvalidOperationException();
            foreach (var field in type.GetFields())
                if (System.Attribute.GetCustomAttribute(field, typeof(System.ComponentModel.DescriptionAttribute)) is System.ComponentModel.DescriptionAttribute attribute)
                {
                    if (attribute.Description == value.ToString())
                        return (ImeAction)field.GetValue(null);
                }
                else
                {
                    if (field.Name == value.ToString())
                        return (ImeAction)field.GetValue(null);
                }

            throw new System.NotSupportedException($"Not supported on Android: {value}");
        }
    }
}
