using System;
using System.ComponentModel;
using System.Threading;

namespace Melrezo.SynthesizerUI
{
    /// <summary>
    /// A BackgroundWorker whose DoWork code can stop in GetFeedback until the thread that handles
    /// InputRequestedEvent answers through GiveFeedback.
    /// </summary>
    public class SolicitativeBackgroundWorker : BackgroundWorker, IFeedbackProvider
    {
        private InputRequestReplyArgs inputRequestReply;
        public event InputRequestedEventHandler InputRequestedEvent;

        /// <summary>
        /// Creates a new instance of the <see cref="SolicitativeBackgroundWorker"/> class.
        /// </summary>
        public SolicitativeBackgroundWorker()
        {
            sendOrPostCallback = new SendOrPostCallback(RequestFeedback);
        }

        private AsyncOperation asyncOperation = null;
        /// <summary>
        /// This hides the base method rather than overriding it, so a call through a
        /// BackgroundWorker reference leaves asyncOperation null. It captures the caller's
        /// synchronization context, and feedback requests are then posted back to that thread.
        /// </summary>
        public void RunWorkerAsync()
        {
            asyncOperation = AsyncOperationManager.CreateOperation(null);
            base.RunWorkerAsync();
        }

        private object LockObject = new object();

        private readonly SendOrPostCallback sendOrPostCallback;

        private void PostFeedbackRequest(InputRequestedEventArgs inputRequestedEventArgs)
        {
            // If this BackgroundWorker is associated with a synchronization context,
            // use it to post the callback on the appropriate thread. Otherwise,
            // invoke the callback using the same thread as the caller.
            if (asyncOperation != null)
                asyncOperation.Post(
                    sendOrPostCallback, inputRequestedEventArgs);
            else
            {
                // if there is no association, the callback we are trying to invoke would be called
                // by the RequestFeedback method, on the current thread
                sendOrPostCallback(inputRequestedEventArgs);
            }
        }

        private void RequestFeedback(object arg)
        {
            // Call the event handler with the information requested in
            // and ready for the response.
            OnRequestFeedback((InputRequestedEventArgs)arg);
        }

        protected virtual void OnRequestFeedback(InputRequestedEventArgs e)
        {
            if (InputRequestedEvent!= null)
                InputRequestedEvent(this, e);
        }

        public void GiveFeedback(InputRequestReplyArgs inputRequestReplyArgs)
        {
            // The reply is stored before the pulse so that the woken worker reads it when it
            // returns from GetFeedback.
            inputRequestReply = inputRequestReplyArgs;
            Thread.Sleep(5);    // WARNING >=5 mSec required to distinguish Paulse from PulseAll
            lock (LockObject)
            {
                Monitor.Pulse(LockObject);
            }
        }

        /// <summary>
        /// Call this on the worker thread. The lock is held while the request is posted, so the
        /// pulse from GiveFeedback cannot come before the wait starts.
        /// </summary>
        public InputRequestReplyArgs GetFeedback(string recordName)
        {
            lock (LockObject)
            {
                var e = new InputRequestedEventArgs
                {
                    RecordName = recordName
                };
                PostFeedbackRequest(e);
                // Wait releases LockObject so GiveFeedback can take it and pulse. There is no
                // timeout, so the worker stays blocked until a reply arrives.
                Monitor.Wait(LockObject);
            }
            return inputRequestReply;
        }

        bool IFeedbackProvider.CancellationPending
        {
            get { return this.CancellationPending; }
        }

        void IFeedbackProvider.ReportProgress(int d)
        {
            this.ReportProgress(d);
        }

        void IFeedbackProvider.ReportProgress(int d, object e)
        {
            this.ReportProgress(d, e);
        }
    }

    public class InputRequestedEventArgs: EventArgs
    {
        public string RecordName { get; set; }
    }

}
