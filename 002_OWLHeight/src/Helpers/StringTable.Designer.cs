namespace Helpers {
    using System;
    using System.Reflection;
    using System.Security.Cryptography;
    using System.Text;
    
    
    /// <summary>
    ///   暗号化された文字列を取り出すためのテーブルです。
    /// </summary>
    internal sealed class StringTable {
        
        private static readonly object data;
        
        private static readonly object textEncoding;
        
        internal static object DecodedString01() {
            return ((Encoding)textEncoding).GetString((byte[])data, 376, 18);
        }
        
        internal static object DecodedString02() {
            return ((Encoding)textEncoding).GetString((byte[])data, 516, 22);
        }
        
        internal static object DecodedString03() {
            return ((Encoding)textEncoding).GetString((byte[])data, 134, 34);
        }
        
        internal static object DecodedString04() {
            return ((Encoding)textEncoding).GetString((byte[])data, 408, 30);
        }
        
        internal static object DecodedString05() {
            return ((Encoding)textEncoding).GetString((byte[])data, 488, 16);
        }
        
        internal static object DecodedString06() {
            return ((Encoding)textEncoding).GetString((byte[])data, 168, 38);
        }
        
        internal static object DecodedString07() {
            return ((Encoding)textEncoding).GetString((byte[])data, 214, 72);
        }
        
        internal static object DecodedString08() {
            return ((Encoding)textEncoding).GetString((byte[])data, 352, 4);
        }
        
        internal static object DecodedString09() {
            return ((Encoding)textEncoding).GetString((byte[])data, 114, 4);
        }
        
        internal static object DecodedString10() {
            return ((Encoding)textEncoding).GetString((byte[])data, 42, 2);
        }
        
        internal static object DecodedString11() {
            return ((Encoding)textEncoding).GetString((byte[])data, 340, 6);
        }
        
        internal static object DecodedString12() {
            return ((Encoding)textEncoding).GetString((byte[])data, 28, 6);
        }
        
        internal static object DecodedString13() {
            return ((Encoding)textEncoding).GetString((byte[])data, 8, 2);
        }
        
        internal static object DecodedString14() {
            return ((Encoding)textEncoding).GetString((byte[])data, 574, 8);
        }
        
        internal static object DecodedString15() {
            return ((Encoding)textEncoding).GetString((byte[])data, 480, 8);
        }
        
        internal static object DecodedString16() {
            return ((Encoding)textEncoding).GetString((byte[])data, 468, 6);
        }
        
        internal static object DecodedString17() {
            return ((Encoding)textEncoding).GetString((byte[])data, 402, 6);
        }
        
        internal static object DecodedString18() {
            return ((Encoding)textEncoding).GetString((byte[])data, 372, 4);
        }
        
        internal static object DecodedString19() {
            return ((Encoding)textEncoding).GetString((byte[])data, 206, 8);
        }
        
        internal static object DecodedString20() {
            return ((Encoding)textEncoding).GetString((byte[])data, 356, 8);
        }
        
        internal static object DecodedString21() {
            return ((Encoding)textEncoding).GetString((byte[])data, 334, 6);
        }
        
        internal static object DecodedString22() {
            return ((Encoding)textEncoding).GetString((byte[])data, 128, 6);
        }
        
        internal static object DecodedString23() {
            return ((Encoding)textEncoding).GetString((byte[])data, 108, 6);
        }
        
        internal static object DecodedString24() {
            return ((Encoding)textEncoding).GetString((byte[])data, 34, 8);
        }
        
        internal static object DecodedString25() {
            return ((Encoding)textEncoding).GetString((byte[])data, 0, 8);
        }
        
        internal static object DecodedString26() {
            return ((Encoding)textEncoding).GetString((byte[])data, 510, 6);
        }
        
        internal static object DecodedString27() {
            return ((Encoding)textEncoding).GetString((byte[])data, 474, 6);
        }
        
        internal static object DecodedString28() {
            return ((Encoding)textEncoding).GetString((byte[])data, 438, 4);
        }
        
        internal static object DecodedString29() {
            return ((Encoding)textEncoding).GetString((byte[])data, 394, 8);
        }
        
        internal static object DecodedString30() {
            return ((Encoding)textEncoding).GetString((byte[])data, 364, 8);
        }
        
        internal static object DecodedString31() {
            return ((Encoding)textEncoding).GetString((byte[])data, 504, 6);
        }
        
        internal static object DecodedString32() {
            return ((Encoding)textEncoding).GetString((byte[])data, 346, 6);
        }
        
        internal static object DecodedString33() {
            return ((Encoding)textEncoding).GetString((byte[])data, 120, 6);
        }
        
        internal static object DecodedString34() {
            return ((Encoding)textEncoding).GetString((byte[])data, 46, 60);
        }
        
        internal static object DecodedString35() {
            return ((Encoding)textEncoding).GetString((byte[])data, 10, 18);
        }
        
        internal static object DecodedString36() {
            return ((Encoding)textEncoding).GetString((byte[])data, 44, 2);
        }
        
        internal static object DecodedString37() {
            return ((Encoding)textEncoding).GetString((byte[])data, 126, 2);
        }
        
        internal static object DecodedString38() {
            return ((Encoding)textEncoding).GetString((byte[])data, 118, 2);
        }
        
        internal static object DecodedString39() {
            return ((Encoding)textEncoding).GetString((byte[])data, 286, 48);
        }
        
        internal static object DecodedString40() {
            return ((Encoding)textEncoding).GetString((byte[])data, 552, 22);
        }
        
        internal static object DecodedString41() {
            return ((Encoding)textEncoding).GetString((byte[])data, 442, 26);
        }
        
        internal static object DecodedString42() {
            return ((Encoding)textEncoding).GetString((byte[])data, 106, 2);
        }
        
        internal static object DecodedString43() {
            return ((Encoding)textEncoding).GetString((byte[])data, 538, 14);
        }
        
        static StringTable() {
            data = Decrypt(new byte[] {
                    179, 114, 228, 157, 248, 11, 4, 67, 157, 103, 113, 218, 117, 118, 222, 127,
                    109, 48, 3, 125, 166, 119, 1, 1, 124, 255, 53, 39, 94, 226, 154, 29,
                    174, 207, 29, 237, 188, 143, 27, 209, 5, 190, 7, 180, 43, 114, 81, 122,
                    235, 121, 206, 75, 88, 196, 67, 145, 252, 214, 184, 139, 192, 13, 65, 224,
                    82, 251, 178, 218, 25, 137, 70, 168, 34, 200, 230, 114, 80, 244, 193, 181,
                    61, 254, 20, 114, 76, 60, 17, 138, 71, 9, 71, 141, 216, 115, 215, 50,
                    124, 251, 142, 232, 254, 21, 50, 156, 153, 114, 69, 7, 86, 55, 2, 161,
                    117, 227, 235, 92, 148, 184, 212, 192, 57, 150, 229, 90, 147, 61, 112, 131,
                    108, 38, 42, 196, 78, 170, 139, 81, 160, 20, 6, 92, 77, 235, 209, 3,
                    109, 170, 100, 142, 144, 20, 7, 188, 223, 27, 46, 240, 125, 228, 166, 155,
                    229, 71, 140, 200, 184, 48, 181, 247, 98, 183, 136, 110, 160, 66, 59, 182,
                    6, 177, 106, 7, 59, 65, 16, 238, 170, 169, 66, 252, 230, 68, 165, 183,
                    248, 39, 32, 170, 32, 20, 238, 55, 33, 213, 154, 78, 45, 129, 228, 29,
                    127, 217, 194, 155, 94, 131, 165, 180, 142, 62, 193, 164, 16, 66, 25, 30,
                    17, 81, 64, 60, 167, 80, 209, 4, 84, 69, 131, 186, 58, 151, 178, 46,
                    152, 163, 146, 199, 237, 81, 124, 25, 97, 69, 36, 133, 127, 196, 175, 227,
                    243, 18, 128, 247, 233, 54, 226, 64, 60, 12, 71, 241, 64, 137, 249, 127,
                    227, 90, 72, 81, 91, 13, 185, 217, 12, 123, 69, 224, 118, 222, 148, 87,
                    89, 32, 105, 106, 147, 107, 175, 204, 111, 8, 133, 189, 172, 76, 125, 98,
                    15, 44, 0, 218, 174, 139, 222, 180, 4, 152, 172, 43, 31, 130, 228, 31,
                    243, 75, 48, 27, 232, 253, 160, 174, 200, 23, 128, 202, 56, 5, 72, 100,
                    114, 130, 117, 75, 34, 54, 255, 101, 226, 183, 63, 201, 209, 30, 57, 105,
                    117, 119, 70, 205, 79, 21, 68, 93, 189, 53, 197, 54, 217, 60, 98, 165,
                    94, 107, 232, 156, 197, 51, 195, 179, 108, 235, 65, 97, 147, 47, 26, 208,
                    233, 234, 221, 251, 137, 7, 75, 204, 222, 187, 169, 4, 158, 51, 99, 27,
                    237, 254, 1, 110, 78, 176, 218, 69, 155, 150, 151, 226, 251, 40, 48, 24,
                    227, 194, 171, 20, 149, 53, 147, 186, 216, 70, 182, 16, 143, 177, 50, 152,
                    127, 4, 93, 140, 247, 100, 81, 0, 112, 54, 86, 150, 215, 86, 35, 70,
                    146, 144, 171, 1, 172, 247, 115, 152, 186, 192, 145, 6, 162, 52, 247, 205,
                    223, 20, 75, 113, 203, 196, 226, 81, 253, 48, 64, 81, 209, 189, 237, 165,
                    150, 91, 121, 72, 121, 218, 44, 21, 157, 150, 233, 238, 191, 248, 61, 219,
                    91, 26, 100, 65, 24, 55, 255, 108, 132, 101, 116, 226, 138, 14, 104, 195,
                    96, 148, 247, 28, 52, 150, 252, 172, 144, 49, 185, 206, 192, 250, 64, 244,
                    215, 136, 9, 127, 106, 32, 183, 112, 96, 131, 140, 212, 226, 253, 174, 111,
                    188, 35, 113, 111, 86, 129, 84, 59, 245, 176, 106, 57, 16, 255, 2, 146,
                    24, 148, 219, 89, 241, 23, 200, 122, 232, 207, 163, 111, 205, 191, 39, 229,
                    75, 203, 145, 127, 199, 236, 75, 218, 74, 219, 109, 125, 29, 112, 222, 165,
                    98, 189, 61, 66, 217, 43, 249, 236, 44, 77, 228, 149, 217, 12, 62, 237,
                    255, 68, 21, 188, 37, 139, 234, 89, 96, 9, 238, 176, 101, 62, 88, 87,
                    186, 4, 48, 10, 171, 225, 184, 116, 216, 171, 186, 217, 149, 136, 49, 161,
                    34, 74, 219, 81});
            textEncoding = Encoding.Unicode;
        }
        
        private static object Decrypt(object encrypted) {
            Array.Reverse((Array)encrypted);
            return ((ICryptoTransform)CreateDecryptor()).TransformFinalBlock((byte[])encrypted, 36, ((Array)encrypted).Length - 60);
        }
        
        private static object CreateDecryptor() {
            TripleDESCryptoServiceProvider provider = new TripleDESCryptoServiceProvider();
            byte[] key = Encoding.ASCII.GetBytes("KEY_PLACEHOLDER_");
            byte[] iv = Encoding.UTF8.GetBytes(Assembly.GetExecutingAssembly().ToString().ToLower());
            Array.Reverse((Array)key);
            Array.Reverse((Array)iv);
            return provider.CreateDecryptor(key, iv);
        }
    }
}
