namespace Shark
{
    public partial class Obj_User : Obj_Character
    {
        /// <summary>
        /// The user's first entry into a scene after logging in (Scene.AddUserImmediate): the
        /// login hooks of each system run once, and the skills and passives of each system are
        /// added as after a ladder reset.
        /// </summary>
        public void OnLogin()
        {
            // OnLogout counts the online time from here.
            UserLoginTime = ServerHelper.GetServerTime();
            LoginRecord();
            BillingOnLogin();
            SyncFunctionOpenByLogin();
            MissionOnLogin();
            DelZhuQueMissionByOnLogin();
            JingJieOnLogin();
            AvatarOnLogin();
            AddNewPassiveSkillOnLogin();
            CheckPeiShiOnLogin();
            AutoReliveOnLogin();
            ResetLadderGuestPlayerSkill();
            InitUserCollectionOnLogin();
            CombatPetCopySceneOnLogin();
            LevelSealOnLogin();
            ShenYuOnLogin();
            DreamLandOnLogin();
            FanLiFuOnLogin();
            JingXiXianGouOnLogin();
            MergeActivityOnLogin();
            TaiGuRelicOnLogin();
            WanGuQiBaoActOnLogin();
            WorldBossDataOnLogin();
            YuanShenOnLogin();
            CardActivityLogin();
            RequestWorldServerListOnLogin();
            LoginRewardSurvey();
            FirstPunchLoginMail();
            SoulPowerLoginPush();
            WarPetLoginPush();
            RefreshGuildData();
            RefreshGuildCollectData();
            // The bag, the worn equipment and the warehouse, as OnClientReconnect sends them.
            GC_ItemList itemListMsg = new GC_ItemList();
            FillItemLstMsg(itemListMsg);
            GetPlayer().SendMessage(itemListMsg);
        }
    }
}
