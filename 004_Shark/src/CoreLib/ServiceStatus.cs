namespace CoreLib
{
    /// <summary>
    /// A service's own state: Created until OpenUp, open while it runs, Stopping once Shutdown was
    /// called, ShutdownComplete after ShutdownOK, SHUTDOWN during the final save (FinalSave) and
    /// ShutdownComplete again after FinalSaveOK.
    /// </summary>
    public enum ServiceStatus
    {
        Created = 0,

        OPEN = 1,
        Running = OPEN,
        SERVICE_OPENED = OPEN,
        SS_OK = OPEN,
        SS_OPENUP = OPEN,
        STARTED = OPEN,
        STATUS_OPENED = OPEN,
        ServiceStatus_OPENUP = OPEN,

        Stopping = 2,
        SS_READY_CLOSED = Stopping,

        ShutdownComplete = 3,

        SHUTDOWN = 4,
    }

    /// <summary>
    /// What GetRunStatus tells the invoker: E_WAIT is not ticked, E_RUNNING is ticked at the
    /// invoker's run interval, E_SLEEP at its sleep interval. The other names are the same three.
    /// </summary>
    public enum ServiceRunStatus
    {
        E_WAIT = 0,
        CLOSED = E_WAIT,
        Closed = E_WAIT,
        Stopped = E_WAIT,
        ERunNull = E_WAIT,
        EN_RUN_STATUS_IDLE = E_WAIT,
        _ServiceRunStatus_Stop = E_WAIT,

        E_RUNNING = 1,
        NORMAL = E_RUNNING,
        Running = E_RUNNING,
        NotClose = E_RUNNING,
        ERunBusy = E_RUNNING,
        EN_RUN_STATUS_BUSY = E_RUNNING,
        _ServiceRunStatus_Busy = E_RUNNING,

        E_SLEEP = 2,
        HAVE_NO_PLAYER = E_SLEEP,
        Inactive = E_SLEEP,
        Dying = E_SLEEP,
        ERunIdle = E_SLEEP,
        EN_RUN_STATUS_RUN = E_SLEEP,
    }

    /// <summary>
    /// ServiceManager's state. It only takes E_INVALID (registering), E_START (services starting),
    /// E_RUNNING, E_READY_EXIT (services shutting down), E_STOP and E_FORCE_STOP. The other names
    /// are the ones the services' GetRunStatus switches give these values (6 and 7 never occur).
    /// </summary>
    public enum ServiceManagerStatus
    {
        E_INVALID = 0,
        E_START = 1,
        E_RUNNING = 2,
        E_READY_EXIT = 3,
        E_STOP = 4,
        E_FORCE_STOP = 5,

        CLOSED = E_INVALID,
        CLOSING = E_FORCE_STOP,
        RUNNING = E_RUNNING,
        SHUTING_DOWNING = E_READY_EXIT,
        SHUTING_DOWNED = E_STOP,

        EClosed = E_INVALID,
        ECreating = E_START,
        ECreated = E_RUNNING,
        ERegister = E_READY_EXIT,
        ERegistered = E_STOP,
        EClosing = E_FORCE_STOP,
        EInit = 6,
        EInitFail = 7,

        Init = E_INVALID,
        Start = E_START,
        Startting = E_RUNNING,
        Stoped = E_READY_EXIT,
        Stopping = E_STOP,
        Stop = E_FORCE_STOP,
        Unint = 6,

        E_UNINITED = E_START,
        E_STARTED = E_RUNNING,
        E_STARTING = E_READY_EXIT,
        E_STOPPING = E_STOP,
        E_STOPPED = E_FORCE_STOP,
        E_ONPAUSE = 6,

        Idle = E_INVALID,
        Starting = E_READY_EXIT,
        Running = E_RUNNING,
        Created = E_START,
        Stopped = E_FORCE_STOP,
    }
}
