/*
 * Singleton registry that maps each ELifeSkillType to one ProgressLogic handler. InitLogic fills
 * the map and must run before TryGet is used. Callers pass the life skill type as a raw int and
 * get back the handler, or null.
 */
using System.Collections.Generic;

namespace Shark
{
    public class ProgressLogicManager
    {
        /// <summary>
        /// Created once when the class is first used. Every caller shares this instance and the
        /// handlers it holds.
        /// </summary>
        private static readonly ProgressLogicManager m_Instance = new ProgressLogicManager();
        public static ProgressLogicManager Instance
        {
            get { return m_Instance; }
        }

        private Dictionary<ELifeSkillType, ProgressLogic> m_dictLogics = new Dictionary<ELifeSkillType, ProgressLogic>();
        /// <summary>
        /// Dictionary.Add throws on a duplicate key, so a second call to InitLogic throws
        /// ArgumentException. One handler instance serves every user of its type. The handlers
        /// shown keep no per-user fields.
        /// </summary>
        public void InitLogic()
        {
            m_dictLogics.Add(ELifeSkillType.MissionScene, new ProgressMissionScene());
            m_dictLogics.Add(ELifeSkillType.MissionRandom, new ProgressMissionRandom());
            m_dictLogics.Add(ELifeSkillType.ChangeScene, new ProgressChangeScene());
            m_dictLogics.Add(ELifeSkillType.ServerBox, new ProgressServerBox());
            m_dictLogics.Add(ELifeSkillType.Teleporter, new ProgressTeleporter());
            m_dictLogics.Add(ELifeSkillType.GuildBattleFlag, new ProgressGuildBattleFlag());
            m_dictLogics.Add(ELifeSkillType.ItemCreateMonster, new ProgressItemCreateMonster());
            m_dictLogics.Add(ELifeSkillType.GoldBox, new ProgressGoldBox());
            m_dictLogics.Add(ELifeSkillType.Crystal, new ProgressCrystal());
            m_dictLogics.Add(ELifeSkillType.AddTuTeng, new ProgressTuTeng());
            m_dictLogics.Add(ELifeSkillType.LifeScience, new ProgressBattlefield());
            m_dictLogics.Add(ELifeSkillType.BattlefieldTimeLimit, new ProgressBattlefieldTimeLimit());
            m_dictLogics.Add(ELifeSkillType.AddShenYuFlag, new ProgressShenYuFlag());
        }

        /// <summary>
        /// Any int can be cast to the enum. Unregistered types, or calls made before InitLogic,
        /// leave logic null, so callers must check for null.
        /// </summary>
        public ProgressLogic TryGet(int type)
        {
            ProgressLogic logic = null;
            m_dictLogics.TryGetValue((ELifeSkillType)type, out logic);
            return logic;
        }
    }
}
