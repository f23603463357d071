/*
 * Handlers for the old-god feature: unlocking and selecting gods; equipping, levelling,
 * compounding and decomposing their items; and inlaying, levelling and compounding diamonds. Every
 * handler keeps the same order: cast the message and return silently on the wrong type, return if
 * the player has no user object, return if function 250 is not open for the user, then call the
 * matching user method with the message fields. No handler here sends a reply of its own, so a
 * request stopped at any gate gets no answer from these classes. The classes have no access
 * modifier and so are internal to the assembly.
 */
using System;

namespace Shark
{
    class CG_UnlockOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_UnlockOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            // Function 250 gates all twelve handlers in this group; the check comes after the null
            // checks because it needs the user object.
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // The god id is forwarded without a range check in this handler.
            user.UnlockOldGodUnit(req.GodId);
        }
    }

    class CG_EquipOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_EquipOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Guid names the item to put on the god; both ids come from the client unchecked here.
            user.EquipOldGodItem(req.GodId, req.Guid);
        }
    }

    class CG_UnEquipOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_UnEquipOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Takes the same god id and item guid as equipping, to name the item to take off.
            user.UnEquipOldGodItem(req.GodId, req.Guid);
        }
    }

    class CG_DecomposeOldGodItem_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_DecomposeOldGodItem_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // The whole guid list goes to DecomposeOldGodItem in one call, however many entries it
            // has; an empty list is forwarded too.
            user.DecomposeOldGodItem(req.GuidList);
        }
    }

    class CG_InlayOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_InlayOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // A positive ItemId that the client actually set selects inlaying from a bag item with
            // its bind flag; an unset field or ItemId 0 falls back to inlaying by slot alone, and
            // IsBind is then ignored. Example: ItemIdSpecified true with ItemId 0 goes to
            // InlayOldGodByIndex.
            if(req.ItemIdSpecified && req.ItemId > 0)
            {
                user.InlayOldGodByItem(req.GodId, req.Component, req.Index, req.ItemId, req.IsBind);
            }
            else
            {
                user.InlayOldGodByIndex(req.GodId, req.Component, req.Index);
            }
        }
    }

    class CG_UnInlayOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_UnInlayOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Component and Index together name the slot passed to UnInlayOldGod.
            user.UnInlayOldGod(req.GodId, req.Component, req.Index);
        }
    }

    class CG_DecomposeOldGodDiamond_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_DecomposeOldGodDiamond_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Takes a guid list as item decomposition does, but hands it to the diamond method.
            user.DecomposeOldGodDiamond(req.GuidList);
        }
    }

    class CG_SelectOldGod_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_SelectOldGod_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Only the god id is read.
            user.SelectOldGod(req.GodId);
        }
    }

    class CG_OldGodItemLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_OldGodItemLevelUp_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Sends god and component only; unlike diamond levelling, no index is sent.
            user.OldGodItemLevelUp(req.GodId, req.Component);
        }
    }

    class CG_OldGodDiamondLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_OldGodDiamondLevelUp_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // Index picks the diamond within the component.
            user.OldGodDiamondLevelUp(req.GodId, req.Component, req.Index);
        }
    }

    class CG_OldGodItemCompound_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_OldGodItemCompound_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // FormulaId picks the recipe, and GuidList holds the items the client offers for it.
            user.OldGodItemCompound(req.FormulaId, req.GuidList);
        }
    }

    class CG_OldGodDiamondCompound_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            var req = msg as CG_OldGodDiamondCompound_Ask;
            if (req == null)
            {
                return;
            }
            var user = vPlayer.GetObjUser();
            if (user == null)
            {
                return;
            }
            if (!user.IsOpenFunction(250))
            {
                return;
            }
            // IsAll selects OldGodDiamondCompoundAll, otherwise a single compound runs; no item
            // list is sent, so the methods themselves decide which diamonds are used.
            if(req.IsAll)
            {
                user.OldGodDiamondCompoundAll(req.FormulaId);
            }
            else
            {
                user.OldGodDiamondCompoundOne(req.FormulaId);
            }
        }
    }
}
