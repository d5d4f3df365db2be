/*
 * Makes CustomEntry a wrapper around its inner entry. The constructor binds the entry's text,
 * length limit, keyboard, read-only state, placeholder, text transform and password mode to
 * CustomEntry's own properties of the same names. It also binds the search icon's visibility to
 * IsSercIconhVisible.
 */
using Xamarin.CommunityToolkit.Effects;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace PipeTracer.CustomControllers
{
    public partial class CustomEntry : ContentView
    {
        public CustomEntry()
        {
            // Must run first: it creates the entry and serchIcon fields used below, which are null
            // before it, so a binding set earlier would throw NullReferenceException.
            InitializeComponent();
            // source: this makes each path resolve on the CustomEntry itself rather than its
            // BindingContext. With BindingMode.Default the entry's Text keeps its property's
            // default two-way mode, so typed text flows back to CustomEntry.Text.
            entry.SetBinding(Entry.TextProperty, new Binding("Text",
                                                                    BindingMode.Default,
                                                                    source: this));
            entry.SetBinding(InputView.MaxLengthProperty, new Binding("MaxLength",
                                                                    BindingMode.Default,
                                                                    source: this));
            entry.SetBinding(InputView.KeyboardProperty, new Binding("Keyboard",
                                                        BindingMode.Default,
                                                        source: this));
            entry.SetBinding(InputView.IsReadOnlyProperty, new Binding("IsReadOnly",
                                                                    BindingMode.Default,
                                                                    source: this));
            entry.SetBinding(Entry.PlaceholderProperty, new Binding("Placeholder",
                                                                    BindingMode.Default,
                                                                    source: this));
            entry.SetBinding(InputView.TextTransformProperty, new Binding("TextTransform",
                                                                   BindingMode.Default,
                                                                   source: this));
            entry.SetBinding(Entry.IsPasswordProperty, new Binding("IsPassword",
                                                                    BindingMode.Default,
                                                                    source: this));

            serchIcon.SetBinding(VisualElement.IsVisibleProperty, new Binding("IsSercIconhVisible",
                                                                    BindingMode.Default,
                                                                    source: this));
        }
    }
}
