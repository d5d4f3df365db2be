// Stand-in for Prism's Xamarin.Forms application base (Prism.PrismApplicationBase, IPlatformInitializer): builds the
// container, lets the platform and the app register, autowires view models, starts the app and passes sleep/resume on.
using Prism.AppModel;
using Prism.Ioc;
using Prism.Mvvm;
using Prism.Navigation;
using Prism.Services;
using Xamarin.Forms;

namespace Prism
{
    public interface IPlatformInitializer
    {
        void RegisterTypes(IContainerRegistry containerRegistry);
    }

    public abstract class PrismApplicationBase : Application
    {
        public IContainerProvider Container { get; }

        protected INavigationService NavigationService { get; set; }

        /// <summary>
        /// Unlike Prism, this constructor builds no module catalog and initializes no modules, and
        /// it registers only navigation and the two dialog services before the platform and app
        /// registrations, so services Prism adds itself, such as the event aggregator, cannot be
        /// resolved.
        /// </summary>
        protected PrismApplicationBase(IPlatformInitializer platformInitializer)
        {
            var container = CreateContainerExtension();
            Container = container;
            container.RegisterInstance(typeof(IContainerProvider), container);
            container.RegisterInstance(typeof(IContainerRegistry), container);
            container.Register(typeof(INavigationService), typeof(PageNavigationService));
            container.RegisterSingleton(typeof(IPageDialogService), typeof(PageDialogService));
            container.RegisterSingleton(typeof(Services.Dialogs.IDialogService), typeof(Services.Dialogs.DialogService));

            ViewModelLocator.Container = container;

            platformInitializer?.RegisterTypes(container);
            RegisterTypes(container);

            NavigationService = container.Resolve<INavigationService>();
            OnInitialized();
        }

        protected abstract IContainerExtension CreateContainerExtension();

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract void OnInitialized();

        protected override void OnSleep()
        {
            base.OnSleep();
            foreach (var page in PageNavigationService.VisiblePages())
                PageNavigationService.Invoke<IApplicationLifecycleAware>(page, aware => aware.OnSleep());
        }

        protected override void OnResume()
        {
            base.OnResume();
            foreach (var page in PageNavigationService.VisiblePages())
                PageNavigationService.Invoke<IApplicationLifecycleAware>(page, aware => aware.OnResume());
        }
    }
}

namespace Prism.AppModel
{
    public interface IApplicationLifecycleAware
    {
        void OnResume();

        void OnSleep();
    }
}

namespace Prism.Modularity
{
    // The app's files name this namespace in a using line and call nothing from it.
    internal static class NamespaceMarker
    {
    }
}
