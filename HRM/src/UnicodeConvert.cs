using System;
using System.Collections.Generic;
using System.Data;
using System.Text;

namespace HRM
{
    /// <summary>
    /// Đổi chữ Việt giữa Unicode và bảng mã TCVN3 (ABC, TCVN 5712:1993 VN3) mà các tệp .DBF của cơ quan BHXH và
    /// phần mềm D2004 dùng. Chuỗi TCVN3 ở đây là các byte của bảng mã đọc theo Latin-1 (mỗi byte một ký tự). TCVN3 để
    /// chữ hoa có dấu cho phông chữ hoa (.VnTimeH...) với cùng mã như chữ thường, nên chiều về Unicode cho chữ thường.
    /// </summary>
    public static class UnicodeConvert
    {
        // Byte 0xA1 onward: Ă Â Ê Ô Ơ Ư Đ ă â ê ô ơ ư đ, then each vowel with its five tones in the order
        // huyền, hỏi, ngã, sắc, nặng, at the byte positions the standard gives them.
        private static readonly int[] Codes = {
            0xA1, 0xA2, 0xA3, 0xA4, 0xA5, 0xA6, 0xA7, 0xA8, 0xA9, 0xAA, 0xAB, 0xAC, 0xAD, 0xAE,
            0xB5, 0xB6, 0xB7, 0xB8, 0xB9,   0xBB, 0xBC, 0xBD, 0xBE, 0xC6,   0xC7, 0xC8, 0xC9, 0xCA, 0xCB,
            0xCC, 0xCE, 0xCF, 0xD0, 0xD1,   0xD2, 0xD3, 0xD4, 0xD5, 0xD6,   0xD7, 0xD8, 0xDC, 0xDD, 0xDE,
            0xDF, 0xE1, 0xE2, 0xE3, 0xE4,   0xE5, 0xE6, 0xE7, 0xE8, 0xE9,   0xEA, 0xEB, 0xEC, 0xED, 0xEE,
            0xEF, 0xF1, 0xF2, 0xF3, 0xF4,   0xF5, 0xF6, 0xF7, 0xF8, 0xF9,   0xFA, 0xFB, 0xFC, 0xFD, 0xFE };
        private const string Letters = "ĂÂÊÔƠƯĐăâêôơưđ"
            + "àảãáạ" + "ằẳẵắặ" + "ầẩẫấậ"
            + "èẻẽéẹ" + "ềểễếệ" + "ìỉĩíị"
            + "òỏõóọ" + "ồổỗốộ" + "ờởỡớợ"
            + "ùủũúụ" + "ừửữứự" + "ỳỷỹýỵ";

        private static readonly Dictionary<char, char> toUnicode = new Dictionary<char, char>();
        private static readonly Dictionary<char, char> toTCVN3 = new Dictionary<char, char>();

        static UnicodeConvert()
        {
            for (int i = 0; i < Codes.Length; i++)
            {
                toUnicode[(char)Codes[i]] = Letters[i];
                toTCVN3[Letters[i]] = (char)Codes[i];
            }
        }

        public static string TCVN3ToUnicode(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value)
            {
                char u;
                sb.Append(toUnicode.TryGetValue(c, out u) ? u : c);
            }
            return sb.ToString();
        }

        public static string UnicodeToTCVN3(string value)
        {
            if (string.IsNullOrEmpty(value))
                return value;
            StringBuilder sb = new StringBuilder(value.Length);
            foreach (char c in value.Normalize(NormalizationForm.FormC))
            {
                char t;
                // A capital with a tone has no code of its own: it takes its small letter's code.
                if (toTCVN3.TryGetValue(c, out t) || toTCVN3.TryGetValue(char.ToLowerInvariant(c), out t))
                    sb.Append(t);
                else
                    sb.Append(c);
            }
            return sb.ToString();
        }

        /// <summary>Đổi mọi ô chữ của bảng sang TCVN3.</summary>
        public static void UnicodeToTCVN3(ref DataTable dt)
        {
            foreach (DataRow row in dt.Rows)
                foreach (DataColumn col in dt.Columns)
                    if (col.DataType == typeof(string) && row[col] != DBNull.Value)
                        row[col] = UnicodeToTCVN3((string)row[col]);
        }
    }
}
