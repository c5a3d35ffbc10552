// Stand-in for MvvmCross: the static entry to the IoC container (Mvx.IoCProvider).
using System;
using MvvmCross.IoC;

namespace MvvmCross
{
    public static class Mvx
    {
        private static IMvxIoCProvider _ioCProvider;

        public static IMvxIoCProvider IoCProvider
        {
            get => _ioCProvider ?? throw new InvalidOperationException("MvxIoCProvider.Initialize() has not been called.");
            internal set => _ioCProvider = value;
        }
    }
}
