/// <summary>
/// メール情報VO
/// </summary>
public class MailInfoVO
{
    /// <summary>
    /// Each field starts as an empty string, but the constructor overwrites every one with its
    /// argument as given, so a null argument leaves that field null.
    /// </summary>
    public string ID = "";
    public string UpdateDate = "";
    public string Send = "";
    public string SendName = "";
    public string To = "";
    public string CC = "";
    public string Title = "";
    public string Comment = "";

    public MailInfoVO(string ID, string UpdateDate, string Send, string SendName, string To, string CC, string Title, string Comment)
    {
        this.ID = ID;
        this.UpdateDate = UpdateDate;
        this.Send = Send;
        this.SendName = SendName;
        this.To = To;
        this.CC = CC;
        this.Title = Title;
        this.Comment = Comment;
    }

}
