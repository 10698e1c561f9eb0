namespace HRM.Properties {
    /// <summary>
    ///   Một lớp chữ được định kiểu mạnh dùng để tra cứu các chuỗi đã bản địa hóa, v.v.
    /// </summary>
    // Lớp này được tự động tạo ra bởi lớp StronglyTypedResourceBuilder
    // thông qua một công cụ như ResGen hoặc Visual Studio.
    // Để thêm hoặc loại bỏ thành viên, hãy chỉnh sửa tệp .ResX của bạn rồi chạy lại ResGen
    // với tùy chọn /str, hoặc xây dựng lại dự án VS của bạn.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class HrmResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal HrmResources() {
        }
        
        /// <summary>
        ///   Trả về thể hiện ResourceManager được lưu trong bộ nhớ đệm bởi lớp này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("HRM.Properties.HrmResources", typeof(HrmResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Ghi đè thuộc tính CurrentUICulture của luồng hiện tại cho tất cả
        ///   các tra cứu tài nguyên bằng cách sử dụng lớp Chữ được định kiểu mạnh này.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string CAN_NOT_OPEN_FILE {
            get {
                return ResourceManager.GetString("CAN_NOT_OPEN_FILE", resourceCulture);
            }
        }
        
        internal static string COLUMN_HEADERTEXT_SELECT {
            get {
                return ResourceManager.GetString("COLUMN_HEADERTEXT_SELECT", resourceCulture);
            }
        }
        
        internal static string FILTER_DAT_FILE {
            get {
                return ResourceManager.GetString("FILTER_DAT_FILE", resourceCulture);
            }
        }
        
        internal static string NOTIFY {
            get {
                return ResourceManager.GetString("NOTIFY", resourceCulture);
            }
        }
        
        internal static string TY_LE_HUONG_CHE_DO_OM_DAU {
            get {
                return ResourceManager.GetString("TY_LE_HUONG_CHE_DO_OM_DAU", resourceCulture);
            }
        }
        
        internal static string TY_LE_HUONG_CHE_DO_THAI_SAN {
            get {
                return ResourceManager.GetString("TY_LE_HUONG_CHE_DO_THAI_SAN", resourceCulture);
            }
        }
        
        internal static string TY_LE_HUONG_KHAC {
            get {
                return ResourceManager.GetString("TY_LE_HUONG_KHAC", resourceCulture);
            }
        }
        
        internal static string USERNAME_OR_PASS_INVALID {
            get {
                return ResourceManager.GetString("USERNAME_OR_PASS_INVALID", resourceCulture);
            }
        }
        
        internal static string YOU_CAN_NOT_VIEW {
            get {
                return ResourceManager.GetString("YOU_CAN_NOT_VIEW", resourceCulture);
            }
        }
        
        internal static string YOU_HAVE_NO_SELECTED_EMPLOYEES {
            get {
                return ResourceManager.GetString("YOU_HAVE_NO_SELECTED_EMPLOYEES", resourceCulture);
            }
        }
        
        internal static string YOUR_COMPUTER_MUST_HAVE_A_WEB_BROWSER {
            get {
                return ResourceManager.GetString("YOUR_COMPUTER_MUST_HAVE_A_WEB_BROWSER", resourceCulture);
            }
        }
    }
}
