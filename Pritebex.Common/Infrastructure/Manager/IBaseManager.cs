namespace Pritebex.Common.Infrastructure.Manager
{
    using Castle.Core.Logging;

    /// <summary>
    /// Interface base del Manager
    /// </summary>
    public interface IBaseManager
    {
        /// <summary>
        /// Logger exposed as a settable property so the container can inject it.
        /// </summary>
        ILogger logger { get; set; }
    }
}
