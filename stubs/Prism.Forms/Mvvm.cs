// Stand-in for Prism's MVVM helpers (Prism.Mvvm): BindableBase, and ViewModelLocator, which gives a view its view
// model by naming convention (Views.X -> ViewModels.XViewModel) or by an explicit registration, built by the container
// with a navigation service bound to the view's page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Prism.Ioc;
using Prism.Navigation;
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://prismlibrary.com", "Prism.Mvvm", AssemblyName = "Prism.Forms")]

namespace Prism.Mvvm
{
    public abstract class BindableBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual bool SetProperty<T>(ref T storage, T value, [CallerMemberName] string propertyName = null)
        {
            if (EqualityComparer<T>.Default.Equals(storage, value))
                return false;
            storage = value;
            RaisePropertyChanged(propertyName);
            return true;
        }

        protected void RaisePropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
        }

        protected virtual void OnPropertyChanged(PropertyChangedEventArgs args)
        {
            PropertyChanged?.Invoke(this, args);
        }
    }

    public static class ViewModelLocator
    {
        public static readonly BindableProperty AutowireViewModelProperty =
            BindableProperty.CreateAttached("AutowireViewModel", typeof(bool?), typeof(ViewModelLocator), null,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    if ((bool?)newValue == true)
                        Autowire(bindable);
                });

        public static readonly BindableProperty AutowirePartialViewProperty =
            BindableProperty.CreateAttached("AutowirePartialView", typeof(Page), typeof(ViewModelLocator), null,
                propertyChanged: (bindable, oldValue, newValue) =>
                {
                    if (oldValue is Page oldPage)
                        GetPartialViews(oldPage).Remove(bindable);
                    if (newValue is Page page)
                    {
                        GetPartialViews(page).Add(bindable);
                        Autowire(bindable);
                    }
                });

        private static readonly BindableProperty PartialViewsProperty =
            BindableProperty.CreateAttached("PartialViews", typeof(List<BindableObject>), typeof(ViewModelLocator), null);

        private static readonly Dictionary<Type, Type> _registered = new Dictionary<Type, Type>();

        internal static IContainerProvider Container { get; set; }

        public static bool? GetAutowireViewModel(BindableObject bindable) => (bool?)bindable.GetValue(AutowireViewModelProperty);

        public static void SetAutowireViewModel(BindableObject bindable, bool? value) => bindable.SetValue(AutowireViewModelProperty, value);

        public static Page GetAutowirePartialView(BindableObject bindable) => (Page)bindable.GetValue(AutowirePartialViewProperty);

        public static void SetAutowirePartialView(BindableObject bindable, Page value) => bindable.SetValue(AutowirePartialViewProperty, value);

        internal static void Register(Type viewType, Type viewModelType) => _registered[viewType] = viewModelType;

        // The views (content views) whose view models follow this page's navigation.
        internal static List<BindableObject> GetPartialViews(Page page)
        {
            var views = (List<BindableObject>)page.GetValue(PartialViewsProperty);
            if (views == null)
            {
                views = new List<BindableObject>();
                page.SetValue(PartialViewsProperty, views);
            }
            return views;
        }

        internal static Type FindViewModelType(Type viewType)
        {
            if (_registered.TryGetValue(viewType, out var registered))
                return registered;
            var viewName = viewType.FullName.Replace(".Views.", ".ViewModels.");
            var suffix = viewName.EndsWith("View", StringComparison.Ordinal) ? "Model" : "ViewModel";
            return viewType.Assembly.GetType(viewName + suffix);
        }

        internal static void Autowire(BindableObject view)
        {
            var viewModelType = FindViewModelType(view.GetType());
            // With no container set, the view gets no view model; Prism's locator falls back to
            // creating it with Activator.CreateInstance.
            if (viewModelType == null || Container == null)
                return;

            var page = view as Page ?? GetAutowirePartialView(view);
            var navigationService = Container.Resolve<INavigationService>();
            if (navigationService is IPageAware pageAware)
                pageAware.Page = page;
            view.BindingContext = Container.Resolve(viewModelType, (typeof(INavigationService), navigationService));
        }
    }
}
