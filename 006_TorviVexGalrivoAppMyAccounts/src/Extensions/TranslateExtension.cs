/*
 * XAML markup extension that returns translated text for a Page and Label pair. At construction it
 * fetches the translation service and language code from the running app's services. ProvideValue
 * blocks on the lookup and falls back to the Label text.
 */
using System;
using TorviVex.Galrivo.App.MyAccounts.Model.Common;
using TorviVex.Galrivo.App.MyAccounts.Services.Translations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace TorviVex.Galrivo.App.MyAccounts.Extensions;

/// <summary>
/// Markup extension for traductions
/// </summary>
[ContentProperty(nameof(Label))]
public class TranslateExtension : IMarkupExtension
{
    private readonly string mLangCode;
    private ITranslationService mtranslationSevice;

    public TranslateExtension()
    {
        // Construction needs App.CurrentApp to already have a handler with a service container.
        mtranslationSevice = ((App)App.CurrentApp).Handler.MauiContext.Services.GetService<ITranslationService>();
        mLangCode = ((App) App.CurrentApp).Handler.MauiContext.Services.GetService<IConfigurationService>().Configuration.LangCode;
    }

    public string Page { get; set; }
    public string Label { get; set; }
    public string Case { get; set; }

    /// <summary>
    /// Automatic traduction by service during process app
    /// </summary>
    public object ProvideValue(IServiceProvider serviceProvider)
    {
        if (this.Label == null)
        {
            return "";    
        }
        
        // .Result waits synchronously for the async lookup on the calling thread.
        var translation = this.mtranslationSevice.GetTranslationAsync (this.Page, this.Label, mLangCode).Result;

        // When no translation is found, the raw Label is returned and Case is not applied.
        if (translation == null) 
            translation = this.Label;
        else
        {
	        Case = Case ?? "";
	        // Case is matched case-insensitively, so "u" turns "Hello" into "HELLO". Any value
	        // other than U or L returns the translation unchanged.
	        switch (Case.ToUpper())
	        {
		        case "U": return translation.ToUpper();
		        case "L": return translation.ToLower();
	        }
        }
        return translation;
    }
}
