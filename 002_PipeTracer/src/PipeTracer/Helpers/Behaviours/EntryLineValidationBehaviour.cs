/*
 * Marks an entry whose bound value failed its validation: the text turns to the theme's error
 * colour while IsValid is false. The behaviour takes the entry's binding context so that
 * IsValid can be bound.
 */
using PipeTracer.CustomControllers;
using Xamarin.Forms;

namespace PipeTracer.Helpers.Behaviours
{
    public class EntryLineValidationBehaviour : Behavior<View>
    {
        /// <summary>
        /// Defaults to true, so an entry keeps its normal colour until a binding sets this to
        /// false. Every change re-colours the entry through Apply.
        /// </summary>
        public static readonly BindableProperty IsValidProperty =
            BindableProperty.Create(nameof(IsValid), typeof(bool), typeof(EntryLineValidationBehaviour), true,
                propertyChanged: (bindable, oldValue, newValue) => ((EntryLineValidationBehaviour)bindable).Apply());

        private View _view;

        public bool IsValid
        {
            get => (bool)GetValue(IsValidProperty);
            set => SetValue(IsValidProperty, value);
        }

        protected override void OnAttachedTo(View bindable)
        {
            base.OnAttachedTo(bindable);
            _view = bindable;
            // A behaviour gets no binding context from its view. Without this copy and the handler
            // below, a Binding on IsValid would have no source.
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
            // IsValid may have been set before _view existed, when Apply returned early, so the
            // colour is applied here once.
            Apply();
        }

        protected override void OnDetachingFrom(View bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
            // Clearing _view makes later IsValid changes do nothing after detaching.
            _view = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, System.EventArgs e)
        {
            BindingContext = ((BindableObject)sender).BindingContext;
        }

        private void Apply()
        {
            if (_view == null)
            {
                return;
            }
            // Both keys are dynamic resources, so the colour also follows theme changes.
            var colorKey = IsValid ? "PrimaryTextColor" : "ErrorTextColor";
            // Any view that is neither a CustomEntry nor an Entry is left unchanged.
            if (_view is CustomEntry customEntry)
            {
                customEntry.SetDynamicResource(CustomEntry.TextColorProperty, colorKey);
            }
            else if (_view is Entry entry)
            {
                entry.SetDynamicResource(Entry.TextColorProperty, colorKey);
            }
        }
    }
}
