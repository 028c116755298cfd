/*
 * Three-way comparison of two longs returning 1, -1 or 0.
 */
namespace Common
{
    public class NumberUtil
    {
        public static int Compare(long value1, long value2)
        {
            // Compares instead of subtracting, so extreme values cannot overflow.
            if (value1 > value2)
                return 1;
            else if (value1 < value2)
                return -1;

            return 0;
        }

    }
}
