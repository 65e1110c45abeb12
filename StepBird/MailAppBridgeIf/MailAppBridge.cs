/*
 * Connects the program to Gmail through a saved feed file and the browser. getMailInfoList parses
 * gmailList.xml into one dictionary per entry, keyed by message id; sendMail opens a prefilled
 * compose URL and openMail opens one message in the inbox view. Both openers go through
 * DirMng.startProcess and return an exception message instead of throwing. The compose URL base
 * comes from Config under HlcConst.GMAIL_PASS.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.Text;
using System.Text.RegularExpressions;

//マイアプリブリッジIF
namespace MailAppBridgeIf
{
    //マイアプリブリッジ
    public class MailAppBridge
    {
        /// <summary>
        /// The constructor replaces this value; sendMail appends parameters beginning with '&amp;',
        /// so the base must already carry a query string, as ?view=cm does here.
        /// </summary>
        String gmailURL = "https://mail.google.com/mail/?view=cm";
        public MailAppBridge()
        {
            gmailURL =  (new Config()).getdefaultItem(HlcConst.GMAIL_PASS)  ;
        }
        public Dictionary<String, Dictionary<String, String>> getMailInfoList()
        {
            Dictionary<String, Dictionary<String, String>> resultMap = new Dictionary<string, Dictionary<string, string>>();

            XmlDocument xdoc = new XmlDocument();
            xdoc.XmlResolver = null;
            // The path is relative to the working directory; a missing or malformed file throws
            // out of this method, and the null XmlResolver stops the parser from fetching external
            // resources.
            xdoc.Load("gmailList.xml");

            XmlElement root = xdoc.DocumentElement;
            for (int i = 0; i < root.ChildNodes.Count; i++)
            {
                if (root.ChildNodes[i].Name.Replace("\"", "").Equals("entry"))
                {
                    // A missing link, title, summary, issued or author child makes its indexer
                    // return null, and the read below throws NullReferenceException.
                    XmlNode entry = root.ChildNodes[i];
                    //リンクのmessage_idが受信箱URLで開くメールID
                    String entryID = Regex.Match(entry["link"].Attributes["href"].Value, "message_id=([^&]+)").Groups[1].Value;

                    //宛先はcontributorを並べる（フィードにCCの区別はない）
                    List<String> toList = new List<string>();
                    foreach (XmlNode contributor in ((XmlElement)entry).GetElementsByTagName("contributor"))
                    {
                        toList.Add(contributor["email"].InnerText);
                    }

                    Dictionary<String, String> tmpMailInfo = new Dictionary<string, string>();

                    tmpMailInfo.Add("EntryID", entryID);
                    tmpMailInfo.Add("Subject", entry["title"].InnerText);
                    tmpMailInfo.Add("Body", entry["summary"].InnerText);
                    //受信日時はローカル時刻で現在のカルチャの書式
                    tmpMailInfo.Add("ReceivedTime", DateTime.Parse(entry["issued"].InnerText).ToString());
                    tmpMailInfo.Add("SenderName", entry["author"]["name"].InnerText);
                    tmpMailInfo.Add("SenderEmailAddress", entry["author"]["email"].InnerText);
                    tmpMailInfo.Add("To", String.Join("; ", toList));
                    tmpMailInfo.Add("CC", "");
                    // An href without message_id gives an empty entryID; two such entries, or any
                    // repeated id, make Dictionary.Add throw and the whole list fails.
                    resultMap.Add(entryID, tmpMailInfo);
                }
            }
            return resultMap;
        }

        public string sendMail(string replyMailID, string title, string toAddressListStr, string ccAddressListStr, string bccAddressListStr, string attachmentFilePassListStr, string contents)
        {
            string resultStr = "";
            try
            {
                String gmailCompseURL = gmailURL;
                string message = "";

                // To, cc and bcc are appended unescaped, so they must already be URL-safe; subject
                // and body go through Uri.EscapeDataString, turning a title "a&b" into su=a%26b.
                if (!string.IsNullOrEmpty(toAddressListStr))
                {
                    message = message + "&to=" + toAddressListStr;
                }
                if (!string.IsNullOrEmpty(ccAddressListStr))
                {
                    message = message + "&cc=" + ccAddressListStr;
                }
                if (!string.IsNullOrEmpty(bccAddressListStr))
                {
                    message = message + "&bcc=" + bccAddressListStr;
                }
 
                message = message + "&su=" + Uri.EscapeDataString(title);
                message = message + "&body=" + Uri.EscapeDataString(contents);
 

                DirMng.startProcess(gmailCompseURL + message);
                DateTime now = DateTime.Now.ToLocalTime();
                StringBuilder buf = new StringBuilder();
                // The result is MAIL_TITLE=, the title and the local time on one line, then a
                // fixed MAIL_ID value.
                buf.Append("MAIL_TITLE=").Append(title).Append(" ").AppendLine(now.ToString("yyyy-MM-dd HH:mm:ss"));
                buf.Append("MAIL_ID=").Append("XXXXXXXXXX");
                resultStr = buf.ToString();
            }
            catch (Exception e)
            {
                resultStr = e.Message;
            }
            return resultStr;
        }

        public string openMail(string mailID)
        {
            string resultStr = "";
            try
            {
                String gmailDspTask = "https://mail.google.com/mail/u/0/#inbox/" ;
                // A null or empty mailID opens nothing and returns the empty string, the same
                // result as success.
                if (!string.IsNullOrEmpty(mailID))
                {
                    DirMng.startProcess(gmailDspTask + mailID);
                }
            }
            catch (Exception e)
            {
                resultStr = e.Message;
            }
            return resultStr;
        }

    }
}
