/*
 * Static helpers that work on raw memory for list, archive, bubble and stage objects, reaching
 * every field through a fixed byte offset instead of a typed member. The fq, fr and hc lists share
 * one header layout (head, tail, count, free chain, block chain) and one node layout (next,
 * previous, element pointer), so position walking, lookup, node release and clearing are the same
 * steps repeated for each list type against the same constants. The SerializeElements overloads
 * move a contiguous element array through a CArchive in chunks, sending each chunk to ivt or to
 * ivu depending on bit 0 of the archive's mode field, and throwing when ivu returns a short count.
 * The remaining members read or set GBubbleData flag bytes, expose lists and positions embedded in
 * GBubbleGraphStage, fill default axis ranges before handing them to the axes, and supply small
 * numeric helpers: comparisons gated by Equals, integer powers and a sign-aware geometric mean.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Byte offsets shared by the fq, fr and hc list headers. The head node pointer is 4 bytes in,
    /// the tail at 8, the int count at 12, the free-node chain at 16 and the block chain passed to
    /// ivx at 20. Every list helper below reads these fields directly, so a header with any other
    /// layout cannot be passed to them.
    /// </summary>
    private const int ListHeadOffset = 4;
    private const int ListTailOffset = 8;
    private const int ListCountOffset = 12;
    private const int ListFreeOffset = 16;
    private const int ListBlocksOffset = 20;
    /// <summary>
    /// Node layout: the next-node pointer is the node's first word (read as *(CNode**)node), the
    /// previous-node pointer follows at 4 and the stored element pointer at 8. A position value is
    /// simply the node's address.
    /// </summary>
    private const int NodePrevOffset = 4;
    private const int NodeDataOffset = 8;
    /// <summary>
    /// Int field inside CArchive whose bit 0 picks the branch in every SerializeElements overload.
    /// When the bit is clear, chunks go to ivt and its result is not checked; when it is set,
    /// chunks go to ivu and a short count throws.
    /// </summary>
    private const int ArchiveModeOffset = 24;

    // CList inline functions
    internal static __POSITION* GetHeadPosition(fq* list)
    {
        // Returns the head node itself as the position. Null means the list is empty, and it is
        // also the value GetNext leaves after the tail, so a walk can loop while the position is
        // non-null.
        return *(__POSITION**)((byte*)list + ListHeadOffset);
    }

    internal static __POSITION* GetTailPosition(fq* list)
    {
        // Returns the tail node as a position, the starting point for a backward walk with
        // GetPrev; it is null for an empty list.
        return *(__POSITION**)((byte*)list + ListTailOffset);
    }

    /// <summary>
    /// Reads the node at *rPosition, moves *rPosition to that node's next pointer, and returns the
    /// address of the node's element slot rather than the element, so the caller can read or
    /// replace it in place. *rPosition must be non-null, and after the tail it becomes null.
    /// Example: with A→B, starting at A returns A's slot and leaves B in *rPosition.
    /// </summary>
    internal static GStageContext** GetNext(fq* list, __POSITION** rPosition)
    {
        {
            fq.CNode* pNode = *(fq.CNode**)rPosition;
            *rPosition = *(__POSITION**)pNode;
            return (GStageContext**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Same body as GetNext, including the requirement that *rPosition be non-null.
    /// </summary>
    internal static GStageContext** GetNextConst(fq* list, __POSITION** rPosition)
    {
        {
            fq.CNode* pNode = *(fq.CNode**)rPosition;
            *rPosition = *(__POSITION**)pNode;
            return (GStageContext**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Backward counterpart of GetNext: returns the current node's element slot and moves
    /// *rPosition to the previous pointer at NodePrevOffset, which is null at the head.
    /// </summary>
    internal static GStageContext** GetPrev(fq* list, __POSITION** rPosition)
    {
        {
            fq.CNode* pNode = *(fq.CNode**)rPosition;
            *rPosition = *(__POSITION**)((byte*)pNode + NodePrevOffset);
            return (GStageContext**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Same body as GetPrev.
    /// </summary>
    internal static GStageContext** GetPrevConst(fq* list, __POSITION** rPosition)
    {
        {
            fq.CNode* pNode = *(fq.CNode**)rPosition;
            *rPosition = *(__POSITION**)((byte*)pNode + NodePrevOffset);
            return (GStageContext**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Treats the position as the node address and returns its element slot without moving
    /// anything. The list argument is never read, so the position must be a live node with this
    /// node layout.
    /// </summary>
    internal static GStageContext** GetAt(fq* list, __POSITION* position)
    {
        {
            fq.CNode* pCNode = ((fq.CNode*)position);
            return (GStageContext**)((byte*)pCNode + NodeDataOffset);
        }
    }

    internal static GStageContext** GetAtConst(fq* list, __POSITION* position)
    {
        {
            fq.CNode* pCNode = ((fq.CNode*)position);
            return (GStageContext**)((byte*)pCNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Overwrites the element pointer stored at NodeDataOffset. The old pointer is dropped without
    /// any call on it, so whoever owns that element stays responsible for it.
    /// </summary>
    internal static void SetAt(fq* list, __POSITION* pos, GStageContext* newElement)
    {
        {
            fq.CNode* pNode = ((fq.CNode*)pos);
            *(GStageContext**)((byte*)pNode + NodeDataOffset) = newElement;
        }
    }

    /// <summary>
    /// Linear search by pointer identity, not by content. It starts at the head when startAfter is
    /// null, otherwise at the node after startAfter, and returns the first node whose element
    /// pointer equals searchValue, or null when the chain ends. Example: for a list A, B, A with
    /// startAfter at the first A, the search skips that A and returns the second one.
    /// </summary>
    internal static __POSITION* Find(fq* list, GStageContext* searchValue, __POSITION* startAfter)
    {
        fq.CNode* pNode;
        {
            if ((startAfter == null))
            {
                pNode = *(fq.CNode**)((byte*)list + ListHeadOffset);
            }
            else
            {
                pNode = *(fq.CNode**)startAfter;
            }
            // An empty list, or a startAfter that is the tail, gives a null start node and falls
            // through to the null return.
            if ((pNode != null))
            {
                while (true)
                {
                    GStageContext** pData = (GStageContext**)((byte*)pNode + NodeDataOffset);
                    if ((pData == null))
                    {
                        AfxThrowInvalidArgException();
                        return ((__POSITION*)pNode);
                    }
                    if ((*pData == searchValue))
                    {
                        return ((__POSITION*)pNode);
                    }
                    // Follow the next pointer; reaching null ends the search with no match.
                    pNode = *(fq.CNode**)pNode;
                    if ((pNode == null))
                    {
                        return null;
                    }
                }
            }
        }
        return null;
    }

    /// <summary>
    /// Returns the position of the zero-based nIndex-th node by following next pointers from the
    /// head, or null when nIndex is negative or not below the count. Example: with count 5 and
    /// nIndex 2, the walk goes head→second→third and returns the third node; nIndex 5 returns null
    /// without walking.
    /// </summary>
    internal static __POSITION* FindIndex(fq* list, int nIndex)
    {
        if (((nIndex >= 0) && (nIndex < *(int*)((byte*)list + ListCountOffset))))
        {
            fq.CNode* pNode = *(fq.CNode**)((byte*)list + ListHeadOffset);
            while ((nIndex-- > 0))
            {
                pNode = *(fq.CNode**)pNode;
            }
            return ((__POSITION*)pNode);
        }
        return null;
    }

    /// <summary>
    /// Pushes pNode onto the free chain: its next pointer takes the old free head, then the free
    /// head becomes pNode. It then decrements the count. The node's neighbours are not relinked
    /// here, so the caller must already have unlinked it. When the count reaches zero, the whole
    /// header is reset and the block chain goes to ivx, which also discards the node just pushed.
    /// </summary>
    internal static void FreeNode(fq* list, fq.CNode* pNode)
    {
        {
            *(fq.CNode**)pNode = *(fq.CNode**)((byte*)list + ListFreeOffset);
        }
        *(fq.CNode**)((byte*)list + ListFreeOffset) = pNode;
        *(int*)((byte*)list + ListCountOffset) = *(int*)((byte*)list + ListCountOffset) - 1;
        // Last element gone: clear count, free chain, tail and head together so that no header
        // field still points into the blocks handed to ivx. Nulling the block pointer afterwards
        // leaves the same header state that RemoveAll produces.
        if ((*(int*)((byte*)list + ListCountOffset) == 0))
        {
            {
                fq.CNode* pWalk = *(fq.CNode**)((byte*)list + ListHeadOffset);
                while ((pWalk != null))
                {
                    pWalk = *(fq.CNode**)pWalk;
                }
            }
            *(int*)((byte*)list + ListCountOffset) = 0;
            *(fq.CNode**)((byte*)list + ListFreeOffset) = null;
            *(fq.CNode**)((byte*)list + ListTailOffset) = null;
            *(fq.CNode**)((byte*)list + ListHeadOffset) = null;
            ivx(*(CPlex**)((byte*)list + ListBlocksOffset));
            *(CPlex**)((byte*)list + ListBlocksOffset) = null;
        }
    }

    // GStageList inline functions
    //
    internal static GStageContext* StageListHead(fr* list)
    {
        {
            // Reinterprets the fr list as fq and gets its head element from esb, so fr must share
            // fq's memory layout. The null test returns null for null and the pointer as is
            // otherwise, so the result always equals esb's.
            GStageContext* pHeadElement = esb(((fq*)list));
            GStageContext* result;
            if (((void*)pHeadElement == null))
                result = null;
            else
                result = ((GStageContext*)pHeadElement);
            return result;
        }
    }

    internal static GStageContext* StageListTail(fr* list)
    {
        {
            // Tail counterpart of StageListHead: it delegates to esc with the same fr-as-fq
            // reinterpretation.
            GStageContext* pTailElement = esc(((fq*)list));
            GStageContext* result;
            if (((void*)pTailElement == null))
                result = null;
            else
                result = ((GStageContext*)pTailElement);
            return result;
        }
    }

    /// <summary>
    /// Passes both lists, each reinterpreted as fq, to esd; pList holds the same address as
    /// pNewList.
    /// </summary>
    internal static void AddHeadList(fr* list, fr* pNewList)
    {
        fr* pList = &*(fr*)pNewList;
        // Cast for GStageList is a quick hack !!
        esd(((fq*)list), ((fq*)pList));
    }

    /// <summary>
    /// Same as AddHeadList, but delegates to ese.
    /// </summary>
    internal static void AddTailList(fr* list, fr* pNewList)
    {
        fr* pList = &*(fr*)pNewList;
        // Cast for GsageLIst is a quick hack !!
        ese(((fq*)list), ((fq*)pList));
    }

    /// <summary>
    /// Empties the list header in place: the count becomes zero, the free chain, tail and head
    /// become null, and the block chain is passed to ivx and then nulled. No stored element pointer
    /// is passed to any call, so whatever the elements point to stays with its owner.
    /// </summary>
    internal static void RemoveAll(fr* list)
    {
        fq.CNode* pNode = *(fq.CNode**)((byte*)list + ListHeadOffset);
        while ((pNode != null))
        {
            pNode = *(fq.CNode**)pNode;
        }
        *(int*)((byte*)list + ListCountOffset) = 0;
        *(fq.CNode**)((byte*)list + ListFreeOffset) = null;
        *(fq.CNode**)((byte*)list + ListTailOffset) = null;
        *(fq.CNode**)((byte*)list + ListHeadOffset) = null;
        ivx(*(CPlex**)((byte*)list + ListBlocksOffset));
        *(CPlex**)((byte*)list + ListBlocksOffset) = null;
    }

    /// <summary>
    /// Same in-place replacement as the fq overload; fr nodes keep the element pointer at the same
    /// NodeDataOffset.
    /// </summary>
    internal static void SetAt(fr* list, __POSITION* pos, GStageContext* newElement)
    {

        fq.CNode* pNode = ((fq.CNode*)pos);
        *(GStageContext**)((byte*)pNode + NodeDataOffset) = newElement;
    }

    /// <summary>
    /// Delegates to esn with the list reinterpreted as fq and returns the position esn yields.
    /// </summary>
    internal static __POSITION* InsertBefore(fr* list, __POSITION* position, GStageContext* newElement)
    {
        return esn(((fq*)list), position, newElement);
    }

    /// <summary>
    /// Delegates to eso in the same way as InsertBefore.
    /// </summary>
    internal static __POSITION* InsertAfter(fr* list, __POSITION* position, GStageContext* newElement)
    {
        return eso(((fq*)list), position, newElement);
    }

    /// <summary>
    /// Copy-constructs from _Src into _Pdest through iwi when _Pdest is non-null. A null
    /// destination skips the copy and still counts as success.
    /// </summary>
    internal static void ConstructElement(std.fz* _Alval, ATL.ag* _Pdest, ATL.ag* _Src)
    {
        {
            ATL.ag* _Pdest0 = _Pdest;
            System.Boolean constructed = false;
            try
            {
                if ((_Pdest != null))
                {
                    // 'Copy construct
                    iwi(_Pdest, _Src);
                }
                constructed = true;
            }
            finally
            {

                // constructed is still false only if iwi threw. The saved and current destination
                // pointers then go to delete, and the exception carries on to the caller after the
                // finally block.
                if ((!constructed))
                {

                    // 'Destroy and re-raise exception
                    delete(((void*)_Pdest0), ((void*)_Pdest));
                }
            }


        }
    }



    /// <summary>
    /// Forwards _First, _Last and _Ptr to eup together with the object 12 bytes into vector, a zero
    /// argument and a default non-scalar iterator tag, and returns whatever eup returns.
    /// </summary>
    internal static ATL.ag* UninitializedCopy(std.ed* vector, ATL.ag* _First, ATL.ag* _Last, ATL.ag* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = default(std._Nonscalar_ptr_iterator_tag);
        return eup(_First, _Last, _Ptr, (std.fz*)((byte*)vector + 12), 0, tag);
    }



    /// <summary>
    /// Transfers nCount 4-byte GBarDataList pointers between the array and the archive in passes of
    /// at most 536,870,911 elements. At that cap a pass is 536,870,911 × 4 = 2,147,483,644 bytes,
    /// which still fits in a signed 32-bit int. Only the pointer values move; the objects they
    /// point to are not visited.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GBarDataList** pElements, int nCount)
    {
        // A null array is rejected only when there is something to transfer. nCount 0 with a null
        // pointer is accepted and moves nothing, because the count test below skips the loop.
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        // Bit 0 of the mode is clear: each chunk goes to ivt and any result is ignored.
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GBarDataList** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    // Example: nCount 600,000,000 gives a first pass of 536,870,911 elements
                    // (2,147,483,644 bytes) and leaves 63,129,089, which a second pass finishes.
                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        // The remaining count drives the loop condition, so subtracting the pass
                        // size makes the loop stop exactly when every element has been handed
                        // over.
                        dwNumObjects = dwNumObjects - dwThisPass;
                        // Advance the cursor past the bytes just handed over so the next pass
                        // starts at the first element not yet transferred.
                        pObjectsLocal = ((GBarDataList**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            // Bit 0 is set: each chunk goes to ivu, which must report exactly the byte length
            // requested.
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GBarDataList** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            // A shorter count aborts with AfxThrowArchiveException. Chunks that
                            // completed earlier have already filled their part of the array; the
                            // rest is left as it was.
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GBarDataList**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same chunked transfer for one-byte bool elements. The byte length equals the element count,
    /// so the pass cap is 2,147,483,647, which is Int32.MaxValue itself.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, System.Boolean* pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                System.Boolean* pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 2147483647))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 2147483647;
                        }
                        // With an element size of 1 the byte length is dwThisPass itself, and no
                        // multiplication is needed.
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((System.Boolean*)(((int)dwThisPass + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                System.Boolean* pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 2147483647))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 2147483647;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((System.Boolean*)(((int)dwThisPass0 + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same procedure as the GBarDataList overload, for 4-byte GLimitData pointers with the same
    /// cap of 536,870,911 per pass.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GLimitData** pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GLimitData** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GLimitData**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GLimitData** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GLimitData**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same procedure for 4-byte GStageContext pointers, usable for arrays filled from fq or fr
    /// element slots.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GStageContext** pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GStageContext** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GStageContext**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GStageContext** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GStageContext**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same body as the GStageContext overload of SerializeElements, exposed under its own name.
    /// </summary>
    internal static void SerializeStageElements(CArchive* ar, GStageContext** pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GStageContext** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GStageContext**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GStageContext** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GStageContext**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same procedure for 4-byte int values. Here the bytes transferred are the data themselves
    /// rather than pointers to it.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, System.Int32* pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                System.Int32* pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((System.Int32*)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                System.Int32* pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((System.Int32*)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same chunked transfer with a 2-byte stride per SelectionResult. The cap of 1,073,741,823
    /// elements keeps each pass at most 2,147,483,646 bytes, and the array must be laid out at that
    /// 2-byte stride.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, SelectionResult* pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                SelectionResult* pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 1073741823))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 1073741823;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 2);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((SelectionResult*)(((int)(dwThisPass * 2) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                SelectionResult* pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 1073741823))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 1073741823;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 2;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((SelectionResult*)(((int)(dwThisPass0 * 2) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// Same procedure for 4-byte GProperty pointers, with the 536,870,911-element cap.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GProperty** pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GProperty** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GProperty**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GProperty** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GProperty**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }



    /// <summary>
    /// 16-byte stride per GRecord. The cap of 134,217,727 elements keeps a pass at 2,147,483,632
    /// bytes. Example: 10 records move in a single pass of 160 bytes.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GRecord* pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GRecord* pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 134217727))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 134217727;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 16);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GRecord*)(((int)(dwThisPass * 16) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GRecord* pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 134217727))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 134217727;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 16;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GRecord*)(((int)(dwThisPass0 * 16) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }




    /// <summary>
    /// Stores the explicit highlight flag as one byte at offset 91. IsHighlighted can still report
    /// true through idh when this byte is clear.
    /// </summary>
    internal static void SetHighlighted(GBubbleData* bubble, [MarshalAs(UnmanagedType.U1)] System.Boolean highlight)
    {
        *(bool*)((byte*)bubble + 91) = highlight;
    }

    /// <summary>
    /// True when byte 91 is nonzero, or otherwise when idh reports true for the same memory viewed
    /// as GRecordStageData. The || short-circuits, so idh is never called for a bubble already
    /// flagged.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsHighlighted(GBubbleData* bubble)
    {
        return ((*((byte*)bubble + 91) != 0)
                    || idh(((GRecordStageData*)bubble)));
    }

    /// <summary>
    /// Writes the byte at offset 90 that IsInFront reads back; any nonzero value reads as true.
    /// </summary>
    internal static void SetInFront(GBubbleData* bubble, [MarshalAs(UnmanagedType.U1)] System.Boolean inFront)
    {
        *(bool*)((byte*)bubble + 90) = inFront;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsInFront(GBubbleData* bubble)
    {
        return (*((byte*)bubble + 90) != 0);
    }


    /// <summary>
    /// True if either axis flag is set: byte 88, read alone by IsXReversed, or byte 89, read alone
    /// by IsYReversed. Any nonzero byte counts as set.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsReversed(GBubbleData* bubble)
    {
        return ((*((byte*)bubble + 88) != 0)
                    || (*((byte*)bubble + 89) != 0));
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsXReversed(GBubbleData* bubble)
    {
        return (*((byte*)bubble + 88) != 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsYReversed(GBubbleData* bubble)
    {
        return (*((byte*)bubble + 89) != 0);
    }


    /// <summary>
    /// Forwards to ewd with the bubble list reinterpreted as hd.
    /// </summary>
    internal static void RemoveAll(GBubbleDataList* bubbles)
    {
        ewd((hd*)bubbles);
    }




    /// <summary>
    /// Accepts every bar data item; neither argument is read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsSelectable(GBoxSelection* selection, GBarData* pData)
    {
        return true;
    }

    /// <summary>
    /// Same as the GBarData overload: every count data item is accepted.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static System.Boolean IsSelectable(GBoxSelection* selection, GCountData* pData)
    {
        return true;
    }

    /// <summary>
    /// Passes a copy of *style to dxm along with the ChartLineStyle stored 44 bytes into the
    /// selection.
    /// </summary>
    internal static void SetLineStyle(GBoxSelection* selection, Charting.LineStyle* style)
    {
        dxm(((ChartLineStyle*)((byte*)selection + 44)), *style);
    }



    /// <summary>
    /// Reads the count field at ListCountOffset; GetSize returns the same field.
    /// </summary>
    internal static System.Int32 GetCount(hc* list)
    {
        return *(int*)((byte*)list + ListCountOffset);
    }

    internal static System.Int32 GetSize(hc* list)
    {
        return *(int*)((byte*)list + ListCountOffset);
    }

    /// <summary>
    /// Returns 1 for an empty list and 0 otherwise, as an int rather than a bool.
    /// </summary>
    internal static System.Int32 IsEmpty(hc* list)
    {
        return ((*(int*)((byte*)list + ListCountOffset) == 0) ? 1 : 0);
    }

    /// <summary>
    /// Reads the head pointer as a 32-bit integer. A zero value throws through
    /// AfxThrowInvalidArgException, so an empty list never yields a slot. Otherwise the address of
    /// the head node's element slot is returned.
    /// </summary>
    internal static GBubbleData** GetHead(hc* list)
    {
        System.UInt32 nIndex = (System.UInt32)(*(int*)((byte*)list + ListHeadOffset));
        if ((nIndex == 0))
        {
            AfxThrowInvalidArgException();
        }
        {
            hc.CNode* pNode = ((hc.CNode*)nIndex);
            return (GBubbleData**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Same body as GetHead.
    /// </summary>
    internal static GBubbleData** GetHeadConst(hc* list)
    {
        System.UInt32 nIndex = (System.UInt32)(*(int*)((byte*)list + ListHeadOffset));
        if ((nIndex == 0))
        {
            AfxThrowInvalidArgException();
        }
        {
            hc.CNode* pNode = ((hc.CNode*)nIndex);
            return (GBubbleData**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Tail counterpart of GetHead, with the same exception for an empty list.
    /// </summary>
    internal static GBubbleData** GetTail(hc* list)
    {
        System.UInt32 nIndex = (System.UInt32)(*(int*)((byte*)list + ListTailOffset));
        if ((nIndex == 0))
        {
            AfxThrowInvalidArgException();
        }
        {
            hc.CNode* pNode = ((hc.CNode*)nIndex);
            return (GBubbleData**)((byte*)pNode + NodeDataOffset);
        }
    }

    internal static GBubbleData** GetTailConst(hc* list)
    {
        System.UInt32 nIndex = (System.UInt32)(*(int*)((byte*)list + ListTailOffset));
        if ((nIndex == 0))
        {
            AfxThrowInvalidArgException();
        }
        {
            hc.CNode* pNode = ((hc.CNode*)nIndex);
            return (GBubbleData**)((byte*)pNode + NodeDataOffset);
        }
    }

    /// <summary>
    /// Same header reset as the fr overload: count, free chain, tail and head are cleared, and the
    /// block chain is passed to ivx and nulled.
    /// </summary>
    internal static void RemoveAll(hc* list)
    {
        hc.CNode* pNode = *(hc.CNode**)((byte*)list + ListHeadOffset);
        while ((pNode != null))
        {
            pNode = *(hc.CNode**)pNode;
        }
        *(int*)((byte*)list + ListCountOffset) = 0;
        *(hc.CNode**)((byte*)list + ListFreeOffset) = null;
        *(hc.CNode**)((byte*)list + ListTailOffset) = null;
        *(hc.CNode**)((byte*)list + ListHeadOffset) = null;
        ivx(*(CPlex**)((byte*)list + ListBlocksOffset));
        *(CPlex**)((byte*)list + ListBlocksOffset) = null;
    }

    /// <summary>
    /// Head node as a position for an hc list; null when it is empty.
    /// </summary>
    internal static __POSITION* GetHeadPosition(hc* list)
    {
        return *(__POSITION**)((byte*)list + ListHeadOffset);
    }

    internal static __POSITION* GetTailPosition(hc* list)
    {
        return *(__POSITION**)((byte*)list + ListTailOffset);
    }

    /// <summary>
    /// Same forward step as the fq GetNext, returning the GBubbleData slot of the node at
    /// *rPosition.
    /// </summary>
    internal static GBubbleData** GetNext(hc* list, __POSITION** rPosition)
    {
        hc.CNode* pNode = *(hc.CNode**)rPosition;
        *rPosition = *(__POSITION**)pNode;
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    internal static GBubbleData** GetNextConst(hc* list, __POSITION** rPosition)
    {
        hc.CNode* pNode = *(hc.CNode**)rPosition;
        *rPosition = *(__POSITION**)pNode;
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    /// <summary>
    /// Same backward step as the fq GetPrev; *rPosition becomes null after the head.
    /// </summary>
    internal static GBubbleData** GetPrev(hc* list, __POSITION** rPosition)
    {
        hc.CNode* pNode = *(hc.CNode**)rPosition;
        *rPosition = *(__POSITION**)((byte*)pNode + NodePrevOffset);
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    internal static GBubbleData** GetPrevConst(hc* list, __POSITION** rPosition)
    {
        hc.CNode* pNode = *(hc.CNode**)rPosition;
        *rPosition = *(__POSITION**)((byte*)pNode + NodePrevOffset);
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    /// <summary>
    /// The position is the node itself, and the returned slot can be written through to replace the
    /// bubble pointer.
    /// </summary>
    internal static GBubbleData** GetAt(hc* list, __POSITION* position)
    {
        hc.CNode* pNode = ((hc.CNode*)position);
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    internal static GBubbleData** GetAtConst(hc* list, __POSITION* position)
    {
        hc.CNode* pNode = ((hc.CNode*)position);
        return (GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    /// <summary>
    /// Replaces the bubble pointer stored in the node; the previous bubble is not touched.
    /// </summary>
    internal static void SetAt(hc* list, __POSITION* pos, GBubbleData* newElement)
    {

        hc.CNode* pNode = ((hc.CNode*)pos);
        *(GBubbleData**)((byte*)pNode + NodeDataOffset) = newElement;
    }

    /// <summary>
    /// Same identity search as the fq Find. Here a null start node returns before the loop instead
    /// of falling through.
    /// </summary>
    internal static __POSITION* Find(hc* list, GBubbleData* searchValue, __POSITION* startAfter)
    {
        hc.CNode* pNode;
        {
            if ((startAfter == null))
            {
                pNode = *(hc.CNode**)((byte*)list + ListHeadOffset);
            }
            else
            {
                pNode = *(hc.CNode**)startAfter;
            }
            if ((pNode == null))
            {
                return null;
            }
        }

        while (true)
        {
            GBubbleData** pData = (GBubbleData**)((byte*)pNode + NodeDataOffset);
            if ((pData == null))
            {
                AfxThrowInvalidArgException();
                return ((__POSITION*)pNode);
            }
            if ((*pData == searchValue))
            {
                return ((__POSITION*)pNode);
            }
            pNode = *(hc.CNode**)pNode;
            if ((pNode == null))
            {
                return null;
            }
        }
    }

    /// <summary>
    /// Same bounds check and head-first walk as the fq FindIndex.
    /// </summary>
    internal static __POSITION* FindIndex(hc* list, System.Int32 nIndex)
    {
        if (((nIndex >= 0) && (nIndex < *(int*)((byte*)list + ListCountOffset))))
        {
            hc.CNode* pNode = *(hc.CNode**)((byte*)list + ListHeadOffset);
            while ((nIndex-- > 0))
            {
                pNode = *(hc.CNode**)pNode;
            }
            return ((__POSITION*)pNode);
        }
        return null;
    }

    /// <summary>
    /// Same free-chain push and reset-on-zero as the fq FreeNode, so the node must already be
    /// unlinked from its neighbours.
    /// </summary>
    internal static void FreeNode(hc* list, hc.CNode* pNode)
    {
        {
            *(hc.CNode**)pNode = *(hc.CNode**)((byte*)list + ListFreeOffset);
        }
        *(hc.CNode**)((byte*)list + ListFreeOffset) = pNode;
        *(int*)((byte*)list + ListCountOffset) = *(int*)((byte*)list + ListCountOffset) - 1;
        if ((*(int*)((byte*)list + ListCountOffset) == 0))
        {
            {
                hc.CNode* pWalk = *(hc.CNode**)((byte*)list + ListHeadOffset);
                while ((pWalk != null))
                {
                    pWalk = *(hc.CNode**)pWalk;
                }
            }
            *(int*)((byte*)list + ListCountOffset) = 0;
            *(hc.CNode**)((byte*)list + ListFreeOffset) = null;
            *(hc.CNode**)((byte*)list + ListTailOffset) = null;
            *(hc.CNode**)((byte*)list + ListHeadOffset) = null;
            ivx(*(CPlex**)((byte*)list + ListBlocksOffset));
            *(CPlex**)((byte*)list + ListBlocksOffset) = null;
        }
    }

    /// <summary>
    /// Same procedure for 4-byte GBubbleData pointers, with the 536,870,911-element cap per pass.
    /// </summary>
    internal static void SerializeElements(CArchive* ar, GBubbleData** pElements, int nCount)
    {
        if (((nCount == 0)
                    == false) && (pElements == null))
        {
            AfxThrowInvalidArgException();
        }
        if (((*(int*)((byte*)ar + ArchiveModeOffset) & 1) == 0))
        {
            System.UInt32 dwNumObjects = (System.UInt32)(nCount);
            {

                GBubbleData** pObjectsLocal = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass;
                        if ((dwNumObjects < 536870911))
                        {
                            dwThisPass = dwNumObjects;
                        }
                        else
                        {
                            dwThisPass = 536870911;
                        }
                        ivt(ar, ((void*)pObjectsLocal), dwThisPass * 4);
                        dwNumObjects = dwNumObjects - dwThisPass;
                        pObjectsLocal = ((GBubbleData**)(((int)(dwThisPass * 4) + ((int)pObjectsLocal))));


                    } while ((dwNumObjects > 0));


                }

            }

        }
        else
        {
            System.UInt32 dwNumObjects0 = (System.UInt32)(nCount);
            {

                GBubbleData** pObjectsLocal0 = pElements;
                if (((System.UInt32)(nCount) > 0))
                {

                    do
                    {

                        System.UInt32 dwThisPass0;
                        if ((dwNumObjects0 < 536870911))
                        {
                            dwThisPass0 = dwNumObjects0;
                        }
                        else
                        {
                            dwThisPass0 = 536870911;
                        }
                        {
                            System.UInt32 dwThisPassLen1 = dwThisPass0 * 4;
                            if ((ivu(ar, ((void*)pObjectsLocal0), dwThisPassLen1) != dwThisPassLen1))
                            {
                                AfxThrowArchiveException(3, 0);
                            }

                        }
                        dwNumObjects0 = dwNumObjects0 - dwThisPass0;
                        pObjectsLocal0 = ((GBubbleData**)(((int)(dwThisPass0 * 4) + ((int)pObjectsLocal0))));


                    } while ((dwNumObjects0 > 0));


                }

            }

        }

    }

    /// <summary>
    /// Returns true only when Equals(f1, f2, sf) reports the values as not equal and f1 &gt; f2.
    /// Values that Equals accepts as equal give false even if f1 is slightly larger. GreaterThan
    /// and LessThan are therefore never both true, and both are false for such pairs.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool GreaterThan(double f1, double f2, int sf)
    {
        if (Equals(f1, f2, sf))
        {
            return false;
        }
        bool result;
        if ((f1 > f2))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Mirror of GreaterThan: the same Equals check, then f1 &lt; f2.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool LessThan(double f1, double f2, int sf)
    {
        if (Equals(f1, f2, sf))
        {
            return false;
        }
        bool result;
        if ((f1 < f2))
        {
            result = true;
        }
        else
        {
            result = false;
        }
        return result;
    }

    /// <summary>
    /// Raises _X to an integer power by repeated squaring: each set bit of |_Y| multiplies the
    /// accumulator by the current square of _X. Example with _X 3 and _Y 5 (binary 101): the low
    /// bit gives _Z 3, _X becomes 9, the middle bit is skipped, _X becomes 81, and the top bit
    /// gives _Z 243.
    /// </summary>
    internal static double PowerInt(double _X, int _Y)
    {
        System.UInt32 _N;
        if ((_Y >= 0))
        {
            _N = (System.UInt32)(_Y);
        }
        else
        {
            // Under C#'s default unchecked arithmetic, negating int.MinValue wraps to itself, and
            // the cast to UInt32 then gives 2,147,483,648, the correct magnitude.
            _N = (System.UInt32)(-_Y);
        }

        double _Z = 1;
        while ((1 == 1))
        {
            if (((_N & 1) != 0))
            {
                _Z = _Z * _X;
            }
            // Shifting before squaring stops the loop as soon as no bits remain, so no square is
            // computed that would go unused. With _Y 0 the first shift exits and _Z stays 1.
            if (((_N >>= 1) == 0))
            {
                break;
            }

            _X = _X * _X;

        }


        double result;
        if ((_Y < 0))
        {
            // A negative _Y returns the reciprocal: 2 with _Y -3 gives 1/8 = 0.125. With _X +0.0
            // and a negative _Y, _Z is 0 and IEEE division yields positive infinity.
            result = 1 / _Z;
        }
        else
        {
            result = _Z;
        }

        return result;
    }

    /// <summary>
    /// Returns target unchanged; no field of source is read.
    /// </summary>
    internal static ceslib.wrappers.BoxSelectionWrapper* Assign(ceslib.wrappers.BoxSelectionWrapper* target, ceslib.wrappers.BoxSelectionWrapper* source)
    {
        return target;
    }



    /// <summary>
    /// The handle field holds a GCHandle as a 32-bit int. It is converted back to a GCHandle,
    /// freed, and the field is zeroed. A field that is already zero makes the conversion throw
    /// InvalidOperationException, so a second call on the same field fails instead of freeing
    /// twice.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough()]
    internal static void FreeHandle(hi* handle)
    {

        System.Runtime.InteropServices.GCHandle gch = (System.Runtime.InteropServices.GCHandle)new IntPtr(*(int*)handle);
        gch.Free();
        *(int*)handle = 0;
    }



    internal static void ReleaseGuideLine(GGuideLine* guideLine)
    {
    }



    /// <summary>
    /// Returns the address of the list embedded 744 bytes into the stage, not a copy. Changes made
    /// through it change the stage, and the pointer is valid only while the stage is.
    /// </summary>
    internal static GBubbleDataList* GetSelectedBubbles(GBubbleGraphStage* stage)
    {
        return (GBubbleDataList*)((byte*)stage + 744);
    }

    /// <summary>
    /// Same as GetSelectedBubbles, for the list embedded at offset 772.
    /// </summary>
    internal static GBubbleDataList* GetHighlightedBubbles(GBubbleGraphStage* stage)
    {
        return (GBubbleDataList*)((byte*)stage + 772);
    }



    /// <summary>
    /// Reports every line selection as inactive; the selection is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsActive(GLineSelection* selection)
    {
        return false;
    }



    /// <summary>
    /// Product of iyp applied to the GRangeD at offset 72 and iyp applied to the GRangeD at offset
    /// 56 of the bubble.
    /// </summary>
    internal static double GetArea(GBubbleData* bubble)
    {
        return iyp((GRangeD*)((byte*)bubble + 72)) * iyp((GRangeD*)((byte*)bubble + 56));
    }



    /// <summary>
    /// Returns the address 4 bytes into the tree object; nothing is read from it.
    /// </summary>
    internal static void* GetTreeValue(std.tr1.hp* tree)
    {
        return (void*)((byte*)tree + 4);
    }


    internal static void* GetTreeValue(std.tr1.hq* tree)
    {
        return (void*)((byte*)tree + 4);
    }

    /// <summary>
    /// Midpoint of the range read as low at offset 0 and high at offset 8. It is the geometric mean
    /// when both ends are nonzero and the range does not cross zero, with the sign restored for
    /// negative ranges, and the arithmetic mean otherwise. Examples: 4 and 9 give 6; -9 and -4 give
    /// -6; -2 and 6 give 2; 0 and 10 give 5.
    /// </summary>
    internal static double GeometricMean(GRangeD* range)
    {
        double low = *(double*)range;
        double high = *(double*)((byte*)range + 8);
        if (high != 0.0 && low != 0.0)
        {
            // Excludes ranges that straddle zero, whose product is negative and has no real square
            // root; they fall through to the arithmetic mean.
            if (!(high > 0.0 && low < 0.0))
            {
                if (high < 0.0)
                {
                    // Both ends are negative here, so the product is positive. Negating its root
                    // puts the result back between the two ends.
                    return -Math.Sqrt(low * high);
                }
                return Math.Sqrt(low * high);
            }
        }
        return (low + high) * 0.5;
    }

    /// <summary>
    /// Always GRAPH; the stage is not read.
    /// </summary>
    internal static GStage.STAGETYPE GetStageType(GBubbleGraphStage* stage)
    {
        return GStage.STAGETYPE.GRAPH;
    }

    /// <summary>
    /// Reads the pointer at offset 748, which is 744 + ListHeadOffset: the head field of the list
    /// that GetSelectedBubbles returns. Null means that list is empty.
    /// </summary>
    internal static __POSITION* GetFirstSelectedPosition(GBubbleGraphStage* stage)
    {
        return *(__POSITION**)((byte*)stage + 748);
    }

    /// <summary>
    /// Forward step as in GetNext, but it returns the stored GBubbleData pointer itself rather than
    /// the slot's address. *pos must be non-null and becomes null after the last selected bubble.
    /// </summary>
    internal static GBubbleData* GetNextSelected(GBubbleGraphStage* stage, __POSITION** pos)
    {
        hc.CNode* pNode = *(hc.CNode**)pos;
        *pos = *(__POSITION**)pNode;
        return *(GBubbleData**)((byte*)pNode + NodeDataOffset);
    }

    /// <summary>
    /// Calls iyu on each of the four ranges, passing 0.2 for both X ranges and 0.1 for both Y
    /// ranges, and true only for the two log ranges. The stage is not read.
    /// </summary>
    internal static void AddLimitMargins(GBubbleGraphStage* stage, GRangeD* XLimit, GRangeD* YLimit, GRangeD* XLogLimit, GRangeD* YLogLimit)
    {
        iyu(XLimit, 0.2, false);
        iyu(XLogLimit, 0.2, true);
        iyu(YLimit, 0.1, false);
        iyu(YLogLimit, 0.1, true);
    }

    /// <summary>
    /// First calls hoq on the GSelections block at stage offset 688 with the selection type held as
    /// an int at offset 24, then calls fak with the stage, record list and bubble list. fak
    /// therefore always runs after hoq has received the current type.
    /// </summary>
    internal static void ApplySelection(GBubbleGraphStage* stage, GBubbleDataList* bubbleList, ae* recordlist)
    {
        hoq((GSelections*)((byte*)stage + 688), (GStage.SelectionType)(*(int*)((byte*)stage + 24)));
        fak(stage, recordlist, bubbleList);
    }

    /// <summary>
    /// Overwrites ranges with defaults whenever ezy, ezz or faa returns false for the bubble list,
    /// then passes the linear ranges through ixm and the log ranges through ixn to the X axis at
    /// offset 32 and the Y axis at offset 360.
    /// </summary>
    internal static void SetAxisLimits(GBubbleGraphStage* stage, GBubbleDataList* bubbleList, GRangeD* XLimit, GRangeD* YLimit, GRangeD* XLogLimit, GRangeD* YLogLimit)
    {
        // When ezy is false, both linear ranges become 0 to 100. X and Y are reset together by
        // this single test.
        if (!ezy(stage, bubbleList))
        {
            *(double*)XLimit = 0.0;
            *(double*)((byte*)XLimit + 8) = 100.0;
            *(double*)YLimit = 0.0;
            *(double*)((byte*)YLimit + 8) = 100.0;
        }
        // Log defaults start at 1 rather than 0, which keeps both ends positive. The X and Y log
        // ranges are tested separately by ezz and faa.
        if (!ezz(stage, bubbleList))
        {
            *(double*)XLogLimit = 1.0;
            *(double*)((byte*)XLogLimit + 8) = 100.0;
        }
        if (!faa(stage, bubbleList))
        {
            *(double*)YLogLimit = 1.0;
            *(double*)((byte*)YLogLimit + 8) = 100.0;
        }
        // The axes are updated only after every default is in place, so each ixm or ixn call
        // receives the final value of its range.
        AxisDefinition* xAxis = (AxisDefinition*)((byte*)stage + 32);
        AxisDefinition* yAxis = (AxisDefinition*)((byte*)stage + 360);
        ixm(xAxis, *XLimit);
        ixm(yAxis, *YLimit);
        ixn(xAxis, *XLogLimit);
        ixn(yAxis, *YLogLimit);
    }
}
