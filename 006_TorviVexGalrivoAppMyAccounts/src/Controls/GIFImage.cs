/*
 * An Image subclass adding nothing; its constructor is empty.
 */
namespace TorviVex.Galrivo.App.MyAccounts.Controls
{
    public class GIFImage : Image
    {
        public GIFImage()
        {

        }
    }
}
