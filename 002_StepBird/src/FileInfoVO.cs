/// <summary>
/// Fields start at 0 or "", so a record built with the parameterless constructor holds no null
/// strings. Its 0 codes mean ALL.
/// </summary>
public class FileInfoVO
{
    public int ID = 0;
    public int DIR_ID = 0;
    public string FILE_NAME = "";
    public int LVL = 3;
    public int DIR_TYPE_CODE = 0;
    public int FILE_TYPE_CODE = 0;
    public string FILE_FULL_PATH = "";
    public string CMT = "";
    public int ACCESS_COUNT = 0;
    public string INSERT_DATE = "";
    public string UPDATE_DATE = "";
    public FileInfoVO() { }
    public FileInfoVO(int DIR_ID, string FILE_NAME, int LVL, int DIR_TYPE_CODE, int FILE_TYPE_CODE, string FILE_FULL_PATH, string CMT)
    {
        this.DIR_ID = DIR_ID;
        this.FILE_NAME = FILE_NAME;
        this.DIR_TYPE_CODE = DIR_TYPE_CODE;
        this.FILE_TYPE_CODE = FILE_TYPE_CODE;
        this.FILE_FULL_PATH = FILE_FULL_PATH;
        this.CMT = CMT;
    }
}
