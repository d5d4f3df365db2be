// Stand-in for Prism's page navigation (Prism.Navigation): navigation by registered page name over the application's
// pages. "A/B" pushes A then B; "NavigationPage/X" wraps X in a NavigationPage; "/X" and "scheme:///X" make X the new
// main page; "../X" replaces the current page with X; "X?key=value" adds parameters; modal pushes on the modal stack.
// View models (and the page) get IInitialize, INavigatedAware and IDestructible calls along the way.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Prism.Ioc;
using Prism.Mvvm;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Prism.Navigation
{
    public interface INavigatedAware
    {
        void OnNavigatedFrom(INavigationParameters parameters);

        void OnNavigatedTo(INavigationParameters parameters);
    }

    public interface INavigationAware : INavigatedAware
    {
    }

    public interface IInitialize
    {
        void Initialize(INavigationParameters parameters);
    }

    public interface IDestructible
    {
        void Destroy();
    }

    public interface INavigationResult
    {
        bool Success { get; }

        Exception Exception { get; }
    }

    public interface IPageAware
    {
        Page Page { get; set; }
    }

    public interface INavigationService
    {
        Task<INavigationResult> NavigateAsync(string name);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters);

        Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters, bool? useModalNavigation, bool animated = true);

        Task<INavigationResult> GoBackAsync();

        Task<INavigationResult> GoBackAsync(INavigationParameters parameters);

        Task<INavigationResult> GoBackToRootAsync(INavigationParameters parameters = null);
    }

    public class NavigationResult : INavigationResult
    {
        public bool Success { get; set; }

        public Exception Exception { get; set; }
    }

    // Page names given to RegisterForNavigation.
    internal static class NavigationRegistry
    {
        private static readonly Dictionary<string, Type> _types = new Dictionary<string, Type>();
        private static readonly Dictionary<Type, string> _names = new Dictionary<Type, string>();

        public static void Register(string name, Type type)
        {
            _types[name] = type;
            _names[type] = name;
        }

        public static bool TryGetType(string name, out Type type) => _types.TryGetValue(name, out type);

        public static string GetName(Page page) => _names.TryGetValue(page.GetType(), out var name) ? name : page.GetType().Name;
    }

    public static class NavigationServiceExtensions
    {
        // The names of the pages from the main page down to the service's page, e.g. "/NavigationPage/HomePage/TallyPage".
        public static string GetNavigationUriPath(this INavigationService navigationService)
        {
            var page = (navigationService as IPageAware)?.Page;
            var names = new List<string>();
            foreach (var shown in PageNavigationService.PagesInOrder())
            {
                names.Add(NavigationRegistry.GetName(shown));
                if (shown == page)
                    break;
            }
            return "/" + string.Join("/", names);
        }
    }

    public class PageNavigationService : INavigationService, IPageAware
    {
        private readonly struct Segment
        {
            public Segment(string text)
            {
                var at = text.IndexOf('?');
                Name = at < 0 ? text : text.Substring(0, at);
                Query = at < 0 ? null : text.Substring(at + 1);
            }

            public string Name { get; }

            public string Query { get; }
        }

        // Popups that navigation itself is taking away (not closed by the user).
        internal static readonly HashSet<PopupPage> RemovingPopups = new HashSet<PopupPage>();

        // Pages that navigation itself pops; any other pop of a watched NavigationPage (the device's back button)
        // still gets its navigation calls.
        private static readonly HashSet<Page> _popping = new HashSet<Page>();
        private static readonly HashSet<NavigationPage> _watched = new HashSet<NavigationPage>();

        protected IContainerProvider Container { get; }

        public Page Page { get; set; }

        public PageNavigationService(IContainerProvider container)
        {
            Container = container;
        }

        public Task<INavigationResult> NavigateAsync(string name) => NavigateAsync(name, null, null);

        public Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters) => NavigateAsync(name, parameters, null);

        /// <summary>
        /// No IConfirmNavigation check is made before pages change here, unlike Prism, which asks
        /// the page and view model being left whether navigation may go ahead and stops it when
        /// they refuse.
        /// </summary>
        public async Task<INavigationResult> NavigateAsync(string name, INavigationParameters parameters, bool? useModalNavigation, bool animated = true)
        {
            try
            {
                // The parameters get no navigation mode entry in this stub, unlike Prism, which
                // adds one (New on navigating forward, Back on going back) for GetNavigationMode
                // to read.
                parameters = parameters ?? new NavigationParameters();
                var segments = Parse(name, out var absolute);
                // Relative to the service's page (a view model's), else to the page on show.
                if (absolute || (Page == null && Application.Current.MainPage == null))
                    await ResetAsync(segments, parameters, animated);
                else
                    await PushAsync(segments, parameters, useModalNavigation, animated);
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return Failed($"NavigateAsync(\"{name}\")", ex);
            }
        }

        public Task<INavigationResult> GoBackAsync() => GoBackAsync(null);

        public async Task<INavigationResult> GoBackAsync(INavigationParameters parameters)
        {
            try
            {
                // As in NavigateAsync, no Back navigation mode is added to these parameters, so a
                // page shown again cannot tell from them that it was reached by going back, unlike
                // in Prism.
                parameters = parameters ?? new NavigationParameters();
                var page = Page ?? CurrentPage();
                var shown = await RemoveAsync(page, true);
                if (shown == null)
                    throw new InvalidOperationException($"{page?.GetType().Name} has no page to go back to.");
                Invoke<INavigatedAware>(page, aware => aware.OnNavigatedFrom(parameters));
                Invoke<INavigatedAware>(shown, aware => aware.OnNavigatedTo(parameters));
                Destroy(page);
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return Failed("GoBackAsync", ex);
            }
        }

        public async Task<INavigationResult> GoBackToRootAsync(INavigationParameters parameters = null)
        {
            try
            {
                // Here too the parameters carry no navigation mode, unlike Prism, where the root
                // page shown again would see Back.
                parameters = parameters ?? new NavigationParameters();
                var navigationPage = NavigationPageOf(AnchorPage(Page ?? CurrentPage()));
                if (navigationPage == null || navigationPage.Navigation.NavigationStack.Count < 2)
                    return new NavigationResult { Success = true };

                var popped = navigationPage.Navigation.NavigationStack.Skip(1).Reverse().ToList();
                _popping.UnionWith(popped);
                await navigationPage.PopToRootAsync(true);
                _popping.ExceptWith(popped);
                Invoke<INavigatedAware>(popped[0], aware => aware.OnNavigatedFrom(parameters));
                Invoke<INavigatedAware>(navigationPage.RootPage, aware => aware.OnNavigatedTo(parameters));
                foreach (var page in popped)
                    Destroy(page);
                return new NavigationResult { Success = true };
            }
            catch (Exception ex)
            {
                return Failed("GoBackToRootAsync", ex);
            }
        }

        // Shows page over current: on current's NavigationPage, else (or when asked) on the modal stack.
        protected virtual async Task ShowAsync(Page current, Page page, bool? useModalNavigation, bool animated)
        {
            var navigationPage = NavigationPageOf(AnchorPage(current));
            if (useModalNavigation != true && navigationPage != null && !(page is NavigationPage))
            {
                Watch(navigationPage);
                await navigationPage.PushAsync(page, animated);
            }
            else if (Application.Current.MainPage == null)
            {
                // current is not shown yet: its navigation keeps the page until it is.
                await current.Navigation.PushModalAsync(page, animated);
            }
            else
            {
                await Application.Current.MainPage.Navigation.PushModalAsync(page, animated);
                if (page.Parent == null)
                    page.Parent = Application.Current;
            }
        }

        // The page that navigation from current is done on.
        protected virtual Page AnchorPage(Page current) => current;

        // Takes page away; returns the page shown in its place, or null when there is none.
        protected virtual async Task<Page> RemoveAsync(Page page, bool animated)
        {
            var navigationPage = NavigationPageOf(page);
            if (navigationPage != null && page != navigationPage && navigationPage.Navigation.NavigationStack.Count > 1)
            {
                if (navigationPage.CurrentPage == page)
                {
                    _popping.Add(page);
                    await navigationPage.PopAsync(animated);
                    _popping.Remove(page);
                }
                else
                    navigationPage.Navigation.RemovePage(page);
                return navigationPage.CurrentPage;
            }

            var modalPage = (Page)navigationPage ?? page;
            var navigation = Application.Current.MainPage.Navigation;
            if (navigation.ModalStack.Count > 0 && navigation.ModalStack[navigation.ModalStack.Count - 1] == modalPage)
            {
                await navigation.PopModalAsync(animated);
                if (modalPage.Parent == Application.Current)
                    modalPage.Parent = null;
                if (modalPage != page)
                    Destroy(modalPage);
                return CurrentUnderlyingPage();
            }
            return null;
        }

        private async Task PushAsync(List<Segment> segments, INavigationParameters parameters, bool? useModalNavigation, bool animated)
        {
            var from = Page ?? CurrentPage();
            var back = segments.TakeWhile(segment => segment.Name == "..").Count();
            var replaced = new List<Page>();
            NavigationPage navigationPage = null;
            if (back > 0)
            {
                navigationPage = NavigationPageOf(AnchorPage(from))
                    ?? throw new InvalidOperationException("'..' needs a page inside a NavigationPage.");
                var stack = navigationPage.Navigation.NavigationStack.ToList();
                var at = stack.IndexOf(AnchorPage(from));
                if (at < 0)
                    at = stack.Count - 1;
                if (at - back + 1 < 1)
                    throw new InvalidOperationException("'..' cannot take away the root page.");
                for (var i = 0; i < back; i++)
                    replaced.Add(stack[at - i]);
            }

            var current = from;
            var modal = useModalNavigation;
            for (var i = back; i < segments.Count;)
            {
                var (shown, target, targetParameters, next) = await CreateAsync(segments, i, parameters);
                await ShowAsync(current, shown, modal, animated);
                Invoke<INavigatedAware>(current, aware => aware.OnNavigatedFrom(targetParameters));
                Invoke<INavigatedAware>(target, aware => aware.OnNavigatedTo(targetParameters));
                current = target;
                modal = null;
                i = next;
            }

            foreach (var page in replaced)
            {
                navigationPage.Navigation.RemovePage(page);
                Destroy(page);
            }
        }

        private async Task ResetAsync(List<Segment> segments, INavigationParameters parameters, bool animated)
        {
            var application = Application.Current;
            var oldCurrent = CurrentPage();
            var oldPages = RootPages().ToList();

            var (shown, target, targetParameters, next) = await CreateAsync(segments, 0, parameters);

            foreach (var popup in PopupNavigation.Instance.PopupStack.Reverse().ToList())
            {
                RemovingPopups.Add(popup);
                await PopupNavigation.Instance.RemovePageAsync(popup, false);
            }
            if (application.MainPage != null)
            {
                var navigation = application.MainPage.Navigation;
                while (navigation.ModalStack.Count > 0)
                    await navigation.PopModalAsync(false);
            }

            application.MainPage = shown;
            Invoke<INavigatedAware>(oldCurrent, aware => aware.OnNavigatedFrom(targetParameters));
            Invoke<INavigatedAware>(target, aware => aware.OnNavigatedTo(targetParameters));
            foreach (var page in oldPages)
            {
                Destroy(page);
                _watched.Remove(page as NavigationPage);
            }

            if (next < segments.Count)
            {
                var rest = new PageNavigationService(Container) { Page = target };
                await rest.PushAsync(segments.Skip(next).ToList(), parameters, null, animated);
            }
        }

        // Creates the page of segments[index]; a NavigationPage takes the next segment as its root page.
        private async Task<(Page Shown, Page Target, INavigationParameters Parameters, int Next)> CreateAsync(
            List<Segment> segments, int index, INavigationParameters parameters)
        {
            var segment = segments[index];
            var segmentParameters = ParametersOf(segment, parameters);
            var page = CreatePage(segment.Name);
            Invoke<IInitialize>(page, aware => aware.Initialize(segmentParameters));
            if (page is NavigationPage navigationPage && index + 1 < segments.Count && segments[index + 1].Name != "..")
            {
                var rootSegment = segments[index + 1];
                var rootParameters = ParametersOf(rootSegment, parameters);
                var root = CreatePage(rootSegment.Name);
                Invoke<IInitialize>(root, aware => aware.Initialize(rootParameters));
                Watch(navigationPage);
                await navigationPage.PushAsync(root, false);
                return (navigationPage, root, rootParameters, index + 2);
            }
            return (page, page, segmentParameters, index + 1);
        }

        private Page CreatePage(string name)
        {
            if (!NavigationRegistry.TryGetType(name, out var type))
                throw new KeyNotFoundException($"No page is registered for navigation as '{name}'.");
            var page = (Page)Container.Resolve(type);
            if (ViewModelLocator.GetAutowireViewModel(page) == null && page.BindingContext == null)
                ViewModelLocator.Autowire(page);
            return page;
        }

        private static INavigationParameters ParametersOf(Segment segment, INavigationParameters parameters)
        {
            if (string.IsNullOrEmpty(segment.Query))
                return parameters;
            var merged = new NavigationParameters(segment.Query);
            foreach (var entry in parameters)
                merged.Add(entry.Key, entry.Value);
            return merged;
        }

        private static List<Segment> Parse(string name, out bool absolute)
        {
            if (string.IsNullOrWhiteSpace(name))
                throw new ArgumentException("No page name given.", nameof(name));
            var path = name.Trim();
            var scheme = path.IndexOf("://", StringComparison.Ordinal);
            absolute = scheme >= 0 || path.StartsWith("/", StringComparison.Ordinal);
            if (scheme >= 0)
                path = path.Substring(scheme + 3);
            return path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries).Select(text => new Segment(text)).ToList();
        }

        private static INavigationResult Failed(string call, Exception ex)
        {
            // Failures are also written to the standard error stream in this stub; Prism only
            // hands them back in the result's Exception with Success false.
            Console.Error.WriteLine($"Navigation failed: {call}: {ex}");
            return new NavigationResult { Success = false, Exception = ex };
        }

        private static void Watch(NavigationPage navigationPage)
        {
            if (!_watched.Add(navigationPage))
                return;
            navigationPage.Popped += (sender, args) =>
            {
                if (_popping.Contains(args.Page))
                    return;
                var parameters = new NavigationParameters();
                Invoke<INavigatedAware>(args.Page, aware => aware.OnNavigatedFrom(parameters));
                Invoke<INavigatedAware>(navigationPage.CurrentPage, aware => aware.OnNavigatedTo(parameters));
                Destroy(args.Page);
            };
        }

        internal static NavigationPage NavigationPageOf(Page page) => page as NavigationPage ?? page?.Parent as NavigationPage;

        // The page on top of the main page and the modal stack (popups aside).
        internal static Page CurrentUnderlyingPage()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                return null;
            var modal = main.Navigation.ModalStack;
            var page = modal.Count > 0 ? modal[modal.Count - 1] : main;
            while (page is NavigationPage navigationPage && navigationPage.CurrentPage != null)
                page = navigationPage.CurrentPage;
            return page;
        }

        internal static Page CurrentPage()
        {
            var popups = PopupNavigation.Instance.PopupStack;
            return popups.Count > 0 ? popups[popups.Count - 1] : CurrentUnderlyingPage();
        }

        // The page the user sees and the popups over it.
        internal static IEnumerable<Page> VisiblePages()
        {
            var page = CurrentUnderlyingPage();
            if (page != null)
                yield return page;
            foreach (var popup in PopupNavigation.Instance.PopupStack)
                yield return popup;
        }

        // The main page, the modal pages and the popups.
        private static IEnumerable<Page> RootPages()
        {
            var main = Application.Current?.MainPage;
            if (main == null)
                yield break;
            yield return main;
            foreach (var modal in main.Navigation.ModalStack)
                yield return modal;
            foreach (var popup in PopupNavigation.Instance.PopupStack)
                yield return popup;
        }

        // Every page from the main page up, NavigationPages followed by their stacks.
        internal static IEnumerable<Page> PagesInOrder()
        {
            foreach (var root in RootPages())
            {
                yield return root;
                if (root is NavigationPage navigationPage)
                {
                    foreach (var page in navigationPage.Navigation.NavigationStack)
                        yield return page;
                }
            }
        }

        // Calls action on the page, its view model and the view models of its partial views.
        internal static void Invoke<T>(Page page, Action<T> action) where T : class
        {
            if (page == null)
                return;
            var called = new List<object>();
            void Call(object target)
            {
                if (target is T aware && !called.Contains(target))
                {
                    called.Add(target);
                    action(aware);
                }
            }
            Call(page);
            Call(page.BindingContext);
            foreach (var view in ViewModelLocator.GetPartialViews(page).ToList())
                Call(view.BindingContext);
        }

        internal static void Destroy(Page page)
        {
            if (page is NavigationPage navigationPage)
            {
                foreach (var child in navigationPage.Navigation.NavigationStack.Reverse().ToList())
                    Destroy(child);
            }
            Invoke<IDestructible>(page, aware => aware.Destroy());
        }
    }
}
