/*
 * Declares a string-logging delegate and three contracts: an awaitable task, a bonus updater given
 * a user, a bonus status and a value, and a skill progress handler keyed by user and target id.
 */
using System.Threading.Tasks;

namespace Shark
{
    public delegate void MyLogger(string msg);

    public interface IAsyncTask
    {
        Task Execute();
    }

    public interface IUpdateableBonus
    {
        void Update(Obj_User vUser, SMDBonusStatus bonus, int value);
    }

    public interface ProgressLogic
    {
        int GetProgressId(Tab_SkillEx vSkillEx, Obj_User vUser, int nTargetId);
        void OnProgressBegin(Obj_User vUser, int nTargetId);
        bool OnProgressActive(Obj_User vUser, int nTargetId);
        void OnProgressInterrupt(Obj_User vUser, int nTargetId);
        int GetDelDict(Obj_User vUser, int nTargetId);
        int GetDelImpact(Obj_User vUser, int nTargetId);
        bool CheckCanUse(Obj_User vUser, int nTargetId, int nDelDict);
    }
}
