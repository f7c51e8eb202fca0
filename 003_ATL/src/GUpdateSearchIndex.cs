using System;

// The search-index update dialog's delegate map (msclr's BEGIN_DELEGATE_MAP): the managed proxy
// that hands the SearchIndexCreator's events to the native dialog.
internal unsafe partial struct GUpdateSearchIndex
{
    internal class delegate_proxy_type
    {
        private GUpdateSearchIndex* m_p_native_target;

        public delegate_proxy_type(GUpdateSearchIndex* pNativeTarget)
        {
            m_p_native_target = pNativeTarget;
        }

        /// <summary>
        /// Called by the dialog when it is destroyed; later events are refused.
        /// </summary>
        public void detach()
        {
            m_p_native_target = null;
        }

        /// <summary>
        /// The creator's Progress: passes the number of records indexed so far to the dialog.
        /// </summary>
        public void OnProgress(object sender, EventArgs e)
        {
            if (m_p_native_target == null)
            {
                throw new ArgumentNullException("Delegate call failed: Native sink was not attached or has already detached from the managed proxy (m_p_native_target == NULL). Hint: see if native sink was destructed or not constructed properly");
            }
            Module1.GUpdateSearchIndex__OnProgress(m_p_native_target, ((CESSearch.SearchIndexCreator)sender).RecordCount);
        }
    }
}
