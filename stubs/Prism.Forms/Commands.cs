// Stand-in for Prism's commands (Prism.Commands): DelegateCommand and DelegateCommand<T>.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    public abstract class DelegateCommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged;

        /// <summary>
        /// Raises the event on the calling thread; Prism marshals it to the synchronization context
        /// the command was created on.
        /// </summary>
        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        bool ICommand.CanExecute(object parameter) => CanExecute(parameter);

        void ICommand.Execute(object parameter) => Execute(parameter);

        protected abstract bool CanExecute(object parameter);

        protected abstract void Execute(object parameter);
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _executeMethod;
        private readonly Func<bool> _canExecuteMethod;

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public bool CanExecute() => _canExecuteMethod();

        public void Execute() => _executeMethod();

        protected override bool CanExecute(object parameter) => CanExecute();

        protected override void Execute(object parameter) => Execute();
    }

    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _executeMethod;
        private readonly Func<T, bool> _canExecuteMethod;

        /// <summary>
        /// Accepts any T, and a null parameter later becomes default(T); Prism throws here for a
        /// non-nullable value type T.
        /// </summary>
        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            _executeMethod = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
            _canExecuteMethod = canExecuteMethod ?? throw new ArgumentNullException(nameof(canExecuteMethod));
        }

        public bool CanExecute(T parameter) => _canExecuteMethod(parameter);

        public void Execute(T parameter) => _executeMethod(parameter);

        protected override bool CanExecute(object parameter) => CanExecute(parameter == null ? default : (T)parameter);

        protected override void Execute(object parameter) => Execute(parameter == null ? default : (T)parameter);
    }
}
