/*
 * Wraps one card as a row in a multi-card option list. It copies the card's number and owner, plus
 * a label and image looked up by category code. Setting IsEnabled hands the card and the new value
 * to the toggleOption callback given by the caller, then calls SetDescription. SetDescription is
 * an empty virtual method here that an override can use to fill Description.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorviVex.Galrivo.App.MyAccounts.Helpers;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options.ContactlessMultiCard;

public class VMOption : BaseViewModel
{
    private Card mCard;
    /// <summary>
    /// Callback invoked on each IsEnabled set with the card and the new value; its returned Task is
    /// not awaited.
    /// </summary>
    private Func<Card, bool, Task> mToggleOption;
    private bool                   mIsEnabled;
    private string                 mDescription;
    private Dictionary<string, string> mTranslations;

    public VMOption(Card                       card,
                    Func<Card, bool, Task>     toggleOption,
                    Dictionary<string, string> translations)
    {
        Translations = translations;

        // card is dereferenced at once, so a null card throws here.
        CardNo    = card.PublicRepresentation;
        // CardsHelper maps the card's CategoryCode to both the display label and the image.
        CardName  = CardsHelper.GetLabel(card.CategoryCode);
        CardOwner = card.HolderLabel;
        CardImage = CardsHelper.GetImage(card.CategoryCode);

        mToggleOption = toggleOption;
        CardData      = card;

        // A virtual call made from this constructor runs an override before the derived class's
        // constructor body. The override can rely only on state set above, such as Translations.
        SetDescription();
    }

    public virtual void SetDescription() { }

    public Dictionary<string, string> Translations
    {
        get => mTranslations;

        set => SetProperty(ref mTranslations, value);
    }
    
    public Card CardData { get; set; }

    /// <summary>
    /// Every set calls the callback and SetDescription, even when the value is unchanged. The
    /// callback is skipped only when it or CardData is null.
    /// </summary>
    public bool IsEnabled
    {
        get => mIsEnabled;

        set
        {
            SetProperty(ref mIsEnabled, value);

            if (mToggleOption != null && CardData != null)
            {
                mToggleOption(CardData, mIsEnabled);
            }

            SetDescription();
        }
    }

    public string Description
    {
        get => mDescription;

        set => SetProperty(ref mDescription, value);
    }

    public string CardNo { get; set; }

    public string CardName { get; set; }

    public string CardOwner { get; set; }

    public string CardImage { get; set; }

    public bool IsLastItem { get; set; }
}
