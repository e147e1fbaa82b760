/*
 * Lists all values of enum type T as a typed sequence; a non-enum T throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace AutomatedTestTool62EM1
{
    public static class EnumUtil
    {
        public static IEnumerable<T> GetValues<T>()
        {
            return Enum.GetValues(typeof(T)).Cast<T>();
        }
    }
}
