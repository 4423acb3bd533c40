/*
 * Holds the program-wide command numbers, reply sizes, message texts, mailbox table names and
 * reminder settings as constants. It also has a few static fields that other classes write at run
 * time.
 */
using System;

namespace EVVIZO.Business
{
    /// <summary>
    /// 全局常量：网关命令号、信箱表名、提示文字
    /// </summary>
    public static class Constant
    {
        #region 网关命令号
        /// <summary>
        /// Command numbers for gateway requests, numbered 1 to 16 without gaps.
        /// </summary>
        public const int BCS_MMSCONNECTFORAUTH = 1;
        public const int BCS_CONNECT_MMS = 2;
        public const int BCS_SUBMITSMS = 3;
        public const int BCS_SUBMITLONGSMS = 4;
        public const int BCS_SUBMITSCHSMS = 5;
        public const int BCS_SUBMITMMS = 6;
        public const int BCS_SUBMITSCHMMS = 7;
        public const int BCS_RECEIVESMS = 8;
        public const int BCS_GETBALANCEunify = 9;
        public const int BCS_CHANGEPASS = 10;
        public const int BCS_GETLONGSMSINFO = 11;
        public const int BCS_GETAGENTINFO = 12;
        public const int BCS_GETCLIENTNEWVERSION = 13;
        public const int BCS_GETSMSFEEINFO = 14;
        public const int BCS_OEMLICENCE = 15;
        public const int BCS_GETNOTICE = 16;
        #endregion

        //提交类应答的长度（只有包头）
        public const long SMRESP = 12;
        //发送失败时的总尝试次数
        public const int CONNECTNUM = 3;
        //彩信大小上限(KB)
        public const int MmLen = 300;

        public const string okStr = "OK";
        public const string successOk = "提交成功";
        public const string networkException = "网络异常，请检查网络！";
        public const string sysException = "系统异常！";
        public const string ATTIMEERROR = "定时时间设置有误！";
        public const string EXCELFILTER = "Excel文件(*.xls)|*.xls";

        /// <summary>
        /// Unlike the constants around them, verInfo, accountName, accountPwd and isClose are
        /// mutable statics shared by the whole process. JLogin.Login and JLogin.setPwd assign
        /// accountName and accountPwd after a successful login.
        /// </summary>
        public static string verInfo = "V2.0.0.1";
        public static string accountName = "";
        public static string accountPwd = "";
        public static bool isClose = false;

        #region 信箱表名
        /// <summary>
        /// Mailbox table names are kept as plain identifiers because table names cannot be passed
        /// as query parameters.
        /// </summary>
        public const string SMIn = "IXLETOR_SMInBox";
        public const string SMSent = "IXLETOR_SMSentBox";
        public const string SMFAIL = "IXLETOR_SMFailedBox";
        public const string SMOUT = "IXLETOR_SMOutBox";
        public const string MMIn = "IXLETOR_MmInBox";
        public const string MMSent = "IXLETOR_MmSentBox";
        public const string MMFAIL = "IXLETOR_MmFailedBox";
        public const string MMOUT = "IXLETOR_MmOutBox";
        public const string MMDRAFT = "IXLETOR_MMDraftBox";
        #endregion

        #region 信箱显示名（3个字）
        public const string SMIn_NAME = "收件箱";
        public const string SMSent_NAME = "已发送";
        public const string SMDRAFT_NAME = "草稿箱";
        public const string SMFAIL_NAME = "失败箱";
        public const string SMOUT_NAME = "发信箱";
        #endregion

        /// <summary>
        /// These two captions must equal AFieldCaption values in IXLETOR_CustomFields. ExcelImport
        /// finds the name and mobile-number mappings by them, and Custom.getField throws when a
        /// caption has no matching row.
        /// </summary>
        public const string MOBILEPHONE = "手机号码";
        public const string CLIENTNAME = "姓名";

        #region 提醒
        public const string BIRTHTIP = "生日提醒";
        public const string BIRTHTADVANCE = "明日生日";
        public const string FESTIVAL = "节日提醒";
        public const string BALANCESHORT = "余额不足";
        /// <summary>
        /// Timing values for the reminder popup's show, stay and hide phases; the stay phase is ten
        /// times as long as each transition.
        /// </summary>
        public const int nTimeToShow = 500;
        public const int nTimeToStay = 5000;
        public const int nTimeToHide = 500;
        #endregion
    }
}
