/*
 * Hands out serial numbers and 64-bit ids from one shared instance. Item and user serials come
 * from two SerialGenerater objects seeded by InitItemSerial and InitUserSerial. Item, guild and
 * mail ids are Guid64 values whose fields are set by the Init methods and then advanced under a
 * separate lock for each kind. Init calls take no lock, so they belong before any allocation runs
 * on other threads.
 */
using System;
using System.Threading;
using System.Security.Cryptography;
using CoreLib;
using Shark;

namespace Shark
{
    //生成全局流水号
    public class SerialManager
    {
        public enum GuidType : int
        {
            CHAR = 0,   //角色ID
            ITEM = 1,   //物品ID
            GUILD = 2,  //公会ID
            Mail   = 3, //邮件ID
            CHAT   = 4, //聊天消息
        };
        /// <summary>
        /// The constructor is public, so any other instance would keep counters of its own, apart
        /// from this one.
        /// </summary>
        public static readonly SerialManager Instance = new SerialManager();

        private Guid64 m_Itemguid;
        private Guid64 m_Guildid;
        private Guid64 m_Mailid;

        private SerialGenerater m_ItemSerialGen = null;
        private SerialGenerater m_UserSerialGen = null;

        public SerialManager()
        {

            m_ItemSerialGen = new SerialGenerater(true);
            m_UserSerialGen = new SerialGenerater(true);
        }

        public void InitItemSerial(long nValue)
        {
            this.m_ItemSerialGen.InitWithValue(nValue);
        }

        public void InitUserSerial (long nValue)
        {
            this.m_UserSerialGen.InitWithValue(nValue);
        }

        public long GenItemSerial()
        {
            return this.m_ItemSerialGen.GenSerial();
        }

        public UInt64 GenUserSerial()
        {
            // The cast keeps the bits of the long, so a negative serial would come back as a very
            // large unsigned value.
            return (ulong)this.m_UserSerialGen.GenSerial();
        }

        //物品使用的流水号	Type = GUID_T_ITEM
        public void InitItemguid(int serial, short worldId)
        {
            // Sets the world, serial and type of the item guid, so the next AllocateItemguid works
            // from serial + 1.
            this.m_Itemguid.m_nWorldId = worldId;
            this.m_Itemguid.m_Serial = serial;
            this.m_Itemguid.m_Type = (int)GuidType.ITEM;
        }

        object itemlock = new object();
        public long AllocateItemguid()
        {
            long guid;
            lock (itemlock)
            {
                // The serial field is bumped and m_lGuid is read back inside the same lock, so no
                // other item allocation can run between the bump and the read.
                this.m_Itemguid.m_Serial++;
                guid = this.m_Itemguid.m_lGuid;
            }
            return guid;
        }

        public int GetCurrentItemSerial()
        {
            return (int)this.m_Itemguid.m_Serial;
        }

        //公会使用的流水号	Type = GUID_T_GUILD

        public void InitGuildguid(int serial, short worldId)
        {
            this.m_Guildid.m_nWorldId = worldId;
            this.m_Guildid.m_Serial = serial;
            this.m_Guildid.m_Type = (int)GuidType.GUILD;
        }

        object guildlock = new object();
        object maillock = new object();
        public long AllocateGuildguid()
        {
            // Increments the whole 64-bit guid rather than only the serial, under its own lock.
            lock (guildlock)
            {
                this.m_Guildid.m_lGuid = this.m_Guildid.m_lGuid + 1;
                return this.m_Guildid.m_lGuid;
            }
        }

        public int GetCurrentGuildSerial()
        {
            return (int)this.m_Guildid.m_Serial;
        }

        public long AllocateMailguid()
        {
            lock (maillock)
            {
                // Like the guild id, the mail id is advanced as a whole 64-bit value, but under
                // maillock, which the guild allocator does not share.
                this.m_Mailid.m_lGuid = this.m_Mailid.m_lGuid + 1;
                return this.m_Mailid.m_lGuid;
            }
        }

    }
    
}
