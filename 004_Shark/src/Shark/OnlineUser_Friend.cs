/*
 * Holds one online player's profile for friend features: identity, level, sect, guild, sex, server
 * object, scene, friend guids, combat value and realm level. The constructor fills every field at
 * once. Guid, Sex and Menpai are read-only afterwards, while the other values can be reassigned
 * through their setters as the player changes.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    public class OnlineUser_Friend
    {
        private long m_lGuid;
        private int m_nLevel;
        private string m_Name;
        private int m_nMenpai;
        private long m_lGuildId;
        private int m_nSex;
        private int m_nObjId;//属于哪个gs
        private int m_nSceneId;
        /// <summary>
        /// Guids of this player's friends; the list passed in is kept as the same reference.
        /// </summary>
        private List<long> m_FriendList;
        private long m_CombatValue;//战力
        private int m_RealmLevel;//境界

        private string m_GuildName;

        /// <summary>
        /// Assigns each argument directly with no checks, so a null name or list is stored as
        /// given.
        /// </summary>
        public OnlineUser_Friend(long lGuid, int nLevel, string name, int nMenpai, long lGuildId, int nSex, int nObjId, int nSceneId, List<long> friendList, long nCombatValue, int nRealmLevel,string GuildName)
        {
            m_lGuid = lGuid;
            m_nLevel = nLevel;
            m_Name = name;
            m_nMenpai = nMenpai;
            m_lGuildId = lGuildId;
            m_nSex = nSex;
            m_nObjId = nObjId;
            m_nSceneId = nSceneId;
            m_FriendList = friendList;
            // Goes through the property setters, which only store the value, so this matches
            // assigning the fields.
            CombatValue = nCombatValue;
            RealmLevel = nRealmLevel;
            m_GuildName = GuildName;
        }

        /// <summary>
        /// Kept separately from GuildId; changing one does not update the other.
        /// </summary>
        public string GuildName
        {
            get { return m_GuildName; }
            set { m_GuildName = value; }
        }
        
        public int SceneId
        {
            get
            {
                return m_nSceneId;
            }
            set
            {
                m_nSceneId = value;
            }
        }
        
        //玩家唯一标示
        public long Guid
        {
            // Has no setter, so the guid fixed at construction identifies the player for the
            // object's lifetime.
            get
            {
                return m_lGuid;
            }
        }

        public int Sex
        {
            get
            {
                return m_nSex;
            }
        }

        public int Menpai
        {
            get
            {
                return m_nMenpai; 
            }
        }

        public int Level
        {
            get
            {
                return m_nLevel;
            }
            set
            {
                m_nLevel = value;
            }
        }

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public long GuildId
        {
            get
            {
                return m_lGuildId;
            }
            set
            {
                m_lGuildId = value;
            }
        }

        public int ObjId
        {
            get
            {
                return m_nObjId;
            }
            set
            {
                m_nObjId = value;
            }
        }

        /// <summary>
        /// The getter returns the stored list itself, so callers adding or removing guids change
        /// this player's list in place; the setter swaps the whole reference.
        /// </summary>
        public List<long> FriendList
        {
            get
            {
                return m_FriendList;
            }
            set
            {
                m_FriendList = value;
            }
        }
        
        public long CombatValue
        {
            get
            {
                return m_CombatValue;
            }
            set
            {
                m_CombatValue = value;
            }
        }

        /// <summary>
        /// Stored as given; the class puts no range on the realm level.
        /// </summary>
        public int RealmLevel
        {
            get
            {
                return m_RealmLevel;
            }
            set
            {
                m_RealmLevel = value;
            }
        }
    }
}
