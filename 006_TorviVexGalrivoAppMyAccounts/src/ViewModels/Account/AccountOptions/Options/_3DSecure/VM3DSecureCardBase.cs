/*
 * Shared base for the 3-D Secure card rows. It copies the display strings out of a card and holds
 * the card list and the row's Command, which each subclass assigns.
 */
using System.Collections.Generic;
using System.Windows.Input;
using TorviVex.Galrivo.App.MyAccounts.Model.Cards;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;

public class VM3DSecureCardBase : PageViewModel
{
    /// <summary>
    /// card must not be null because its fields are read here. cards may be null, and
    /// VM3DSNotActive reads null as the single-card case. Only strings are copied from card, so
    /// subclasses keep the card themselves.
    /// </summary>
    public VM3DSecureCardBase(INavigation                 navigation,
                              Page                        page,
                              Dictionary<string, string>  translations,
                              Card                        card,
                              string                      cardName,
                              string                      cardImage,
                              List<Card>                  cards)
                              : base(navigation, page, new PageViewModel.TitleBarDTO())
    {
        // Stored as given, with no copy, so the caller's list and this property refer to the same
        // object.
        Cards = cards;

        Translations         = translations;
        CardName             = cardName;
        CardImage            = cardImage;
        PublicRepresentation = card.PublicRepresentation;
        HolderLabel          = card.HolderLabel;
    }

    public List<Card> Cards { get; set; }

    public Dictionary<string, string> Translations { get; set; }

    public string PublicRepresentation { get; set; }

    public string CardName { get; set; }

    public string CardImage { get; set; }

    public string HolderLabel { get; set; }

    /// <summary>
    /// Left null by this constructor; each subclass sets it in SetCommands so that row taps start
    /// its navigation.
    /// </summary>
    public ICommand Command { get; set; }
}
