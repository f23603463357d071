/*
 * Carries one greeting card between two player GUIDs. The numbers default to -1 and the strings to
 * empty strings rather than null, so calling string methods on an unset SenderName or Content does
 * not throw.
 */
using System;

namespace Shark
{
    public class SendGreetingCardTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Int64    MyUserGuid  = -1;               // 谁发的，玩家GUID
        public string   SenderName  = "";               // 谁发的，玩家名字
        public Int64    OtherGuid   = -1;               // 发给谁，玩家Guid
        public Int32    CardType    = -1;               // 贺卡类型索引值
        public string   Content     = "";               // 贺卡内容
        public Int64    Time        = -1;               // 发送时间
    }
}
