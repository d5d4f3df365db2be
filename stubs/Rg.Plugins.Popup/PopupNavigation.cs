// Stand-in for Rg.Plugins.Popup's popup navigation (IPopupNavigation, PopupNavigation.Instance): a stack of popups kept
// over the application's current page. A pushed popup joins the application's resources and appears; a removed one disappears.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace Rg.Plugins.Popup.Contracts
{
    public interface IPopupNavigation
    {
        event EventHandler<PopupPage> Popped;

        IReadOnlyList<PopupPage> PopupStack { get; }

        Task PushAsync(PopupPage page, bool animate = true);

        Task PopAsync(bool animate = true);

        Task RemovePageAsync(PopupPage page, bool animate = true);
    }
}

namespace Rg.Plugins.Popup.Services
{
    public static class PopupNavigation
    {
        public static IPopupNavigation Instance { get; } = new PopupStackNavigation();
    }

    internal class PopupStackNavigation : IPopupNavigation
    {
        private readonly List<PopupPage> _stack = new List<PopupPage>();

        public event EventHandler<PopupPage> Popped;

        public IReadOnlyList<PopupPage> PopupStack => _stack.AsReadOnly();

        public Task PushAsync(PopupPage page, bool animate = true)
        {
            if (page == null)
                throw new ArgumentNullException(nameof(page));
            if (_stack.Contains(page))
                throw new InvalidOperationException("The page is already in the popup stack.");

            if (page.Parent == null && Application.Current != null)
                page.Parent = Application.Current;
            _stack.Add(page);
            page.SendAppearing();
            return Task.CompletedTask;
        }

        public Task PopAsync(bool animate = true)
        {
            if (_stack.Count == 0)
                throw new InvalidOperationException("No page in the popup stack.");
            return RemovePageAsync(_stack[_stack.Count - 1], animate);
        }

        public Task RemovePageAsync(PopupPage page, bool animate = true)
        {
            if (!_stack.Remove(page))
                throw new InvalidOperationException("The page is not in the popup stack.");

            page.SendDisappearing();
            if (page.Parent == Application.Current)
                page.Parent = null;
            Popped?.Invoke(this, page);
            return Task.CompletedTask;
        }
    }
}

namespace Rg.Plugins.Popup
{
    public static class Popup
    {
        // The platform part of the library; here there is no native layer to set up.
        public static void Init(object context)
        {
        }

        // Back pressed on the device: with popups shown, the caller closes the top one (true); otherwise the
        // platform's own back handling runs.
        public static bool SendBackPressed(Action backPressedHandler = null)
        {
            if (Services.PopupNavigation.Instance.PopupStack.Count > 0)
                return true;
            backPressedHandler?.Invoke();
            return false;
        }
    }
}

namespace Rg.Plugins.Popup.Extensions
{
    // The app's files name this namespace in using lines and call nothing from it.
    internal static class NamespaceMarker
    {
    }
}
