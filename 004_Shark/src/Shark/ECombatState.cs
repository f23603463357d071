namespace Shark
{
    /// <summary>
    /// Whether a character is fighting.
    /// </summary>
    public enum ECombatState : int
    {
        ECS_NOTINCOMBAT = 0,
        ECS_INCOMBAT = 1,
        Combat = ECS_INCOMBAT,
    }
}
