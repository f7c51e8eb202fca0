/*
 * Pointer-level helpers for a byte string laid out as a 16-byte inline buffer at offset 0, the
 * length at offset 16 and the capacity at offset 20; when the capacity is 16 or more, offset 0
 * holds a heap pointer instead. The C-string helpers measure up to the first zero byte and pass
 * that length to overloads that take an explicit count, and every equality or compare test goes
 * through the five-argument CompareString, where 0 means equal. The other members work on raw
 * offsets of other classes: HTTP status mapping and socket connect, dialog control binding, image
 * conversion between System.Drawing images and byte buffers, token copying, a token list that
 * destroys each token's string before freeing its node chain, and chunked archive transfer of
 * 12-byte elements.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Only the window pointer is used; the desktop window, hit-test code and message are ignored.
    /// </summary>
    internal static unsafe int ForwardWindowCall(CWnd* a, CWnd* pDesktopWnd, uint nHitTest, uint message)
    {
        return CallDefaultWindowProc(a);
    }

    /// <summary>
    /// Finds the length by scanning to the terminating zero, then calls the overload with an
    /// explicit count. For "abc" the scan stops at offset 3, so 3 is passed. An empty string skips
    /// the loop and passes 0.
    /// </summary>
    internal static unsafe std.StdString* AssignCString(std.StdString* a, uint _Off, uint _N0, sbyte* _Ptr)
    {
        var f = _Ptr;
        if (*_Ptr != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Ptr);
        return AssignCString(a, _Off, _N0, _Ptr, (uint)(b));
    }

    /// <summary>
    /// Reads the length field at offset 16; it excludes the terminating zero.
    /// </summary>
    internal static unsafe uint GetLength(std.StdString* a)
    {
        return *(uint*)((byte*)a + 16);
    }

    /// <summary>
    /// Same scan-then-forward pattern as AssignCString; the inserted byte count excludes the
    /// terminator.
    /// </summary>
    internal static unsafe uint InsertCString(std.StdString* a, sbyte* _Ptr, uint _Off)
    {
        var f = _Ptr;
        if (*_Ptr != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Ptr);
        return InsertCString(a, _Ptr, _Off, (uint)(b));
    }

    /// <summary>
    /// The three writes put the destination into a valid empty inline state (capacity 15, length 0,
    /// first byte zero) before AssignString reads it, so this works on memory that holds no string
    /// yet.
    /// </summary>
    internal static unsafe std.StdString* InitFromSubstring(std.StdString* a, std.StdString* _Right, uint _Roff,
        uint _Count, std.StringAllocator* _Al)
    {
        *(uint*)((byte*)a + 20) = (uint)(15);
        *(uint*)((byte*)a + 16) = (uint)(0);
        *(sbyte*)(a) = (sbyte)(0);
        AssignString(a, _Right, _Roff, _Count);
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualToCString(std.StdString* _Left, sbyte* _Right)
    {
        var f = _Right;
        if (*_Right != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Right);
        return (byte)(CompareString(_Left, 0u, *(uint*)((byte*)_Left + 16), _Right,
            (uint)(b)) == 0
            ? 1
            : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEqualToString(std.StdString* _Left, std.StdString* _Right)
    {
        sbyte* local;
        if (16u <= *(uint*)((byte*)_Right + 20))
        {
            local = *(sbyte**)(_Right);
        }
        else
        {
            local = ((sbyte*)(_Right));
        }
            
        return (byte)(CompareString(_Left, 0u, *(uint*)((byte*)_Left + 16), local, *(uint*)((byte*)_Right + 16)) == 0 ? 1 : 0) !=
               0;
    }

    internal static unsafe sbyte* GetCurrentPointer(std.StringIterator* a)
    {
        return *(sbyte**)(a);
    }

    /// <summary>
    /// Moves the stored byte pointer forward by one; nothing checks it against the string's end.
    /// </summary>
    internal static unsafe std.StringIterator* AdvanceIterator(std.StringIterator* a)
    {
        *(sbyte**)(a) = *(sbyte**)(a) + 1;
        return a;
    }

    internal static unsafe std.StringCursor* AdvanceCursor(std.StringCursor* a)
    {
        *(sbyte**)(a) = *(sbyte**)(a) + 1;
        return a;
    }

    internal static unsafe sbyte* GetCursorPointer(std.StringCursor* a)
    {
        return *(sbyte**)(a);
    }

    internal static unsafe sbyte* GetIteratorPointer(std.StringIterator* a)
    {
        return *(sbyte**)(a);
    }

    /// <summary>
    /// Resolves _Right's data pointer the same way as IsEqualToString and returns the raw
    /// comparison result, not only equal or not equal.
    /// </summary>
    internal static unsafe int CompareString(std.StdString* a, std.StdString* _Right)
    {
        sbyte* local;
        if (16u <= *(uint*)((byte*)_Right + 20))
        {
            local = *(sbyte**)(_Right);
        }
        else
        {
            local = ((sbyte*)(_Right));
        }
            
        return CompareString(a, 0u, *(uint*)((byte*)a + 16), local, *(uint*)((byte*)_Right + 16));
    }

    /// <summary>
    /// Measures _Ptr to its zero byte, then compares the whole of this string against that many
    /// bytes.
    /// </summary>
    internal static unsafe int CompareCString(std.StdString* a, sbyte* _Ptr)
    {
        var f = _Ptr;
        if (*_Ptr != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Ptr);
        return CompareString(a, 0u, *(uint*)((byte*)a + 16), _Ptr, (uint)(b));
    }

    /// <summary>
    /// Does nothing; the cursors carry no link to their string.
    /// </summary>
    internal static unsafe void ConnectCursors(std.StringCursor* a, std.StringCursor* b)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CursorsEqual(std.StringCursor* a, std.StringCursor* _Right)
    {
        return (byte)(*(sbyte**)(a) == *(sbyte**)(_Right) ? 1 : 0) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CursorsNotEqual(std.StringCursor* a, std.StringCursor* _Right)
    {
        // Negation of CursorsEqual: true when the two stored pointers differ.
        return (byte)((byte)(*(sbyte**)(a) == *(sbyte**)(_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Compares as unsigned bytes and returns on the first difference, so 0x80 counts as greater
    /// than 0x7F. Example: "ab" against "ac" differs at index 1, 'b' &lt; 'c', result -1. A count
    /// of 0 returns 0.
    /// </summary>
    internal static unsafe int CompareMemory(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        var result = 0;
        for (uint i = 0; i < _Count; i++)
        {
            var left = ((byte*)_First1)[i];
            var right = ((byte*)_First2)[i];
            if (left != right)
            {
                result = left > right ? 1 : -1;
                break;
            }
        }

        return result;
    }

    /// <summary>
    /// Searches at most _Count bytes for the character _Ch points to; memchr returns null when it
    /// is absent.
    /// </summary>
    internal static unsafe sbyte* FindCharacter(sbyte* _First, uint _Count, sbyte* _Ch)
    {
        return (sbyte*)memchr(_First, *_Ch, _Count);
    }

    internal static unsafe std.StringAllocator* GetAllocator(std.StdString* a, std.StringAllocator* b)
    {
        return b;
    }

    internal static unsafe void CopyCharacter(sbyte* _Left, sbyte* _Right)
    {
        *(_Left) = *(_Right);
    }

    /// <summary>
    /// Shrinks or grows to _Newsize. With length 10, _Newsize 4 erases from index 4 with the
    /// largest uint as count; _Newsize 12 appends 12 - 10 = 2 copies of _Ch. An equal size takes
    /// the erase branch starting at the end.
    /// </summary>
    internal static unsafe void ResizeWithFill(std.StdString* a, uint _Newsize,
        sbyte _Ch)
    {
        var c = *(uint*)((byte*)a + 16);
        if (_Newsize <= c)
        {
            EraseFrom(a, _Newsize, 4294967295u);
        }
        else
        {
            AppendFill(a, (_Newsize - c), _Ch);
        }
    }

    /// <summary>
    /// Same as ResizeWithFill with zero bytes as the fill.
    /// </summary>
    internal static unsafe void Resize(std.StdString* a, uint _Newsize)
    {
        var c = *(uint*)((byte*)a + 16);
        if (_Newsize <= c)
        {
            EraseFrom(a, _Newsize, 4294967295u);
        }
        else
        {
            AppendFill(a, (_Newsize - c), (sbyte)(0));
        }
    }

    /// <summary>
    /// Sets up the empty inline state first, then assigns all of _Right by passing the largest uint
    /// as the count.
    /// </summary>
    internal static unsafe std.StdString* CopyFromString(
        std.StdString* a,
        std.StdString* _Right)
    {
        *(uint*)((byte*)a + 20) = (uint)(15);
        *(uint*)((byte*)a + 16) = (uint)(0);
        *(sbyte*)(a) = (sbyte)(0);
        AssignString(a, _Right, 0u, 4294967295u);
        return a;
    }

    /// <summary>
    /// Sets the iterator to data + length, one past the last character. Example: an inline string
    /// of length 5 puts it at a + 5.
    /// </summary>
    internal static unsafe std.StringIterator* GetBeginIterator(std.StdString* a, std.StringIterator* b)
    {
        sbyte* local;
        if (16u <= *(uint*)((byte*)a + 20))
        {
            local = *(sbyte**)(a);
        }
        else
        {
            local = (sbyte*)(a);
        }

        *(sbyte**)(b) = *(uint*)((byte*)a + 16) + local;
        return b;
    }

    /// <summary>
    /// Only the position is stored; the container argument is ignored.
    /// </summary>
    internal static unsafe std.StringCursor* InitCursor(std.StringCursor* a, sbyte* _Parg,
        std._Container_base0* _Pstring)
    {
        *(sbyte**)(a) = _Parg;
        return a;
    }

    internal static unsafe std.StringIterator* InitIterator(std.StringIterator* a, sbyte* _Parg, std._Container_base0* _Pstring)
    {
        *(sbyte**)(a) = _Parg;
        return a;
    }

    /// <summary>
    /// Points the iterator at the first character, using the heap or inline buffer by the capacity
    /// rule.
    /// </summary>
    internal static unsafe std.StringIterator* GetDataIterator(std.StdString* a, std.StringIterator* b)
    {
        sbyte* local;
        if (16u <= *(uint*)((byte*)a + 20))
        {
            local = *(sbyte**)(a);
        }
        else
        {
            local = ((sbyte*)(a));
        }

        *(sbyte**)(b) = local;
        return b;
    }

    /// <summary>
    /// Frees the heap buffer only when the capacity shows one is in use, then resets to the empty
    /// inline state so the old pointer is neither reused nor freed again.
    /// </summary>
    internal static unsafe void ReleaseBuffer(std.StdString* a)
    {
        if (16u <= *(uint*)((byte*)a + 20))
        {
            @delete(*(sbyte**)(a));
        }

        *(uint*)((byte*)a + 20) = (uint)(15);
        *(uint*)((byte*)a + 16) = (uint)(0);
        *(sbyte*)(a) = (sbyte)(0);
    }

    /// <summary>
    /// Allocator helpers keep no state: they return their first argument or do nothing.
    /// </summary>
    internal static unsafe std.StringAllocator* CopyAllocator(std.StringAllocator* a, std.StringAllocator* b)
    {
        return a;
    }

    internal static unsafe std.AllocatorReference* InitAllocatorReference(std.AllocatorReference* a, std.StringAllocator* _Al)
    {
        return a;
    }

    internal static unsafe std.StringAllocator* GetDefaultAllocator(std.StringAllocator* a)
    {
        return a;
    }

    internal static unsafe void DestroyAllocatorReference(std.AllocatorReference* a)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsPointerInBuffer(std.StdString* a, sbyte* _Ptr)
    {
        if (_Ptr != null)
        {
            sbyte* local;
            var c = *(uint*)((byte*)a + 20);
            if (0x10u <= c)
            {
                local = *(sbyte**)(a);
            }
            else
            {
                local = ((sbyte*)(a));
            }

            if ((ulong)_Ptr >= (ulong)local)
            {
                sbyte* local1;
                if (0x10u <= c)
                {
                    local1 = *(sbyte**)(a);
                }
                else
                {
                    local1 = ((sbyte*)(a));
                }

                if ((ulong)(*(uint*)((byte*)a + 16) + local1) > (ulong)_Ptr)
                {
                    return true;
                }
            }
        }

        return false;
    }

    internal static unsafe uint GetSize(std.StdString* a)
    {
        return *(uint*)((byte*)a + 16);
    }

    /// <summary>
    /// Fixed limits: the largest uint, and one less for the string size.
    /// </summary>
    internal static unsafe uint GetMaxSize(std.StringAllocator* a)
    {
        return 4294967295u;
    }

    internal static unsafe uint GetMaxStringSize(std.StdString* a)
    {
        return 4294967294u;
    }

    /// <summary>
    /// The size argument is ignored; the buffer is released by address alone.
    /// </summary>
    internal static unsafe void DeallocateBuffer(std.StringAllocator* a, sbyte* _Ptr, uint __unnamed001)
    {
        @delete(_Ptr);
    }

    /// <summary>
    /// Returns the byte count before the first zero; an empty string gives 0.
    /// </summary>
    internal static unsafe uint MeasureCString(sbyte* _First)
    {
        var f = _First;
        if (*_First != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        return (uint)((int)(f - _First));
    }

    internal static unsafe std.StdString* AppendCString(std.StdString* a, sbyte* _Ptr)
    {
        var f = _Ptr;
        if (*_Ptr != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Ptr);
        return AppendCString(a, _Ptr, (uint)(b));
    }

    /// <summary>
    /// Builds an empty inline string, then appends the measured bytes of _Ptr; returns a for
    /// chaining.
    /// </summary>
    internal static unsafe std.StdString* InitFromCString(std.StdString* a, sbyte* _Ptr)
    {
        *(uint*)((byte*)a + 20) = (uint)(15);
        *(uint*)((byte*)a + 16) = (uint)(0);
        *(sbyte*)(a) = (sbyte)(0);
        var f = _Ptr;
        if (*_Ptr != (sbyte)(0))
        {
            do
            {
                f++;
            } while (*f != (sbyte)(0));
        }

        var b = (int)(f - _Ptr);
        AppendCString(a, _Ptr, (uint)(b));
        return a;
    }

    /// <summary>
    /// memmove handles overlapping source and destination ranges.
    /// </summary>
    internal static unsafe sbyte* MoveMemory(sbyte* _First1, sbyte* _First2, uint _Count)
    {
        return (sbyte*)memmove(_First1, _First2, _Count);
    }

    /// <summary>
    /// Does nothing; both arguments are ignored, as in the next five setters.
    /// </summary>
    internal static unsafe void SetWatcherFlagOne(GSocketWatcher* a, int b)
    {
    }

    internal static unsafe void SetWatcherFlagTwo(GSocketWatcher* a, int b)
    {
    }

    internal static unsafe void SetWatcherFlagThree(GSocketWatcher* a, int b)
    {
    }

    internal static unsafe void SetWatcherFlagFour(GSocketWatcher* a, int b)
    {
    }

    internal static unsafe void SetWatcherFlagFive(GSocketWatcher* a, int b)
    {
    }

    internal static unsafe void SetWatcherFlagSix(GSocketWatcher* a, int b)
    {
    }

    /// <summary>
    /// Has no stored status object and returns null; GetStatusUpdateField reads one from offset 60
    /// of the HTTP sniff.
    /// </summary>
    internal static unsafe GStatusUpdate* GetStatusUpdate(GTransportSniff* a)
    {
        return null;
    }

    internal static unsafe GStatusUpdate* GetStatusUpdateField(GHttpSniff* a)
    {
        return *(GStatusUpdate**)((byte*)a + 60);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ConnectToServer(GHttpSniff* a, ATL.NativeStringBuffer* ConnectServer,
        uint ConnectPort)
    {
        return (ConnectSocket((CAsyncSocket*)((byte*)a + 8), GetStringPointer((ATL.ConstStringBuffer*)ConnectServer), ConnectPort) !=
                       0
            ? 1
            : (GetLastError() == 10035u ? 1 : 0)) != 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResetSniffState(GHttpSniff* a)
    {
        *(int*)((byte*)a + 28) = QueryInteger(81921u);
        *(uint*)((byte*)a + 80) = 0u;
        ResetConnection(a);
        return true;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ResetSniffStateFromBase(GHttpSniff* a)
    {
        ResetConnection((GHttpSniff*)(((byte*)a - 4)));
        return true;
    }

    internal static unsafe GTransportSniff.StatusCode ParseStatusCode(GHttpSniff* a,
        ATL.NativeStringBuffer* Header, int* Status,
        ATL.NativeStringBuffer* Message)
    {
        LoadResourceString(Message, 21932u);
        if (!ExtractHTTPStatus(Header, Status, Message))
        {
            return GTransportSniff.StatusCode.Unknown;
        }

        var q = *Status;
        switch (q)
        {
            case 200:
                return GTransportSniff.StatusCode.Http200;
            case 201:
                return GTransportSniff.StatusCode.Http201;
            case 202:
                return GTransportSniff.StatusCode.Http202;
            case 203:
                return GTransportSniff.StatusCode.Http203;
            case 204:
                return GTransportSniff.StatusCode.Http204;
            case 205:
                return GTransportSniff.StatusCode.Http205;
            case 206:
                return GTransportSniff.StatusCode.Http206;
            case 300:
                return GTransportSniff.StatusCode.Http300;
            case 301:
                return GTransportSniff.StatusCode.Http301;
            case 302:
                return GTransportSniff.StatusCode.Http302;
            case 303:
                return GTransportSniff.StatusCode.Http303;
            case 304:
                return GTransportSniff.StatusCode.Http304;
            case 305:
                return GTransportSniff.StatusCode.Http305;
            case 400:
                return GTransportSniff.StatusCode.Http400;
            case 401:
                return GTransportSniff.StatusCode.Http401;
            case 402:
                return GTransportSniff.StatusCode.Http402;
            case 403:
                return GTransportSniff.StatusCode.Http403;
            case 404:
                return GTransportSniff.StatusCode.Http404;
            case 405:
                return GTransportSniff.StatusCode.Http405;
            case 406:
                return GTransportSniff.StatusCode.Http406;
            case 407:
                return GTransportSniff.StatusCode.Http407;
            case 408:
                return GTransportSniff.StatusCode.Http408;
            case 409:
                return GTransportSniff.StatusCode.Http409;
            case 410:
                return GTransportSniff.StatusCode.Http410;
            case 411:
                return GTransportSniff.StatusCode.Http411;
            case 412:
                return GTransportSniff.StatusCode.Http412;
            case 413:
                return GTransportSniff.StatusCode.Http413;
            case 414:
                return GTransportSniff.StatusCode.Http414;
            case 415:
                return GTransportSniff.StatusCode.Http415;
            case 500:
                return GTransportSniff.StatusCode.Http500;
            case 501:
                return GTransportSniff.StatusCode.Http501;
            case 502:
                return GTransportSniff.StatusCode.Http502;
            case 503:
                return GTransportSniff.StatusCode.Http503;
            case 504:
                return GTransportSniff.StatusCode.Http504;
            case 505:
                return GTransportSniff.StatusCode.Http505;
        }

        return GTransportSniff.StatusCode.Unknown;
    }

    /// <summary>
    /// Looks for a zero byte in the buffer whose pointer is at offset 24 and returns the address
    /// one past it, or null when FindChar gives null.
    /// </summary>
    internal static unsafe sbyte* FindHeaderValue(GHttpSniff* a)
    {
        var s = FindChar(*(sbyte**)((byte*)a + 24), 0);
        sbyte* result2;
        if (s != null)
        {
            result2 = s + 1;
        }
        else
        {
            result2 = null;
        }
        return result2;
    }

    /// <summary>
    /// Reads the name pointer from offset 16 of the module state.
    /// </summary>
    internal static unsafe sbyte* AfxGetAppName()
    {
        return *(sbyte**)(((byte*)AfxGetModuleState() + 16));
    }

    internal static unsafe sbyte* strstr(sbyte* _Str, sbyte* _SubStr)
    {
        return FindSubstring(_Str, _SubStr);
    }

    /// <summary>
    /// Binds five dialog control IDs to the control objects embedded at the given offsets of the
    /// dialog.
    /// </summary>
    internal static unsafe void DoDataExchangeControls(GHyperlinkPropertiesDialog* a, CDataExchange* pDX)
    {
        DDX_Control(pDX, 1370, (CWnd*)((byte*)a + 148));
        DDX_Control(pDX, 1336, (CWnd*)((byte*)a + 264));
        DDX_Control(pDX, 1147, (CWnd*)((byte*)a + 380));
        DDX_Control(pDX, 1333, (CWnd*)((byte*)a + 496));
        DDX_Control(pDX, 1334, (CWnd*)((byte*)a + 676));
    }

    /// <summary>
    /// Ignores the dialog and returns the class-wide message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(GHyperlinkPropertiesDialog* a)
    {
        return GetThisMessageMap();
    }

    /// <summary>
    /// Keeps only bit 0 of the reply to message 240: a reply of 1 gives ~1 &amp; 1 = 0 and disables
    /// the control at offset 676, a reply of 0 gives 1 and enables it.
    /// </summary>
    internal static unsafe void UpdateCheckboxState(GHyperlinkPropertiesDialog* a)
    {
        var w = (int)SendMessageA(*(IntPtr*)((byte*)a + 296), 240u, 0u, 0);
        EnableWindow((CWnd*)((byte*)a + 676), ~w & 1);
    }

    /// <summary>
    /// Resets the range part, then zeroes the double at offset 16; returns a for chaining.
    /// </summary>
    internal static unsafe GIDWInterpolator.IDWWeights* ResetWeights(GIDWInterpolator.IDWWeights* a)
    {
        InitRange((GRangeD*)a);
        *(double*)((byte*)a + 16) = 0d;
        return a;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetSamplePoints(GIDWInterpolator* a, double* data, GRangeD* values, int nPoints)
    {
        *(uint*)((byte*)a + 8) = (uint)(nPoints);
        *(double**)((byte*)a + 12) = data;
        *(GRangeD**)((byte*)a + 16) = values;
        return true;
    }

    /// <summary>
    /// The buffer is resized first and its data pointer read afterwards, so the copy goes into the
    /// buffer of the new size. The pointer is read as a 32-bit int.
    /// </summary>
    internal static unsafe void CopyImageToBytes(Image image, GImageBytes* bytes)
    {
        byte[] data = ImageToPngBytes(image);
        var num = data.Length;
        SetByteArraySize((CByteArray*)bytes, num, -1);
        var dest = new IntPtr(*(int*)((byte*)bytes + 4));
        Marshal.Copy(data, 0, dest, num);
    }

    /// <summary>
    /// Takes the data pointer at offset 4 and the count at offset 8; a zero pointer returns null
    /// without reading the count.
    /// </summary>
    internal static unsafe Image ReadImageFromBytes(GImageBytes* bytes)
    {
        var source = *(int*)((byte*)bytes + 4);
        if (source != 0)
        {
            var array = new byte[*(int*)((byte*)bytes + 8)];
            Marshal.Copy(new IntPtr(source), array, 0, *(int*)((byte*)bytes + 8));
            return BytesToImage(array);
        }

        return null;
    }

    /// <summary>
    /// An in-memory bitmap has RawFormat MemoryBmp and is saved as PNG; any other image keeps its
    /// own RawFormat.
    /// </summary>
    internal static byte[] ImageToPngBytes(Image image)
    {
        MemoryStream memoryStream = null;
        var format = image.RawFormat;
        if (format.Equals(ImageFormat.MemoryBmp))
        {
            format = ImageFormat.Png;
        }

        byte[] result;
        using (var memoryStream2 = new MemoryStream())
        {
            memoryStream = memoryStream2;
            image.Save(memoryStream, format);
            result = memoryStream.ToArray();
            memoryStream.Close();
        }

        return result;
    }

    /// <summary>
    /// The loaded image is cloned because an image from Image.FromStream needs its stream to stay
    /// open, and this stream is disposed on return.
    /// </summary>
    internal static Image BytesToImage(byte[] byteArray)
    {
        MemoryStream memoryStream = null;
        Image result;
        using (var memoryStream2 = new MemoryStream(byteArray))
        {
            memoryStream = memoryStream2;
            result = (Image)Image.FromStream(memoryStream).Clone();
            memoryStream.Close();
        }

        return result;
    }

    /// <summary>
    /// Copies the byte count at offset 16 from the data pointer at offset 12. The MemoryStream is
    /// not disposed, so the returned image can keep reading from it.
    /// </summary>
    internal static unsafe Image SafeArrayToImage(tagSAFEARRAY* psa)
    {
        uint cbElements = *(uint*)((byte*)psa + 16);
        var data = new byte[(int)cbElements];
        Marshal.Copy(new IntPtr(*(int*)((byte*)psa + 12)), data, 0, (int)cbElements);
        return Image.FromStream(new MemoryStream(data));
    }

    /// <summary>
    /// Count at offset 8 and data pointer at offset 4, the same layout CopyImageToBytes and
    /// ReadImageFromBytes use.
    /// </summary>
    internal static unsafe int GetByteArrayCount(CByteArray* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal static unsafe byte* GetByteArrayData(CByteArray* a)
    {
        return *(byte**)((byte*)a + 4);
    }

    /// <summary>
    /// Copies the int at offset 0 and the float at offset 4 directly; the string at offset 8 goes
    /// through AssignNativeString.
    /// </summary>
    internal static unsafe GImportCombinedUnit.Token* CopyToken(GImportCombinedUnit.Token* a, GImportCombinedUnit.Token* b)
    {
        *(int*)((byte*)a) = *(int*)((byte*)b);
        *(float*)((byte*)a + 4) = *(float*)((byte*)b + 4);
        AssignNativeString((ATL.NativeStringBuffer*)((byte*)a + 8), (ATL.NativeStringBuffer*)((byte*)b + 8));
        return a;
    }

    internal static unsafe void ReleaseTokenData(GImportCombinedUnit.Token* a)
    {
        DestroyNativeString((ATL.NativeStringBuffer*)((byte*)a + 8));
    }

    internal static unsafe GImportCombinedUnit.Token* InitToken(GImportCombinedUnit.Token* a)
    {
        InitNativeString((ATL.NativeStringBuffer*)((byte*)a + 8));
        return a;
    }

    /// <summary>
    /// Same field copies as CopyToken, but the string is handled by CopyNativeString.
    /// </summary>
    internal static unsafe GImportCombinedUnit.Token* CopyTokenFields(GImportCombinedUnit.Token* a, GImportCombinedUnit.Token* b)
    {
        *(int*)((byte*)a) = *(int*)((byte*)b);
        *(float*)((byte*)a + 4) = *(float*)((byte*)b + 4);
        CopyNativeString((ATL.NativeStringBuffer*)((byte*)a + 8), (ATL.NativeStringBuffer*)((byte*)b + 8));
        return a;
    }

    /// <summary>
    /// Moves the position at offset 4 forward over whitespace in the text at offset 8. The length
    /// is checked before the first read and after each step, so GetCharAt never reads past the end.
    /// Example: " ab" at position 0 stops at 1.
    /// </summary>
    internal static unsafe void SkipLeadingSpaces(GImportCombinedUnit* a)
    {
        var text = (ATL.ConstStringBuffer*)((byte*)a + 8);
        if (*(int*)((byte*)a + 4) < GetStringLength(text))
        {
            while (IsWhitespace(a, GetCharAt(text, *(int*)((byte*)a + 4))))
            {
                *(int*)((byte*)a + 4) = *(int*)((byte*)a + 4) + 1;
                if (*(int*)((byte*)a + 4) >= GetStringLength(text))
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Only tests whether isspace returns nonzero; the unit is not used.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsWhitespace(GImportCombinedUnit* a, sbyte value)
    {
        int w;
        if (isspace(value) == 0)
        {
            w = 0;
        }
        else
        {
            w = 1;
        }

        return w != 0;
    }

    /// <summary>
    /// Each token's string is destroyed while the nodes can still be walked, since FreeDataChain
    /// then releases the node memory at offset 20. The four zeroed fields leave the list empty, and
    /// the chain pointer is cleared so it is not freed twice.
    /// </summary>
    internal static unsafe void ClearNodes(TokenList* a)
    {
        var pNext = *(TokenList.CNode**)((byte*)a + 4);
        if (pNext != null)
        {
            do
            {
                var token = (GImportCombinedUnit.Token*)((byte*)pNext + 8);
                DestroyNativeString((ATL.NativeStringBuffer*)((byte*)token + 8));
                pNext = *(TokenList.CNode**)pNext;
            } while (pNext != null);
        }

        *(uint*)((byte*)a + 12) = 0u;
        *(uint*)((byte*)a + 16) = 0u;
        *(uint*)((byte*)a + 8) = 0u;
        *(uint*)((byte*)a + 4) = 0u;
        FreeDataChain(*(CPlex**)(((byte*)a + 20)));
        *(uint*)((byte*)a + 20) = 0u;
    }

    internal static unsafe __POSITION* GetHeadPosition(TokenList* a)
    {
        return *(__POSITION**)((byte*)a + 4);
    }

    /// <summary>
    /// Returns the token in the node at *rPosition and moves *rPosition to the next node, null
    /// after the last; the position passed in must be non-null.
    /// </summary>
    internal static unsafe GImportCombinedUnit.Token* GetNextToken(TokenList* a,
        __POSITION** rPosition)
    {
        var pNext = *(TokenList.CNode**)rPosition;
        *rPosition = *(__POSITION**)pNext;
        return (GImportCombinedUnit.Token*)((byte*)pNext + 8);
    }

    /// <summary>
    /// Always destroys the string; frees the token's memory only when bit 0 of b is set. The
    /// returned pointer is the freed address in that case.
    /// </summary>
    internal static unsafe void* DestroyToken(GImportCombinedUnit.Token* a, uint b)
    {
        DestroyNativeString((ATL.NativeStringBuffer*)((byte*)a + 8));
        if ((b & 1) != 0)
        {
            @delete(a);
        }

        return a;
    }

    /// <summary>
    /// A null array with a nonzero count throws; a zero count does nothing. Elements are 12 bytes
    /// and move in chunks of at most 178956970, since 178956970 * 12 = 2147483640 fits in an int.
    /// Example: 5 tokens move as one 60-byte chunk.
    /// </summary>
    internal static unsafe void SerializeTokens(CArchive* ar, GImportCombinedUnit.Token* pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }

        // Bit 0 of the word at offset 24 clear writes the elements; set reads them.
        if ((*(uint*)((byte*)ar + 24) & 1u) == 0u)
        {
            var remaining = (uint)(nCount);
            var current = (byte*)pElements;
            while (remaining > 0u)
            {
                var chunk = remaining < 178956970u ? remaining : 178956970u;
                var byteCount = chunk * 12u;
                WriteArchive(ar, current, byteCount);
                remaining -= chunk;
                current += byteCount;
            }
        }
        else
        {
            var remaining = (uint)(nCount);
            var current = (byte*)pElements;
            while (remaining > 0u)
            {
                var chunk = remaining < 178956970u ? remaining : 178956970u;
                var byteCount = chunk * 12u;
                // A short read throws the archive exception with cause 3; the break only stops the
                // loop if that call returns.
                if (ReadArchive(ar, current, byteCount) != byteCount)
                {
                    AfxThrowArchiveException(3, 0);
                    break;
                }

                remaining -= chunk;
                current += byteCount;
            }
        }
    }

    internal static unsafe void ReleaseException(CException* a)
    {
    }

    /// <summary>
    /// Always enabled.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool CanExecuteCommand(GImportCommand* a)
    {
        return true;
    }

    /// <summary>
    /// Zeroes both 4-byte halves of the pair.
    /// </summary>
    internal static unsafe std.tr1.StdPair* ZeroInitializePair(std.tr1.StdPair* a)
    {
        *(int*)((byte*)a) = 0;
        *(int*)((byte*)a + 4) = 0;
        return a;
    }
}
