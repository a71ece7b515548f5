/*
 * A subclass that reuses NoConnectionPage unchanged, since its empty constructor still runs the
 * base constructor.
 */
namespace ServiceApp.Pages.NoConnectionPages.inner
{
    public class SparePartsNoConnection: NoConnectionPage
    {
        public SparePartsNoConnection()
        {
        }
    }
}
