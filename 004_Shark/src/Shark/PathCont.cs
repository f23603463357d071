/*
 * Implements a fixed ring buffer of path segments. It preallocates 33 PathNode slots and keeps one
 * slot empty so that a full buffer can be told apart from an empty one, which gives 32 usable
 * entries. PushBack copies a segment's positions into the rear slot and stamps it with a rolling
 * serial. PopFront advances the front, and At indexes relative to the front. The broadcast
 * counters scan the live entries for their m_bBroadcast flag.
 */
using System.Collections.Generic;

namespace Shark
{
    public class PathCont
    {
        public readonly int AVAILABLE_SIZE = 32;
        /// <summary>
        /// The extra slot is what lets Size return 0 when front equals rear. Without it, a buffer
        /// holding all 33 entries would look empty.
        /// </summary>
        public readonly int FULL_SIZE = 32 + 1;
        public readonly int MAX_SERIAL = 100;
        List<PathNode> m_lstPathNode = new List<PathNode>();
        // first is pop front and then push back
        private int m_nFront;
        private int m_nRear;
        private int m_nSerialGenerator;

        public PathCont()
        {
            m_nFront = 0;
            m_nRear = 0;
            m_nSerialGenerator = 0;
            for (int i = 0; i < FULL_SIZE; i++)
            {
                m_lstPathNode.Add(new PathNode());
            }
        }

        // Return 0 if fifo has no element.
        public int Size()
        {
            // Adding FULL_SIZE keeps the result non-negative after the rear has wrapped past the
            // end. For example, front 30 and rear 2 give (33 + (2 - 30)) % 33 = 5 entries.
            return ((FULL_SIZE + (m_nRear - m_nFront)) % FULL_SIZE);
        }

        public int MaxSize()
        {
            return FULL_SIZE - 1;
        }

        /// <summary>
        /// Only the indices are reset, and the node contents are left as they were.
        /// m_nSerialGenerator is not reset, so serials carry on across clears.
        /// </summary>
        public void CleanUp()
        {
            m_nFront = 0;
            m_nRear = 0;
        }

        public bool Empty()
        {
            return (Size() <= 0) ? true : false;
        }

        public bool Full()
        {
            return (Size() >= AVAILABLE_SIZE) ? true : false;
        }

        /// <summary>
        /// Returns false when 32 entries are already held. The caller's node is not stored: its
        /// positions are copied into a preallocated slot, the broadcast flag is cleared, and the
        /// serial comes from this container's counter, which cycles through 0 to 32.
        /// </summary>
        public bool PushBack(PathNode vPathNode)
        {
            if (Full())
            {
                return false;
            }

            m_lstPathNode[m_nRear].m_nSerial = m_nSerialGenerator;
            m_lstPathNode[m_nRear].m_StartPos = vPathNode.m_StartPos;
            m_lstPathNode[m_nRear].m_EndPos = vPathNode.m_EndPos;
            m_lstPathNode[m_nRear].m_bBroadcast = false;

            m_nSerialGenerator = ((m_nSerialGenerator + 1) % FULL_SIZE);
            m_nRear = ((m_nRear + 1) % FULL_SIZE);

            return true;
        }

        // Note that this will fill by SERIAL
        public void PushBack(PathCont pc)
        {
            CleanUp();
            for (int i = pc.Size(), j = 0; j < i; j++)
            {
                PushBack(pc.At(j));
            }
        }

        public int BroadcastedSize()
        {
            int nMax = 0;
            for (int i = 0; i < Size(); i++)
            {
                if (At(i).m_bBroadcast)
                    nMax++;
            }
            return nMax;
        }

        /// <summary>
        /// The index is relative to the front. Callers keep i below Size(), because the slot is
        /// taken modulo 33 and so never fails.
        /// </summary>
        public PathNode At(int i)
        {
            return m_lstPathNode[(i + m_nFront) % FULL_SIZE];
        }

        public int UnBroadcastedSize()
        {
            int nMax = 0;
            for (int i = 0; i < Size(); i++)
            {
                if (!At(i).m_bBroadcast)
                    nMax++;
            }
            return nMax;
        }

        /// <summary>
        /// Advances the front index only. The popped slot keeps its data until a later PushBack
        /// overwrites it.
        /// </summary>
        public bool PopFront()
        {
            if (!Empty())
            {
                m_nFront = (m_nFront + 1) % FULL_SIZE;
                return true;
            }
            else
                return false;
        }
    }
}
