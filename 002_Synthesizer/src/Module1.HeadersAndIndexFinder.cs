internal unsafe partial class Module1
{
    /// <summary>
    /// Moves nCount pointer-sized elements between pElements and the archive as raw 4-byte values.
    /// It writes when bit 0 of the int at offset 24 of the archive is clear and reads when that bit
    /// is set. Only the pointer values themselves are transferred, not what they point to. A null
    /// pElements is rejected only when nCount is nonzero, so (null, 0) does nothing.
    /// </summary>
    internal static void SerializeObjectPointers(CArchive* ar, EntryPointer** pElements, int nCount)
    {
        if (((nCount != 0) && (pElements == null)))
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            EntryPointer** ptr = pElements;
            while (remaining > 0U)
            {
                // Each chunk is capped at 536870911 elements, so its byte size (536870911 * 4 =
                // 2147483644) still fits in a signed int, which the (int) cast used to advance ptr
                // depends on. A count of 600000000 goes out as 536870911 elements, then 63129089.
                uint chunk = (remaining < 536870911U) ? remaining : 536870911U;
                WriteToArchive(ar, (void*)ptr, chunk * 4U);
                remaining = remaining - chunk;
                ptr = (EntryPointer**)((int)(chunk * 4U) + (nint)ptr);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            EntryPointer** ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 536870911U) ? remaining : 536870911U;
                uint size = chunk * 4U;
                // A read that returns fewer bytes than asked for throws an archive exception with
                // code 3; the break is reached only if that call returns.
                if (ReadFromArchive(ar, (void*)ptr, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                ptr = (EntryPointer**)((int)size + (nint)ptr);
            }
        }
    }
    
    /// <summary>
    /// Same chunked raw transfer as SerializeObjectPointers, here for GSeriesValue pointers; the
    /// 4-byte element size and the 536870911 cap match that method line for line.
    /// </summary>
    internal static void SerializeSeriesValuePointers(CArchive* ar, GSeriesValue** pElements, int nCount)
    {
        if (((nCount != 0) && (pElements == null)))
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            GSeriesValue** ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 536870911U) ? remaining : 536870911U;
                WriteToArchive(ar, (void*)ptr, chunk * 4U);
                remaining = remaining - chunk;
                ptr = (GSeriesValue**)((int)(chunk * 4U) + (nint)ptr);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GSeriesValue** ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 536870911U) ? remaining : 536870911U;
                uint size = chunk * 4U;
                if (ReadFromArchive(ar, (void*)ptr, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                ptr = (GSeriesValue**)((int)size + (nint)ptr);
            }
        }
    }
    
    /// <summary>
    /// Resets the list header without visiting its nodes. The fields at offsets 4 through 16 are
    /// zeroed, then the block chain at offset 20 is freed and its pointer zeroed, so the header no
    /// longer refers to released blocks. No per-element cleanup runs, unlike
    /// ClearSeriesConstraintList.
    /// </summary>
    internal static void ClearNodeChain(SeriesValueList* a)
    {
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 4) = 0;
        FreePlexChain(*(int*)((nint)a + 20));
        *(int*)((nint)a + 20) = 0;
    }
    
    /// <summary>
    /// Chunked raw transfer of 48-byte GSeriesPoint records, copying their bytes exactly as they
    /// sit in memory, in the same write/read split as the pointer serializers.
    /// </summary>
    internal static void SerializeSeriesPoints(CArchive* ar, GSeriesPoint* pElements, int nCount)
    {
        if (((nCount != 0) && (pElements == null)))
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            GSeriesPoint* ptr = pElements;
            while (remaining > 0U)
            {
                // The cap of 44739242 elements keeps each chunk's byte size within a signed int:
                // 44739242 * 48 = 2147483616, just under 2147483647, so the (int) cast when
                // advancing ptr stays positive.
                uint chunk = (remaining < 44739242U) ? remaining : 44739242U;
                uint size = chunk * 48U;
                WriteToArchive(ar, (void*)ptr, size);
                remaining = remaining - chunk;
                ptr = (GSeriesPoint*)((int)size + (nint)ptr);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            GSeriesPoint* ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 44739242U) ? remaining : 44739242U;
                uint size = chunk * 48U;
                // A short read throws the archive exception, and remaining and ptr are not
                // advanced for that chunk.
                if (ReadFromArchive(ar, (void*)ptr, size) != size)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                ptr = (GSeriesPoint*)((int)size + (nint)ptr);
            }
        }
    }
    
    /// <summary>
    /// Resets the GDBRange embedded at offset 8 of the point and returns the same point pointer, so
    /// the call can be chained.
    /// </summary>
    internal static GSeriesPoint* ResetSeriesPointRange(GSeriesPoint* a)
    {
        ResetRange((GDBRange*)((nint)a + 8));
        return a;
    }
    
    /// <summary>
    /// Walks every node from the head at offset 4 and destroys the ChangeInfo at offset 16 of the
    /// constraint stored at offset 8 of each node. Only then does it reset the header as
    /// ClearNodeChain does. The walk has to come first, because the head it starts from is zeroed
    /// and the block chain freed right after it.
    /// </summary>
    internal static void ClearSeriesConstraintList(SeriesConstraintList* a)
    {
        SeriesConstraintList.CNode* node = (SeriesConstraintList.CNode*)*(int*)((nint)a + 4);
        while (node != null)
        {
            GSeriesConstraint* constraint = (GSeriesConstraint*)((nint)node + 8);
            DestroyChangeInfo((ATL.ChangeInfo*)((nint)constraint + 16));
            // The first word of each node is its next pointer, and a zero ends the walk, so an
            // empty list skips the loop entirely.
            node = (SeriesConstraintList.CNode*)*(int*)node;
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 4) = 0;
        FreePlexChain(*(int*)((nint)a + 20));
        *(int*)((nint)a + 20) = 0;
    }
    
    internal static MessageMap* GetToolTipMessageMap(GToolTipCtrlX* a)
    {
        return GetToolTipThisMessageMap();
    }
    
    internal static void InitializeGuideLineDialog(GGuideLineDialog* a)
    {
        InitializeDialog((CDialog*)a);
    }
    
    internal static void ExchangeGuideLineDialogValue(GGuideLineDialog* a, CDataExchange* pDX)
    {
        // Binds dialog control 1135 to the double stored at offset 152 of the dialog, in whichever
        // direction pDX carries.
        DDX_TextLocal(pDX, 1135, (double*)((nint) (((long) (((ulong) (((uint) a))) + 152UL)))));
    }
    
    internal static MessageMap* GetGuideLineDialogMessageMap(GGuideLineDialog* a)
    {
        return GetGuideLineDialogThisMessageMap();
    }
    
    /// <summary>
    /// Runs the base dialog initialisation and returns 1 regardless of what that call did.
    /// </summary>
    internal static int GuideLineDialogInitDone(GGuideLineDialog* a)
    {
        InitDialogBase((CDialog*)a);
        return 1;
    }
    
    /// <summary>
    /// Fills pLogPen from the pen handle kept at offset 4 of the CPen, asking for 16 bytes. It
    /// returns GetObjectA's result: the number of bytes stored on success, 0 on failure.
    /// </summary>
    internal static int GetPenLogData(CPen* a, tagLOGPEN* pLogPen)
    {
        return GetObjectA(*(((int*) (((void*) (((byte*) (a)) + 4UL))))), 16, (void*)pLogPen);
    }
    
    /// <summary>
    /// Forwards to PatBlt on the handle at offset 4 of the device context and returns its
    /// nonzero-or-zero result unchanged.
    /// </summary>
    internal static int PatBlitRect(DeviceContext* a, int x, int y, int nWidth, int nHeight, uint dwRop)
    {
        return PatBlt(*(((int*) (((void*) (((byte*) (a)) + 4UL))))), x, y, nWidth, nHeight, dwRop);
    }
    
    internal static CRuntimeClass* GetPenRuntimeClass()
    {
        return GetPenClassInfo();
    }
    
    /// <summary>
    /// Sends message 368, with the icon as wParam, to dialog item 6114. It does so only while the
    /// bar's own handle at offset 32 is a live window, so calls made before creation or after
    /// destruction are ignored. The item's handle is read from offset 32 of the returned window
    /// object as well.
    /// </summary>
    internal static void SetHeaderBarIcon(GHeaderBar* a, HICON__* icon)
    {
        if (IsWindow(*(int*)((nint)a + 32)) != 0)
        {
            SendMessageA(*(int*)((nint)GetDialogItem((WindowBase*)a, 6114) + 32), 368U, icon, 0);
        }
    }
    
    /// <summary>
    /// Has an empty body, so no controls of the header bar take part in data exchange.
    /// </summary>
    internal static void ExchangeHeaderBarData(GHeaderBar* a, CDataExchange* pDX)
    {
    }
    
    internal static MessageMap* GetHeaderBarMessageMap(GHeaderBar* a)
    {
        return GetHeaderBarThisMessageMap();
    }
    
    internal static CRuntimeClass* GetHeaderBarRuntimeClass()
    {
        return GetHeaderBarClassInfo();
    }
    
    /// <summary>
    /// Sends message 4611 to the header window whose handle sits at offset 32, passing the item
    /// position and the caller's item buffer, and returns SendMessageA's result unchanged.
    /// </summary>
    internal static int SendHeaderItemMessage(GHeaderCtrl* a, int nPos, _GHDITEM* pHeaderItem)
    {
        return SendMessageA(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) a))) + 32UL))))))))), 4611U, ((uint) nPos), (void*)pHeaderItem);
    }

    /// <summary>
    /// Same pattern with message 4614, a wParam of 0 and the hit-test buffer, which the control may
    /// fill in; the result is passed through.
    /// </summary>
    internal static int SendHeaderHitTestMessage(GHeaderCtrl* a, _HD_HITTESTINFO* pHitTestInfo)
    {
        return SendMessageA(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) a))) + 32UL))))))))), 4614U
            , 0U, (void*)pHitTestInfo);
    }
    
    internal static MessageMap* GetHeaderCtrlMessageMap(GHeaderCtrl* a)
    {
        return GetHeaderCtrlThisMessageMap();
    }
    
    /// <summary>
    /// Uses the int at offset 12 of the notification as an index into the flag list at offset 116
    /// of the control, and writes that item's flag byte to pResult.
    /// </summary>
    internal static void HandleHeaderItemNotify(GHeaderCtrl* a, tagNMHDR* pNMHDR, int* pResult)
    {
        __POSITION* position = GetListPositionAt((BoolList*)((nint)a + 116), *(int*)((nint)pNMHDR + 12));
        *pResult = *(byte*)((nint)position + 8);
    }
    
    /// <summary>
    /// Answers track notifications exactly as HandleHeaderItemNotify does, from the same per-item
    /// flag list.
    /// </summary>
    internal static void HandleHeaderTrackNotify(GHeaderCtrl* a, tagNMHDR* pNMHDR, int* pResult)
    {
        __POSITION* position = GetListPositionAt((BoolList*)((nint)a + 116), *(int*)((nint)pNMHDR + 12));
        *pResult = *(byte*)((nint)position + 8);
    }
    
    /// <summary>
    /// A position is the node pointer itself, and its flag is the byte at offset 8 of that node;
    /// the list argument is not used.
    /// </summary>
    internal static bool* GetListPositionFlag(BoolList* a, __POSITION* position)
    {
        return (bool*)((nint)position + 8);
    }
    
    internal static void SetListPositionFlag(BoolList* a, __POSITION* pos, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool newElement)
    {
        *(bool*)((nint)pos + 8) = newElement;
    }
    
    /// <summary>
    /// Returns the node at nIndex by following next pointers from the head at offset 4, so the cost
    /// grows with the index. Any index below 0, or not below the count at offset 12, returns null.
    /// For example, with 3 items, index 2 takes two hops from the head and index 3 returns null.
    /// </summary>
    internal static __POSITION* GetListPositionAt(BoolList* a, int nIndex)
    {
        if (nIndex < *(int*)((nint)a + 12) && nIndex >= 0)
        {
            BoolList.CNode* node = (BoolList.CNode*)*(int*)((nint)a + 4);
            while (nIndex != 0)
            {
                nIndex = nIndex - 1;
                node = (BoolList.CNode*)*(int*)node;
            }
            return (__POSITION*)node;
        }
        return null;
    }
    
    /// <summary>
    /// Same header reset as ClearNodeChain: fields at offsets 4 to 16 zeroed, block chain at offset
    /// 20 freed and its pointer cleared.
    /// </summary>
    internal static void ClearList(BoolList* a)
    {
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 16) = 0;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 4) = 0;
        FreePlexChain(*(int*)((nint)a + 20));
        *(int*)((nint)a + 20) = 0;
    }
    
    /// <summary>
    /// Pushes the node onto the front of the free list at offset 16 by storing the old free head in
    /// its first word, then decrements the count at offset 12. When the count reaches 0, the whole
    /// list is cleared, which also empties the free list and frees the block chain, so in that case
    /// b no longer belongs to any live block.
    /// </summary>
    internal static void ReleaseListNode(BoolList* a, BoolList.CNode* b)
    {
        *(int*)b = *(int*)((nint)a + 16);
        *(int*)((nint)a + 16) = (int)b;
        *(int*)((nint)a + 12) = *(int*)((nint)a + 12) - 1;
        if (*(int*)((nint)a + 12) == 0)
        {
            ClearList(a);
        }
    }
    
    /// <summary>
    /// Chunked raw transfer of bool values, one byte each. Chunks are capped at 2147483647 bytes,
    /// so the byte count equals the element count and ptr advances by chunk directly.
    /// </summary>
    internal static void SerializeBoolArray(CArchive* ar, bool* pElements, int nCount)
    {
        if (((nCount != 0) && (pElements == null)))
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint remaining = (uint)nCount;
            bool* ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 2147483647U) ? remaining : 2147483647U;
                WriteToArchive(ar, (void*)ptr, chunk);
                remaining = remaining - chunk;
                ptr = (bool*)((int)chunk + (nint)ptr);
            }
        }
        else
        {
            uint remaining = (uint)nCount;
            bool* ptr = pElements;
            while (remaining > 0U)
            {
                uint chunk = (remaining < 2147483647U) ? remaining : 2147483647U;
                if (ReadFromArchive(ar, (void*)ptr, chunk) != chunk)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                ptr = (bool*)((int)chunk + (nint)ptr);
            }
        }
    }
    
    /// <summary>
    /// Same as SendHeaderItemMessage, but for the library header control type and its ANSI item
    /// structure; both read the window handle from offset 32.
    /// </summary>
    internal static int SendHeaderCtrlItemMessage(CHeaderCtrl* a, int nPos, _HD_ITEMA* pHeaderItem)
    {
        return SendMessageA(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) a))) + 32UL))))))))), 4611U, ((uint) nPos), (void*)pHeaderItem);
    }
    
    /// <summary>
    /// Builds the printable rectangle in the tagRECT at offset 36 of pInfo from device capabilities
    /// of the handle at offset 8 of pDC, not offset 4 as PatBlitRect uses. Left is half of
    /// capability 88 and top is half of capability 90. Right is capability 8 minus the left margin,
    /// and bottom is capability 10 minus a third of capability 90. With 4800, 6600, 600 and 600,
    /// that gives left 300, top 300, right 4500, bottom 6400.
    /// </summary>
    internal static void ComputePrintRect(GHeaderFooter* a, DeviceContext* pDC, CPrintInfo* pInfo)
    {
        int num3 = GetDeviceCaps(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), 8);
        int num = GetDeviceCaps(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), 10);
        int num2 = (GetDeviceCaps(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), 88) / 2);
        int num4 = (GetDeviceCaps(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), 90) / 2);
        int num5 = (GetDeviceCaps(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), 90) / 3);
        SetRect((tagRECT*)((nint) (((long) (((ulong) (((uint) pInfo))) + 36UL)))), num2
            , num4, num3 - num2, num - num5);
        // DPtoLP converts the rectangle's two corner points in place from device to logical units,
        // so the stored rectangle ends up in the DC's current mapping mode.
        DPtoLP(*(((int*) (((void*) (((nint) (((long) (((ulong) (((uint) pDC))) + 8UL))))))))), (tagPOINT*)((nint) (((long) (((ulong) (((uint) pInfo))) + 36UL))))
            , 2);
    }
    
    internal static void PrintHeaderFooter(GHeaderFooter* a, DeviceContext* pDC, CPrintInfo* pInfo)
    {
        // The rectangle in pInfo is computed first, so it is already set when the header and
        // footer calls receive pInfo. The header also gets the GBitmap embedded at offset 24, and
        // both calls pass false.
        ComputePrintRect(a, pDC, pInfo);
        PrintHeader(a, pDC, pInfo, false, (GBitmap*)((nint) (((long) (((ulong) (((uint) a))) + 24UL)))));
        PrintFooter(a, pDC, pInfo, false);
    }
    
    internal static void ExchangeHtmlCtrlData(GHtmlCtrl* a)
    {
    }
    
    /// <summary>
    /// The browser pointer object's first word is the raw interface pointer; it is returned as is,
    /// with no reference-count call made here.
    /// </summary>
    internal static IWebBrowser2* GetBrowserPointer(ATL.BrowserPointer* a)
    {
        return (IWebBrowser2*)*(int*)a;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsNotSameBrowser(ATL.BrowserPointer* a, IWebBrowser2* pT)
    {
        // Compares raw addresses only, so two different interface pointers to the same object
        // count as different.
        return *(int*)a != (nint)pT;
    }
    
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSameBrowser(ATL.BrowserPointer* a, IWebBrowser2* pT)
    {
        return *(int*)a == (nint)pT;
    }
    
    /// <summary>
    /// Ignores every argument but a and returns that window's default mouse-activation result.
    /// </summary>
    internal static int HitTestWindow(WindowBase* a, WindowBase* pDesktopWnd, uint nHitTest, uint message)
    {
        return DefaultMouseActivate(a);
    }
    
    /// <summary>
    /// Encodes the image, resizes the byte array to exactly that length, then copies the bytes into
    /// its buffer. The data pointer at offset 4 is read only after the resize, because resizing can
    /// move the buffer.
    /// </summary>
    internal static void SetImageBytes(System.Drawing.Image image, GImageBytes* bytes)
    {
        byte[] source = ImageToPngBytes(image);
        int length = source.Length;
        SetByteArraySize((CByteArray*)bytes, length, -1);
        System.IntPtr destination = new System.IntPtr(*(int*)((nint)bytes + 4));
        System.Runtime.InteropServices.Marshal.Copy(source, 0, destination, length);
    }
    
    /// <summary>
    /// Returns null when the buffer pointer at offset 4 is zero. Otherwise it copies the count
    /// stored at offset 8 into a managed array and decodes that.
    /// </summary>
    internal static System.Drawing.Image GetImageFromBytes(GImageBytes* bytes)
    {
        int data = *(int*)((nint)bytes + 4);
        if (data != 0)
        {
            byte[] array = new byte[*(int*)((nint)bytes + 8)];
            System.Runtime.InteropServices.Marshal.Copy(new System.IntPtr(data), array, 0, *(int*)((nint)bytes + 8));
            return BytesToImage(array);
        }
        return null;
    }
    
    /// <summary>
    /// Saves the image in its own raw format, so a JPEG stays JPEG; only in-memory bitmaps, which
    /// have no encoder of their own, are switched to PNG. ToArray runs before the stream is closed,
    /// and the finally disposes the stream even when Save throws.
    /// </summary>
    internal static byte[] ImageToPngBytes(System.Drawing.Image image)
    {
        System.IO.MemoryStream memoryStream = null;
        System.Drawing.Imaging.ImageFormat rawFormat = image.RawFormat;
        if ((rawFormat.Equals(System.Drawing.Imaging.ImageFormat.MemoryBmp)))
        {
            rawFormat = System.Drawing.Imaging.ImageFormat.Png;
        }
        byte[] result;
        try
        {
            memoryStream = new System.IO.MemoryStream();
            image.Save(memoryStream, rawFormat);
            result = memoryStream.ToArray();
            memoryStream.Close();
        }
        finally
        {
            if ((memoryStream != null))
            {
                ((System.IDisposable)(memoryStream)).Dispose();
            }
        }
        return result;
    }
    
    /// <summary>
    /// Decodes the bytes and returns a clone, because an image from Image.FromStream stays tied to
    /// its stream; the clone lets the stream be closed and disposed here. Bytes that are not a
    /// readable image make FromStream throw.
    /// </summary>
    internal static System.Drawing.Image BytesToImage(byte[] byteArray)
    {
        System.IO.MemoryStream memoryStream = null;
        System.Drawing.Image result;
        try
        {
            memoryStream = new System.IO.MemoryStream(byteArray);
            result = ((System.Drawing.Image)(((System.Drawing.Image) System.Drawing.Image.FromStream(memoryStream)).Clone()));
            memoryStream.Close();
        }
        finally
        {
            if ((memoryStream != null))
            {
                ((System.IDisposable)(memoryStream)).Dispose();
            }
        }
        return result;
    }

    /// <summary>
    /// Reads the SAFEARRAY's data pointer at offset 12 and the first dimension's element count at
    /// offset 16, treating that count as a byte length. The stream is left open, since the image
    /// returned by FromStream still reads from it.
    /// </summary>
    internal static System.Drawing.Image SafeArrayToImage(tagSAFEARRAY* psa)
    {
        int length = *(int*)((nint)psa + 16);
        byte[] array = new byte[length];
        System.Runtime.InteropServices.Marshal.Copy(new System.IntPtr(*(int*)((nint)psa + 12)), array, 0, length);
        System.IO.MemoryStream stream = new System.IO.MemoryStream(array);
        return System.Drawing.Image.FromStream(stream);
    }
    
    /// <summary>
    /// Offsets 8 for the count and 4 for the data pointer are the same ones SetImageBytes and
    /// GetImageFromBytes read directly.
    /// </summary>
    internal static int GetByteArrayCount(CByteArray* a)
    {
        return *(int*)((nint)a + 8);
    }
    
    internal static byte* GetByteArrayData(CByteArray* a)
    {
        return (byte*)*(int*)((nint)a + 4);
    }
    
    internal static CRuntimeClass* GetByteArrayRuntimeClass()
    {
        return GetByteArrayClassInfo();
    }
    
    internal static MessageMap* GetIndexFinderMessageMap(GIndexFinder* a)
    {
        return GetIndexFinderThisMessageMap();
    }
    
    /// <summary>
    /// Message hook for the hosted control. For message 135 it marks the message handled and
    /// returns 131. Every other message returns 0 and leaves handled as the caller set it, so
    /// normal processing continues.
    /// </summary>
    internal static System.IntPtr HandleWindowMessage(System.IntPtr hwnd, int msg, System.IntPtr wParam, System.IntPtr lParam, ref bool handled)
    {
        if ((msg == 135))
        {
            handled = true;
            return ((System.IntPtr) 131);
        }
        return ((System.IntPtr) 0);
    }
    
    /// <summary>
    /// GIndexFinder's OnCreate, with its control's handle and its delegate map: the index finder
    /// control over the finder's function objectives, shown in a child window of the finder whose
    /// messages pass through HandleWindowMessage; a change of the control's objective reaches the
    /// finder through the map's proxy. Each objective leads from its function type through its free
    /// variable, fixed variable and limiting constraint to what it optimizes, which holds it as its
    /// cyclic or its static objective.
    /// </summary>
    internal static void CreateIndexFinderControl(GIndexFinder* a, IndexFinderControlHandle* control, msclr.delegate_map.@internal.DelegateMap* map)
    {
        Melrezo.CES.Windows.IndexFinder.FunctionObjectivesCollection functionTypes = new Melrezo.CES.Windows.IndexFinder.FunctionObjectivesCollection();
        FunctionTypeHandle functionType;
        FreeVariableHandle freeVariable;
        FixedVariableHandle fixedVariable;
        LimitingConstraintHandle limitingConstraint;
        OptimizeHandle optimize;
        // Five handle slots, one per level of the objective tree, are allocated before the try, so
        // the finally always frees slots that exist. Each slot is retargeted on every pass; it
        // keeps its object alive only until retargeted or freed, while the tree itself stays
        // reachable through functionTypes.
        AllocateFunctionTypeSlot(&functionType);
        AllocateFreeVariableSlot(&freeVariable);
        AllocateFixedVariableSlot(&fixedVariable);
        AllocateLimitingConstraintSlot(&limitingConstraint);
        AllocateOptimizeSlot(&optimize);
        try
        {
            int count = GetFunctionObjectiveCount(a);
            for (int i = 0; i < count; i++)
            {
                GFunctionObjective* objective = GetFunctionObjective(a, i);
                // Each step adds a child to the object the previous step returned (function type,
                // free variable, fixed variable, limiting constraint, then optimize node), so the
                // levels must be built in this order. Strings are copied into managed strings. An
                // image is null when no bytes were stored, and a stored image that is not a Bitmap
                // makes the cast throw.
                SetFunctionTypeTarget(&functionType, functionTypes.AddFunctionType(GetFunctionTypeIdentity(objective), new string(GetFunctionTypeGroup(objective)), new string(GetFunctionTypeLoading(objective)), (System.Drawing.Bitmap)GetImageFromBytes(GetFunctionTypeImage(objective)), new string(GetFunctionTypeDescription(objective))));
                SetFreeVariableTarget(&freeVariable, GetFunctionTypeTarget(&functionType).AddFreeVariable(new string(GetFreeVariableName(objective))));
                SetFixedVariableTarget(&fixedVariable, GetFreeVariableTarget(&freeVariable).AddFixedVariable(new string(GetFixedVariableName(objective))));
                SetLimitingConstraintTarget(&limitingConstraint, GetFixedVariableTarget(&fixedVariable).AddLimitingConstraint(new string(GetLimitingConstraintName(objective))));
                SetOptimizeTarget(&optimize, GetLimitingConstraintTarget(&limitingConstraint).AddOptimize(new string(GetOptimizeName(objective))));
                // The objective itself is built last and attached to the optimize node reached
                // through this pass's chain, as cyclic or static depending on IsCyclicObjective.
                Melrezo.CES.Windows.IndexFinder.Objective target = new Melrezo.CES.Windows.IndexFinder.Objective(GetObjectiveIdentity(objective), new string(GetObjectiveTitle(objective)), (System.Drawing.Bitmap)GetImageFromBytes(GetObjectiveImage(objective)), GetObjectiveMinimize(objective));
                if (IsCyclicObjective(objective))
                {
                    GetOptimizeTarget(&optimize).CyclicObjective = target;
                }
                else
                {
                    GetOptimizeTarget(&optimize).StaticObjective = target;
                }
            }
        }
        finally
        {
            // Slots are freed in the reverse order of allocation, and each free zeroes its slot.
            FreeOptimizeSlot(&optimize);
            FreeLimitingConstraintSlot(&limitingConstraint);
            FreeFixedVariableSlot(&fixedVariable);
            FreeFreeVariableSlot(&freeVariable);
            FreeFunctionTypeSlot(&functionType);
        }
        // The control is filled before it is shown. DataContext receives the whole collection,
        // ObjectiveChanged is routed to the finder's proxy, and the handle in control is pointed
        // at the control. Only then is the child window named "IndexFinder" created with
        // HandleWindowMessage as its hook.
        Melrezo.CES.Windows.IndexFinder.IndexFinderControl indexFinder = new Melrezo.CES.Windows.IndexFinder.IndexFinderControl();
        indexFinder.DataContext = functionTypes;
        indexFinder.ObjectiveChanged += GetOrCreateDelegateProxy(map, a).OnObjectiveChanged;
        SetControlHandleTarget(control, indexFinder);
        CreateChildWindowSource(a, "IndexFinder", indexFinder, HandleWindowMessage);
    }
    
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static IndexFinderControlHandle* AllocateControlHandleSlot(IndexFinderControlHandle* a)
    {
        // Allocates a GCHandle with no target and stores it as a 32-bit value in the slot. A
        // target set later stays alive until FreeControlHandleSlot releases the handle. The slot
        // is returned for chaining.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeControlHandleSlot(IndexFinderControlHandle* a)
    {
        // Frees the handle and zeroes the slot. GCHandle.Free on a zero handle throws, so each
        // allocation is paired with exactly one free.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static IndexFinderControlHandle* SetControlHandleTarget(IndexFinderControlHandle* a, Melrezo.CES.Windows.IndexFinder.IndexFinderControl t)
    {
        // Changes the target of the existing handle in place, so the stored handle value stays the
        // same and no new handle is allocated.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.IndexFinderControl GetIndexFinderControl(IndexFinderControlHandle* a)
    {
        // Returns null when no target has been set; the cast throws if the target is some other
        // type. ReadIndexFinderControlHandle below does the same.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.IndexFinderControl)handle.Target;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.IndexFinderControl ReadIndexFinderControlHandle(IndexFinderControlHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.IndexFinderControl)handle.Target;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static FunctionTypeHandle* AllocateFunctionTypeSlot(FunctionTypeHandle* a)
    {
        // The function-type, fixed-variable, free-variable, limiting-constraint, optimize and
        // delegate-proxy slots below follow the same allocate, retarget, read and free pattern as
        // the control-handle slot, differing only in the type they cast to.
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeFunctionTypeSlot(FunctionTypeHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static FunctionTypeHandle* SetFunctionTypeTarget(FunctionTypeHandle* a, Melrezo.CES.Windows.IndexFinder.FunctionType t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.FunctionType GetFunctionTypeTarget(FunctionTypeHandle* a)
    {
        // CreateIndexFinderControl reads this to reach the current function type when adding its
        // free variable.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.FunctionType)handle.Target;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static FixedVariableHandle* AllocateFixedVariableSlot(FixedVariableHandle* a)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeFixedVariableSlot(FixedVariableHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static FixedVariableHandle* SetFixedVariableTarget(FixedVariableHandle* a, Melrezo.CES.Windows.IndexFinder.Parameters.FixedVariable t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.Parameters.FixedVariable GetFixedVariableTarget(FixedVariableHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.Parameters.FixedVariable)handle.Target;
    }
    
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static FreeVariableHandle* AllocateFreeVariableSlot(FreeVariableHandle* a)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeFreeVariableSlot(FreeVariableHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static FreeVariableHandle* SetFreeVariableTarget(FreeVariableHandle* a, Melrezo.CES.Windows.IndexFinder.Parameters.FreeVariable t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.Parameters.FreeVariable GetFreeVariableTarget(FreeVariableHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.Parameters.FreeVariable)handle.Target;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static LimitingConstraintHandle* AllocateLimitingConstraintSlot(LimitingConstraintHandle* a)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeLimitingConstraintSlot(LimitingConstraintHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static LimitingConstraintHandle* SetLimitingConstraintTarget(LimitingConstraintHandle* a, Melrezo.CES.Windows.IndexFinder.Parameters.LimitingConstraint t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.Parameters.LimitingConstraint GetLimitingConstraintTarget(LimitingConstraintHandle* a)
    {
        // Gives the current limiting constraint so the optimize node can be added beneath it.
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.Parameters.LimitingConstraint)handle.Target;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static OptimizeHandle* AllocateOptimizeSlot(OptimizeHandle* a)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void FreeOptimizeSlot(OptimizeHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static OptimizeHandle* SetOptimizeTarget(OptimizeHandle* a, Melrezo.CES.Windows.IndexFinder.Parameters.Optimize t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static Melrezo.CES.Windows.IndexFinder.Parameters.Optimize GetOptimizeTarget(OptimizeHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (Melrezo.CES.Windows.IndexFinder.Parameters.Optimize)handle.Target;
    }
    
    internal static GIndexFinder.delegate_proxy_type GetOrCreateDelegateProxy(msclr.delegate_map.@internal.DelegateMap* a, GIndexFinder* pNativeTarget)
    {
        // Returns the proxy kept in the handle slot at offset 4 of the map, creating one for
        // pNativeTarget on first use. Later calls return that same proxy even for a different
        // pNativeTarget, so every handler subscribed through this map reaches one finder. The slot
        // must already be allocated, since reading the target of a zero handle throws.
        DelegateProxyHandle* ptr = (DelegateProxyHandle*)((nint)a + 4);
        if (GetDelegateProxyTarget(ptr) == null)
        {
            SetDelegateProxyTarget(ptr, new GIndexFinder.delegate_proxy_type(pNativeTarget));
        }
        return GetDelegateProxyTarget(ptr);
    }
    
    [System.Security.SecuritySafeCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static DelegateProxyHandle* AllocateDelegateProxySlot(DelegateProxyHandle* a)
    {
        System.IntPtr handle = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
        *(int*)a = (int)handle;
        return a;
    }
    
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void FreeDelegateProxySlot(DelegateProxyHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }
    
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static DelegateProxyHandle* SetDelegateProxyTarget(DelegateProxyHandle* a, GIndexFinder.delegate_proxy_type t)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        handle.Target = t;
        return a;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static GIndexFinder.delegate_proxy_type GetDelegateProxyTarget(DelegateProxyHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (GIndexFinder.delegate_proxy_type)handle.Target;
    }
    
    [System.Security.SecuritySafeCritical]
    internal static GIndexFinder.delegate_proxy_type ReadDelegateProxyTarget(DelegateProxyHandle* a)
    {
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)new System.IntPtr(*(int*)a);
        return (GIndexFinder.delegate_proxy_type)handle.Target;
    }
    
    internal static void ClearImageBytes(GImageBytes* a)
    {
        // Releases the byte array storage through the library's CByteArray cleanup.
        ReleaseByteArray((CByteArray*)a);
    }
    
    internal static void ReleaseDispatchDriver(COleDispatchDriver* a)
    {
        ReleaseDispatchInterface(a);
    }
    
    internal static MessageMap* GetLabelSampleMessageMap(GLabelPropertiesSample* a)
    {
        return GetLabelSampleThisMessageMap();
    }
    
    internal static void SetSampleFormat(GLabelPropertiesSample* a, STAGELABELFORMAT* SampleFormat)
    {
        // Copies the format into the sample's own copy at offset 116, then refreshes the sample.
        // The colour setters below only store values and leave redrawing to the caller, as
        // UpdateColourSelection does.
        CopyLabelFormat((STAGELABELFORMAT*)((nint)a + 116), SampleFormat);
        RefreshSample(a);
    }
    
    internal static void SetSampleTextColour(GLabelPropertiesSample* a, uint TextColour)
    {
        *(int*)((nint)a + 160) = (int)TextColour;
    }
    
    /// <summary>
    /// The none flag and the colour are both stored on every call, so offset 168 holds the last
    /// colour passed even while None is true.
    /// </summary>
    internal static void SetSampleFillColour(GLabelPropertiesSample* a, uint FillColour, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool None)
    {
        *(bool*)((nint)a + 164) = None;
        *(int*)((nint)a + 168) = (int)FillColour;
    }
    
    internal static void SetSampleBorderColour(GLabelPropertiesSample* a, uint BorderColour, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool None)
    {
        *(bool*)((nint)a + 172) = None;
        *(int*)((nint)a + 176) = (int)BorderColour;
    }
    
    internal static void SetSampleValue(GLabelPropertiesSample* a, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.U1)] bool value)
    {
        *(bool*)((nint)a + 180) = value;
    }
    
    internal static CObject* CreateLabelProperties()
    {
        // Allocates 788 bytes and constructs the properties object in them; if allocation gives
        // null, null is returned without constructing. If the constructor throws, constructed
        // stays false, and the finally releases the raw memory before the exception carries on.
        GLabelProperties* memory = (GLabelProperties*)@new(788u);
        bool constructed = false;
        GLabelProperties* result;
        try
        {
            result = (memory != null) ? ConstructLabelProperties(memory) : null;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&FreeMemory), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    
    internal static CRuntimeClass* GetLabelPropertiesRuntimeClass()
    {
        return GetLabelPropertiesClassInfo();
    }
    
    internal static void GetTipFormat(GLabelProperties* a, STAGELABELFORMAT* TipFormat)
    {
        // CopyLabelFormat takes the destination first, so this copies the tip format held at
        // offset 720 out to the caller, and SetTipFormat copies in the other direction.
        CopyLabelFormat(TipFormat, (STAGELABELFORMAT*)((nint)a + 720));
    }
    
    internal static void SetTipFormat(GLabelProperties* a, STAGELABELFORMAT* TipFormat)
    {
        CopyLabelFormat((STAGELABELFORMAT*)((nint)a + 720), TipFormat);
    }
    
    internal static void ExchangeLabelPropertiesData(GLabelProperties* a, CDataExchange* pDX)
    {
        // Binds controls 1042, 1045 and 1047 to the window objects at offsets 168, 284 and 400,
        // and check box 1206 to the int at 516. The object at 400 is the colour combo that
        // UpdateColourSelection reads.
        DDX_Control(pDX, 1042, (WindowBase*)((nint) (((long) (((ulong) (((uint) a))) + 168UL)))));
        DDX_Control(pDX, 1045, (WindowBase*)((nint) (((long) (((ulong) (((uint) a))) + 284UL)))));
        DDX_Control(pDX, 1047, (WindowBase*)((nint) (((long) (((ulong) (((uint) a))) + 400UL)))));
        DDX_Check(pDX, 1206, (int*)((nint) (((long) (((ulong) (((uint) a))) + 516UL)))));
    }
    
    internal static MessageMap* GetLabelPropertiesMessageMap(GLabelProperties* a)
    {
        return GetLabelPropertiesThisMessageMap();
    }
    
    /// <summary>
    /// Reads the colour combo's none state and colour, keeps both at offsets 776 and 780, and hands
    /// them to the sample embedded at offset 520 as its border colour. That setter only stores
    /// values, so the sample window is then invalidated with erase. Its handle at offset 552 is the
    /// sample's offset 520 plus the 32 at which window objects keep their handle.
    /// </summary>
    internal static void UpdateColourSelection(GLabelProperties* a)
    {
        GColourCombo* combo = (GColourCombo*)((nint)a + 400);
        *(sbyte*)((nint)a + 776) = (sbyte)(IsColourComboNoneSelected(combo) ? 1 : 0);
        uint colour = GetColourComboSelectedColour(combo);
        *(int*)((nint)a + 780) = (int)colour;
        SetSampleBorderColour((GLabelPropertiesSample*)((nint)a + 520), colour, *(byte*)((nint)a + 776) != 0);
        InvalidateRect(*(int*)((nint)a + 552), 0, 1);
    }
}
