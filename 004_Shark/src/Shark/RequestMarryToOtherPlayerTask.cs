/*
 * Marriage and divorce tasks: proposing to another player, changing the proposed partner,
 * returning the proposal's outcome, agreeing to a remarriage, recording a player's partner, and
 * two ways of starting a divorce. Each one is a plain BaseTask that dispatches itself to the
 * service's HandleTask overload for its type. Guids default to -1 and type codes default to 0.
 */
using NLog;
using System;

namespace Shark
{
    public class RequestMarryToOtherPlayerTask : BaseTask
    {
        public long MyUserGuid = -1;            //请求成婚者的GUID
        public long OtherGuid = -1;             //被请求成婚者的GUID
        /// <summary>
        /// Only 0 and 1 are named, but the field is a plain int and nothing here rejects other
        /// values.
        /// </summary>
        public int MarryType = 0;               //请求成婚的婚礼类型 0=普通婚礼,1=完美婚礼

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestChangeMarryOtherPlayerTask : BaseTask
    {
        public long MyUserGuid = -1;            //请求成婚者的GUID
        public long OtherGuid = -1;             //被请求成婚者的GUID

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestMarryResultTask : BaseTask
    {
        public long MyUserGuid = -1;            //请求成婚者的GUID
        public long OtherGuid = -1;             //被请求成婚者的GUID
        public int MarryType = 0;               //请求成婚的婚礼类型 0=普通婚礼,1=完美婚礼
        /// <summary>
        /// RetType uses the same codes as MarryType, so 0 and 1 carry the same meanings.
        /// </summary>
        public int RetType = 0;                 //返回类型 (同请求成婚类型)
        public String OtherName = "";           //被请求成婚者的姓名

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestMarryTwiceTask : BaseTask
    {
        public long UserGuid = -1;              //请求再婚的结婚人guid
        public bool IsAgree = false;            //是否同意再婚

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SetUserPartnerTask : BaseTask
    {
        public long UserGuid = -1;              //成婚的玩家
        public String PartnerName;              //伴侣姓名
        /// <summary>
        /// Unlike the other guids in these tasks, PartnerGuid defaults to 0, and PartnerName starts
        /// as null.
        /// </summary>
        public long PartnerGuid = 0;            //伴侣guid
        public int nState = 0;                  //伴侣状态
        public int param = 0;                  //伴侣其他需要参数

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //离婚相关
    public class InitiateDivorceToOtherTask : BaseTask
    {
        public long UserGuid = -1;              //要离婚的玩家
        /// <summary>
        /// Nothing here limits RetType to the two listed ways, so any other value reaches the
        /// handler unchanged.
        /// </summary>
        public int RetType = 0;                 //申请方式 0=付钱离婚,1=物品离婚

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class InitiateDivorceTask : BaseTask
    {
        public long UserGuid = -1;                  //要离婚的玩家

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

}
