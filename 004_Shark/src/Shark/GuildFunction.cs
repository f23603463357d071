/*
 * Builds guild member, applicant and king-avatar records from a live user object. Each method
 * replaces its ref argument with a fresh record and copies identity, level, school, realm, VIP and
 * appearance fields from the user. Times are stamped from the server clock, and whatever the
 * caller passed in is discarded.
 */
using System;
using Shark;

namespace Shark
{
    public class GuildFunction
    {
        /// <summary>
        /// New members start with every contribution counter at zero, group 0, marked online, and
        /// with join and last-login times both set to the current server time; Create makes the
        /// record a leader instead of a plain member.
        /// </summary>
        public static void  GetMemberData(Obj_User vUser, ref SMDGuildMember vMemberData, bool Create=false)
        {
            vMemberData = new SMDGuildMember();

            vMemberData.CharGuid = vUser.GetGuid().m_lGuid;
            vMemberData.CharName = vUser.UserName;
            vMemberData.CharLevel = vUser.Level;
            vMemberData.MenPai = vUser.MenPai;
            vMemberData.ChangeJobLevel = vUser.ChangeJobLevel;
            vMemberData.GuildPosition = (int)EGuildPosition.EGD_Member;
            if (Create)
            {
                vMemberData.GuildPosition = (int)EGuildPosition.EGP_Leader;
            }

            vMemberData.JoinTime = ServerHelper.GetServerTime() * 10000L;
            vMemberData.RealmBigLevel = (int)vUser.Realm_GetBigLevel();
            vMemberData.RealmSmallLevel = (int)vUser.Realm_GetSmallLevel();
            vMemberData.CurContribute = 0;
            vMemberData.LastWeekContribute = 0;
            vMemberData.ThisWeekContribute = 0;
            vMemberData.TotalContribute = 0;
            vMemberData.GroupId = 0;
            vMemberData.IsOnline = true;
            vMemberData.CombatValue = vUser.m_nCombatPower;
            vMemberData.VipLevel = vUser.GetVipLvl();
            vMemberData.HeadPeiShiId = vUser.CurHeadPeiShiID;
            vMemberData.Sex = vUser.Sex;
            vMemberData.LastLoginTime = ServerHelper.GetServerTime() * 10000L;                
        }

        /// <summary>
        /// Fills an applicant record with the user's current identity and level fields and the
        /// current server time as ApplyTime; no guild position or contribution is set.
        /// </summary>
        public static void  GetProposerData(Obj_User vUser,ref SMDGuildProposer vProposerData)
        {
            vProposerData = new SMDGuildProposer();

            vProposerData.CharGuid = vUser.GetGuid().m_lGuid;    
            vProposerData.CharName = vUser.UserName;     
            vProposerData.CharLevel = vUser.Level;   
            vProposerData.MenPai = vUser.MenPai;  
            vProposerData.ChangeJobLevel = vUser.ChangeJobLevel;
            vProposerData.RealmBigLevel = (int)vUser.Realm_GetBigLevel();
            vProposerData.RealmSmallLevel = (int)vUser.Realm_GetSmallLevel();  
            vProposerData.ApplyTime = ServerHelper.GetServerTime() * 10000L;
            vProposerData.HeadPeiShiId = vUser.CurHeadPeiShiID;
            vProposerData.Sex = vUser.Sex;
            vProposerData.VipLevel = vUser.GetVipLvl();
        }

        public static void GetKingAvatarData(Obj_User vUser, ref SMDKingAvatarData vKingAvatarData)
        {
            vKingAvatarData = new SMDKingAvatarData();
            vKingAvatarData.Guid = vUser.GetGuid().m_lGuid;
            vKingAvatarData.Name = vUser.GetName();
            // Each selected avatar unit goes through ServerHelper.CloneData and is cast back with
            // as, so a result of another type leaves the field null.
            vKingAvatarData.ClothAvatarUnit = ServerHelper.CloneData(typeof(SMDAvatarUnit), vUser.GetSelectClothAvatar()) as SMDAvatarUnit;
            vKingAvatarData.WeaponAvatarUnit = ServerHelper.CloneData(typeof(SMDAvatarUnit), vUser.GetSelectWeaponAvatar()) as SMDAvatarUnit;
            vKingAvatarData.HairAvatarUnit = ServerHelper.CloneData(typeof(SMDAvatarUnit), vUser.GetSelectHairAvatar()) as SMDAvatarUnit;
            vKingAvatarData.WingId = vUser.Wing_GetWingId();
            vKingAvatarData.MenPai = vUser.MenPai;
            vKingAvatarData.RealmLvl = vUser.GetRealmLvl();
            // StartNum is reset to 0 and then summed over the StarCount of every equipped item;
            // e.g. three items with 2, 0 and 5 stars give 7.
            vKingAvatarData.StartNum = 0;
            vKingAvatarData.KneadFaceFinalData = vUser.GetKneadFaceFinalData();
            vKingAvatarData.HairId = vUser.GetAvatarHairModelId();
            vKingAvatarData.Sex = vUser.Sex;
            for (int i = 0; i < vUser.GetEquipedEquipLst().Count; i++)
            {
                vKingAvatarData.StartNum += vUser.GetEquipedEquipLst()[i].StarCount;
            }
        }
    }
}
