/*
 * Holds shared constants: column names and kind markers for registration records, a date format,
 * an encoding name and message texts. It also holds web addresses, read once from appSettings when
 * the class is first touched. The service proxies copy their address field into Url in their
 * constructors. The registration form accepts a code only if it carries one of the four kind
 * markers.
 */
using System.Configuration;

namespace WindowServiceApp
{
    public class Config
    {
        #region 注册表列名
        public const string V_REG_CODE_N = "SerialNumber";
        public const string V_KIND_N = "UseTypes";
        public const string V_DEADLINE_DATE_TIME_N = "DateTimeEnd";
        public const string V_LAST_DATE_TIME_N = "DateTimeLast";
        public const string V_REGISTER_DAY_N = "RegisterDay";
        #endregion

        #region 注册类型标识（试用、一年、半年、一季）
        /// <summary>
        /// Each marker is a single character spliced into the machine code before its last two
        /// characters to make a valid registration code.
        /// </summary>
        public const string V_REGISTER_ED_C = "a";
        public const string V_REGISTER_ES_C = "b";
        public const string V_REGISTER_ZW_C = "c";
        public const string V_REGISTER_ER_C = "d";
        #endregion

        /// <summary>
        /// Four-digit year with two-digit month and day, so strings in this format compare in date
        /// order as plain text.
        /// </summary>
        public const string V_DATE_FORMAT = "yyyy-MM-dd";
        public const string V_UTF_8 = "utf-8";

        /// <summary>
        /// 软件更新网页地址
        /// </summary>
        public static readonly string V_UPDATE_URL_C = ConfigurationManager.AppSettings["UpdateUrl"];

        #region 服务地址
        // Read together when Config is first used, which under Mono is before the first service
        // client's base constructor runs: making a client in a test's application domain hides the
        // appSettings from any later read.
        public static readonly string V_TRAIN_TIME_URL_C = ConfigurationManager.AppSettings["TrainTimeWebService"];
        /// <summary>
        /// AppSettings returns null for a missing key, and that null is what a proxy then receives
        /// as its Url.
        /// </summary>
        public static readonly string V_MOBILE_CODE_URL_C = ConfigurationManager.AppSettings["MobileCodeWS"];
        public static readonly string V_IP_ADDRESS_URL_C = ConfigurationManager.AppSettings["IpAddressSearchWebService"];
        public static readonly string V_CHINA_ZIP_URL_C = ConfigurationManager.AppSettings["ChinaZipSearchWebService"];
        public static readonly string V_DOMESTIC_AIRLINE_URL_C = ConfigurationManager.AppSettings["DomesticAirline"];
        #endregion

        #region 更新网页标识
        public const string V_CHINESE_0042 = "最新版本";
        public const string V_CHINESE_0043 = "-";
        public const string V_CHINESE_0054 = "软件最新版本的发布日期（北京时间）";
        public const string V_CHINESE_0035 = "。";
        public const string V_CHINESE_0057 = "年";
        public const string V_CHINESE_0040 = "-";
        public const string V_CHINESE_0050 = "月";
        public const string V_CHINESE_0053 = "日";
        public const string V_CHINESE_0030 = "";
        #endregion

        #region 提示信息
        /// <summary>
        /// The two registration questions are separate constants with equal text, so changing one
        /// leaves the other as it is.
        /// </summary>
        public const string V_CHINESE_0019 = "确定要退出软件吗？";
        public const string V_CHINESE_0055 = "退出";
        public const string V_CHINESE_0037 = "注册提示";
        public const string V_CHINESE_0102 = "软件的使用期限已过。";
        public const string V_CHINESE_0103 = "是否现在注册？";
        public const string V_CHINESE_0151 = "软件的试用天数已用完。";
        public const string V_CHINESE_0117 = "是否现在注册？";
        #endregion
    }
}
