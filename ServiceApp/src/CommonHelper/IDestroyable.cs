/*
 * Lets an object release what it holds when its owner calls Destroy.
 */
namespace CommonHelper
{
    public interface IDestroyable
    {
        void Destroy();
    }
}
