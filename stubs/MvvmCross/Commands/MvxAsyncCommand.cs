// Stand-in for MvvmCross: a command that runs a task; its faults surface like an async event handler's.
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace MvvmCross.Commands
{
    /// <summary>
    /// Commands that await a task; CanExecute stays true even while one runs, unlike MvvmCross,
    /// which blocks concurrent runs by default.
    /// </summary>
    public class MvxAsyncCommand<T> : ICommand
    {
        private readonly Func<T, Task> _execute;

        public MvxAsyncCommand(Func<T, Task> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter) => await _execute((T)parameter);
    }

    public class MvxAsyncCommand : ICommand
    {
        private readonly Func<Task> _execute;

        public MvxAsyncCommand(Func<Task> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter) => true;

        public async void Execute(object parameter) => await _execute();
    }
}
