/*
 * A named item that reports whether it is currently selected.
 */
namespace CommonHelper
{
    public interface ISelectableItem
    {
        string Name { get; }

        bool IsSelected { get; }        
    }
}
