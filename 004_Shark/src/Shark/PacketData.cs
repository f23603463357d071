/*
 * Plain record pairing a packet type with a count and byte totals.
 */
using System;

namespace Shark
{
    public class PacketData
    {
        public Type PacketType;
        public int Number;
        public long TotalBytes;
        public long DurationBytes;
    }
}
