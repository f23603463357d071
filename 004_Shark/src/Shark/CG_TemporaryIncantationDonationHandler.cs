/*
 * Relays a temporary incantation donation through a guild task and then to the player's scene. The
 * task receives the request details together with the donor's sect, realm and vitality, and
 * whether the donor holds the requested item. Its result and fields are then packed into an
 * UpdateTemporaryIncantaion for the scene.
 */
using Shark;

namespace Shark
{
    public class CG_TemporaryIncantationDonationHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_TemporaryIncantationDonation message = msg as CG_TemporaryIncantationDonation;
            Obj_User user = vPlayer.GetObjUser();
            // The handler needs both the message and the player object; when either is missing it
            // stops without a reply.
            if (message == null || user == null)
                return;

            // RequestItemId -1 lets the guild pick the charm of the donor's MenPai and realm.
            DonationTemporaryIncantationTask task = new DonationTemporaryIncantationTask
            {
                lPlayerId = message.RequestPlayerId,
                nDonateType = message.DonateType,
                nItemId = message.RequestItemId,
                lGuildId = user.GetGuildId(),
                requestName = message.RequestPlayerName,
                nMenpai = user.MenPai,
                nRealmLvl = user.Realm_GetLvl(),
                Vitality = user.Vitality,
                m_lGuid = user.GetGuid().m_lGuid,
                bIsItemOk = ItemOperator.GetItemCount(user, message.RequestItemId) > 0,
                sSendName = user.GetName()
            };
            // The scene takes the cost, gives the rewards and answers GC_TemporaryIncantationDonation_Ret.
            task.Commit(task.m_lGuid, () => user.GetScene().HandleTask(new UpdateTemporaryIncantaion
            {
                Result = task.result,
                lAccepterName = task.requestName,
                lSenderID = task.m_lGuid,
                TemporaryIncantation = task.nDonateType,
                ItemID = task.nItemId,
                lGuildId = task.lGuildId
            }));
        }
    }
}
