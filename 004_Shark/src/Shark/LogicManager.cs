/*
 * Maps integer ids to factory delegates and creates a new object on each lookup; because T is a
 * class, unknown ids return null.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class LogicManager<T> where T : class
    {
        private Dictionary<int, Func<T>> m_dicLogicDelegate;

        public LogicManager()
        {
            m_dicLogicDelegate = new Dictionary<int, Func<T>>();
        }
        
        public void RegisterLogic(int id, Func<T> myfunc)
        {
            // A duplicate id is logged, then Dictionary.Add throws ArgumentException and the first
            // factory stays registered.
            if (m_dicLogicDelegate.ContainsKey(id))
            {
                LogSystem.Default.Error("dumplicate impact logic registerd, entry is : {0}", id);
            }
            m_dicLogicDelegate.Add(id, myfunc);
        }

        public T GetLogicById(int id)
        {
            if (m_dicLogicDelegate.ContainsKey(id))
            {
               return m_dicLogicDelegate[id].Invoke();
           } else
            {
                return null;
            }
        }
    }
}
