using System;
using System.Windows.Input;

namespace NORTATRO.PELDEZA.Client.Business.ViewModel
{
    /// <summary>
    /// Wraps an action and an optional predicate as a WPF ICommand. Without a predicate the command
    /// is always executable.
    /// </summary>
    public class CommandBase : ICommand
    {
        protected Action<object> _command=new Action<object>(a => { });
        protected Func<object, bool> _canExecute = new Func<object, bool>(a => true);
        public CommandBase(Action<object> command)
        {
            _command = command;
        }
        public CommandBase(Action<object> command, Func<object, bool> canExecute)
        {
            _canExecute = canExecute;
            _command = command;
        }
        public void Execute(object parameter)
        {
            _command(parameter);
        }
        public bool CanExecute(object parameter)
        {
            return _canExecute(parameter);
        }

        /// <summary>
        /// Handlers are attached to CommandManager.RequerySuggested, so bound controls re-check
        /// CanExecute whenever WPF suggests a requery rather than on a call from this class.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
