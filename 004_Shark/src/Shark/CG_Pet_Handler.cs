/*
 * Handlers for pets, mounts, soul stones and ShengLing. Each casts the message, returns silently
 * on the wrong type or a missing user, applies its own gate if it has one, then calls the user
 * method that does the work. The experience, mount-selection and riding handlers each require a
 * different function id to be open; the rest rely on table data, bag space or no gate at all.
 */
using System;

namespace Shark
{
    class CG_PetAddExp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_PetAddExp_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            if (!objUser.IsOpenFunction(18))
                return;
            // Function 18 must be open; auto-add is true only when the client both sent and set
            // the flag, so a missing field counts as false.
            objUser.UseItemGetPetExp(req.IsAutoAddExpSpecified && req.IsAutoAddExp, req.UseMoneyType);
        }
    }

    class CG_PetSetSelMountIdx_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_PetSetSelMountIdx_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            if (!objUser.IsOpenFunction(20))
                return;
            // Reselecting the current index returns early, so neither the mount change nor the
            // achievement hook runs; the achievement call runs only after the new index is set.
            if (objUser.PetSelMountIndex == req.Index)
            {
                return;
            }
            objUser.SetSelPetMount(req.Index);
            objUser.Achivement_ChangeMount();
        }
    }

    class CG_PetRideMount_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_PetRideMount_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            if (!objUser.IsOpenFunction(38))
                return;
            // Riding needs function 38 and is refused while GetBianShenId returns more than 0 or
            // IsInTeamShip is true.
            if (objUser.GetBianShenId() > 0)
                return;
            if (objUser.IsInTeamShip())
                return;
            objUser.AskRideMount(req.Index);
        }
    }


    public class CG_AddPetSoulStone_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_AddPetSoulStone_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            // The stone id must exist in Tab_PetSoulStone; unknown ids return silently, as do
            // stones of type All. The id is cast to int for the user call.
            var tabData = DataInstance<Tab_PetSoulStone>.Instance.GetDataById(req.Id);
            if (tabData == null || tabData.Type == (int)Pet_SoulStone_Type.All)//屏蔽全属性
            {
                return;
            }
            objUser.AddPetSoulStone((int)req.Id, req.IsAll);
        }
    }

    public class CG_LearnPetMountSkill_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_LearnPetMountSkill_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            // No function gate is applied before learning; the skill id is cast to int.
            objUser.LearnPetSkill((int)req.SkillId);
        }
    }

    public class CG_UnlockPetMountHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_UnlockPetMount;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            // Id is passed without a cast or check.
            objUser.UnLockPetMount(req.Id);
        }
    }
    public class CG_ShengLingLevelUp_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_ShengLingLevelUp_Ask;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            // Id and Type are both cast to int before the call.
            objUser.ShengLingLevelUp((int)req.Id, (int)req.Type);
        }
    }

    public class CG_SHengLingUnLock_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_ShengLingUnLock;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            objUser.UnlockShengLing((int)req.Id);
        }
    }

    public class CG_ShengLingCopyScen_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_ShengLingCopyScen;
            if (req == null)
            {
                return;
            }
            var objUser = vPlayer.GetObjUser();
            if (objUser == null)
            {
                return;
            }
            // Uses the temporary-bag rule from mission completion, with its own tip string: the
            // copy scene is requested only when AvailabelTmpBagSize is at least TmpBagSize.
            if (objUser.AvailabelTmpBagSize < objUser.TmpBagSize)
            {
                objUser.SendServerTips("#{11670}");
                return;
            }
            // TypeId and the boss list go through as sent.
            objUser.RequestShengLingCopyScene(req.TypeId, req.BossList);
        }
    }
}
