// Stand-in for Rg.Plugins.Popup's MoveAnimationOptions: where an animated popup comes from or goes to.
namespace Rg.Plugins.Popup.Enums
{
    public enum MoveAnimationOptions
    {
        Center,
        Left,
        Right,
        Top,
        Bottom
    }
}
