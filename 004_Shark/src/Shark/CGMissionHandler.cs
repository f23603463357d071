/*
 * Server handlers for client mission, scene-travel, guide and job-change requests. Each class
 * exposes a static Execute(object msg, Player vPlayer): it casts msg with `as` to its own message
 * type, writes a debug warning and returns when the cast yields null, and otherwise passes message
 * fields to the user object from vPlayer.GetObjUser(), which holds the mission state and does the
 * real work. A few handlers check something first: mission completion checks temporary bag space,
 * and automatic scene travel checks the target scene's table row and then branches on the change
 * type.
 */
namespace Shark
{
    public class CGMissionAccept
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionAccept messageReceived = msg as CG_MissionAccept;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CGMissionAccept message failed!");
                return;
            }
            // A roundId other than -1 selects round acceptance, and missionId and selectNum are
            // then ignored; -1 falls through to accepting the single mission with the chosen
            // option number. Example: roundId 3 calls Mission_Accpet_Round(3), whatever missionId
            // holds.
            if (messageReceived.roundId != -1)
            {
                vPlayer.GetObjUser().Mission_Accpet_Round(messageReceived.roundId);
            }
            else
            {
                vPlayer.GetObjUser().Mission_Accept(messageReceived.missionId, nSelectNum: messageReceived.selectNum); ;
            }
        }
    }

    public class CGMissionComplete
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionComplete messageReceived = msg as CG_MissionComplete;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CGMissionComplete message failed!");
                return;
            }
            // Completion goes ahead only when AvailabelTmpBagSize is at least TmpBagSize (cast to
            // int for the comparison); with TmpBagSize 10 and 9 available, the player gets the tip
            // string and Mission_Complete is not reached.
            if (vPlayer.GetObjUser().AvailabelTmpBagSize < (int)vPlayer.GetObjUser().TmpBagSize)
            {
                vPlayer.GetObjUser().SendServerTips("#{11633}");
                return;
            }
            // bindId, doubleExp and selectNum are passed through without any check in this
            // handler.
            vPlayer.GetObjUser().Mission_Complete(messageReceived.missionId, messageReceived.bindId, messageReceived.doubleExp, messageReceived.selectNum);
        }
    }

    public class CGMissionAbandon
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionAbandon messageReceived = msg as CG_MissionAbandon;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CGMissionAbandon message failed!");
                return;
            }
            // Only the mission id is read; abandoning has no precondition in this handler.
            vPlayer.GetObjUser().Mission_Abandon(messageReceived.missionId);
        }
    }

    public class CG_MissionSkipHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionSkip message = msg as CG_MissionSkip;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CGMissionAbandon message failed!");
                return;
            }
            // Index is passed as sent, with no range check applied here.
            vPlayer.GetObjUser().MissionSkip(message.MissionId, message.Index);
        }
    }

    public class CGEnterAreaAsk
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_EnterArea_Ask messageReceived = msg as CG_EnterArea_Ask;
            if (messageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CGEnterAreaAsk message failed!");
                return;
            }
            // Both ids come straight from the client and reach Mission_EnterArea without checks
            // here.
            vPlayer.GetObjUser().Mission_EnterArea(messageReceived.missionId, messageReceived.areaId);
        }
    }

    public class CGAutoSearchSceneHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_AutoSearchChangeScene MessageReceived = msg as CG_AutoSearchChangeScene;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MissionChangeScene message failed!");
                return;
            }
            // A scene id with no table row is not rejected: tabScene is null, the type check is
            // skipped and the switch below still runs.
            var tabScene = DataInstance<Tab_SceneClass>.Instance.GetDataById(MessageReceived.SceneId);
            if (tabScene != null)
            {
                // Scenes of type Witch refuse every change type, including Activity and Guild
                // travel, and a tip is sent to the player.
                if (tabScene.Type == (int)SceneType.Witch)
                {
                    vPlayer.GetObjUser().SendServerTips("传送失败");
                    return;
                }
            }
            // ChangeType picks the route; a value matching none of the three cases leaves the
            // switch and nothing happens. ChangeBindId is read for Mission and Guild, and InstId
            // for Mission and Activity.
            switch ((EAutoSearch_ChangeSceneType)MessageReceived.ChangeType)
            {
                case EAutoSearch_ChangeSceneType.Mission:
                    // Scene id 999 in a mission search is routed to GoToWanMoDao(0, 899) instead
                    // of a scene change, and the fly-shoe and instance fields are dropped.
                    if (MessageReceived.SceneId == 999)
                    {
                        vPlayer.GetObjUser().GoToWanMoDao(0, 899);
                        return;
                    }
                    // Mission travel is the only route here that forwards the fly-shoe flag and
                    // shoe type.
                    vPlayer.GetObjUser().Mission_ChangeScene(MessageReceived.ChangeBindId, MessageReceived.SceneId, MessageReceived.UseFlyShoe, MessageReceived.ShoeType, MessageReceived.InstId);
                    break;
                case EAutoSearch_ChangeSceneType.Activity:
                    vPlayer.GetObjUser().Activity_ChangeScene(MessageReceived.SceneId, MessageReceived.InstId);
                    break;
                case EAutoSearch_ChangeSceneType.Guild:
                    vPlayer.GetObjUser().Guild_ChangeScene(MessageReceived.ChangeBindId, MessageReceived.SceneId);
                    break;
            }
        }
    }

    public class CG_MissionTimeOutCheckHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionTimeOutCheck MessageReceived = msg as CG_MissionTimeOutCheck;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MissionChangeScene message failed!");
                return;
            }
        }
    }

    public class CG_MissionAnswerPuzzleHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MissionAnswerPuzzle MessageReceived = msg as CG_MissionAnswerPuzzle;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_MissionAnswerPuzzle message failed!");
                return;
            }
            // Passes the mission and answer ids through without checking them here.
            vPlayer.GetObjUser().Mission_OnAnswerPuzzle(MessageReceived.MissionId, MessageReceived.AnswerId);
        }
    }

    public class CG_GuideCompletedHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GuideCompleted MessageReceived = msg as CG_GuideCompleted;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GuideCompleted message failed!");
                return;
            }
            // The guide id is forwarded unvalidated, and repeated messages reach GuideComplete
            // every time.
            vPlayer.GetObjUser().GuideComplete(MessageReceived.nGuideId);
        }
    }
    public class CG_UseFlyShoeHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_UseFlyShoe_Ask MessageReceived = msg as CG_UseFlyShoe_Ask;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_UseFlyShoeHandler message failed!");
                return;
            }
            // Type and BindId go to UseFlyShoe as sent, separately from the fly-shoe option
            // carried by scene-change requests.
            vPlayer.GetObjUser().UseFlyShoe(MessageReceived.Type, MessageReceived.BindId);
        }
    }
    public class CG_SkipChangeJob_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SkipChangeJob_Ask MessageReceived = msg as CG_SkipChangeJob_Ask;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_SKipChangeJob_Ask message failed!");
                return;
            }
        }
    }

    public class CG_NextChangeJobStage_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_NextChangeJobStage_Ask MessageReceived = msg as CG_NextChangeJobStage_Ask;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_NextChangeJobStage_Ask message failed!");
                return;
            }
            // Only the mission id is read before the stage is advanced.
            vPlayer.GetObjUser().NextChangeJobStage(MessageReceived.MissionId);
        }
    }

    public class CG_ReceiveMissionSectionReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ReceiveMissionSectionReward_Ask MessageReceived = msg as CG_ReceiveMissionSectionReward_Ask;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_ReceiveMissionSectionReward_Ask message failed!");
                return;
            }
            // The handler reads no message fields, so ReceiveMissionSectionReward works from the
            // user's own state.
            vPlayer.GetObjUser().ReceiveMissionSectionReward();
        }
    }

    public class CG_GetRoundMissionReward_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetRoundMissionReward_Ask MessageReceived = msg as CG_GetRoundMissionReward_Ask;
            if (MessageReceived == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_GetRoundMissionReward_Ask message failed!");
                return;
            }
            // Every well-typed message reaches GetRoundMissionReward, so repeat requests are all
            // forwarded.
            vPlayer.GetObjUser().GetRoundMissionReward(MessageReceived.MissionId);
        }
    }
}
