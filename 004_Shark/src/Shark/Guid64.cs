namespace Shark
{
    /// <summary>
    /// A 64-bit id packed from the world id (bits 48-63), the role type (bits 40-47) and a serial
    /// (bits 0-39). Setting m_lGuid unpacks it.
    /// </summary>
    public struct Guid64
    {
        public enum RoleType
        {
            ROLE_ET_INVALID = 0,
            ROLE_ET_ITEMCACHED = 1,
        }

        public short m_nWorldId;
        public int m_Type;
        public long m_Serial;

        public long m_lGuid
        {
            // The world id goes through ushort so a negative id does not sign-extend over the type
            // and serial bits. For example, world 2, type 1 and serial 5 pack to
            // 0x0002010000000005.
            get { return ((long)(ushort)m_nWorldId << 48) | ((long)(m_Type & 0xFF) << 40) | (m_Serial & 0xFFFFFFFFFFL); }
            set
            {
                m_nWorldId = (short)(value >> 48);
                m_Type = (int)((value >> 40) & 0xFF);
                m_Serial = value & 0xFFFFFFFFFFL;
            }
        }

        public void Init(long lSerial, byte nType, short nWorldId)
        {
            // Values are stored unmasked. Serial bits above 40 are dropped only when m_lGuid is
            // read, and equality compares that packed form.
            m_Serial = lSerial;
            m_Type = nType;
            m_nWorldId = nWorldId;
        }

        public static bool operator ==(Guid64 a, Guid64 b)
        {
            return a.m_lGuid == b.m_lGuid;
        }

        public static bool operator !=(Guid64 a, Guid64 b)
        {
            return a.m_lGuid != b.m_lGuid;
        }

        public override bool Equals(object obj)
        {
            return obj is Guid64 && ((Guid64)obj).m_lGuid == m_lGuid;
        }

        public override int GetHashCode()
        {
            return m_lGuid.GetHashCode();
        }

        public override string ToString()
        {
            return m_lGuid.ToString();
        }
    }
}
