/*
 * Builds VMAccountOptionBase with a RecordingNavigation and a TitleBarDTO, then checks the
 * VMTitleBar it exposes. Titles and button flags are copied from the DTO, and a given close
 * callback runs on close. Without callbacks, back pops the navigation and close falls back to
 * AbandonCallback. A hidden button does nothing. OptionWith ensures the resources before
 * construction because the view model reads them.
 */
using Microsoft.Maui.Controls;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;

namespace MyAccounts.Tests.ViewModels;

/// <summary>
/// How the TitleBarDTO a page gives its view model becomes the title bar it binds to.
/// </summary>
[Collection("App")]
public class TitleBarTests
{
    static VMAccountOptionBase OptionWith(INavigation navigation, PageViewModel.TitleBarDTO dto)
    {
        TestApp.EnsureResources();
        // The empty dictionary, null and false fill the constructor's other parameters around the
        // DTO.
        return new VMAccountOptionBase(navigation, new ContentPage(), new Dictionary<string, string>(), null, false, dto);
    }

    [Fact]
    public void TheDtoBecomesTheTitleBar()
    {
        bool closed = false;
        var vm = OptionWith(new RecordingNavigation(), new PageViewModel.TitleBarDTO
        {
            PageTranslation = "Mes options",
            SubTitle = "Carte",
            HasBackButton = true,
            HasCloseButton = true,
            CloseButtonCallback = () => closed = true,
        });

        Assert.Equal("Mes options", vm.VMTitleBar.Title);
        Assert.True(vm.VMTitleBar.HasBackButton);
        Assert.True(vm.VMTitleBar.HasCloseButton);
        Assert.False(vm.VMTitleBar.HasNoButton);
        Assert.Equal("Carte", vm.VMTitleBar.SubTitle);
        // A subtitle makes the title bar multi-line.
        Assert.True(vm.VMTitleBar.IsMultiLine);
        vm.VMTitleBar.CloseButtonCommand.Execute(null);
        Assert.True(closed);
    }

    [Fact]
    public void AnEmptyDtoGivesATitleWithoutButtons()
    {
        TestApp.EnsureResources();
        // This constructor takes no DTO, so there is no title bar data.
        var vm = new VMAccountOptionBase(new RecordingNavigation(), new ContentPage(), new Dictionary<string, string>(), false);

        // With neither button requested, HasNoButton is true.
        Assert.True(vm.VMTitleBar.HasNoButton);
    }

    [Fact]
    public void WithoutCallbacksBackPopsThePageAndCloseFallsBackToAbandon()
    {
        var navigation = new RecordingNavigation();
        bool abandoned = false;
        var vm = OptionWith(navigation, new PageViewModel.TitleBarDTO
        {
            HasBackButton = true,
            HasCloseButton = true,
            AbandonCallback = () => abandoned = true,
        });

        vm.VMTitleBar.BackCommand.Execute(null);
        vm.VMTitleBar.CloseButtonCommand.Execute(null);

        // Only back pops, and close runs the abandon callback instead of popping.
        Assert.Equal(1, navigation.Pops);
        Assert.True(abandoned);
    }

    [Fact]
    public void AHiddenButtonDoesNothing()
    {
        var navigation = new RecordingNavigation();
        var vm = OptionWith(navigation, new PageViewModel.TitleBarDTO { HasBackButton = false, HasCloseButton = false });

        vm.VMTitleBar.BackCommand.Execute(null);
        vm.VMTitleBar.CloseButtonCommand.Execute(null);

        // With both buttons hidden, running their commands pops nothing.
        Assert.Equal(0, navigation.Pops);
    }
}
