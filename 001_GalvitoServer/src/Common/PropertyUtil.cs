using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Galvito.Server.Common
{
    /// <summary>
    /// LayoutKind.Auto here only sets the type's memory layout. No logic below depends on field
    /// order.
    /// </summary>
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    class PropertyUtil
    {
        /// <summary>
        /// Each Text accessor below reads its own slice of this table. The slices are laid end to
        /// end: each start equals the previous start plus its length. The last one, Text101, ends
        /// at 1906 + 25 = 1931. Inserting, removing or resizing bytes shifts every later slice, so
        /// the offsets must be changed with it.
        /// </summary>
        internal static Byte[] KeyValueListArr = new Byte[] {
            133, 216, 205, 200, 220, 204, 196, 146, 204, 194, 205, 196, 155, 252, 244, 196, 221, 222, 229, 153, 144, 159, 146, 157, 156, 147, 194, 194, 198, 138, 207, 133, 247, 208, 216, 232,
            233, 234, 209, 173, 172, 163, 174, 161, 168, 167, 193, 253, 249, 254, 232, 237, 247, 240, 242, 160, 189, 200, 243, 227, 243, 246, 224, 240, 183, 203, 198, 201, 192, 207, 194, 205,
            144, 144, 144, 220, 157, 215, 153, 190, 153, 137, 157, 152, 138, 154, 161, 221, 220, 211, 222, 209, 216, 215, 177, 141, 169, 174, 184, 189, 167, 160, 162, 240, 153, 160, 178, 164,
            167, 179, 161, 152, 250, 245, 248, 247, 254, 241, 252, 175, 161, 191, 164, 236, 173, 231, 169, 250, 79, 83, 115, 74, 92, 74, 77, 89, 71, 97, 89, 100, 94, 122, 4, 11, 26, 21, 24, 23, 30,
            77, 79, 77, 15, 72, 0, 76, 109, 84, 70, 80, 107, 127, 109, 75, 119, 74, 116, 80, 34, 45, 32, 47, 38, 41, 36, 64, 98, 120, 125, 105, 106, 118, 115, 115, 47, 72, 115, 99, 115, 118, 96, 112,
            40, 18, 45, 17, 51, 79, 66, 77, 76, 67, 78, 65, 20, 20, 8, 17, 71, 0, 72, 4, 81, 19, 25, 28, 4, 22, 43, 18, 4, 18, 21, 1, 47, 7, 45, 40, 56, 42, 17, 109, 108, 99, 110, 97, 104, 103, 54, 54, 42, 102,
            35, 105, 35, 4, 63, 47, 55, 50, 36, 52, 26, 50, 53, 35, 207, 246, 136, 135, 142, 129, 140, 131, 130, 230, 216, 194, 195, 215, 208, 204, 213, 213, 133, 226, 221, 205, 217, 220, 198,
            214, 252, 212, 215, 193, 209, 232, 170, 165, 168, 167, 174, 161, 172, 255, 241, 239, 244, 188, 253, 183, 249, 222, 201, 254, 234, 239, 251, 237, 193, 189, 188, 179, 190, 177, 184,
            183, 252, 250, 153, 159, 213, 129, 154, 155, 156, 210, 196, 145, 142, 133, 219, 219, 217, 216, 218, 188, 189, 173, 222, 170, 174, 177, 200, 211, 165, 163, 186, 215, 157, 134, 234,
            162, 166, 191, 175, 163, 165, 169, 248, 227, 187, 241, 187, 138, 171, 191, 179, 183, 180, 184, 241, 235, 242, 237, 242, 251, 179, 190, 187, 167, 181, 161, 67, 73, 68, 76, 21, 15,
            97, 126, 107, 102, 0, 22, 8, 23, 31, 5, 109, 82, 86, 93, 81, 72, 79, 29, 124, 103, 16, 4, 24, 5, 15, 21, 36, 69, 77, 93, 46, 76, 64, 95, 34, 50, 46, 48, 40, 51, 55, 55, 40, 32, 56, 55, 80, 90, 72,
            61, 81, 95, 66, 49, 36, 57, 36, 59, 95, 91, 95, 91, 89, 70, 13, 29, 18, 15, 9, 2, 7, 19, 13, 10, 20, 84, 18, 10, 17, 17, 71, 30, 26, 18, 2, 2, 19, 3, 73, 32, 30, 13, 101, 113, 9, 10, 24, 12, 55, 55,
            40, 46, 52, 46, 62, 36, 46, 50, 55, 55, 28, 58, 61, 47, 55, 33, 112, 1, 25, 4, 0, 105, 151, 150, 136, 249, 225, 252, 248, 141, 247, 241, 236, 155, 134, 155, 153, 152, 154, 235, 247, 234, 234,
            159, 248, 252, 230, 242, 138, 145, 138, 138, 137, 149, 218, 202, 220, 202, 198, 175, 217, 223, 206, 185, 160, 189, 187, 186, 164, 213, 219, 207, 219, 209, 190, 219, 221, 201, 211, 169, 176,
            193, 215, 195, 215, 221, 214, 214, 213, 201, 190, 186, 184, 205, 183, 177, 172, 219, 198, 219, 217, 216, 218, 171, 173, 173, 222, 187, 189, 169, 179, 201, 208, 161, 163, 163, 18, 98, 106, 45, 123,
            92, 38, 96, 123, 43, 115, 65, 40, 126, 88, 33, 74, 96, 63, 83, 104, 63, 66, 82, 57, 87, 115, 60, 108, 93, 49, 106, 69, 50, 145, 183, 192, 150, 176, 201, 162, 136, 198, 155, 173, 196, 169, 136,
            195, 177, 146, 212, 132, 184, 216, 168, 156, 219, 129, 166, 216, 158, 129, 209, 133, 183, 226, 180, 150, 239, 128, 170, 233, 133, 178, 229, 156, 140, 227, 141, 165, 234, 166, 154, 53, 52, 51, 50, 49, 48, 63, 62, 61, 60, 59, 58, 57, 56, 71, 19, 69, 68, 99, 101, 65, 64, 111, 105, 13, 20, 10, 19, 13, 21, 27, 9, 12, 86, 24, 16, 14, 16, 95, 23, 17, 5, 23, 76,
            84, 23, 37, 62, 38, 45, 47, 61, 53, 112, 79, 73, 109, 108, 75, 77, 7, 42, 52, 47, 61, 55, 42, 114, 24, 52, 33, 35, 63, 34, 63, 35, 61, 58, 196, 145, 136, 207, 193, 221, 193, 128, 198, 194, 212, 192,
            157, 135, 202, 196, 215, 222, 133, 155, 197, 143, 193, 159, 191, 185, 189, 187, 205, 134, 201, 184, 128, 182, 181, 183, 174, 249, 237, 225, 247, 230, 243, 188, 187, 186, 186, 165, 236, 250,
            244, 236, 251, 162, 161, 160, 172, 179, 224, 240, 228, 246, 249, 168, 215, 214, 214, 201, 154, 138, 129, 157, 160, 150, 134, 135, 131, 149, 217, 166, 149, 149, 140, 156, 144, 139, 209, 185,
            155, 128, 128, 158, 133, 158, 128, 156, 165, 165, 242, 233, 168, 160, 190, 160, 239, 167, 161, 181, 167, 252, 228, 171, 187, 182, 189, 228, 252, 164, 236, 160, 240, 232, 240, 183, 191, 187, 177, 187,
            75, 70, 77, 20, 12, 84, 29, 80, 0, 46, 42, 98, 73, 73, 80, 64, 84, 79, 21, 109, 71, 79, 89, 7, 18, 82, 64, 65, 90, 94, 87, 84, 126, 98, 103, 103, 33, 96, 111, 121, 103, 119, 45, 114, 114, 117, 97, 100, 119, 22, 18, 20, 20,
            106, 104, 123, 63, 43, 45, 44, 40, 55, 52, 70, 30, 10, 28, 28, 29, 79, 47, 2, 6, 6, 90, 65, 70, 53, 1, 22, 10, 20, 22, 10, 27, 69, 92, 149, 205, 237, 150, 255, 211, 145, 227, 213, 172, 248, 221, 172, 193, 194, 165, 235, 202,
            172, 252, 205, 161, 250, 213, 162, 225, 199, 176, 230, 192, 185, 210, 248, 182, 235, 221, 180, 217, 248, 179, 193, 2, 68, 20, 40, 72, 56, 12, 75, 17, 54, 69, 46, 43, 78, 2, 45, 82, 4, 38, 95, 48, 26, 89, 53, 2, 85, 44, 60, 83, 61,
            21, 90, 54, 10, 167, 250, 225, 160, 227, 236, 247, 247, 232, 174, 242, 232, 239, 224, 244, 192, 200, 246, 237, 235, 168, 209, 253, 244, 249, 255, 203, 183, 186, 181, 196, 203, 198, 201, 130, 128, 139, 132, 140, 162, 144, 136,
            179, 149, 136, 216, 170, 148, 139, 141, 159, 143, 140, 145, 155, 144, 145, 133, 159, 152, 154, 218, 178, 230, 191, 190, 185, 226, 170, 162, 176, 174, 237, 180, 180, 171, 161, 171, 185, 180, 188, 188, 186, 156, 179, 178, 185, 186,
            181, 138, 134, 184, 167, 161, 30, 103, 71, 78, 71, 65, 113, 13, 12, 3, 14, 1, 8, 7, 86, 86, 74, 115, 93, 88, 90, 90, 78, 0, 105, 99, 95, 66, 66, 3, 120, 90, 109, 98, 102, 84, 46, 33, 44, 35, 34, 45, 32, 114, 114, 117, 86, 96, 105,
            107, 119, 119, 109, 122, 33, 70, 66, 124, 99, 101, 34, 91, 123, 114, 3, 5, 53, 73, 64, 79, 66, 77, 76, 67, 3, 14, 9, 12, 13, 0, 71, 0, 72, 4, 37, 47, 19, 14, 6, 71, 60, 30, 17, 30, 26, 40, 106, 101, 104, 103, 110, 97, 108, 8, 58, 32, 37, 49, 50, 46, 43, 43, 96, 123, 31,
            60, 42, 28, 51, 51, 52, 58, 55, 107, 23, 57, 116, 48, 210, 200, 205, 217, 218, 198, 195, 195, 130, 204, 195, 194, 211, 213, 214, 192, 222, 155, 209, 215, 158, 203, 212, 216, 146, 192, 213, 195, 192, 210, 198, 149, 230, 234, 241, 236, 252, 161, 237, 253, 242,
            212, 232, 236, 245, 226, 231, 247, 255, 239, 255, 235, 255, 241, 232, 194, 230, 234, 224, 244, 171, 236, 164, 232, 204, 155, 137, 154, 157, 152, 131, 159, 134, 150, 147, 132, 148, 137, 133, 136, 159, 198, 131, 201, 131, 217, 140,
            156, 129, 128, 135, 158, 132, 147, 201, 142, 250, 182, 238, 170, 162, 166, 169, 163, 182, 156, 169, 165, 251, 188, 244, 184, 252, 184, 180, 176, 187, 177, 168, 130, 161, 182, 179, 163, 179, 163, 233, 174,
            26, 86, 14, 114, 98, 64, 75, 68, 76, 126, 0, 15, 6, 9, 4, 11, 26, 81, 75, 86, 80, 2, 93, 94, 81, 86, 67, 66, 105, 67, 91, 94, 111, 101, 109, 113, 126, 102, 126, 104, 113, 92, 105, 111, 93, 75, 107, 98, 115, 117, 69, 57, 48, 63, 50, 61, 60, 51, 113,
            114, 117, 114, 103, 102, 62, 4, 3, 12, 0, 82, 55, 33, 13, 4, 9, 15, 59, 71, 74, 69, 84, 91, 86, 89, 27, 7, 12, 20, 0, 22, 3, 56, 24, 74, 1, 6, 47, 57, 1, 45, 47, 57, 45, 57, 35, 49, 50, 36, 39, 43, 42, 36, 55, 62, 3, 21, 49, 56, 53, 51, 15, 115,
            126, 113, 120, 119, 122, 117, 223, 216, 205, 219, 231, 203, 145, 214, 146, 222, 140, 129, 212, 194, 197, 201, 212, 218, 213, 220, 131, 196, 141, 192, 158, 147, 209, 199, 215, 195, 213, 199, 183, 240, 186, 244, 253, 230, 248, 232, 203, 231,
            229, 239, 242, 226, 246, 245, 232, 242, 235, 252, 210, 240, 251, 242, 247, 253, 228, 244, 228, 231, 230, 252, 153, 142, 166, 136, 131, 138, 183, 161, 141, 132, 137, 143, 187, 199, 202, 197, 212, 219, 214, 217, 141, 150, 136, 152, 187, 151,
            205, 138, 198, 138, 216, 213, 175, 165, 188, 172, 188, 191, 190, 164, 177, 166, 142, 160, 171, 162, 249, 190, 235, 166, 244, 249, 187, 177, 168, 184, 160, 163, 162, 184, 165, 178, 152, 186, 77, 68, 21, 82, 28, 82, 119, 97, 77, 68, 73, 79,
            123, 7, 10, 5, 20, 27, 22, 25, 76, 76, 80, 73, 15, 72, 0, 76, 109, 123, 91, 82, 99, 101, 85, 41, 32, 47, 34, 45, 44, 35, 69, 121, 101, 98, 116, 113, 115, 116, 118, 36, 49, 106, 111, 120, 96, 60, 107, 33, 107, 56, 113, 109, 49, 44, 13, 29,
            43, 23, 46, 20, 55, 16, 5, 19, 47, 3, 57, 69, 8, 8, 8, 68, 5, 79, 1, 38, 53, 22, 4, 52, 14, 53, 13, 32, 57, 46, 58, 0, 42, 18, 108, 63, 49, 47, 52, 124, 61, 119, 57, 106, 33, 107, 37, 118, 45, 43, 61, 51, 54, 50, 34, 53, 32, 54, 56, 32,
            207, 192, 205, 208, 245, 252, 216, 204, 204, 199, 193, 211, 194, 241, 197, 201, 207, 222, 243, 220, 199, 226, 156, 207, 193, 195, 141, 202, 134, 202, 239, 230, 254, 234, 230, 237, 239, 253, 232, 219, 227, 239, 245, 228, 205, 226,
            253, 216, 186, 233, 235, 245, 234, 162, 231, 173, 239, 210, 242, 226, 226, 229, 245, 246, 158, 203, 170, 128, 148, 207, 143, 130, 140, 144, 148, 147, 147, 132, 144, 138, 136, 213, 214, 215, 208, 209, 210, 211, 220, 221, 222, 223, 216,
            217, 218, 219, 228, 229, 230, 231, 224, 225, 227, 186, 170, 174, 239, 160, 182, 174, 235, 167, 179, 161, 176, 173, 170, 175, 230, 242, 253, 190, 191, 187, 185, 249, 176, 188, 75, 69, 69, 72, 71, 1, 79, 65, 77, 86, 68
        };
        /// <summary>
        /// Cache slot i belongs to TextI, so the size 102 must match the accessors Text0 to
        /// Text101. A null slot means "not decoded yet".
        /// </summary>
        internal static String[] KeyValueList = new String[102];

        /// <summary>
        /// This decodes length bytes from start as UTF-8 and stores the result in slot index.
        /// Offsets are byte counts, not character counts, so a multi-byte character takes several
        /// bytes of a slice. A slice that cuts a character in half decodes to replacement
        /// characters instead of throwing. A start or length past the table end throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        private static String keyvalue(int index, int start, int length)
        {
            String value = Encoding.UTF8.GetString(KeyValueListArr, start, length);
            // Two threads hitting an empty slot at once may both decode it. Both produce equal
            // strings, and the last write stays.
            KeyValueList[index] = value;
            return value;
        }

        /// <summary>
        /// All accessors follow this pattern: return the cached slot, or decode it once. Example:
        /// Text0 covers bytes 0 to 12, and Text1 starts right after at 13.
        /// </summary>
        public static String Text0() { return KeyValueList[0] != null ? KeyValueList[0] : keyvalue(0, 0, 13); }

        public static String Text1() { return KeyValueList[1] != null ? KeyValueList[1] : keyvalue(1, 13, 20); }

        public static String Text2() { return KeyValueList[2] != null ? KeyValueList[2] : keyvalue(2, 33, 23); }

        public static String Text3() { return KeyValueList[3] != null ? KeyValueList[3] : keyvalue(3, 56, 1); }

        public static String Text4() { return KeyValueList[4] != null ? KeyValueList[4] : keyvalue(4, 57, 22); }

        public static String Text5() { return KeyValueList[5] != null ? KeyValueList[5] : keyvalue(5, 79, 25); }

        public static String Text6() { return KeyValueList[6] != null ? KeyValueList[6] : keyvalue(6, 104, 23); }

        public static String Text7() { return KeyValueList[7] != null ? KeyValueList[7] : keyvalue(7, 127, 3); }

        public static String Text8() { return KeyValueList[8] != null ? KeyValueList[8] : keyvalue(8, 130, 26); }

        public static String Text9() { return KeyValueList[9] != null ? KeyValueList[9] : keyvalue(9, 156, 29); }

        public static String Text10() { return KeyValueList[10] != null ? KeyValueList[10] : keyvalue(10, 185, 27); }

        public static String Text11() { return KeyValueList[11] != null ? KeyValueList[11] : keyvalue(11, 212, 6); }

        public static String Text12() { return KeyValueList[12] != null ? KeyValueList[12] : keyvalue(12, 218, 27); }

        public static String Text13() { return KeyValueList[13] != null ? KeyValueList[13] : keyvalue(13, 245, 30); }

        public static String Text14() { return KeyValueList[14] != null ? KeyValueList[14] : keyvalue(14, 275, 28); }

        public static String Text15() { return KeyValueList[15] != null ? KeyValueList[15] : keyvalue(15, 303, 20); }

        public static String Text16() { return KeyValueList[16] != null ? KeyValueList[16] : keyvalue(16, 323, 4); }

        /// <summary>
        /// With length 0, GetString returns an empty string, and the next slice starts at the same
        /// offset, 327.
        /// </summary>
        public static String Text17() { return KeyValueList[17] != null ? KeyValueList[17] : keyvalue(17, 327, 0); }

        /// <summary>
        /// This has the same start, 327, as Text17. Text17 takes zero bytes, so the two do not
        /// overlap.
        /// </summary>
        public static String Text18() { return KeyValueList[18] != null ? KeyValueList[18] : keyvalue(18, 327, 1); }

        public static String Text19() { return KeyValueList[19] != null ? KeyValueList[19] : keyvalue(19, 328, 1); }

        public static String Text20() { return KeyValueList[20] != null ? KeyValueList[20] : keyvalue(20, 329, 4); }

        public static String Text21() { return KeyValueList[21] != null ? KeyValueList[21] : keyvalue(21, 333, 13); }

        public static String Text22() { return KeyValueList[22] != null ? KeyValueList[22] : keyvalue(22, 346, 19); }

        public static String Text23() { return KeyValueList[23] != null ? KeyValueList[23] : keyvalue(23, 365, 89); }

        public static String Text24() { return KeyValueList[24] != null ? KeyValueList[24] : keyvalue(24, 454, 30); }

        public static String Text25() { return KeyValueList[25] != null ? KeyValueList[25] : keyvalue(25, 484, 3); }

        public static String Text26() { return KeyValueList[26] != null ? KeyValueList[26] : keyvalue(26, 487, 13); }

        public static String Text27() { return KeyValueList[27] != null ? KeyValueList[27] : keyvalue(27, 500, 7); }

        public static String Text28() { return KeyValueList[28] != null ? KeyValueList[28] : keyvalue(28, 507, 4); }

        public static String Text29() { return KeyValueList[29] != null ? KeyValueList[29] : keyvalue(29, 511, 14); }

        public static String Text30() { return KeyValueList[30] != null ? KeyValueList[30] : keyvalue(30, 525, 15); }

        public static String Text31() { return KeyValueList[31] != null ? KeyValueList[31] : keyvalue(31, 540, 15); }

        public static String Text32() { return KeyValueList[32] != null ? KeyValueList[32] : keyvalue(32, 555, 16); }

        public static String Text33() { return KeyValueList[33] != null ? KeyValueList[33] : keyvalue(33, 571, 5); }

        public static String Text34() { return KeyValueList[34] != null ? KeyValueList[34] : keyvalue(34, 576, 13); }

        public static String Text35() { return KeyValueList[35] != null ? KeyValueList[35] : keyvalue(35, 589, 14); }

        public static String Text36() { return KeyValueList[36] != null ? KeyValueList[36] : keyvalue(36, 603, 3); }

        public static String Text37() { return KeyValueList[37] != null ? KeyValueList[37] : keyvalue(37, 606, 54); }

        public static String Text38() { return KeyValueList[38] != null ? KeyValueList[38] : keyvalue(38, 660, 30); }

        public static String Text39() { return KeyValueList[39] != null ? KeyValueList[39] : keyvalue(39, 690, 15); }

        public static String Text40() { return KeyValueList[40] != null ? KeyValueList[40] : keyvalue(40, 705, 1); }

        public static String Text41() { return KeyValueList[41] != null ? KeyValueList[41] : keyvalue(41, 706, 2); }

        public static String Text42() { return KeyValueList[42] != null ? KeyValueList[42] : keyvalue(42, 708, 2); }

        public static String Text43() { return KeyValueList[43] != null ? KeyValueList[43] : keyvalue(43, 710, 4); }

        public static String Text44() { return KeyValueList[44] != null ? KeyValueList[44] : keyvalue(44, 714, 30); }

        public static String Text45() { return KeyValueList[45] != null ? KeyValueList[45] : keyvalue(45, 744, 4); }

        public static String Text46() { return KeyValueList[46] != null ? KeyValueList[46] : keyvalue(46, 748, 53); }

        public static String Text47() { return KeyValueList[47] != null ? KeyValueList[47] : keyvalue(47, 801, 11); }

        public static String Text48() { return KeyValueList[48] != null ? KeyValueList[48] : keyvalue(48, 812, 10); }

        public static String Text49() { return KeyValueList[49] != null ? KeyValueList[49] : keyvalue(49, 822, 10); }

        public static String Text50() { return KeyValueList[50] != null ? KeyValueList[50] : keyvalue(50, 832, 15); }

        /// <summary>
        /// This is the longest slice, 102 bytes, spanning bytes 847 to 948. Text52 starts right
        /// after at 949.
        /// </summary>
        public static String Text51() { return KeyValueList[51] != null ? KeyValueList[51] : keyvalue(51, 847, 102); }

        public static String Text52() { return KeyValueList[52] != null ? KeyValueList[52] : keyvalue(52, 949, 5); }

        public static String Text53() { return KeyValueList[53] != null ? KeyValueList[53] : keyvalue(53, 954, 4); }

        public static String Text54() { return KeyValueList[54] != null ? KeyValueList[54] : keyvalue(54, 958, 14); }

        public static String Text55() { return KeyValueList[55] != null ? KeyValueList[55] : keyvalue(55, 972, 11); }

        public static String Text56() { return KeyValueList[56] != null ? KeyValueList[56] : keyvalue(56, 983, 45); }

        public static String Text57() { return KeyValueList[57] != null ? KeyValueList[57] : keyvalue(57, 1028, 30); }

        public static String Text58() { return KeyValueList[58] != null ? KeyValueList[58] : keyvalue(58, 1058, 15); }

        public static String Text59() { return KeyValueList[59] != null ? KeyValueList[59] : keyvalue(59, 1073, 31); }

        public static String Text60() { return KeyValueList[60] != null ? KeyValueList[60] : keyvalue(60, 1104, 4); }

        public static String Text61() { return KeyValueList[61] != null ? KeyValueList[61] : keyvalue(61, 1108, 33); }

        public static String Text62() { return KeyValueList[62] != null ? KeyValueList[62] : keyvalue(62, 1141, 6); }

        public static String Text63() { return KeyValueList[63] != null ? KeyValueList[63] : keyvalue(63, 1147, 29); }

        public static String Text64() { return KeyValueList[64] != null ? KeyValueList[64] : keyvalue(64, 1176, 31); }

        public static String Text65() { return KeyValueList[65] != null ? KeyValueList[65] : keyvalue(65, 1207, 29); }

        public static String Text66() { return KeyValueList[66] != null ? KeyValueList[66] : keyvalue(66, 1236, 30); }

        public static String Text67() { return KeyValueList[67] != null ? KeyValueList[67] : keyvalue(67, 1266, 10); }

        public static String Text68() { return KeyValueList[68] != null ? KeyValueList[68] : keyvalue(68, 1276, 42); }

        public static String Text69() { return KeyValueList[69] != null ? KeyValueList[69] : keyvalue(69, 1318, 6); }

        public static String Text70() { return KeyValueList[70] != null ? KeyValueList[70] : keyvalue(70, 1324, 6); }

        public static String Text71() { return KeyValueList[71] != null ? KeyValueList[71] : keyvalue(71, 1330, 15); }

        public static String Text72() { return KeyValueList[72] != null ? KeyValueList[72] : keyvalue(72, 1345, 8); }

        public static String Text73() { return KeyValueList[73] != null ? KeyValueList[73] : keyvalue(73, 1353, 13); }

        public static String Text74() { return KeyValueList[74] != null ? KeyValueList[74] : keyvalue(74, 1366, 13); }

        public static String Text75() { return KeyValueList[75] != null ? KeyValueList[75] : keyvalue(75, 1379, 14); }

        public static String Text76() { return KeyValueList[76] != null ? KeyValueList[76] : keyvalue(76, 1393, 18); }

        public static String Text77() { return KeyValueList[77] != null ? KeyValueList[77] : keyvalue(77, 1411, 19); }

        public static String Text78() { return KeyValueList[78] != null ? KeyValueList[78] : keyvalue(78, 1430, 12); }

        public static String Text79() { return KeyValueList[79] != null ? KeyValueList[79] : keyvalue(79, 1442, 10); }

        public static String Text80() { return KeyValueList[80] != null ? KeyValueList[80] : keyvalue(80, 1452, 26); }

        public static String Text81() { return KeyValueList[81] != null ? KeyValueList[81] : keyvalue(81, 1478, 24); }

        public static String Text82() { return KeyValueList[82] != null ? KeyValueList[82] : keyvalue(82, 1502, 6); }

        public static String Text83() { return KeyValueList[83] != null ? KeyValueList[83] : keyvalue(83, 1508, 6); }

        public static String Text84() { return KeyValueList[84] != null ? KeyValueList[84] : keyvalue(84, 1514, 8); }

        public static String Text85() { return KeyValueList[85] != null ? KeyValueList[85] : keyvalue(85, 1522, 50); }

        public static String Text86() { return KeyValueList[86] != null ? KeyValueList[86] : keyvalue(86, 1572, 6); }

        public static String Text87() { return KeyValueList[87] != null ? KeyValueList[87] : keyvalue(87, 1578, 14); }

        public static String Text88() { return KeyValueList[88] != null ? KeyValueList[88] : keyvalue(88, 1592, 14); }

        public static String Text89() { return KeyValueList[89] != null ? KeyValueList[89] : keyvalue(89, 1606, 64); }

        public static String Text90() { return KeyValueList[90] != null ? KeyValueList[90] : keyvalue(90, 1670, 22); }

        public static String Text91() { return KeyValueList[91] != null ? KeyValueList[91] : keyvalue(91, 1692, 24); }

        public static String Text92() { return KeyValueList[92] != null ? KeyValueList[92] : keyvalue(92, 1716, 12); }

        public static String Text93() { return KeyValueList[93] != null ? KeyValueList[93] : keyvalue(93, 1728, 23); }

        public static String Text94() { return KeyValueList[94] != null ? KeyValueList[94] : keyvalue(94, 1751, 24); }

        public static String Text95() { return KeyValueList[95] != null ? KeyValueList[95] : keyvalue(95, 1775, 21); }

        public static String Text96() { return KeyValueList[96] != null ? KeyValueList[96] : keyvalue(96, 1796, 26); }

        public static String Text97() { return KeyValueList[97] != null ? KeyValueList[97] : keyvalue(97, 1822, 27); }

        public static String Text98() { return KeyValueList[98] != null ? KeyValueList[98] : keyvalue(98, 1849, 45); }

        /// <summary>
        /// ServerEntry uses this as the prefix that goes before the lowercased class name.
        /// </summary>
        public static String Text99() { return KeyValueList[99] != null ? KeyValueList[99] : keyvalue(99, 1894, 9); }

        /// <summary>
        /// ServerEntry removes this from the lowercased class name, replacing it with Text17. The
        /// match is case-sensitive and is applied after ToLower, so it only hits lowercase
        /// occurrences.
        /// </summary>
        public static String Text100() { return KeyValueList[100] != null ? KeyValueList[100] : keyvalue(100, 1903, 3); }

        /// <summary>
        /// AbstractBiz reads this once, as the initial server address.
        /// </summary>
        public static String Text101() { return KeyValueList[101] != null ? KeyValueList[101] : keyvalue(101, 1906, 25); }

        /// <summary>
        /// This runs exactly once, before any static member is used, so every accessor sees decoded
        /// bytes. Decoding is done in place, so running it again would scramble the table rather
        /// than restore it.
        /// </summary>
        static PropertyUtil()
        {
            for (int i = 0; i < KeyValueListArr.Length; i++)
            {
                // The key for byte i is i XOR 0xaa, and only the low 8 bits of i affect the result
                // after the cast. For example, byte 0 uses key 0xaa and byte 1 uses 0xab. Because
                // XOR undoes itself, the stored value of each byte must be the plain byte XOR i
                // XOR 0xaa.
                KeyValueListArr[i] = (Byte)(KeyValueListArr[i] ^ i ^ 0xaa);
            }
        }
    }
}
