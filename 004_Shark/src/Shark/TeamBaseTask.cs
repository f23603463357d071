/*
 * Base types for team tasks. BaseTransTask adds a receiver guid and a handler that does nothing,
 * and BaseBrdcstTask adds shallow cloning.
 */
using UnityEngine;

namespace Shark
{
    public class BaseTransTask : BaseTask
    {
        public Guid64 GuidReceiver;            
        public override void ReflectHandle(BaseService vService)
        {            
        }
    }

    public class BaseBrdcstTask : BaseTransTask
    {
        public BaseTransTask SimpleClone()
        {
            // MemberwiseClone copies fields directly, so lists and message objects end up shared
            // between the clone and the original.
            return MemberwiseClone() as BaseTransTask;
        }
    }
}
