/// <summary>
/// Fields start at 0 or "", so a record built with the parameterless constructor holds no null
/// strings. Its 0 codes mean ALL.
/// </summary>
public class FileInfoVO
{
    /// <summary>ディレクトリ区分（HlcConst.DIR_TYPE_CODE_*）</summary>
    public enum DIR_TYPE
    {
        /// <summary>
        /// Each member's value is the HlcConst code itself, so (int)DIR_TYPE.SELECTED_FILE gives 2
        /// and can be compared with DIR_TYPE_CODE; stored codes 3 and 4 have no named member here.
        /// </summary>
        SELECTED_DIR = HlcConst.DIR_TYPE_CODE_DIR_TOP,
        SELECTED_FILE = HlcConst.DIR_TYPE_CODE_DIR_FILE,
    }
    /// <summary>ファイル形式（HlcConst.FILE_TYPE_CODE_*）</summary>
    public enum FILE_TYPE
    {
        /// <summary>
        /// Values mirror the HlcConst file-type codes, so (int)FILE_TYPE.EXCEL is 4 and matches a
        /// FILE_TYPE_CODE of 4.
        /// </summary>
        PLANE_TEXT = HlcConst.FILE_TYPE_CODE_FILE,
        OTHER_APP = HlcConst.FILE_TYPE_CODE_DIR,
        TEXT = HlcConst.FILE_TYPE_CODE_TXT,
        EXCEL = HlcConst.FILE_TYPE_CODE_EXCEL,
        POWER_POINT = HlcConst.FILE_TYPE_CODE_PPT,
        HYPER_LINK = HlcConst.FILE_TYPE_CODE_URL,
        MAIL = HlcConst.FILE_TYPE_CODE_MAIL,
        CLIP_BOAD = HlcConst.FILE_TYPE_CODE_CLIPBOARD,
        CREATE_FILE = HlcConst.FILE_TYPE_CODE_TEXT_FILE,
        TASK_EDIT = HlcConst.FILE_TYPE_STEP_BIRD_MST,
        TODAY_EDIT = HlcConst.FILE_TYPE_STEP_BIRD_TASK,
        CONT_EDIT = HlcConst.FILE_TYPE_STEP_BIRD_CONTENTS,
        EXTERNAL_FILE = HlcConst.FILE_TYPE_ACTIVE_PROCESS,
    }
    /// <summary>
    /// Neither constructor sets ID, so it stays 0 until assigned.
    /// </summary>
    public int ID = 0;
    public int DIR_ID = 0;
    public string FILE_NAME = "";
    /// <summary>
    /// LVL is the one numeric field whose default is not 0.
    /// </summary>
    public int LVL = 3;
    public int DIR_TYPE_CODE = 0;
    public int FILE_TYPE_CODE = 0;
    public string FILE_FULL_PATH = "";
    public string CMT = "";
    public int ACCESS_COUNT = 0;
    public string INSERT_DATE = "";
    public string UPDATE_DATE = "";
    public FileInfoVO() { }
    /// <summary>
    /// ID, ACCESS_COUNT and both dates keep their defaults; a null string argument replaces the ""
    /// default with null.
    /// </summary>
    public FileInfoVO(int DIR_ID, string FILE_NAME, int LVL, int DIR_TYPE_CODE, int FILE_TYPE_CODE, string FILE_FULL_PATH, string CMT)
    {
        this.DIR_ID = DIR_ID;
        this.FILE_NAME = FILE_NAME;
        this.LVL = LVL;
        this.DIR_TYPE_CODE = DIR_TYPE_CODE;
        this.FILE_TYPE_CODE = FILE_TYPE_CODE;
        this.FILE_FULL_PATH = FILE_FULL_PATH;
        this.CMT = CMT;
    }
}
