
/*
 * Carries a voice chat message for a service: the raw sound bytes, their length, optional text,
 * the channel and the sender's profile fields, much like SendChatMsgTask.
 */
namespace Shark
{
    public class SendChatSoundMsgTask : BaseTask
    {
        public long UserGuid = -1;
        public string UserName = null;
        public string Message = null;
        /// <summary>
        /// Null until it is filled in. SoundDataLength is a separate float and is not derived from
        /// the array.
        /// </summary>
        public byte[] SoundData = null;
        public float SoundDataLength = 0.0f;
        /// <summary>
        /// Typed as the enum itself, unlike the int ChannalType field on SendChatMsgTask.
        /// </summary>
        public EChannalType Channal = EChannalType.SCT_CURRENT;

        public int MenPai = (int)EPlayerExProfession.EPEP_Sword;
        public int Level = 0;
        public int Vip = 0;

        public SceneID CurSceneID;

        public int WorldId;
        public string ServerName;

        public int YuanShenLevel;

        public long TargetId = -1;
        public int HeadPeiShiId = -1; // 头像
        public int ChatPeiShiId = -1; // 头像外框
        public int Sex = (int)ESex.ES_MALE;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
