/*
 * Carries a scene id, a type, and RedBuffIdList and BlueBuffIdList. Both lists are created empty,
 * so senders can add ids without allocating the lists first.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class UpdateSceneCampNpcBuffTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int32 SceneId;
        public List<int> RedBuffIdList = new List<int>();
        public List<int> BlueBuffIdList = new List<int>();
        public Int32 Type;
    }
}
