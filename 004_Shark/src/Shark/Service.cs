namespace Shark
{
    /// <summary>
    /// The services (ChatService, DBService, ...) are BaseServices under this name.
    /// </summary>
    public abstract class Service : ServiceCeil
    {
        /// <summary>
        /// The client of the publisher platform (reports, recharge orders, fatigue).
        /// </summary>
        public static readonly FendaFen.SDK.HqClient HqClient = new FendaFen.SDK.HqClient();
    }

    /// <summary>
    /// What runs on an invoker of its own (scenes, DB and billing executors): a BaseService under
    /// this name.
    /// </summary>
    public abstract class ServiceCeil : BaseService
    {
    }
}
