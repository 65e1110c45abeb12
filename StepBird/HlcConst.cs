/// <summary>
/// Holds the shared codes and settings keys used across the program: status folder names, numeric
/// type codes for directories, files, hierarchy entries, actions and progress states, one-letter
/// task codes paired with display names, scheduler intervals in milliseconds (SCHDULE_TIMER_5MIN is
/// 1000 × 60 × 5 = 300000), and string keys such as GMAIL_PASS, which MailAppBridge passes to
/// Config.getdefaultItem. dayOfWeekNameList starts with Sunday at index 0, the same order as
/// System.DayOfWeek. Members declared static rather than const, such as NEW_TMP_ID, the
/// HLC_TYPE_CODE values and NEXT_RIDE_TIME_INFO, can be reassigned at run time and cannot be used
/// as switch case labels.
/// </summary>
public class HlcConst
{
    public static string[] dayOfWeekNameList = { "日", "月", "火", "水", "木", "金", "土" };

    public const string LINE_FEED  = "\r\n";

    public static string NEW_TMP_ID = "0";
    public const string STATUS_DIR_DO = "task_dir_do"; /*進行中*/
    public const string STATUS_DIR_LOG = "task_dir_log"; /*終了　末端直下()*/
    public const string STATUS_DIR_WAIT = "task_dir_wait";/*待ち フォルダ*/
    public const string STATUS_DIR_INFO = "task_dir_info";/*情報 フォルダ*/
    public const string GMAIL_PASS = "gmail_url";/* メールアプリパス */

    public const int DIR_ID_TRX_ADD = 10000;

    #region main
    public static int HLC_ID_NOT_LINK_ONLY = 0;
    public static int HLC_ID_LINK_ALL = 1;

    public const int HLC_MSATER_ID_NOT_MASTER = 0;
    public const int HLC_MSATER_ID_LINK_ALL = 1;

    public const int DIR_TYPE_CODE_ALL = 0;
    public const int DIR_TYPE_CODE_DIR_TOP = 1;
    public const int DIR_TYPE_CODE_DIR_FILE = 2;
    public const int DIR_TYPE_CODE_MARK_TOP = 3;
    public const int DIR_TYPE_CODE_MARK_FILE = 4;

    public const int FILE_TYPE_CODE_ALL = 0;
    public const int FILE_TYPE_CODE_FILE = 1;
    public const int FILE_TYPE_CODE_DIR = 2;
    public const int FILE_TYPE_CODE_TXT = 3;
    public const int FILE_TYPE_CODE_EXCEL = 4;
    public const int FILE_TYPE_CODE_PPT = 5;
    public const int FILE_TYPE_CODE_URL = 6;
    public const int FILE_TYPE_CODE_MAIL = 7;
    public const int FILE_TYPE_CODE_CLIPBOARD = 8;
    public const int FILE_TYPE_CODE_TEXT_FILE = 9;
    public const int FILE_TYPE_STEP_BIRD_MST = 10;
    public const int FILE_TYPE_STEP_BIRD_TASK = 11;
    public const int FILE_TYPE_STEP_BIRD_CONTENTS = 12;
    public const int FILE_TYPE_ACTIVE_PROCESS = 13;

    public const string EXCLUSION_DIR_NAME = "bk";

    public const int SCHDULE_TIMER_DEFUALT = 1000 * 60; /*1分*/
    public const int SCHDULE_TIMER_5MIN = 1000 * 60 * 5; /*5分*/
    public const int SCHDULE_TIMER_10MIN = 1000 * 60 * 10; /*10分*/
    public const int SCHDULE_TIMER_30MIN = 1000 * 60 * 30;/*30分*/
    public const int SCHDULE_TIMER_1HURE = 1000 * 60 * 60;/*1時間*/
    public const int SCHDULE_TIMER_3HURE = 1000 * 60 * 60 * 3;/*3時間*/

    public const string TEMP_START_DATE = "TEMP_START_DATE";

    public const string SINPLE_TASK_CODE_EMERGENCY = "E";
    public const string SINPLE_TASK_CODE_TASK = "T";
    public const string SINPLE_TASK_CODE_CHECK = "C";
    public const string SINPLE_TASK_CODE_INFO = "I";
    public const string SINPLE_TASK_CODE_WAIT = "W";
    public const string SINPLE_TASK_CODE_PATH = "P";
    public const string SINPLE_TASK_CODE_DONE = "D";

    public const string SINPLE_TASK_NAME_EMERGENCY = "EMERGENCY";
    public const string SINPLE_TASK_NAME_TASK = "TASK";
    public const string SINPLE_TASK_NAME_CHECK = "CHECK";
    public const string SINPLE_TASK_NAME_INFO = "INFO";
    public const string SINPLE_TASK_NAME_WAIT = "WAIT";
    public const string SINPLE_TASK_NAME_PATH = "PATH";
    public const string SINPLE_TASK_NAME_DONE = "DONE";

    public const string ASSIGN_MEMBER_LIST = "ASSIGN_MEMBER_LIST";//作業担当者リスト

    public const int HLC_TRX_LOG_TYPE_CODE_TRX = 1;
    public const int HLC_TRX_LOG_TYPE_CODE_CONTENT = 2;

    public const string TRX_COPY_TAG_START = "TRX_COPY_TAG_START";
    public const string TRX_COPY_TAG_END = "TRX_COPY_TAG_END";
    public static string NEXT_RIDE_TIME_INFO = "" ;

    #endregion main

    #region transaction
    public static int HLC_TYPE_CODE_ALL = 0;
    public static int HLC_TYPE_CODE_LINK = 1;
    public static int HLC_TYPE_CODE_INFO = 2;
    public static int HLC_TYPE_CODE_TASK = 3;

    public static int HLC_SUB_TYPE_CODE_ALL = 0;

    public static int ACT_TYPE_CODE_ALL = 0;
    public static int ACT_TYPE_CODE_TASK = 1;

    public static int ACT_SUB_TYPE_CODE_ALL = 0;
    public static int ACT_SUB_TYPE_CODE_TASK = 1;
    public static int ACT_SUB_TYPE_CODE_TASK_PIN = 2;


    public static int PRG_STS_CD_NOT_COMPLETE = 99; /* 計画外 */
    public static int PRG_STS_CD_ALL = 0; /* 全て */
    public static int PRG_STS_CD_DO = 1;/* 実施中 */
    public static int PRG_STS_CD_COMPLETE = 2;/* 完了 */
    public static int PRG_STS_CD_WAIT = 3;/* 開始待ち */
    #endregion transaction

    #region 画面間受け渡し

    public static string TARGET_MAIL_MSG = "TARGET_MAIL_MSG";
    public static string MAIL_ID= "MAIL_ID";

    #endregion 画面間受け渡し

}
