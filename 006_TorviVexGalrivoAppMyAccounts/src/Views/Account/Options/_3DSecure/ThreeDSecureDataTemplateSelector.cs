/*
 * Chooses how to display a 3-D Secure item in .NET MAUI by checking the item's view-model type at
 * runtime and returning one of three templates that the caller assigns.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.AccountOptions.Options._3DSecure;
using Microsoft.Maui.Controls;
namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.Options._3DSecure;

public class ThreeDSecureDataTemplateSelector : DataTemplateSelector
{
   /// <summary>
   /// A template left unassigned is null, so items of its type also get null.
   /// </summary>
   public DataTemplate NotActive { get; set; }
   public DataTemplate Normal { get; set; }
   public DataTemplate Blocked { get; set; }
   protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
   {
      if (item is VM3DSNotActive) {
         return NotActive;
      }
      if (item is VM3DSBlocked) {
         return Blocked;
      }
      if (item is VM3DSNormal) {
         return Normal;
      }
      // Any other item, including null, reaches this line and gets no template.
      return null;
   }
}
