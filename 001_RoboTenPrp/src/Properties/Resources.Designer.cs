namespace RoboTenPrp.Properties
{
    /// <summary>
    ///   ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラスです。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスによって使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("RoboTenPrp.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての検索リソースの
        ///   現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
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

        internal static System.Drawing.Bitmap _112_Plus_Green_24x24_72 {
            get {
                object obj = ResourceManager.GetObject("_112_Plus_Green_24x24_72", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_1 {
            get {
                object obj = ResourceManager.GetObject("amazon_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_2 {
            get {
                object obj = ResourceManager.GetObject("amazon_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_in_1 {
            get {
                object obj = ResourceManager.GetObject("amazon_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_in_2 {
            get {
                object obj = ResourceManager.GetObject("amazon_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_out_1 {
            get {
                object obj = ResourceManager.GetObject("amazon_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap amazon_out_2 {
            get {
                object obj = ResourceManager.GetObject("amazon_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddaers_2 {
            get {
                object obj = ResourceManager.GetObject("biddaers_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddars_1 {
            get {
                object obj = ResourceManager.GetObject("biddars_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddars_in_2 {
            get {
                object obj = ResourceManager.GetObject("biddars_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddars_out_1 {
            get {
                object obj = ResourceManager.GetObject("biddars_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddars_out_1_15 {
            get {
                object obj = ResourceManager.GetObject("biddars_out_1_15", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap biddars_out_2 {
            get {
                object obj = ResourceManager.GetObject("biddars_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon BLhaFolder2a {
            get {
                object obj = ResourceManager.GetObject("BLhaFolder2a", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap blue1 {
            get {
                object obj = ResourceManager.GetObject("blue1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Icon BlueFolder1a {
            get {
                object obj = ResourceManager.GetObject("BlueFolder1a", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv_in_1 {
            get {
                object obj = ResourceManager.GetObject("csv_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv_in_2 {
            get {
                object obj = ResourceManager.GetObject("csv_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv_out_1 {
            get {
                object obj = ResourceManager.GetObject("csv_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv_out_2 {
            get {
                object obj = ResourceManager.GetObject("csv_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap csv_outo_1 {
            get {
                object obj = ResourceManager.GetObject("csv_outo_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap graph_neko2 {
            get {
                object obj = ResourceManager.GetObject("graph_neko2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_1mm_blue {
            get {
                object obj = ResourceManager.GetObject("icon_1mm_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_1mm_red {
            get {
                object obj = ResourceManager.GetObject("icon_1mm_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_2mm_blue {
            get {
                object obj = ResourceManager.GetObject("icon_2mm_blue", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_2mm_red {
            get {
                object obj = ResourceManager.GetObject("icon_2mm_red", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap icon_sikaku {
            get {
                object obj = ResourceManager.GetObject("icon_sikaku", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Image1 {
            get {
                object obj = ResourceManager.GetObject("Image1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap karame_in_1 {
            get {
                object obj = ResourceManager.GetObject("karame_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap karame_in_2 {
            get {
                object obj = ResourceManager.GetObject("karame_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap karame_out_1 {
            get {
                object obj = ResourceManager.GetObject("karame_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap karame_out_2 {
            get {
                object obj = ResourceManager.GetObject("karame_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap line {
            get {
                object obj = ResourceManager.GetObject("line", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap next {
            get {
                object obj = ResourceManager.GetObject("next", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nyukin_1 {
            get {
                object obj = ResourceManager.GetObject("nyukin_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap nyukin_2 {
            get {
                object obj = ResourceManager.GetObject("nyukin_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap output_1 {
            get {
                object obj = ResourceManager.GetObject("output_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap output_2 {
            get {
                object obj = ResourceManager.GetObject("output_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_1 {
            get {
                object obj = ResourceManager.GetObject("post_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_2 {
            get {
                object obj = ResourceManager.GetObject("post_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_a_1 {
            get {
                object obj = ResourceManager.GetObject("post_a_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_a_2 {
            get {
                object obj = ResourceManager.GetObject("post_a_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_in_1 {
            get {
                object obj = ResourceManager.GetObject("post_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_in_2 {
            get {
                object obj = ResourceManager.GetObject("post_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_out_1 {
            get {
                object obj = ResourceManager.GetObject("post_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap post_out_2 {
            get {
                object obj = ResourceManager.GetObject("post_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_1 {
            get {
                object obj = ResourceManager.GetObject("rakuten_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_2 {
            get {
                object obj = ResourceManager.GetObject("rakuten_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_in_1 {
            get {
                object obj = ResourceManager.GetObject("rakuten_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_in_2 {
            get {
                object obj = ResourceManager.GetObject("rakuten_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_out_1 {
            get {
                object obj = ResourceManager.GetObject("rakuten_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap rakuten_out_2 {
            get {
                object obj = ResourceManager.GetObject("rakuten_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa {
            get {
                object obj = ResourceManager.GetObject("sagawa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa_1 {
            get {
                object obj = ResourceManager.GetObject("sagawa_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa_in_1 {
            get {
                object obj = ResourceManager.GetObject("sagawa_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa_in_2 {
            get {
                object obj = ResourceManager.GetObject("sagawa_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa_out_1 {
            get {
                object obj = ResourceManager.GetObject("sagawa_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap sagawa_out_2 {
            get {
                object obj = ResourceManager.GetObject("sagawa_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap seino1 {
            get {
                object obj = ResourceManager.GetObject("seino1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap seino2 {
            get {
                object obj = ResourceManager.GetObject("seino2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_1 {
            get {
                object obj = ResourceManager.GetObject("yahoo_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_2 {
            get {
                object obj = ResourceManager.GetObject("yahoo_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_in_1 {
            get {
                object obj = ResourceManager.GetObject("yahoo_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_in_2 {
            get {
                object obj = ResourceManager.GetObject("yahoo_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_no_1 {
            get {
                object obj = ResourceManager.GetObject("yahoo_no_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_no_2 {
            get {
                object obj = ResourceManager.GetObject("yahoo_no_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_out_1 {
            get {
                object obj = ResourceManager.GetObject("yahoo_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yahoo_out_2 {
            get {
                object obj = ResourceManager.GetObject("yahoo_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato {
            get {
                object obj = ResourceManager.GetObject("yamato", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_1 {
            get {
                object obj = ResourceManager.GetObject("yamato_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_in_1 {
            get {
                object obj = ResourceManager.GetObject("yamato_in_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_in_2 {
            get {
                object obj = ResourceManager.GetObject("yamato_in_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_number_1 {
            get {
                object obj = ResourceManager.GetObject("yamato_number_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_number_2 {
            get {
                object obj = ResourceManager.GetObject("yamato_number_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_out_1 {
            get {
                object obj = ResourceManager.GetObject("yamato_out_1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap yamato_out_2 {
            get {
                object obj = ResourceManager.GetObject("yamato_out_2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap チェックボタン1 {
            get {
                object obj = ResourceManager.GetObject("チェックボタン1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap チェックボタン2 {
            get {
                object obj = ResourceManager.GetObject("チェックボタン2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap チェックボタン3 {
            get {
                object obj = ResourceManager.GetObject("チェックボタン3", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap チェックボタン4 {
            get {
                object obj = ResourceManager.GetObject("チェックボタン4", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 簡易ボタン {
            get {
                object obj = ResourceManager.GetObject("簡易ボタン", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap 簡易ボタン1 {
            get {
                object obj = ResourceManager.GetObject("簡易ボタン1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
