/*
 * Base of the app's message popups: a title, a message and a place for the dialog's own buttons
 * (ActionsPlaceHolder, filled by the XAML of OkDialog, ErrorDialog and the others). The layout is
 * built here in code because the dialogs' XAML only fills the buttons. Proccess carries the
 * answer; a dialog that goes away unanswered resolves it with false.
 */
using System.Threading.Tasks;
using Rg.Plugins.Popup.Contracts;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace BelreTo.Controls.CustomDialogs.Base
{
    public class DialogBase : PopupPage
    {
        public static readonly BindableProperty MessageProperty =
            BindableProperty.Create(nameof(Message), typeof(string), typeof(DialogBase), string.Empty);

        public static readonly BindableProperty ActionsPlaceHolderProperty =
            BindableProperty.Create(nameof(ActionsPlaceHolder), typeof(View), typeof(DialogBase), null,
                propertyChanged: (bindable, oldValue, newValue) => ((DialogBase)bindable)._actions.Content = (View)newValue);

        protected TaskCompletionSource<bool> Proccess = new TaskCompletionSource<bool>();

        protected IPopupNavigation _popupNavigation = PopupNavigation.Instance;

        private readonly ContentView _actions = new ContentView { HorizontalOptions = LayoutOptions.Center };

        public string Message
        {
            get => (string)GetValue(MessageProperty);
            set => SetValue(MessageProperty, value);
        }

        public View ActionsPlaceHolder
        {
            get => (View)GetValue(ActionsPlaceHolderProperty);
            set => SetValue(ActionsPlaceHolderProperty, value);
        }

        public DialogBase()
        {
            CloseWhenBackgroundIsClicked = false;
            Padding = new Thickness(30);

            var title = new Label { HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(10) };
            title.SetDynamicResource(StyleProperty, "PopUpTitle");
            title.SetBinding(Label.TextProperty, new Binding(nameof(Title), source: this));

            var message = new Label { HorizontalTextAlignment = TextAlignment.Center, Margin = new Thickness(20, 10) };
            message.SetDynamicResource(StyleProperty, "LabelPrimaryRegular");
            message.SetBinding(Label.TextProperty, new Binding(nameof(Message), source: this));

            var titleBar = new StackLayout { Children = { title } };
            titleBar.SetDynamicResource(BackgroundColorProperty, "TertiaryColor");

            var body = new StackLayout
            {
                VerticalOptions = LayoutOptions.Center,
                Spacing = 0,
                Padding = new Thickness(0, 0, 0, 15),
                Children = { titleBar, message, _actions }
            };
            body.SetDynamicResource(BackgroundColorProperty, "PrimaryColor");
            Content = body;
        }

        public Task<bool> GetResult()
        {
            return Proccess.Task;
        }

        protected override void OnDisappearing()
        {
            Proccess.TrySetResult(false);
            base.OnDisappearing();
        }
    }
}
