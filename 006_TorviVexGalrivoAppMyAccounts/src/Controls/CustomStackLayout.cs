/*
 * Renders one child view per element of ItemsSource from ItemTemplate and turns taps on those
 * views into selection. Setting either ItemsSource or ItemTemplate rebuilds all children, but only
 * once both are non-null, so they may be assigned in either order. Each built view gets its item
 * as BindingContext and a tap recognizer that runs ItemSelectedCommand with that item, which sets
 * SelectedItem; the change callback of SelectedItem then raises ItemSelected with the item and its
 * position in ItemsSource. Edits made inside the same list object start no rebuild, since only a
 * new property value triggers one.
 */
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using System.Collections;
using System.Windows.Input;

namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class CustomStackLayout : StackLayout
    {
        public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(
                    propertyName: "ItemsSource",
                    returnType: typeof(IList),
                    declaringType: typeof(CustomStackLayout),
                    defaultValue: default(IList),
                    propertyChanged: OnItemsSourceChanged);

        /// <summary>
        /// Defaults to OneWayToSource, so a tap pushes the selection out to the bound source
        /// instead of a source value driving the selection.
        /// </summary>
        public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ListView), null, propertyChanged: OnSelectedItemChanged, defaultBindingMode: BindingMode.OneWayToSource);

        public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(
                                propertyName: "ItemTemplate",
                                returnType: typeof(DataTemplate),
                                declaringType: typeof(CustomStackLayout),
                                defaultValue: default(DataTemplate),
                                propertyChanged: OnItemTemplateChanged);

        public CustomStackLayout()
        {
            // Created once per control and shared by every item's tap recognizer; the tapped item
            // arrives as the command parameter.
            ItemSelectedCommand = new Command<object>(item =>
            {
                SelectedItem = item;
            });
        }

        protected readonly ICommand ItemSelectedCommand;

        public Microsoft.Maui.Graphics.Color StartColor { get; set; }

        public Microsoft.Maui.Graphics.Color EndColor { get; set; }

        public Gradient Direction { get; set; }

        public IList ItemsSource
        {
            get => (IList)GetValue(ItemsSourceProperty);
            set => SetValue(ItemsSourceProperty, value);
        }

        public object SelectedItem
        {
            get => GetValue(SelectedItemProperty);
            set => SetValue(SelectedItemProperty, value);
        }

        public DataTemplate ItemTemplate
        {
            get => (DataTemplate)GetValue(ItemTemplateProperty);
            set => SetValue(ItemTemplateProperty, value);
        }

        private static void OnItemTemplateChanged(BindableObject pObj, object pOldVal, object pNewVal)
        {
            CustomStackLayout pTempLayout = pObj as CustomStackLayout;
            if (pTempLayout != null && pTempLayout.ItemsSource != null)
            {
                pTempLayout.BuildLayout();
            }
        }

        private static void OnItemsSourceChanged(BindableObject pObj, object pOldVal, object pNewVal)
        {
            CustomStackLayout pTempLayout = pObj as CustomStackLayout;
            if (pTempLayout != null && pTempLayout.ItemTemplate != null)
            {
                pTempLayout.BuildLayout();
            }
        }
        public event EventHandler<SelectedItemChangedEventArgs>? ItemSelected;

        static void OnSelectedItemChanged(BindableObject bindable, object oldValue, object newValue)
        {
            CustomStackLayout stackLayout = (CustomStackLayout)bindable;

            // Items of class type are compared by reference, so tapping the item already selected
            // raises no second ItemSelected.
            if (newValue == oldValue)
            {
                return;
            }

            stackLayout.SetSelectedItem(newValue);
        }
        protected virtual void SetSelectedItem(object selectedItem)
        {
            // IndexOf yields -1 when the selected object is not an element of the current
            // ItemsSource.
            ItemSelected?.Invoke(this, new SelectedItemChangedEventArgs(selectedItem, ItemsSource.IndexOf(selectedItem)));
        }

        private void BuildLayout()
        {
            // Clearing first makes each rebuild replace the children instead of appending a second
            // copy of every item view. A NullReferenceException thrown while clearing is reported
            // to App Center crash tracking and to analytics, and the rebuild still goes on.
            if (Children != null && Children.Count > 0)
            {
                try
                {
                    Children?.Clear();
                }
                catch (NullReferenceException nullRefException)
                {
                    Microsoft.AppCenter.Crashes.Crashes.TrackError(nullRefException);
                    AnalyticsOperations.Log(nullRefException, GetType().FullName);
                }
            }

            if (ItemsSource != null)
            {
                foreach (var item in ItemsSource)
                {
                    DataTemplate itemTemplate;
                    // A DataTemplateSelector chooses the template per item, with a null container;
                    // a plain template is used for every item.
                    if (ItemTemplate is DataTemplateSelector)
                    {
                        itemTemplate = ((DataTemplateSelector)ItemTemplate).SelectTemplate(item, null);
                    }
                    else
                    {
                        itemTemplate = ItemTemplate;
                    }

                    // An item for which the selector returns null gets no view and is skipped.
                    if (itemTemplate != null)
                    {
                        var view = itemTemplate.CreateContent();

                        View isView = view as View;
                        ViewCell pviewcell = view as ViewCell;

                        // Templates may produce a View, or a ViewCell whose View is unwrapped;
                        // anything else stops the whole rebuild with an exception, leaving the
                        // children built so far.
                        if (isView == null && pviewcell == null)
                        {
                            throw new InvalidOperationException("DataTemplate must be either a Cell or a View");
                        }

                        View itemView = isView ?? pviewcell.View;

                        itemView.BindingContext = item;

                        var tapGestureRecognizer = new TapGestureRecognizer
                        {
                            Command = ItemSelectedCommand,
                            CommandParameter = item
                        };

                        itemView.GestureRecognizers.Add(tapGestureRecognizer);

                        Children?.Add(itemView);
                    }
                }
            }
        }
    }
}
