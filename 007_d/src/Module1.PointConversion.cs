namespace d
{
    using System;
    using System.Runtime.InteropServices;
    using System.Security;

    internal partial class Module1
    {
        /// <summary>
        /// The inverse of ConvertLogicalToPoints: returns -Points * dpi / 720, rounded by MulDiv. For example,
        /// 90 (tenths of a point) at 96 dpi gives -12. With no pDC the screen DC is borrowed and then released.
        /// </summary>
        internal unsafe static int ConvertPointsToLogical(int Points, CDC* pDC)
        {
            HDC__* hdc;
            if (pDC != null)
            {
                hdc = *(HDC__**)((nint)pDC + 8);
            }
            else
            {
                hdc = GetDC(null);
            }
            int num = -MulDiv(Points, GetDeviceCaps(hdc, 90), 720);
            if (pDC == null)
            {
                ReleaseDC(null, hdc);
            }
            return num;
        }
    }
}
