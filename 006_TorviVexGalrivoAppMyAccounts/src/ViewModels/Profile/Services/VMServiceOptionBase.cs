/*
 * Shared base for profile service row view models: it hands PageViewModel a fresh default
 * TitleBarDTO and exposes the row's Translations and an IsLastItem flag.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using Microsoft.Maui.Controls;

namespace TorviVex.Galrivo.App.MyAccounts.ViewModels.Profile.Services;

  public class VMServiceOptionBase : PageViewModel
  {

    #region Constructor
    public VMServiceOptionBase(INavigation navigation, Microsoft.Maui.Controls.Page page, Dictionary<string, string> translations) : base(navigation, page, new TitleBarDTO())
    {
      Translations = translations;      
    }
    #endregion

    public Dictionary<string, string> Translations { get; set; }

    public bool IsLastItem { get; set; }
  }
