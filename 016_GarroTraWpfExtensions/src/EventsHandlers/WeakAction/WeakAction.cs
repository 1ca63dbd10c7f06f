using System;
using System.Reflection;

namespace GarroTra.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Action that does not keep its target alive: once the target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakAction(Action<T> action)
        {
            _method = action.Method;
            _target = action.Target == null ? null : new WeakReference(action.Target);
        }

        public void Execute(T parameter)
        {
            var target = _target?.Target;
            if (_target == null || target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }

    /// <summary>
    /// Function that does not keep its target alive: once the target is collected, Execute gives default.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;

        public WeakFunc(Func<TResult> func)
        {
            _method = func.Method;
            _target = func.Target == null ? null : new WeakReference(func.Target);
        }

        public TResult Execute()
        {
            var target = _target?.Target;
            return _target == null || target != null ? (TResult)_method.Invoke(target, null) : default;
        }
    }
}
