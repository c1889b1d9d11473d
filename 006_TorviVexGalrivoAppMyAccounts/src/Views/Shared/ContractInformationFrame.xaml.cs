/*
 * A MAUI Frame whose constructor does nothing but load its declared layout.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace TorviVex.Galrivo.App.MyAccounts.Views.Shared;

public partial class ContractInformationFrame : Frame
{
	public ContractInformationFrame()
	{
		// Builds the child elements this Frame declares.
		InitializeComponent();
	}
}
