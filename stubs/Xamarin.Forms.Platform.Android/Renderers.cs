// Stand-in for the Android renderers of Xamarin.Forms: each shown element gets the renderer exported for its type
// (the nearest base type that has one), which keeps a native stand-in control (see Mono.Android's views) and
// receives OnElementChanged as on Android. A CarouselView's current item follows its position, as the platform's
// scrolling makes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Text;
using Android.Widget;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
    public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
    {
        public ElementChangedEventArgs(TElement oldElement, TElement newElement)
        {
            OldElement = oldElement;
            NewElement = newElement;
        }

        public TElement OldElement { get; }
        public TElement NewElement { get; }
    }

    public interface IVisualElementRenderer : IDisposable
    {
        VisualElement Element { get; }
        AView View { get; }
        void SetElement(VisualElement element);
    }

    public abstract class VisualElementRenderer<TElement> : global::Android.Views.ViewGroup, IVisualElementRenderer where TElement : VisualElement
    {
        protected VisualElementRenderer(Context context) : base(context)
        {
        }

        public TElement Element { get; private set; }

        VisualElement IVisualElementRenderer.Element => Element;

        public AView View => this;

        protected bool AutoPackage { get; set; } = true;

        public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

        public void SetElement(VisualElement element)
        {
            var oldElement = Element;
            // A wrong element type gives an InvalidCastException here, where Xamarin.Forms throws
            // an ArgumentException.
            Element = (TElement)element;
            OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, Element));
        }

        protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e)
        {
            ElementChanged?.Invoke(this, e);
        }
    }

    public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
    {
        protected ViewRenderer(Context context) : base(context)
        {
        }

        public TNativeView Control { get; private set; }

        protected virtual TNativeView CreateNativeControl() => null;

        protected void SetNativeControl(TNativeView control)
        {
            Control = control;
            if (control != null && control.Parent == null)
                AddView(control);
        }

        protected override void OnElementChanged(ElementChangedEventArgs<TView> e)
        {
            // The native control is created here the first time an element is set, whereas in
            // Xamarin.Forms a derived renderer must call SetNativeControl in its own
            // OnElementChanged.
            if (Control == null && e.NewElement != null)
                SetNativeControl(CreateNativeControl());
            base.OnElementChanged(e);
        }
    }

    public class ViewRenderer : ViewRenderer<View, AView>
    {
        public ViewRenderer(Context context) : base(context)
        {
        }
    }

    public class LabelRenderer : ViewRenderer<Label, TextView>
    {
        public LabelRenderer(Context context) : base(context)
        {
        }

        protected override TextView CreateNativeControl() => new TextView(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
        {
            base.OnElementChanged(e);
            // Text is copied once per element, so later changes to the Label reach no control,
            // while the Xamarin.Forms renderer updates the control on each property change.
            if (e.NewElement != null)
                Control.Text = e.NewElement.Text;
        }
    }

    public class EntryRenderer : ViewRenderer<Entry, EditText>
    {
        public EntryRenderer(Context context) : base(context)
        {
        }

        protected override EditText CreateNativeControl() => new EditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Entry> e)
        {
            base.OnElementChanged(e);
            // Values are copied once, so later Entry changes and text typed into the control are
            // not passed on, unlike Xamarin.Forms, which keeps both in step.
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
                Control.InputType = e.NewElement.Keyboard.ToInputType();
            }
        }
    }

    public class EditorRenderer : ViewRenderer<Editor, EditText>
    {
        public EditorRenderer(Context context) : base(context)
        {
        }

        protected override EditText CreateNativeControl() => new EditText(Context);

        protected override void OnElementChanged(ElementChangedEventArgs<Editor> e)
        {
            base.OnElementChanged(e);
            if (e.NewElement != null)
            {
                Control.Text = e.NewElement.Text;
                Control.InputType = e.NewElement.Keyboard.ToInputType() | InputTypes.TextFlagMultiLine;
            }
        }
    }

    public class PickerRenderer : ViewRenderer<Picker, EditText>
    {
        public PickerRenderer(Context context) : base(context)
        {
        }

        /// <summary>
        /// The control shows no selected item and opens no list when tapped, whereas the
        /// Xamarin.Forms picker renderer shows the selection and opens a dialog.
        /// </summary>
        protected override EditText CreateNativeControl() => new EditText(Context) { InputType = InputTypes.Null };
    }

    public class PageRenderer : VisualElementRenderer<Page>
    {
        public PageRenderer(Context context) : base(context)
        {
        }
    }

    public static class KeyboardExtensions
    {
        public static InputTypes ToInputType(this Keyboard self)
        {
            if (self == Keyboard.Numeric)
                return InputTypes.ClassNumber | InputTypes.NumberFlagDecimal;
            if (self == Keyboard.Telephone)
                return InputTypes.ClassPhone;
            if (self == Keyboard.Email)
                return InputTypes.ClassText | InputTypes.TextVariationEmailAddress;
            if (self == Keyboard.Url)
                return InputTypes.ClassText | InputTypes.TextVariationUri;
            if (self == Keyboard.Chat || self == Keyboard.Text)
                return InputTypes.ClassText | InputTypes.TextFlagCapSentences | InputTypes.TextFlagAutoCorrect;
            // A keyboard made with Keyboard.Create ends here as plain text, whereas Xamarin.Forms
            // also reads a custom keyboard's capitalization, spellcheck and suggestion flags.
            return InputTypes.ClassText;
        }
    }

    public static class Platform
    {
        private static readonly ConditionalWeakTable<VisualElement, IVisualElementRenderer> Renderers = new ConditionalWeakTable<VisualElement, IVisualElementRenderer>();
        private static Context _context;

        public static IVisualElementRenderer GetRenderer(VisualElement element) => Renderers.TryGetValue(element, out var renderer) ? renderer : null;

        public static void SetRenderer(VisualElement element, IVisualElementRenderer renderer)
        {
            Renderers.Remove(element);
            if (renderer != null)
                Renderers.Add(element, renderer);
        }

        // The exported renderer of the element's type or its nearest base type; null when none is exported.
        public static IVisualElementRenderer CreateRendererWithContext(VisualElement element, Context context)
        {
            var rendererType = Registrar.Registered.GetHandlerTypeForObject(element);
            if (rendererType == null || !typeof(IVisualElementRenderer).IsAssignableFrom(rendererType))
                return null;
            var renderer = (IVisualElementRenderer)Activator.CreateInstance(rendererType, context);
            SetRenderer(element, renderer);
            renderer.SetElement(element);
            return renderer;
        }

        // Renders what the application shows from now on: the main page, pushed and modal pages and whatever is
        // added to them.
        internal static void Attach(Application application, Context context)
        {
            _context = context;
            _application = application;
            application.DescendantAdded += (s, e) => Render(e.Element);
            application.ModalPushed += (s, e) => { Render(e.Modal); ShowCurrentPage(); };
            application.ModalPopped += (s, e) => ShowCurrentPage();
            application.PageAppearing += (s, page) => Render(page);
            application.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == nameof(Application.MainPage))
                {
                    if (application.MainPage != null)
                        Render(application.MainPage);
                    ShowCurrentPage();
                }
            };
            if (application.MainPage != null)
                Render(application.MainPage);
            ShowCurrentPage();
        }

        private static void Render(Element root)
        {
            var elements = new List<Element> { root };
            elements.AddRange(((IElementController)root).Descendants());
            foreach (var element in elements.OfType<VisualElement>())
            {
                if (GetRenderer(element) == null)
                    CreateRendererWithContext(element, _context);
                if (element is Page page && (page is IPageContainer<Page> || page is FlyoutPage) && !Watched.TryGetValue(page, out _))
                {
                    Watched.Add(page, page);
                    page.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == "CurrentPage" || e.PropertyName == nameof(FlyoutPage.Detail))
                            ShowCurrentPage();
                    };
                }
                if (element is CarouselView carousel && !Watched.TryGetValue(carousel, out _))
                {
                    Watched.Add(carousel, carousel);
                    FollowPosition(carousel);
                    carousel.PropertyChanged += (s, e) =>
                    {
                        if (e.PropertyName == nameof(CarouselView.Position) || e.PropertyName == nameof(ItemsView.ItemsSource))
                            FollowPosition(carousel);
                    };
                }
            }
        }

        // A carousel scrolls to its position, and the item shown there becomes its current item.
        private static void FollowPosition(CarouselView carousel)
        {
            var item = carousel.ItemsSource?.Cast<object>().ElementAtOrDefault(carousel.Position);
            if (item != null)
                ((IElementController)carousel).SetValueFromRenderer(CarouselView.CurrentItemProperty, item);
        }

        private static readonly ConditionalWeakTable<VisualElement, VisualElement> Watched = new ConditionalWeakTable<VisualElement, VisualElement>();
        private static Application _application;
        private static Page _shownRoot;
        private static Page _shownPage;

        // The page on screen: the top modal page, else the main page, down through its current page.
        private static List<Page> ShownChain()
        {
            var chain = new List<Page>();
            var page = _application?.MainPage?.Navigation.ModalStack.LastOrDefault() ?? _application?.MainPage;
            while (page != null)
            {
                chain.Add(page);
                page = page is IPageContainer<Page> container ? container.CurrentPage : page is FlyoutPage flyout ? flyout.Detail : null;
            }
            return chain;
        }

        // As the screen changes, the page that left gets Disappearing and the pages now shown get Appearing.
        private static void ShowCurrentPage()
        {
            var chain = ShownChain();
            var root = chain.FirstOrDefault();
            var leaf = chain.LastOrDefault();
            if (leaf == _shownPage && root == _shownRoot)
                return;
            if (_shownRoot != null && _shownRoot != root)
                _shownRoot.SendDisappearing();
            else
                _shownPage?.SendDisappearing();
            _shownRoot = root;
            _shownPage = leaf;
            foreach (var page in chain)
                page.SendAppearing();
        }
    }
}
