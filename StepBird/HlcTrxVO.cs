/// <summary>
/// Mutable record for one transaction entry. The title, text and plan/done date-time strings start
/// empty rather than null, while INSERT_DATE and UPDATE_DATE start null; FormMainMemo edits
/// ACT_COMMENT in place and saves it through DbMng.updateHlcTrx.
/// </summary>
public class HlcTrxVO
{
    public int ID;
    public int PARENT_ID;
    public int ACT_TYPE_CODE;
    public int ACT_SUB_TYPE_CODE;
    public int PRG_STS_CODE;//進捗状態コード
    public int HLC_TYPE_CODE;
    public int HLC_SUB_TYPE_CODE;
    public int LVL;

    public string TITLE = "";
    public string CAUSE = "";
    public string PHENOM = "";
    public string COUNTER_PLAN = "";
    public string ACT_COMMENT = "";

    public string PLAN_DT = "";
    public string PLAN_TM = "";
    public string DO_DT = "";
    public string DO_TM = "";

    public int PLAN_COST;
    public int DO_COST;

    public int DO_LOCATION_CODE;

    public string INSERT_DATE;
    public string UPDATE_DATE;
    public int lineCount;
}
