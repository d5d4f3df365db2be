// Stand-in for Xamarin.CommunityToolkit.UI.Views.Expander: a header that is always shown and a content shown
// only while IsExpanded; tapping the header flips IsExpanded. The XAML reaches it through the toolkit's
// schema URI.
using Xamarin.Forms;

[assembly: XmlnsDefinition("http://xamarin.com/schemas/2020/toolkit", "Xamarin.CommunityToolkit.UI.Views")]

namespace Xamarin.CommunityToolkit.UI.Views
{
    [ContentProperty("Content")]
    public class Expander : StackLayout
    {
        public static readonly BindableProperty HeaderProperty = BindableProperty.Create(nameof(Header), typeof(View), typeof(Expander), null,
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).OnHeaderChanged((View)oldValue, (View)newValue));

        public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(Expander), null,
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).OnContentChanged((View)oldValue, (View)newValue));

        public static readonly BindableProperty IsExpandedProperty = BindableProperty.Create(nameof(IsExpanded), typeof(bool), typeof(Expander), false, BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((Expander)bindable).ShowContent());

        readonly TapGestureRecognizer headerTap;

        public Expander()
        {
            Spacing = 0;
            headerTap = new TapGestureRecognizer();
            // Only flips IsExpanded; the toolkit's Expander also raises Tapped and runs its
            // Command on a tap.
            headerTap.Tapped += (sender, e) => IsExpanded = !IsExpanded;
        }

        public View Header
        {
            get => (View)GetValue(HeaderProperty);
            set => SetValue(HeaderProperty, value);
        }

        public View Content
        {
            get => (View)GetValue(ContentProperty);
            set => SetValue(ContentProperty, value);
        }

        public bool IsExpanded
        {
            get => (bool)GetValue(IsExpandedProperty);
            set => SetValue(IsExpandedProperty, value);
        }

        void OnHeaderChanged(View oldHeader, View newHeader)
        {
            if (oldHeader != null)
            {
                oldHeader.GestureRecognizers.Remove(headerTap);
                Children.Remove(oldHeader);
            }
            if (newHeader != null)
            {
                newHeader.GestureRecognizers.Add(headerTap);
                Children.Insert(0, newHeader);
            }
        }

        void OnContentChanged(View oldContent, View newContent)
        {
            if (oldContent != null)
                Children.Remove(oldContent);
            if (newContent != null)
            {
                Children.Add(newContent);
                ShowContent();
            }
        }

        /// <summary>
        /// The content shows or hides at once here, while the toolkit's Expander animates the
        /// change.
        /// </summary>
        void ShowContent()
        {
            if (Content != null)
                Content.IsVisible = IsExpanded;
        }
    }
}
