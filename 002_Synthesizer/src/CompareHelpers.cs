using System;

// Managed owners of the native objects behind the compare window (the C++/CLI wrappers the compare
// row service holds): each owns one native object, hands it out through Pointer and frees it once,
// on Dispose.

/// <summary>
/// Owns the native compare item factory that builds the compare items of one dataset's records.
/// </summary>
internal sealed class CompareItemFactory : IDisposable
{
    private unsafe GCompareItemFactory* m_pFactory;

    public unsafe CompareItemFactory(GDataset* pDataset)
    {
        m_pFactory = Module1.CreateCompareItemFactory(pDataset);
    }

    public unsafe GCompareItemFactory* Pointer
    {
        get { return m_pFactory; }
    }

    public unsafe void Dispose()
    {
        if (m_pFactory != null)
        {
            Module1.DestroyCompareItemFactory(m_pFactory, 1u);
            m_pFactory = null;
        }
    }
}

/// <summary>
/// Owns the native factory that names the compared properties (the row headings).
/// </summary>
internal sealed class ComparePropertyNameFactory : IDisposable
{
    private unsafe GComparePropertyNameFactory* m_pFactory;

    public unsafe ComparePropertyNameFactory(GDataset* pDataset)
    {
        m_pFactory = Module1.CreateComparePropertyNameFactory(pDataset);
    }

    public unsafe GComparePropertyNameFactory* Pointer
    {
        get { return m_pFactory; }
    }

    public unsafe void Dispose()
    {
        if (m_pFactory != null)
        {
            Module1.DestroyPropertyNameFactory(m_pFactory, 1u);
            m_pFactory = null;
        }
    }
}

/// <summary>
/// Owns the native evaluator of the dataset's functional graphs, which the compare items read their
/// functional values through.
/// </summary>
internal sealed class FunctionalGraphEvaluator : IDisposable
{
    private unsafe GFunctionalGraphEvaluator* m_pEvaluator;

    public unsafe FunctionalGraphEvaluator(GProjectDatabase* pDatabase, GDataset* pDataset)
    {
        m_pEvaluator = Module1.CreateFunctionalGraphEvaluator(pDatabase, pDataset);
    }

    public unsafe GFunctionalGraphEvaluator* Pointer
    {
        get { return m_pEvaluator; }
    }

    public unsafe void Dispose()
    {
        if (m_pEvaluator != null)
        {
            Module1.DestroyFunctionalGraphEvaluator(m_pEvaluator);
            Module1.delete(m_pEvaluator);
            m_pEvaluator = null;
        }
    }
}

/// <summary>
/// The dataset helpers of the project database that the managed bridges call.
/// </summary>
internal static class ucGDataset
{
    /// <summary>
    /// True when the dataset is the database's own (not a project's reference dataset).
    /// </summary>
    public static unsafe bool GetIsDatabaseDataset(GProjectDatabase* pDatabase, GDataset* pDataset)
    {
        return Module1.IsDatabaseDataset(pDatabase, pDataset);
    }

    /// <summary>
    /// The open dataset a project key names, or null when none matches.
    /// </summary>
    public static unsafe GDataset* FindDataset(GProjectDatabase* pDatabase, ref int projectKey)
    {
        fixed (int* key = &projectKey)
        {
            return Module1.FindDatasetByKey(pDatabase, key);
        }
    }
}
