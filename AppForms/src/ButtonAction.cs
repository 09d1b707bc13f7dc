/*
 * Lists button actions, including two scroll directions, with fixed integer values.
 */
namespace App.Forms
{
    public enum ButtonAction
    {
        Primary = 0,
        Secondary = 1,
        None = 2,
        VerticalScroll = 3,
        HorizontalScroll = 4
    }
}
