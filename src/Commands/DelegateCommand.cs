/*
 * An ICommand over an Action and an optional can-execute test. WPF re-asks CanExecute on its own
 * requery (input, focus); RaiseCanExecuteChanged asks at once (call it on the UI thread).
 */
using System;
using System.Windows.Input;

namespace MelreFen.Commands
{
    public class DelegateCommand : ICommand
    {
        private readonly Action execute;
        private readonly Func<bool> canExecute;
        private EventHandler canExecuteChanged;

        public DelegateCommand(Action execute, Func<bool> canExecute = null)
        {
            if (execute == null) throw new ArgumentNullException("execute");
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; canExecuteChanged += value; }
            remove { CommandManager.RequerySuggested -= value; canExecuteChanged -= value; }
        }

        public bool CanExecute(object parameter)
        {
            return canExecute == null || canExecute();
        }

        public void Execute(object parameter)
        {
            execute();
        }

        public void RaiseCanExecuteChanged()
        {
            EventHandler h = canExecuteChanged;
            if (h != null) h(this, EventArgs.Empty);
        }
    }
}
