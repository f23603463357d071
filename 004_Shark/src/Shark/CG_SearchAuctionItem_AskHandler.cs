/*
 * Runs a paged auction search for a player not in another world. Every search field in the message
 * is forwarded to SearchFromAuctionByPage.
 */
using CoreLib;

namespace Shark
{
    public class CG_SearchAuctionItem_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SearchAuctionItem_Ask message = msg as CG_SearchAuctionItem_Ask;
            if (message == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_SearchAuctionItem_Ask message failed!");
                return;
            }
            if (vPlayer.GetObjUser().IsInOtherWorld())
            {
                vPlayer.GetObjUser().SendOtherWorldServerTip();
                return;
            }
            // Channel is cast to EAuctionChannel. The other fields go through as sent, including
            // ItemId, PageIndex, the IsInscreasing flag, the filters, SearchName, AuctionTypeID,
            // StartCount and ItemType.
            vPlayer.GetObjUser().SearchFromAuctionByPage(
                message.ItemId,
                message.PageIndex, 
                (EAuctionChannel)message.Channel, message.IsInscreasing,
                message.Menpai, message.Component, message.Quality,
                message.JieLvl, message.SearchName, message.AuctionTypeID,
                message.StartCount, message.ItemType);
        }
    }
}
