/*
 * Handles PK mode changes: clears the safe-flag bit, ignores requests in scene class 1650, and
 * lets only level 60 and above change mode.
 */
using System;

namespace Shark
{
    public class CG_ChangePkModelHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var MessageReceived = msg as CG_ChangePkModel;
            if (MessageReceived == null)
                return;
            if (vPlayer.GetObjUser().CurSceneClassId == 1650)
            {
                return;
            }
            // Clears whatever bits UT_SafeFlag holds from the requested id in the message object
            // itself, so neither branch below sees them.
            MessageReceived.PkModelId &= ~((Int32)objUserAttributeType.UT_SafeFlag);
            // Level 59 goes to the else branch and gets a GC_ChangePkModel failure reply, unless
            // IsNoTips was both sent and true, in which case nothing is sent.
            if (vPlayer.GetObjUser().Level >= 60)
            {
                vPlayer.GetObjUser().SetPkModel(MessageReceived.PkModelId, MessageReceived.IsNoTipsSpecified && MessageReceived.IsNoTips, bIsChangedByUser: true);
            }
            else if (!MessageReceived.IsNoTipsSpecified || !MessageReceived.IsNoTips)
            {
                var _MsgToClient = new GC_ChangePkModel();
                _MsgToClient.Result = (int)SendResult.ESR_FAIL_CHANGE_SAFEFLAG;
                _MsgToClient.IsNoTips = true;
                vPlayer.SendMessage(_MsgToClient);
            }
        }
    }
}
