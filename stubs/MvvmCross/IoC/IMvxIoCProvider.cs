// Stand-in for MvvmCross: the IoC container's interface (registration, resolution, constructor injection).
using System;

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;

        object Resolve(Type type);

        bool CanResolve<T>() where T : class;

        bool CanResolve(Type type);

        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;

        /// <summary>The constructor runs once, on the first resolve.</summary>
        void RegisterSingleton<TInterface>(Func<TInterface> theConstructor) where TInterface : class;

        void LazyConstructAndRegisterSingleton<TInterface, TType>()
            where TInterface : class
            where TType : class, TInterface;

        T IoCConstruct<T>() where T : class;

        object IoCConstruct(Type type);
    }
}
