/*
 * Rates and performs conversions of browser-supplied values into the parameter types of managed
 * methods, runs a queued method call from a thread pool callback, and posts focus-loss and move
 * messages to windows during an enumeration. ConversionCost ranks how directly a value fits a
 * target type. ConvertValue calls ConversionCost first, so any value rated -1 is rejected before
 * Convert.ChangeType is reached. The invoker callback unpacks a three-element state array and
 * disposes CallbackWrapper arguments afterwards.
 */
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Melrezo.WebUI
{
    /// <summary>
    /// Helpers used when values are passed between the browser and managed methods.
    /// </summary>
    internal static class LoadSupport
    {
        /// <summary>
        /// These are Win32 message identifiers posted by NotifyWindowMoved, always with zero wParam
        /// and lParam.
        /// </summary>
        private const uint WM_MOVE = 0x0003;
        private const uint WM_KILLFOCUS = 0x0008;

        /// <summary>
        /// PostMessageW queues the message and returns without waiting for the window to handle it,
        /// and its result is ignored here.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern int PostMessageW(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        /// <summary>
        /// Rates how well <paramref name="value" /> converts to <paramref name="conversionType" />.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="conversionType">The target type.</param>
        /// <returns>0 for an exact match, a higher number for a less direct conversion,
        /// or -1 if no conversion is available.</returns>
        internal static int ConversionCost(object value, Type conversionType)
        {
            // This check runs first, so targets of long, ulong or their nullable forms are rated
            // -1 for every value, including null.
            if (conversionType == typeof(long) || conversionType == typeof(long?)
                || conversionType == typeof(ulong) || conversionType == typeof(ulong?))
            {
                return -1;
            }
            // A null value fits any reference type or Nullable<T> at cost 0. A non-nullable value
            // type such as int cannot hold null, so it gets -1.
            if (value == null)
            {
                if (!conversionType.IsValueType)
                {
                    return 0;
                }
                return Nullable.GetUnderlyingType(conversionType) != null ? 0 : -1;
            }

            Type valueType = value.GetType();
            if (valueType == conversionType)
            {
                return 0;
            }

            // Unwrapping Nullable<T> adds 1 to every later cost, so an exact int target beats int?
            // for an int value. Example: int 5 to short? gives 1 + 2 = 3.
            int cost = 0;
            Type underlyingType = Nullable.GetUnderlyingType(conversionType);
            if (underlyingType != null)
            {
                conversionType = underlyingType;
                cost = 1;
            }
            if (valueType == conversionType)
            {
                return cost;
            }

            // A narrower target accepts an int only when the value fits its range, so 300 to byte
            // yields -1 while 200 to byte yields 6. Costs grow as the target narrows, and
            // floating-point and decimal targets rank last.
            if (valueType == typeof(int))
            {
                int intValue = (int)value;
                if (conversionType == typeof(uint) && intValue >= 0)
                    return cost + 1;
                if (conversionType == typeof(short) && intValue >= short.MinValue && intValue <= short.MaxValue)
                    return cost + 2;
                if (conversionType == typeof(ushort) && intValue >= 0 && intValue <= ushort.MaxValue)
                    return cost + 3;
                if (conversionType == typeof(char) && intValue >= 0 && intValue <= char.MaxValue)
                    return cost + 4;
                if (conversionType == typeof(sbyte) && intValue >= sbyte.MinValue && intValue <= sbyte.MaxValue)
                    return cost + 5;
                if (conversionType == typeof(byte) && intValue >= 0 && intValue <= byte.MaxValue)
                    return cost + 6;
                if (conversionType == typeof(double))
                    return cost + 9;
                if (conversionType == typeof(float))
                    return cost + 10;
                if (conversionType == typeof(decimal))
                    return cost + 11;
                return -1;
            }

            // The range comparisons are false for NaN, so NaN fails every range-checked target.
            // Fractional values still pass the integer checks.
            if (valueType == typeof(double))
            {
                double doubleValue = (double)value;
                if (conversionType == typeof(float) && doubleValue >= float.MinValue && doubleValue <= float.MaxValue)
                    return cost + 1;
                if (conversionType == typeof(decimal))
                    return cost + 2;
                if (conversionType == typeof(int) && doubleValue >= int.MinValue && doubleValue <= int.MaxValue)
                    return cost + 3;
                if (conversionType == typeof(uint) && doubleValue >= 0d && doubleValue <= uint.MaxValue)
                    return cost + 4;
                if (conversionType == typeof(short) && doubleValue >= short.MinValue && doubleValue <= short.MaxValue)
                    return cost + 5;
                if (conversionType == typeof(ushort) && doubleValue >= 0d && doubleValue <= ushort.MaxValue)
                    return cost + 6;
                if (conversionType == typeof(char) && doubleValue >= 0d && doubleValue <= char.MaxValue)
                    return cost + 6;
                if (conversionType == typeof(sbyte) && doubleValue >= sbyte.MinValue && doubleValue <= sbyte.MaxValue)
                    return cost + 8;
                if (conversionType == typeof(byte) && doubleValue >= 0d && doubleValue <= byte.MaxValue)
                    return cost + 9;
                return -1;
            }

            // Values of any other type, such as string or bool, are rated -1 unless they matched
            // exactly above.
            return -1;
        }

        /// <summary>
        /// Converts <paramref name="value" /> to <paramref name="conversionType" />.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="conversionType">The target type.</param>
        /// <returns>The converted value.</returns>
        internal static object ConvertValue(object value, Type conversionType)
        {
            // Because the cost check runs first, null-to-value-type, out-of-range and unsupported
            // values throw here instead of inside Convert.ChangeType.
            if (ConversionCost(value, conversionType) < 0)
            {
                throw new Exception("No conversion available.");
            }
            if (value == null)
            {
                return null;
            }
            // Convert.ChangeType cannot produce a Nullable<T>, so the underlying type is targeted
            // instead. Boxing that result serves as the nullable value.
            Type underlyingType = Nullable.GetUnderlyingType(conversionType);
            if (underlyingType != null)
            {
                conversionType = underlyingType;
            }
            // Convert.ChangeType throws when turning a double into a char, so the value is rounded
            // through UInt16 first. For example, 65.0 becomes 'A'.
            if (value is double && conversionType == typeof(char))
            {
                return (char)Convert.ToUInt16((double)value);
            }
            return Convert.ChangeType(value, conversionType);
        }

        /// <summary>
        /// Thread pool callback. The state holds the method to invoke, its target and its arguments.
        /// Callback arguments are disposed once the method has run.
        /// </summary>
        /// <param name="stateObj">An array of method, target and arguments.</param>
        internal static void MethodInfoInvokerCallback(object stateObj)
        {
            object[] args = null;
            try
            {
                // state[0] must be the method, state[1] its target (null for static methods) and
                // state[2] the argument array. A failed cast throws before args is set, so nothing
                // is disposed in that case.
                object[] state = (object[])stateObj;
                MethodBase method = (MethodBase)state[0];
                object target = state[1];
                args = (object[])state[2];
                // Exceptions thrown by the invoked method arrive wrapped in
                // TargetInvocationException and leave this callback after the finally block runs.
                method.Invoke(target, args);
            }
            finally
            {
                if (args != null)
                {
                    for (int i = 0; i < args.Length; i++)
                    {
                        // The exact type check disposes only CallbackWrapper instances, not
                        // subclasses. It runs whether or not Invoke threw.
                        if (args[i] != null && args[i].GetType() == typeof(Melrezo.WebUI.CallbackWrapper))
                        {
                            ((Melrezo.WebUI.CallbackWrapper)args[i]).Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Window enumeration callback that tells each window it lost focus and was moved.
        /// </summary>
        /// <param name="hwnd">The window handle.</param>
        /// <param name="lParam">Unused.</param>
        /// <returns>1 to continue the enumeration.</returns>
        internal static int NotifyWindowMoved(IntPtr hwnd, int lParam)
        {
            // The kill-focus message is queued ahead of the move message, so each window receives
            // them in that order. Returning 1 continues the enumeration to the next window.
            PostMessageW(hwnd, WM_KILLFOCUS, IntPtr.Zero, IntPtr.Zero);
            PostMessageW(hwnd, WM_MOVE, IntPtr.Zero, IntPtr.Zero);
            return 1;
        }
    }
}
