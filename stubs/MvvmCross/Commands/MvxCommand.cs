// Stand-in for MvvmCross: commands that run an action; they can always execute.
using System;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Commands that call an action directly; subscribing to CanExecuteChanged does nothing here,
    /// whereas MvvmCross's commands raise it.
    /// </summary>
    public class MvxCommand : ICommand
    {
        private readonly Action _execute;

        public MvxCommand(Action execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute() => _execute();

        public void Execute(object parameter) => _execute();
    }

    public class MvxCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public MvxCommand(Action<T> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute((T)parameter);
    }
}
