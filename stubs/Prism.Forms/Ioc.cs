// Stand-in for Prism's container contracts (Prism.Ioc): what the app registers and resolves. The working container
// is in DryIoc/ (Prism.DryIoc.Forms).
using System;
using Prism.Mvvm;
using Prism.Navigation;

namespace Prism.Ioc
{
    public interface IContainerRegistry
    {
        void Register(Type from, Type to);

        void RegisterSingleton(Type from, Type to);

        void RegisterInstance(Type type, object instance);
    }

    public interface IContainerProvider
    {
        // Builds type with constructor injection; an override hands in the instance given for a parameter type.
        object Resolve(Type type, params (Type Type, object Instance)[] overrides);
    }

    public interface IContainerExtension : IContainerRegistry, IContainerProvider
    {
    }

    public static class ContainerRegistryExtensions
    {
        public static IContainerRegistry Register<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
        {
            registry.Register(typeof(TFrom), typeof(TTo));
            return registry;
        }

        public static IContainerRegistry RegisterSingleton<TFrom, TTo>(this IContainerRegistry registry) where TTo : TFrom
        {
            registry.RegisterSingleton(typeof(TFrom), typeof(TTo));
            return registry;
        }

        public static IContainerRegistry RegisterSingleton<T>(this IContainerRegistry registry)
        {
            registry.RegisterSingleton(typeof(T), typeof(T));
            return registry;
        }

        public static IContainerRegistry RegisterInstance<T>(this IContainerRegistry registry, T instance)
        {
            registry.RegisterInstance(typeof(T), instance);
            return registry;
        }

        // The page answers to its type name (or the name given) in NavigateAsync.
        public static IContainerRegistry RegisterForNavigation<TView>(this IContainerRegistry registry, string name = null)
        {
            NavigationRegistry.Register(name ?? typeof(TView).Name, typeof(TView));
            return registry;
        }

        // As above, and the page's view model is TViewModel whatever the naming convention says.
        public static IContainerRegistry RegisterForNavigation<TView, TViewModel>(this IContainerRegistry registry, string name = null)
        {
            NavigationRegistry.Register(name ?? typeof(TView).Name, typeof(TView));
            ViewModelLocator.Register(typeof(TView), typeof(TViewModel));
            return registry;
        }
    }

    public static class ContainerProviderExtensions
    {
        public static T Resolve<T>(this IContainerProvider provider)
        {
            return (T)provider.Resolve(typeof(T));
        }
    }
}
