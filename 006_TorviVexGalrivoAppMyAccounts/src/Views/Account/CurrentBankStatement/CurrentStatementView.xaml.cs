/*
 * Chooses the row and group-header templates for a grouped bank statement list from each block's
 * type and hidden-amount flags. Items it doesn't recognise get the generic template, and each
 * property returns whatever template was assigned to it.
 */
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Common;
using TorviVex.Galrivo.App.MyAccounts.ViewModels.Account.CurrentBankStatement;
using System.Linq;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Account.CurrentBankStatement;

public class StatementBlockDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate CashPaymentBlock
    {
        get; set;
    }

    public DataTemplate CashPaymentNoDebitBlock
    {
        get; set;
    }

    public DataTemplate StatementBlock
    {
        get; set;
    }

    public DataTemplate StatementNoAmountBlock
    {
        get; set;
    }
    
    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Cash payments are tested before the general block type so they get their own pair of
        // templates.
        if (item is VMCashPaymentBlock cashPaymentBlock)
        {
            return cashPaymentBlock.IsDebitAmountHidden ? CashPaymentNoDebitBlock : CashPaymentBlock;
        }
        else if (item is VMBankStatementBlock bankStatementBlock)
        {
            return bankStatementBlock.IsAmountHidden ? StatementNoAmountBlock : StatementBlock;
        }
        else
        {
            // Any other item type, including null, gets the full statement template.
            return StatementBlock;
        }
    }
}

public class StatementHeaderDataTemplateSelector : DataTemplateSelector
{
    public DataTemplate GenericHeader
    {
        get; set;
    }

    public DataTemplate NoDebit
    {
        get; set;
    }

    public DataTemplate NoAmount
    {
        get; set;
    }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        if (item is Grouping<VMBankStatementHeader, VMBankStatementBlock> headered)
        {
            // Only the group's first block decides the header, and an empty group skips both
            // checks and gets the generic header.
            if (headered.Items.FirstOrDefault() is VMCashPaymentBlock cashPaymentBlock)
            {
                if (cashPaymentBlock.IsDebitAmountHidden)
                {
                    return NoDebit;
                }
            }

            // A cash payment whose debit is shown still reaches this check, so a hidden amount
            // gives NoAmount.
            var block = headered.Items.FirstOrDefault();
            if (block != null && block.IsAmountHidden)
            {
                return NoAmount;
            }
        }

        return GenericHeader;
    }
}
