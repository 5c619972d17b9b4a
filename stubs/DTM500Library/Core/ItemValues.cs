// Stand-in for the DTM500 framework library: conversion of item values (not the real library).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Item values are plain objects: Integer = long, Float = double, Boolean = bool, String = string,
    /// ByteArray = int[]. Text forms use the invariant culture; arrays are space-separated integers.
    /// </summary>
    internal static class ItemValues
    {
        internal static object Default(DataTypeId type)
        {
            switch (type)
            {
                case DataTypeId.Integer:
                    return 0L;
                case DataTypeId.Float:
                    return 0.0;
                case DataTypeId.Boolean:
                    return false;
                case DataTypeId.String:
                    return string.Empty;
                default:
                    return new int[0];
            }
        }

        /// <summary>Converts a value (or its text) to the storage type of <paramref name="type"/>.</summary>
        internal static bool TryCoerce(object value, DataTypeId type, out object result)
        {
            result = null;
            if (value == null)
            {
                return true;
            }
            string text = value as string;
            try
            {
                switch (type)
                {
                    case DataTypeId.Integer:
                        if (text != null)
                        {
                            text = text.Trim();
                            if (text.Length == 0)
                            {
                                result = 0L;
                                return true;
                            }
                            long number;
                            if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out number))
                            {
                                result = number;
                                return true;
                            }
                            result = Convert.ToInt64(double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture));
                            return true;
                        }
                        result = Convert.ToInt64(value, CultureInfo.InvariantCulture);
                        return true;
                    case DataTypeId.Float:
                        if (text != null)
                        {
                            text = text.Trim();
                            result = text.Length == 0 ? 0.0 : double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture);
                            return true;
                        }
                        result = Convert.ToDouble(value, CultureInfo.InvariantCulture);
                        return true;
                    case DataTypeId.Boolean:
                        if (text != null)
                        {
                            text = text.Trim();
                            bool flag;
                            if (bool.TryParse(text, out flag))
                            {
                                result = flag;
                                return true;
                            }
                            result = text.Length != 0 && double.Parse(text, NumberStyles.Float, CultureInfo.InvariantCulture) != 0.0;
                            return true;
                        }
                        result = Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                        return true;
                    case DataTypeId.String:
                        result = ToText(value);
                        return true;
                    default:
                        result = ToArray(value);
                        return true;
                }
            }
            catch (Exception ex)
            {
                if (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
                {
                    return false;
                }
                throw;
            }
        }

        /// <summary>Invariant text of a value; arrays as space-separated numbers; null as "".</summary>
        internal static string ToText(object value)
        {
            if (value == null)
            {
                return string.Empty;
            }
            string text = value as string;
            if (text != null)
            {
                return text;
            }
            IEnumerable sequence = value as IEnumerable;
            if (sequence != null)
            {
                StringBuilder builder = new StringBuilder();
                foreach (object element in sequence)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(' ');
                    }
                    builder.Append(Convert.ToString(element, CultureInfo.InvariantCulture));
                }
                return builder.ToString();
            }
            if (value is double)
            {
                return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            }
            if (value is float)
            {
                return ((float)value).ToString("R", CultureInfo.InvariantCulture);
            }
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        internal static bool AreEqual(object first, object second)
        {
            int[] firstArray = first as int[];
            int[] secondArray = second as int[];
            if (firstArray != null && secondArray != null)
            {
                if (firstArray.Length != secondArray.Length)
                {
                    return false;
                }
                for (int i = 0; i < firstArray.Length; i++)
                {
                    if (firstArray[i] != secondArray[i])
                    {
                        return false;
                    }
                }
                return true;
            }
            return Equals(first, second);
        }

        /// <summary>Stored values are copied, so a caller's array cannot change the store afterwards.</summary>
        internal static object Copy(object value)
        {
            int[] array = value as int[];
            return array == null ? value : (int[])array.Clone();
        }

        private static int[] ToArray(object value)
        {
            string text = value as string;
            if (text != null)
            {
                List<int> numbers = new List<int>();
                foreach (string part in text.Split(new[] { ' ', ',', ';', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    numbers.Add(int.Parse(part, NumberStyles.Integer, CultureInfo.InvariantCulture));
                }
                return numbers.ToArray();
            }
            IEnumerable sequence = value as IEnumerable;
            if (sequence == null)
            {
                return new[] { Convert.ToInt32(value, CultureInfo.InvariantCulture) };
            }
            List<int> result = new List<int>();
            foreach (object element in sequence)
            {
                result.Add(Convert.ToInt32(element, CultureInfo.InvariantCulture));
            }
            return result.ToArray();
        }
    }
}
