/// <summary>
/// Field bag for one hierarchy master record; every member is a public field with no initializer,
/// so a new instance has null strings and zero numbers until filled.
/// </summary>
public class HlcMainVO
{
    public int ID;
    public int HLC_TYPE_CODE;
    public int HLC_SUB_TYPE_CODE;
    public int LVL;
    public string TITLE;
    public string TAG;
    public string COMMENT;
    public string DO_DATE;
    public int DEF_COST;
    public string IMGS_FLG;
    public int WAIT_PS;
    public int CYCLE_DT;
    public int ACH_PS;

    public string INSERT_DATE;
    public string UPDATE_DATE;

    public int DO_LOCATION_CODE;
    public int DO_SPAN;
}
