/// <summary>
/// Plain data holder: six public fields, no methods or validation.
/// </summary>
public class HlcTrxLogVO
{
    public int SEQ = 0;
    public string UPDATE_DATE;
    public int TYPE_CODE;
    public string ACT_COMMENT = "";
    public int ID;
    public int DO_SUM_TIME;
}
