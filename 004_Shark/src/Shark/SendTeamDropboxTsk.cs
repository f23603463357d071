/*
 * Carries a dead monster's drop to a team: the monster's base id, level, name, object id and death
 * position, the drop box id, the award user, and the guids of members within range. The items are
 * split into seven category lists, each created empty.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    public class SendTeamDropboxTsk : BaseTask
    {
        public int TeamId;
        public int MonsterRolebaseId;   //怪物原型Id
        public int MonsterLevel;        //怪物等级
        public string MonsterName;      //怪物名字
        public int DropboxId;
        public int nMonObjId;
        public long AwardUsrId;
        public Vector3 Position;        //怪物死亡位置

        /// <summary>
        /// As a HashSet it holds each guid at most once, and membership checks take constant time
        /// on average.
        /// </summary>
        public HashSet<long> ValidMemberGuid = new HashSet<long>();   //队伍中在合法距离内的队员guid
        public List<SimpleItem> m_ComItem = new List<SimpleItem>();
        public List<SimpleItem> m_CollectItem = new List<SimpleItem>();    //收藏品
        public List<SimpleItem> m_FesItem = new List<SimpleItem>();        //天赋
        public List<SimpleItem> m_WuZhuanItem = new List<SimpleItem>();    //五转
        public List<SimpleItem> m_SixItem = new List<SimpleItem>();        //L神装
        public List<SimpleItem> m_SevenItem = new List<SimpleItem>();      //VIP神装
        public List<SimpleItem> m_EightItem = new List<SimpleItem>();      //公会怪掉落

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
