using System;

namespace ServiceHost
{
    /// <summary>
    /// Opens a page's service, the object behind the page's REST calls, for the embedded browser.
    /// </summary>
    public interface IServiceHost : IDisposable
    {
        /// <summary>
        /// The base address the page calls the service at.
        /// </summary>
        Uri Address { get; }

        void Open();

        void Close();
    }
}
