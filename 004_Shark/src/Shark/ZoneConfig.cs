/*
 * Shared integer constants for zone code: -1 marks an invalid id, and the list limits are 128 and
 * 255.
 */
namespace Shark
{
    class ZoneConfig
    {
        public const int INVALID_ID = -1;
        public const int MAX_RADIUS = 2;
        public const int MAX_REFESH_OBJ_ZONE_RADIUS = 2;
        public const int MAX_USER_LIST_SIZE = 128;
        public const int MAX_OBJ_LIST_SIZE = 255;
    }
}
