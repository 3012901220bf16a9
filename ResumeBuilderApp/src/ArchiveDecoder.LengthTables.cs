    internal sealed partial class ArchiveDecoder {
        internal static readonly int[] LengthBase;

        internal static readonly int[] LengthExtraBits;

        /// <summary>
        /// Codes from 257 upward map to index a - 257, so code 257 reads slot 0; a smaller code
        /// throws IndexOutOfRangeException. ReadCount adds c more bits from the stream to b.
        /// </summary>
        internal static void GetLengthInfo(int a, out int b, out int c) {
            b = ArchiveDecoder.LengthBase[a - 257];
            c = ArchiveDecoder.LengthExtraBits[a - 257];
        }

        /// <summary>
        /// Codes 16, 17 and 18 take 2, 3 and 7 extra bits; every other value takes none.
        /// </summary>
        internal static int GetCodeLengthExtraBits(int a) {
            switch (a) {
            case 16:
                return 2;
            case 17:
                return 3;
            case 18:
                return 7;
            default:
                return 0;
            }
        }
    }
