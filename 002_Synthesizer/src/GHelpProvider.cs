/*
 * Disposal releases the native state: both path pointers go to NativeModule.delete, then the topic
 * map is disposed, even if the first step throws.
 */
using System;

using Melrezo.Util;

class GHelpProvider : IDisposable
{
    #region IDisposable and finalization support

    protected virtual void Dispose(bool disposing)
    {
        // Only Dispose() passes true here; a call with false releases nothing.
        if (disposing)
        {
            try
            {
                deleteTempFiles();
            }
            finally
            {
                // In finally, so the topic map is disposed even when deleteTempFiles throws.
                topicMap.Dispose();
            }
        }
    }

    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    #endregion

    #region Local storage

    unsafe sbyte* m_pszCHMFilePath;
    unsafe sbyte* m_pszCHMContextFilePath;
    readonly NativeUniquePointer topicMap;

    #endregion

    #region Local methods

    unsafe void deleteTempFiles()
    {
        NativeModule.delete((void*)m_pszCHMContextFilePath);
        NativeModule.delete((void*)m_pszCHMFilePath);
    }

    #endregion
}
