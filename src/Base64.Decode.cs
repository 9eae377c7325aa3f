using System;

public static partial class Base64
{
    /// <summary>
    /// Decodes into an array of exactly the decoded length, obtained from the shared pool. Characters
    /// at or below space are skipped; anything else outside the Base64 alphabet, data after '=', or
    /// a length that is not whole groups of four throws FormatException (three or more '=' are
    /// refused before that, by FromBase64_ComputeResultLength).
    /// </summary>
    private static unsafe byte[] FromBase64CharPtrInToObtainedArray(char* inputPtr, int inputLength)
    {
        int resultLength = FromBase64_ComputeResultLength(inputPtr, inputLength);
        byte[] result = ConcurrentArrayPool<byte>.Shared.Obtain(resultLength);
        uint bits = 0;
        int bitCount = 0;
        int written = 0;
        int significant = 0;
        int padding = 0;
        for (int i = 0; i < inputLength; i++)
        {
            char c = inputPtr[i];
            if (c <= ' ')
            {
                continue;
            }
            if (c == '=')
            {
                padding++;
                continue;
            }
            int value = DecodeChar(c);
            if (value < 0 || padding > 0 || written == resultLength && bitCount >= 2)
            {
                ConcurrentArrayPool<byte>.Shared.Release(result);
                throw new FormatException("Invalid Base64 character at " + i);
            }
            bits = (bits << 6) | (uint)value;
            bitCount += 6;
            significant++;
            if (bitCount >= 8)
            {
                bitCount -= 8;
                result[written++] = (byte)(bits >> bitCount);
            }
        }
        if ((significant + padding) % 4 != 0 || written != resultLength)
        {
            ConcurrentArrayPool<byte>.Shared.Release(result);
            throw new FormatException("Invalid Base64 length");
        }
        return result;
    }

    private static unsafe byte[] DecodeFromCharPtrIntoObtainedArray(char* chars, int offset, int len)
    {
        return FromBase64CharPtrInToObtainedArray(chars + offset, len);
    }

    private static int DecodeChar(char c)
    {
        if (c >= 'A' && c <= 'Z') return c - 'A';
        if (c >= 'a' && c <= 'z') return c - 'a' + 26;
        if (c >= '0' && c <= '9') return c - '0' + 52;
        if (c == '+') return 62;
        if (c == '/') return 63;
        return -1;
    }
}
