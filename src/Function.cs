namespace LandeNix
{
    /// <summary>
    /// 공용 함수
    /// </summary>
    static class Function
    {
        /// <summary>
        /// 정수를 비트 배열로 바꾼다. bits[0]이 최하위 비트.
        /// </summary>
        public static void IntToBinArr(int value, bool[] bits)
        {
            IntToBinArr(value, bits, bits.Length);
        }

        public static void IntToBinArr(int value, bool[] bits, int count)
        {
            // count must not exceed bits.Length. C# masks an int shift to 5 bits, so bits from
            // index 32 repeat the low bits.
            for (int i = 0; i < count; i++)
            {
                bits[i] = ((value >> i) & 1) == 1;
            }
        }

        /// <summary>
        /// 비트 배열을 정수로 바꾼다. bits[0]이 최하위 비트.
        /// </summary>
        public static int BinArrToInt(bool[] bits)
        {
            int value = 0;
            for (int i = 0; i < bits.Length; i++)
            {
                if (bits[i])
                {
                    // Example: {true, false, true} gives 5. Index 31 sets the sign bit, and index
                    // 32 wraps back to bit 0.
                    value |= 1 << i;
                }
            }
            return value;
        }
    }
}
