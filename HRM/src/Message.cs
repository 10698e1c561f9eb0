/*
 * Holds user-facing message strings as public static fields, each filled by one UpdateUI.GetString
 * lookup with a fixed key when the type is initialized.
 */
using System.Text;
using System.ServiceModel;
namespace HRM
{
    public class Message
    {
        /// <summary>
        /// Each initializer calls UpdateUI.GetString once, so a field keeps whatever that lookup
        /// returned at type initialization. Nothing in this class refreshes it, and the fields are
        /// writable rather than readonly.
        /// </summary>
        public static string NewPwdOtherOldPwd = UpdateUI.GetString("matkhauvakhangdinhmatkhaukhongkhop");
        public static string Confirm_Pwd_IsEmpty = UpdateUI.GetString("chuanhapmatkhaukhangdinh");
        public static string New_Pwd_IsEmpty = UpdateUI.GetString("chuanhapmatkhaumoi");
        public static string Old_Pwd_Invalid = UpdateUI.GetString("matkhaucusai");
        public static string UserName_Invalid = UpdateUI.GetString("tendangnhapsai");
        public static string Pasword_Invalid = UpdateUI.GetString("matkhausai");
        public static string Uid_Pwd_Invalid = UpdateUI.GetString("tendangnhapvamatkhausai");
        public static string Change_Password_Success = UpdateUI.GetString("doimatkhauthanhcong");
        public static string No_Change_Password = UpdateUI.GetString("khongdoiduocmatkhau");
        public static string Username_IsEmpty = UpdateUI.GetString("chuanhaptendangnhap");
        public static string Username_IsExist = UpdateUI.GetString("datontaitendangnhap");
        public static string Password_IsEmpty = UpdateUI.GetString("chuanhapmatkhau");
        public static string Branch_IsEmpty = UpdateUI.GetString("phaichonchinhanh");
        public static string Department_IsEmpty = UpdateUI.GetString("phaichonphongban");
    }
}
