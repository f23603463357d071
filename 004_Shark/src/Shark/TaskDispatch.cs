using System;
using System.Collections.Concurrent;
using System.Reflection;

namespace Shark
{
    /// <summary>
    /// A unit of work a service queues (BaseService.ReceiveTask) and handles on its tick.
    /// ReflectHandle is the double dispatch: it calls the service's HandleTask overload for the
    /// task's own type. A task class may override it with { vService.HandleTask(this); }; the
    /// default finds the same overload by reflection.
    /// </summary>
    public abstract class BaseTask
    {
        private static readonly ConcurrentDictionary<Type, MethodInfo> s_dicHandleTask = new ConcurrentDictionary<Type, MethodInfo>();

        public virtual void ReflectHandle(BaseService vService)
        {
            MethodInfo m = s_dicHandleTask.GetOrAdd(GetType(), FindHandleTask);
            if (m == null)
            {
                LogSystem.Default.Error("BaseService has no HandleTask for {0}", GetType());
                return;
            }
            try
            {
                m.Invoke(vService, new object[] { this });
            }
            catch (TargetInvocationException ex)
            {
                throw ex.InnerException;
            }
        }

        private static MethodInfo FindHandleTask(Type tTask)
        {
            for (Type t = tTask; t != null && t != typeof(object); t = t.BaseType)
            {
                MethodInfo m = typeof(BaseService).GetMethod("HandleTask", BindingFlags.Public | BindingFlags.Instance, null, new Type[] { t }, null);
                if (m != null && m.GetParameters()[0].ParameterType == t)
                {
                    return m;
                }
            }
            return null;
        }
    }
}
