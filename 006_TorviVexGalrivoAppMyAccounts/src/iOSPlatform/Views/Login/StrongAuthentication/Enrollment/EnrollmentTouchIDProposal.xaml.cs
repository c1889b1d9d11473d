/*
 * Builds the page in code: a title bar over a scrolling stack of translated labels, with tap areas
 * bound to ActivateCommand and LaterCommand.
 */
#nullable disable
#pragma warning disable
namespace TorviVex.Galrivo.App.MyAccounts.iOSPlatform.Views.Login.StrongAuthentication.Enrollment;

[global::Microsoft.Maui.Controls.Xaml.XamlFilePathAttribute("Platforms/iOS/Views/Login/StrongAuthentication/Enrollment/EnrollmentTouchIDProposal.xaml")]
public class EnrollmentTouchIDProposal : global::Microsoft.Maui.Controls.ContentPage
{
    /// <summary>
    /// Every binding path resolves against the binding context the page passes down to its
    /// children.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Maui.Controls.SourceGen", "1.0.0.0")]
    private void InitializeComponent()
    {
        global::Microsoft.Maui.Controls.Internals.INameScope nameScope = global::Microsoft.Maui.Controls.Internals.NameScope.GetNameScope(this) ?? new global::Microsoft.Maui.Controls.Internals.NameScope();
        global::Microsoft.Maui.Controls.Internals.NameScope.SetNameScope(this, nameScope);
        SetValue(Microsoft.Maui.Controls.NavigationPage.HasNavigationBarProperty, false);

        global::Microsoft.Maui.Controls.Grid __gen_instance1 = new global::Microsoft.Maui.Controls.Grid();
        global::Microsoft.Maui.Controls.ScrollView __gen_instance16 = new global::Microsoft.Maui.Controls.ScrollView();
        global::Microsoft.Maui.Controls.Grid __gen_instance17 = new global::Microsoft.Maui.Controls.Grid();

        global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider0 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
        global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target0 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { this, }, Microsoft.Maui.Controls.VisualElement.StyleProperty, nameScope);
        __gen_provider0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target0);
        __gen_provider0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target0);
        global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver0 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
        __gen_resolver0.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
        __gen_resolver0.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
        __gen_resolver0.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
        __gen_resolver0.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
        __gen_resolver0.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
        __gen_provider0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver0, typeof(EnrollmentTouchIDProposal).Assembly));
        __gen_provider0.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(8, 14)));
        this.Style = (global::Microsoft.Maui.Controls.Style)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension()
        {
            Key = "ContentPageStyle",
        }).ProvideValue(__gen_provider0);
        this.SetValue(global::Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific.Page.UseSafeAreaProperty, false);
        {

            var __gen_collection0 = __gen_instance1.RowDefinitions;
            global::Microsoft.Maui.Controls.RowDefinition __gen_instance0 = new global::Microsoft.Maui.Controls.RowDefinition();
            __gen_instance0.Height = new Microsoft.Maui.GridLength(40, Microsoft.Maui.GridUnitType.Absolute);
            __gen_collection0.Add(__gen_instance0);
            global::Microsoft.Maui.Controls.RowDefinition __gen_instance3 = new global::Microsoft.Maui.Controls.RowDefinition();
            __gen_instance3.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star);
            __gen_collection0.Add(__gen_instance3);

        }

        {
            global::TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar __gen_instance10 = new global::TorviVex.Galrivo.App.MyAccounts.Views.Shared.TitleBar();
            global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance10, 0);
            global::Microsoft.Maui.Controls.BindingBase Binding1 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
            {
                Path = "VMTitleBar",
            }).ProvideValue(null);
            __gen_instance10.SetBinding(Microsoft.Maui.Controls.BindableObject.BindingContextProperty, Binding1);
            __gen_instance1.Children.Add(__gen_instance10);
        }

        {
            global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
            global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target1 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.View.MarginProperty, nameScope);
            __gen_provider1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target1);
            __gen_provider1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target1);
            global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver1 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
            __gen_resolver1.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
            __gen_resolver1.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
            __gen_resolver1.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
            __gen_resolver1.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
            __gen_resolver1.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
            __gen_provider1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver1, typeof(EnrollmentTouchIDProposal).Assembly));
            __gen_provider1.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(20, 25)));
            __gen_instance16.Margin = (global::Microsoft.Maui.Thickness)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.OnIdiomExtension() { Tablet = "19,30", Phone = "0,30,0,0", }).ProvideValue(__gen_provider1);
            global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance16, 1);

            global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance17, 1);
            __gen_instance17.RowSpacing = 0;
            __gen_instance17.ColumnSpacing = 0;
            __gen_instance17.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
            __gen_instance17.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;

            {

                var __gen_collection2 = __gen_instance17.ColumnDefinitions;
                global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance32 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                __gen_instance32.Width = new Microsoft.Maui.GridLength(34, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection2.Add(__gen_instance32);
                global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance33 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                __gen_instance33.Width = new Microsoft.Maui.GridLength(326, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection2.Add(__gen_instance33);
                global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance34 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                __gen_instance34.Width = new Microsoft.Maui.GridLength(34, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection2.Add(__gen_instance34);

            }

            {

                var __gen_collection3 = __gen_instance17.RowDefinitions;
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance35 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance35.Height = new Microsoft.Maui.GridLength(40, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance35);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance36 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance36.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance36);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance37 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance37.Height = new Microsoft.Maui.GridLength(4, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance37);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance38 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance38.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance38);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance39 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance39.Height = new Microsoft.Maui.GridLength(30, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance39);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance40 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance40.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance40);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance41 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance41.Height = new Microsoft.Maui.GridLength(10, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance41);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance42 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance42.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance42);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance43 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance43.Height = new Microsoft.Maui.GridLength(40, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance43);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance44 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance44.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance44);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance45 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance45.Height = new Microsoft.Maui.GridLength(40, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance45);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance46 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance46.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance46);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance47 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance47.Height = new Microsoft.Maui.GridLength(25, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance47);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance48 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance48.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                __gen_collection3.Add(__gen_instance48);
                global::Microsoft.Maui.Controls.RowDefinition __gen_instance49 = new global::Microsoft.Maui.Controls.RowDefinition();
                __gen_instance49.Height = new Microsoft.Maui.GridLength(46, Microsoft.Maui.GridUnitType.Absolute);
                __gen_collection3.Add(__gen_instance49);

            }

            {
                global::Microsoft.Maui.Controls.StackLayout __gen_instance50 = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance50, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance50, 1);
                __gen_instance50.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {
                    global::Microsoft.Maui.Controls.Label __gen_instance51 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.BindingBase Binding7 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Label_LastThing]",
                    }).ProvideValue(null);
                    __gen_instance51.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding7);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider2 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target2 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance51, __gen_instance50, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target2);
                    __gen_provider2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target2);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver2 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver2.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver2.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver2.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver2.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver2.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver2, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider2.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(62, 105)));
                    __gen_instance51.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider2);
                    __gen_instance51.FontAttributes = (global::Microsoft.Maui.Controls.FontAttributes)Microsoft.Maui.Controls.FontAttributes.Bold;
                    __gen_instance51.FontSize = 24;
                    __gen_instance51.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Center;
                    __gen_instance50.Children.Add(__gen_instance51);
                }

                __gen_instance17.Children.Add(__gen_instance50);
            }

            {
                global::Microsoft.Maui.Controls.StackLayout __gen_instance62 = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance62, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance62, 3);
                __gen_instance62.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {
                    global::Microsoft.Maui.Controls.Label __gen_instance63 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.BindingBase Binding14 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Label_Promise]",
                    }).ProvideValue(null);
                    __gen_instance63.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding14);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider3 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target3 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance63, __gen_instance62, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target3);
                    __gen_provider3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target3);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver3 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver3.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver3.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver3.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver3.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver3.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver3, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider3.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(66, 103)));
                    __gen_instance63.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider3);
                    __gen_instance63.FontSize = 18;
                    __gen_instance63.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Center;
                    __gen_instance62.Children.Add(__gen_instance63);
                }

                __gen_instance17.Children.Add(__gen_instance62);
            }

            {
                global::Microsoft.Maui.Controls.StackLayout __gen_instance72 = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance72, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance72, 5);
                __gen_instance72.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {
                    global::Microsoft.Maui.Controls.Label __gen_instance73 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.BindingBase Binding21 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Label_WouldYouLikeUse]",
                    }).ProvideValue(null);
                    __gen_instance73.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding21);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider4 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target4 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance73, __gen_instance72, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target4);
                    __gen_provider4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target4);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver4 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver4.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver4.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver4.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver4.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver4.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver4, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider4.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(70, 111)));
                    __gen_instance73.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider4);
                    __gen_instance73.FontAttributes = (global::Microsoft.Maui.Controls.FontAttributes)Microsoft.Maui.Controls.FontAttributes.Bold;
                    __gen_instance73.FontSize = 16;
                    __gen_instance73.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Center;
                    __gen_instance73.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(22, 0, 40, 0);
                    __gen_instance72.Children.Add(__gen_instance73);
                }

                __gen_instance17.Children.Add(__gen_instance72);
            }

            {
                global::Microsoft.Maui.Controls.StackLayout __gen_instance82 = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance82, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance82, 7);
                __gen_instance82.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {
                    global::Microsoft.Maui.Controls.Label __gen_instance83 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.BindingBase Binding22 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Label_NoCodeNeeded]",
                    }).ProvideValue(null);
                    __gen_instance83.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding22);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider5 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target5 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance83, __gen_instance82, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target5);
                    __gen_provider5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target5);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver5 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver5.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver5.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver5.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver5.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver5.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver5, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider5.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(74, 108)));
                    __gen_instance83.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider5);
                    __gen_instance83.FontSize = 15;
                    __gen_instance83.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Center;
                    __gen_instance83.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(18, 0, 36, 0);
                    __gen_instance82.Children.Add(__gen_instance83);
                }

                __gen_instance17.Children.Add(__gen_instance82);
            }

            {
                global::Microsoft.Maui.Controls.Grid __gen_instance91 = new global::Microsoft.Maui.Controls.Grid();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance91, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance91, 9);
                __gen_instance91.RowSpacing = 0;
                __gen_instance91.ColumnSpacing = 0;
                __gen_instance91.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.StartAndExpand;
                __gen_instance91.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                {

                    var __gen_collection4 = __gen_instance91.RowDefinitions;
                    global::Microsoft.Maui.Controls.RowDefinition __gen_instance110 = new global::Microsoft.Maui.Controls.RowDefinition();
                    __gen_instance110.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                    __gen_collection4.Add(__gen_instance110);
                    global::Microsoft.Maui.Controls.RowDefinition __gen_instance111 = new global::Microsoft.Maui.Controls.RowDefinition();
                    __gen_instance111.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                    __gen_collection4.Add(__gen_instance111);
                    global::Microsoft.Maui.Controls.RowDefinition __gen_instance112 = new global::Microsoft.Maui.Controls.RowDefinition();
                    __gen_instance112.Height = new Microsoft.Maui.GridLength(28, Microsoft.Maui.GridUnitType.Absolute);
                    __gen_collection4.Add(__gen_instance112);
                    global::Microsoft.Maui.Controls.RowDefinition __gen_instance113 = new global::Microsoft.Maui.Controls.RowDefinition();
                    __gen_instance113.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                    __gen_collection4.Add(__gen_instance113);

                }

                {

                    var __gen_collection5 = __gen_instance91.ColumnDefinitions;
                    global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance122 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                    __gen_instance122.Width = new Microsoft.Maui.GridLength(75, Microsoft.Maui.GridUnitType.Absolute);
                    __gen_collection5.Add(__gen_instance122);
                    global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance123 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                    __gen_instance123.Width = new Microsoft.Maui.GridLength(285, Microsoft.Maui.GridUnitType.Absolute);
                    __gen_collection5.Add(__gen_instance123);

                }

                {
                    global::Microsoft.Maui.Controls.Image __gen_instance124 = new global::Microsoft.Maui.Controls.Image();
                    global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance124, 0);
                    global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance124, 0);
                    __gen_instance124.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                    __gen_instance124.Source = (global::Microsoft.Maui.Controls.ImageSource)Microsoft.Maui.Controls.ImageSource.FromFile("picto_grn_phone_secure.png");
                    __gen_instance91.Children.Add(__gen_instance124);
                }

                {
                    global::Microsoft.Maui.Controls.Image __gen_instance127 = new global::Microsoft.Maui.Controls.Image();
                    global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance127, 3);
                    global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance127, 0);
                    __gen_instance127.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                    __gen_instance127.Source = (global::Microsoft.Maui.Controls.ImageSource)Microsoft.Maui.Controls.ImageSource.FromFile("picto_grn_phone_settings.png");
                    __gen_instance91.Children.Add(__gen_instance127);
                }

                {
                    global::Microsoft.Maui.Controls.StackLayout __gen_instance129 = new global::Microsoft.Maui.Controls.StackLayout();
                    global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance129, 0);
                    global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance129, 1);
                    __gen_instance129.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                    __gen_instance129.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                    {
                        global::Microsoft.Maui.Controls.Label __gen_instance130 = new global::Microsoft.Maui.Controls.Label();
                        global::Microsoft.Maui.Controls.BindingBase Binding28 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                        {
                            Path = "Translations[EnrollmentTouchIDProposal_Label_OnlyYou]",
                        }).ProvideValue(null);
                        __gen_instance130.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding28);
                        __gen_instance130.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Start;
                        global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider6 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                        global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target6 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance130, __gen_instance129, __gen_instance91, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                        __gen_provider6.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target6);
                        __gen_provider6.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target6);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver6 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                        __gen_resolver6.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver6.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                        __gen_resolver6.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver6.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                        __gen_resolver6.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                        __gen_provider6.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver6, typeof(EnrollmentTouchIDProposal).Assembly));
                        __gen_provider6.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(99, 139)));
                        __gen_instance130.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider6);
                        __gen_instance130.FontSize = 13;
                        __gen_instance130.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(0, 0, -10, 0);
                        __gen_instance129.Children.Add(__gen_instance130);
                    }

                    {
                        global::Microsoft.Maui.Controls.Label __gen_instance131 = new global::Microsoft.Maui.Controls.Label();
                        global::Microsoft.Maui.Controls.BindingBase Binding29 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                        {
                            Path = "Translations[EnrollmentTouchIDProposal_Label_OnlyPersonUnlock]",
                        }).ProvideValue(null);
                        __gen_instance131.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding29);
                        __gen_instance131.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Start;
                        global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider7 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                        global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target7 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance131, __gen_instance129, __gen_instance91, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                        __gen_provider7.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target7);
                        __gen_provider7.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target7);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver7 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                        __gen_resolver7.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver7.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                        __gen_resolver7.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver7.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                        __gen_resolver7.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                        __gen_provider7.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver7, typeof(EnrollmentTouchIDProposal).Assembly));
                        __gen_provider7.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(100, 148)));
                        __gen_instance131.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "brightOlive", }).ProvideValue(__gen_provider7);
                        __gen_instance131.FontSize = 13;
                        __gen_instance131.FontAttributes = (global::Microsoft.Maui.Controls.FontAttributes)Microsoft.Maui.Controls.FontAttributes.Bold;
                        __gen_instance131.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(0, -5, -10, 0);
                        __gen_instance129.Children.Add(__gen_instance131);
                    }

                    __gen_instance91.Children.Add(__gen_instance129);
                }

                {
                    global::Microsoft.Maui.Controls.Label __gen_instance133 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance133, 3);
                    global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance133, 1);
                    global::Microsoft.Maui.Controls.BindingBase Binding30 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Label_DeactivateInfo]",
                    }).ProvideValue(null);
                    __gen_instance133.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding30);
                    __gen_instance133.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Start;
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider8 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target8 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance133, __gen_instance91, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target8);
                    __gen_provider8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target8);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver8 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver8.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver8.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver8.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver8.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver8.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver8, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider8.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(103, 171)));
                    __gen_instance133.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "slateGrey", }).ProvideValue(__gen_provider8);
                    __gen_instance133.FontSize = 13;
                    __gen_instance133.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(0, 6, 10, 0);
                    __gen_instance91.Children.Add(__gen_instance133);
                }

                __gen_instance17.Children.Add(__gen_instance91);
            }

            {
                global::Microsoft.Maui.Controls.Grid __gen_instance140 = new global::Microsoft.Maui.Controls.Grid();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance140, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance140, 11);
                __gen_instance140.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                __gen_instance140.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {

                    var __gen_collection6 = __gen_instance140.RowDefinitions;
                    global::Microsoft.Maui.Controls.RowDefinition __gen_instance150 = new global::Microsoft.Maui.Controls.RowDefinition();
                    __gen_instance150.Height = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Auto);
                    __gen_collection6.Add(__gen_instance150);

                }

                {

                    var __gen_collection7 = __gen_instance140.ColumnDefinitions;
                    global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance152 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                    __gen_instance152.Width = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star);
                    __gen_collection7.Add(__gen_instance152);
                    global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance153 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                    __gen_instance153.Width = new Microsoft.Maui.GridLength(274, Microsoft.Maui.GridUnitType.Absolute);
                    __gen_collection7.Add(__gen_instance153);
                    global::Microsoft.Maui.Controls.ColumnDefinition __gen_instance154 = new global::Microsoft.Maui.Controls.ColumnDefinition();
                    __gen_instance154.Width = new Microsoft.Maui.GridLength(1, Microsoft.Maui.GridUnitType.Star);
                    __gen_collection7.Add(__gen_instance154);

                }

                {
                    global::Microsoft.Maui.Controls.StackLayout __gen_instance155 = new global::Microsoft.Maui.Controls.StackLayout();
                    global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance155, 1);
                    global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance155, 0);
                    __gen_instance155.AutomationId = "viewandeditphonenumber_button_validate";
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider9 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target9 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance155, __gen_instance140, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, nameScope);
                    __gen_provider9.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target9);
                    __gen_provider9.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target9);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver9 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver9.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver9.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver9.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver9.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver9.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider9.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver9, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider9.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(119, 121)));
                    __gen_instance155.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "brightOlive", }).ProvideValue(__gen_provider9);
                    global::Microsoft.Maui.Controls.BindingBase Binding36 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "ActivateCommand",
                    }).ProvideValue(null);
                    {
                        global::Microsoft.Maui.Controls.TapGestureRecognizer __gen_instance157 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                        __gen_instance157.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, Binding36);
                        __gen_instance155.GestureRecognizers.Add(__gen_instance157);
                    }

                    {
                        global::Microsoft.Maui.Controls.Label __gen_instance158 = new global::Microsoft.Maui.Controls.Label();
                        global::Microsoft.Maui.Controls.BindingBase Binding37 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                        {
                            Path = "Translations[EnrollmentTouchIDProposal_Button_Activate]",
                        }).ProvideValue(null);
                        __gen_instance158.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding37);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider10 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                        global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target10 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance158, __gen_instance155, __gen_instance140, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                        __gen_provider10.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target10);
                        __gen_provider10.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target10);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver10 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                        __gen_resolver10.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver10.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                        __gen_resolver10.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver10.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                        __gen_resolver10.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                        __gen_provider10.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver10, typeof(EnrollmentTouchIDProposal).Assembly));
                        __gen_provider10.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(120, 109)));
                        __gen_instance158.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "white", }).ProvideValue(__gen_provider10);
                        __gen_instance158.FontSize = 15;
                        __gen_instance158.FontAttributes = (global::Microsoft.Maui.Controls.FontAttributes)Microsoft.Maui.Controls.FontAttributes.Bold;
                        __gen_instance158.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.CenterAndExpand;
                        __gen_instance158.Margin = (global::Microsoft.Maui.Thickness)new Microsoft.Maui.Thickness(0, 12, 0, 11);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider11 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                        global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target11 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance158, __gen_instance155, __gen_instance140, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.VisualElement.BackgroundColorProperty, nameScope);
                        __gen_provider11.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target11);
                        __gen_provider11.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target11);
                        global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver11 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                        __gen_resolver11.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver11.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                        __gen_resolver11.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                        __gen_resolver11.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                        __gen_resolver11.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                        __gen_provider11.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver11, typeof(EnrollmentTouchIDProposal).Assembly));
                        __gen_provider11.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(120, 235)));
                        __gen_instance158.BackgroundColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "brightOlive", }).ProvideValue(__gen_provider11);
                        __gen_instance155.Children.Add(__gen_instance158);
                    }

                    __gen_instance140.Children.Add(__gen_instance155);
                }

                __gen_instance17.Children.Add(__gen_instance140);
            }

            {
                global::Microsoft.Maui.Controls.StackLayout __gen_instance162 = new global::Microsoft.Maui.Controls.StackLayout();
                global::Microsoft.Maui.Controls.Grid.SetColumn(__gen_instance162, 1);
                global::Microsoft.Maui.Controls.Grid.SetRow(__gen_instance162, 13);
                __gen_instance162.VerticalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.FillAndExpand;
                {
                    global::Microsoft.Maui.Controls.TapGestureRecognizer __gen_instance163 = new global::Microsoft.Maui.Controls.TapGestureRecognizer();
                    global::Microsoft.Maui.Controls.BindingBase Binding38 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "LaterCommand",
                    }).ProvideValue(null);
                    __gen_instance163.SetBinding(Microsoft.Maui.Controls.TapGestureRecognizer.CommandProperty, Binding38);
                    __gen_instance162.GestureRecognizers.Add(__gen_instance163);
                }

                {
                    global::Microsoft.Maui.Controls.Label __gen_instance164 = new global::Microsoft.Maui.Controls.Label();
                    global::Microsoft.Maui.Controls.BindingBase Binding39 = ((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension<global::Microsoft.Maui.Controls.BindingBase>)new global::Microsoft.Maui.Controls.Xaml.BindingExtension()
                    {
                        Path = "Translations[EnrollmentTouchIDProposal_Button_Later]",
                    }).ProvideValue(null);
                    __gen_instance164.SetBinding(Microsoft.Maui.Controls.Label.TextProperty, Binding39);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider __gen_provider12 = new global::Microsoft.Maui.Controls.Xaml.Internals.XamlServiceProvider();
                    global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider __gen_target12 = new global::Microsoft.Maui.Controls.Xaml.Internals.SimpleValueTargetProvider(new object[] { __gen_instance164, __gen_instance162, __gen_instance17, __gen_instance16, __gen_instance1, this, }, Microsoft.Maui.Controls.Label.TextColorProperty, nameScope);
                    __gen_provider12.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IProvideValueTarget), __gen_target12);
                    __gen_provider12.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IReferenceProvider), __gen_target12);
                    global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver __gen_resolver12 = new global::Microsoft.Maui.Controls.Xaml.Internals.XmlNamespaceResolver();
                    __gen_resolver12.Add("", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver12.Add("x", "http://schemas.microsoft.com/winfx/2009/xaml");
                    __gen_resolver12.Add("xfc", "http://schemas.microsoft.com/dotnet/2021/maui");
                    __gen_resolver12.Add("shared", "clr-namespace:TorviVex.Galrivo.App.MyAccounts.Views.Shared;assembly=MesComptes");
                    __gen_resolver12.Add("ios", "clr-namespace:Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;assembly=Microsoft.Maui.Controls");
                    __gen_provider12.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXamlTypeResolver), new global::Microsoft.Maui.Controls.Xaml.Internals.XamlTypeResolver(__gen_resolver12, typeof(EnrollmentTouchIDProposal).Assembly));
                    __gen_provider12.Add(typeof(global::Microsoft.Maui.Controls.Xaml.IXmlLineInfoProvider), new global::Microsoft.Maui.Controls.Xaml.Internals.XmlLineInfoProvider(new global::Microsoft.Maui.Controls.Xaml.XmlLineInfo(129, 102)));
                    __gen_instance164.TextColor = (global::Microsoft.Maui.Graphics.Color)((global::Microsoft.Maui.Controls.Xaml.IMarkupExtension)new global::Microsoft.Maui.Controls.Xaml.StaticResourceExtension() { Key = "brightOlive", }).ProvideValue(__gen_provider12);
                    __gen_instance164.FontSize = 15;
                    __gen_instance164.HorizontalTextAlignment = (global::Microsoft.Maui.TextAlignment)Microsoft.Maui.TextAlignment.Center;
                    __gen_instance164.HorizontalOptions = (global::Microsoft.Maui.Controls.LayoutOptions)global::Microsoft.Maui.Controls.LayoutOptions.Center;
                    __gen_instance162.Children.Add(__gen_instance164);
                }

                __gen_instance17.Children.Add(__gen_instance162);
            }

            __gen_instance16.Content = __gen_instance17;
            __gen_instance1.Children.Add(__gen_instance16);
        }

        ((global::Microsoft.Maui.Controls.ContentPage)this).SetValue(global::Microsoft.Maui.Controls.ContentPage.ContentProperty, __gen_instance1);
    }
}
