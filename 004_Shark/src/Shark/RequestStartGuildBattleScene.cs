using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Starts the guild battle: one scene instance for each round pairing, with the battle state
    /// and the champion guild and its wins.
    /// </summary>
    public class RequestStartGuildBattleScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int CopySceneId;
        public int SceneClassId;
        public List<SMDGuildBattleRound> lstInfo = new List<SMDGuildBattleRound>();
        public int State;
        public Int64 ChampionGuid = -1;
        public int WinCount;
    }
}
