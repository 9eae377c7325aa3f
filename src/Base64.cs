/*
 * Works out how many bytes a Base64 text decodes to, and offers entry points that pin a string or
 * char array in memory so pointer-based decoding routines can read it in place. The two length
 * overloads share one counting rule, one for UTF-16 chars and one for single bytes. The public
 * methods check their arguments, fix the managed buffer for the duration of the call and pass the
 * raw pointer on.
 */
using System;

public static partial class Base64
{
    public static unsafe byte[] DecodeFromStringIntoObtainedArray(string s)
    {
        // A null string is rejected before pinning, since fixed on a null string yields a null
        // pointer.
        if (s == null)
        {
            throw new ArgumentNullException("s");
        }
        fixed (char* chars = s)
        {
            return FromBase64CharPtrInToObtainedArray(chars, s.Length);
        }
    }

    public static unsafe byte[] DecodeFromCharArrayIntoObtainedArray(char[] inArray, int offset, int length)
    {
        if (length < 0)
        {
            throw new ArgumentOutOfRangeException("length", "index");
        }
        // Together with the length check this keeps the end of the range, offset + length, within
        // the array.
        if (offset > inArray.Length - length)
        {
            throw new ArgumentOutOfRangeException("offset", "offset");
        }
        fixed (char* chars = inArray)
        {
            return DecodeFromCharPtrIntoObtainedArray(chars, offset, length);
        }
    }

    /// <summary>
    /// Counts only characters that carry data: anything at or below space (32) and every '=' (61)
    /// is dropped from the length, and the '=' count becomes the extra bytes of a trailing partial
    /// group. One '=' means two leftover bytes, two mean one, and more than two throws. Examples:
    /// "QUJD" gives 4/4*3 = 3; "QUI=" gives 3/4*3 + 2 = 2; "QQ==" gives 2/4*3 + 1 = 1.
    /// </summary>
    private static unsafe int FromBase64_ComputeResultLength(char* inputPtr, int inputLength)
    {
        char* inputEnd = inputPtr + inputLength;
        int usefulInputLength = inputLength;
        int padding = 0;
        while (inputPtr < inputEnd)
        {
            uint c = *inputPtr;
            inputPtr++;
            if (c <= 32u)
            {
                usefulInputLength--;
            }
            else if (c == 61u)
            {
                usefulInputLength--;
                padding++;
            }
        }
        if (padding != 0)
        {
            if (padding == 1)
            {
                padding = 2;
            }
            else if (padding == 2)
            {
                padding = 1;
            }
            else
            {
                throw new Exception("Base char seen");
            }
        }
        return usefulInputLength / 4 * 3 + padding;
    }

    /// <summary>
    /// Same counting rule as the char overload, applied to single-byte input.
    /// </summary>
    private static unsafe int FromBase64_ComputeResultLength(byte* inputPtr, int inputLength)
    {
        byte* inputEnd = inputPtr + inputLength;
        int usefulInputLength = inputLength;
        int padding = 0;
        while (inputPtr < inputEnd)
        {
            uint c = *inputPtr;
            inputPtr++;
            if (c <= 32u)
            {
                usefulInputLength--;
            }
            else if (c == 61u)
            {
                usefulInputLength--;
                padding++;
            }
        }
        if (padding != 0)
        {
            if (padding == 1)
            {
                padding = 2;
            }
            else if (padding == 2)
            {
                padding = 1;
            }
            else
            {
                throw new Exception("Base char seen");
            }
        }
        return usefulInputLength / 4 * 3 + padding;
    }
}
