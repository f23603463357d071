namespace Shark
{
    /// <summary>
    /// One end of a bind between characters (team ship, mount): the bound user's guid and its
    /// object id in the current scene, -1 when it is not here.
    /// </summary>
    public class ObjBindInfo
    {
        public long BindGuid = -1;
        public int BindObjId = -1;
    }
}
