using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// An object that an ObjectPool hands out: InitPool tells it its pool, Downcast resets it
    /// before it goes back to the pool.
    /// </summary>
    public interface IPoolAllocatedObject<T> where T : class, IPoolAllocatedObject<T>, new()
    {
        void InitPool(ObjectPool<T> objPool);

        T Downcast();
    }

    public class ObjectPool<T> where T : class, IPoolAllocatedObject<T>, new()
    {
        private readonly Stack<T> m_Free = new Stack<T>();

        /// <summary>
        /// Fills the pool with nCount new objects.
        /// </summary>
        public void Init(int nCount)
        {
            lock (m_Free)
            {
                for (int i = 0; i < nCount; i++)
                {
                    m_Free.Push(NewObject());
                }
            }
        }

        public T Alloc()
        {
            lock (m_Free)
            {
                if (m_Free.Count > 0)
                {
                    return m_Free.Pop();
                }
            }
            return NewObject();
        }

        public void Recycle(T obj)
        {
            if (obj == null)
            {
                return;
            }
            obj.Downcast();
            lock (m_Free)
            {
                m_Free.Push(obj);
            }
        }

        private T NewObject()
        {
            T obj = new T();
            obj.InitPool(this);
            return obj;
        }
    }
}
