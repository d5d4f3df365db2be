// Stand-in for Prism's EventToCommandBehavior (Prism.Behaviors): runs Command when the named event of the view fires,
// with the event's arguments as the parameter. It follows the view's binding context so that Command can be bound.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    public class EventToCommandBehavior : Behavior<VisualElement>
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        private VisualElement _associatedObject;
        private EventInfo _eventInfo;
        private Delegate _handler;

        public string EventName { get; set; }

        public ICommand Command
        {
            get => (ICommand)GetValue(CommandProperty);
            set => SetValue(CommandProperty, value);
        }

        protected override void OnAttachedTo(VisualElement bindable)
        {
            base.OnAttachedTo(bindable);
            _associatedObject = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;

            _eventInfo = bindable.GetType().GetRuntimeEvent(EventName)
                ?? throw new ArgumentException($"EventToCommandBehavior: no event '{EventName}' on {bindable.GetType().Name}");
            var method = typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEventRaised));
            _handler = method.CreateDelegate(_eventInfo.EventHandlerType, this);
            _eventInfo.AddEventHandler(bindable, _handler);
        }

        protected override void OnDetachingFrom(VisualElement bindable)
        {
            if (_handler != null)
                _eventInfo.RemoveEventHandler(bindable, _handler);
            _handler = null;
            bindable.BindingContextChanged -= OnBindingContextChanged;
            _associatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = _associatedObject.BindingContext;
        }

        /// <summary>
        /// Always passes the raw event arguments to CanExecute and Execute. Prism's behavior
        /// instead sends its CommandParameter, or the arguments run through its EventArgsConverter
        /// or EventArgsParameterPath, when those are set.
        /// </summary>
        private void OnEventRaised(object sender, EventArgs eventArgs)
        {
            var command = Command;
            if (command != null && command.CanExecute(eventArgs))
                command.Execute(eventArgs);
        }
    }
}
