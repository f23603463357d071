/*
 * Plain map settings with defaults: cx and cz start at 0x200 (512), zoneSize at 8, and the rest at
 * zero.
 */
namespace Shark
{
    using UnityEngine;
    public class MapData
    {
        public int cx = 0x200;
        public int cz = 0x200;
        public int flyMaxX = 0;
        public int flyMaxY = 0;
        public int flyMaxZ = 0;
        public int min_y = 0;
        public int offx = 0;
        public int offz = 0;
        public int zoneSize = 8;
    }
}
