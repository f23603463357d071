/*
 * Base scan operator holding the zone, zone radius, human-only flag and scene for a scene scan.
 * Init copies these from an init block, and the virtual hooks are no-ops that return true or
 * Continue until a subclass overrides them.
 */
namespace Shark
{
    public class ScanOperator
    {
        public int m_ZoneID;
        public int m_nZoneRadius;
        public bool m_bScanHuman;
        Scene m_pScene;
        public ScanOperator()
        {
            m_pScene = null;
            // -1 marks an operator whose zone has not been set by Init.
            m_ZoneID = -1;
            m_nZoneRadius = 0;
            m_bScanHuman = false;
        }
        public void Init(ScanOperator_Init pInit)
        {
            m_ZoneID = pInit.m_ZoneID;
            m_nZoneRadius = pInit.m_nZoneRadius;
            m_bScanHuman = pInit.m_bScanHuman;
            m_pScene = pInit.m_Scene;
        }
        public virtual bool On_BeforeScan()
        {
            return true;
        }
        public virtual bool On_IsNeedScan(int ZoneID)
        {
            return true;
        }
        public virtual EScanReturn On_FindObj(Obj pObj)
        {
            return EScanReturn.ScanReturn_Continue;
        }
        public virtual EScanReturn On_FindMe()
        {
            return EScanReturn.ScanReturn_Continue;
        }
        public virtual void On_AfterScan()
        {
        }
        public Scene GetScene()
        {
            return m_pScene;
        }
    }
}
