/*
 * Describes a mission through four small classes whose members take no input and return fixed
 * values: its type and logic, its entry limits, and the item delivered or looted.
 */
namespace Shark
{ 
    internal  class Table_MissionBase
    {  
        public EMission_Type GetMissionType()  { return EMission_Type.Acheviement; }
        public EMission_Logic_Type GetMissionLogicType(){ return EMission_Logic_Type.Deliver; }
    }

    internal  class Table_MissionLimit 
    {
        public bool   IsLoop() { return false; }

        /// <summary>
        /// Constant 10 regardless of instance; PreMissionId likewise always yields 1.
        /// </summary>
        public int       MinLevel { get{ return 10; }}
        public int       PreMissionId { get{ return 1; }}
    }

    internal  class Table_MissionDelivery
    {
        public int GetItemId() { return 1; }
        public int GetItemCount() { return 10; }
    }
    
    internal  class Table_MissionLootItem
    {
        public int GetItemId() { return 1; }
    
        public int GetItemCount() { return 10; }
    }
}
