// Stand-in for the Prism.Plugin.Popups library: popup pages (Rg.Plugins.Popup) navigated by name like any page,
// shown on the popup stack; ClearPopupStackAsync, and a page navigated to, take every popup away. A popup that Prism showed and that is
// closed outside Prism (the device's back button) still gets its navigation calls.
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Ioc;
using Prism.Navigation;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Plugin.Popups
{
    public static class PopupRegistrationExtensions
    {
        public static IContainerRegistry RegisterPopupNavigationService(this IContainerRegistry containerRegistry)
        {
            containerRegistry.RegisterInstance(typeof(IPopupNavigation), PopupNavigation.Instance);
            containerRegistry.Register(typeof(INavigationService), typeof(PopupPageNavigationService));
            PopupPageNavigationService.WatchPopups();
            return containerRegistry;
        }
    }

    public class PopupPageNavigationService : PageNavigationService
    {
        private static readonly HashSet<PopupPage> _shownByNavigation = new HashSet<PopupPage>();
        private static bool _watching;

        private readonly IPopupNavigation _popupNavigation;

        public PopupPageNavigationService(IContainerProvider container, IPopupNavigation popupNavigation) : base(container)
        {
            _popupNavigation = popupNavigation;
        }

        internal static void WatchPopups()
        {
            if (_watching)
                return;
            _watching = true;
            PopupNavigation.Instance.Popped += (sender, popup) =>
            {
                if (RemovingPopups.Remove(popup) || !_shownByNavigation.Remove(popup))
                    return;
                var parameters = new NavigationParameters();
                Invoke<INavigatedAware>(popup, aware => aware.OnNavigatedFrom(parameters));
                Invoke<INavigatedAware>(CurrentPage(), aware => aware.OnNavigatedTo(parameters));
                Destroy(popup);
            };
        }

        internal static async Task RemovePopupAsync(PopupPage popup, bool animated)
        {
            _shownByNavigation.Remove(popup);
            RemovingPopups.Add(popup);
            await PopupNavigation.Instance.RemovePageAsync(popup, animated);
        }

        protected override async Task ShowAsync(Page current, Page page, bool? useModalNavigation, bool animated)
        {
            if (page is PopupPage popup)
            {
                _shownByNavigation.Add(popup);
                await _popupNavigation.PushAsync(popup, animated);
            }
            else
            {
                // A page takes the place of every popup shown: they are destroyed and taken away first.
                foreach (var shown in _popupNavigation.PopupStack.Reverse().ToList())
                {
                    Destroy(shown);
                    await RemovePopupAsync(shown, animated);
                }
                await base.ShowAsync(current, page, useModalNavigation, animated);
            }
        }

        // From a popup, pages go onto the page under the popups.
        protected override Page AnchorPage(Page current) => current is PopupPage ? CurrentUnderlyingPage() : current;

        protected override async Task<Page> RemoveAsync(Page page, bool animated)
        {
            if (page is PopupPage popup && _popupNavigation.PopupStack.Contains(popup))
            {
                await RemovePopupAsync(popup, animated);
                return CurrentPage();
            }
            return await base.RemoveAsync(page, animated);
        }
    }
}

namespace Prism.Navigation
{
    public static class PopupNavigationServiceExtensions
    {
        // Takes every popup away, top first; the page under them is navigated to again.
        public static async Task<INavigationResult> ClearPopupStackAsync(this INavigationService navigationService,
            INavigationParameters parameters = null, bool animated = true)
        {
            var popups = PopupNavigation.Instance.PopupStack.Reverse().ToList();
            if (popups.Count == 0)
                return new NavigationResult { Success = true };
            parameters = parameters ?? new NavigationParameters();
            foreach (var popup in popups)
            {
                await Plugin.Popups.PopupPageNavigationService.RemovePopupAsync(popup, animated);
                PageNavigationService.Invoke<INavigatedAware>(popup, aware => aware.OnNavigatedFrom(parameters));
                PageNavigationService.Destroy(popup);
            }
            PageNavigationService.Invoke<INavigatedAware>(PageNavigationService.CurrentUnderlyingPage(), aware => aware.OnNavigatedTo(parameters));
            return new NavigationResult { Success = true };
        }
    }
}
