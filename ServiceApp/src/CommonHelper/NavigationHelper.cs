using System.Linq;
using System.Threading.Tasks;
using BTLibAbstractions;
using Xamarin.Forms;

namespace CommonHelper
{
    /// <summary>
    /// Page changes used by the app. The void variants start the same change as their Async twin
    /// without waiting for it.
    /// </summary>
    public class NavigationHelper
    {
        private static NavigationHelper mInstance;

        public static NavigationHelper Instance
        {
            get
            {
                if (mInstance == null)
                    mInstance = new NavigationHelper();
                return mInstance;
            }
        }

        public void Push(INavigation navigation, Page page)
        {
            _ = PushAsync(navigation, page);
        }

        public async Task PushAsync(INavigation navigation, Page page)
        {
            this.Log(page.GetType().Name);
            await navigation.PushAsync(page);
        }

        public void PushToRoot(INavigation navigation, Page page)
        {
            _ = PushToRootAsync(navigation, page);
        }

        /// <summary>
        /// Pushes the page and then removes and tears down every page below it, so it becomes the
        /// only page of the stack and back leads nowhere.
        /// </summary>
        public async Task PushToRootAsync(INavigation navigation, Page page)
        {
            this.Log(page.GetType().Name);
            await navigation.PushAsync(page);
            foreach (var oldPage in navigation.NavigationStack.Where(p => p != page).ToList())
            {
                navigation.RemovePage(oldPage);
                (oldPage as IDestroyable)?.Destroy();
            }
        }

        /// <summary>
        /// Pops current only while it is the top page; otherwise it is already gone.
        /// </summary>
        public void Pop(INavigation navigation, Page current)
        {
            if (navigation.NavigationStack.LastOrDefault() == current)
            {
                _ = navigation.PopAsync();
            }
            else
            {
                this.Log("called, but page is not on top of the stack.");
            }
        }

        public void InsertBeforeAndPop(INavigation navigation, Page newPage, Page current)
        {
            _ = InsertBeforeAndPopAsync(navigation, newPage, current);
        }

        /// <summary>
        /// Replaces the top page current by newPage with a back transition.
        /// </summary>
        public async Task InsertBeforeAndPopAsync(INavigation navigation, Page newPage, Page current)
        {
            if (navigation.NavigationStack.LastOrDefault() == current)
            {
                this.Log(newPage.GetType().Name);
                navigation.InsertPageBefore(newPage, current);
                await navigation.PopAsync();
            }
            else
            {
                this.Log("called, but page is not on top of the stack.");
            }
        }

        public void SetAppMainPage(Application application, Page page, Page current)
        {
            this.Log($"{current?.GetType().Name} -> {page.GetType().Name}");
            application.MainPage = page;
            (current as IDestroyable)?.Destroy();
        }
    }
}
