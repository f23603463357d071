/*
 * Impact 40 grants up to eight extra impacts to the character while enough units are within a
 * radius of it, and takes them away when the count drops. HeartBeat checks the area at most once
 * per 1000 units of server time. The _valid flag records whether the extra impacts are currently
 * granted, so each change of state grants or removes them only once. Removing this impact also
 * removes any impacts it granted.
 */
using System;
using System.Collections.Generic;

namespace Shark
{
    class ImpactLogicAround : ImpactLogic
    {
        public static int ID = 40;
        private int _radius;
        private int _count;
        private bool _valid;
        private List<int> _impacts = new List<int>();
        private long _lastTime;
        public override bool OnInit()
        {
            _valid = false;
            _radius = this.ImpactData.ParamValue_List[0];
            _count = this.ImpactData.ParamValue_List[1];
            // Slots 2 through 9 hold the impact ids; ids of zero or less are stored but skipped
            // when granting or removing.
            for (var i = 2; i < 10; i++)
            {
                _impacts.Add(this.ImpactData.ParamValue_List[i]);
            }

            // The timer starts at initialisation, so the first area check waits until 1000 units
            // have passed.
            _lastTime = ServerHelper.GetServerTime();
            return true;
        }

        public override void HeartBeat(Obj_Character me)
        {
            var now = ServerHelper.GetServerTime();
            if (now - _lastTime < 1000) return;
            _lastTime = now;

            var units = Impact_Core.Instance.CalcAOETarget(me, 1,
                    _radius, -1, -1,
                    16,
                    _count, me.GetScenePos(), me.FaceDir, me);
            // Example: with _count 3, finding 4 units grants the impacts once, more units leave
            // them in place, and a later check finding 2 removes them.
            if (units.Count >= _count && !_valid)
            {
                foreach (var id in _impacts)
                {
                    if (id > 0)
                    {
                        // The granted impacts are sent with -1 as the origin skill id and with me
                        // as both the sender and the target.
                        Impact_Core.Instance.SendImpactToUnit(me, id, me.ObjId, -1, SkillOriginTargetId, StackCount);
                    }
                }
                _valid = true;
            }
            else if (units.Count < _count && _valid)
            {
                foreach (var id in _impacts)
                {
                    if (id > 0)
                    {
                        me.RemoveImpactById(id);
                    }
                }
                _valid = false;
            }
        }

        public override void OnImpactRemove(Obj_Character me)
        {
            base.OnImpactRemove(me);
            // The impacts granted while the condition held leave with this impact.
            if (_valid)
            {
                foreach (var id in _impacts)
                {
                    if (id > 0)
                    {
                        me.RemoveImpactById(id);
                    }
                }
                _valid = false;
            }
        }
    }
}
