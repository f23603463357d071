using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// Opens one guild battle scene instance for a red and a blue guild of a league level; the exit
    /// flags tell a side that left the battle.
    /// </summary>
    public class RequestGuildBattleScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public int CopySceneId;
        public int SceneClassId;
        public int SceneInstId;
        public Int64 RedGuildGuid;
        public Int64 BlueGuildGuid;
        public int LeagueLevel;
        public int State;
        public Int64 ChampionGuid = -1;
        public int WinCount;
        public bool IsRedExit;
        public bool IsBlueExit;
    }
}
