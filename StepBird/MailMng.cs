/*
 * Static entry point that forwards each mail call unchanged to one shared MailAppBridge. The
 * bridge is built, reading the Gmail URL from Config, no later than the first use of MailMng; if
 * its constructor throws, every MailMng call fails with TypeInitializationException.
 */
using System.Collections.Generic;

namespace StepBird
{
    public static  class MailMng
    {
        static MailAppBridgeIf.MailAppBridge mailAppBridge = new MailAppBridgeIf.MailAppBridge();

        public static string sendMail(string replyMailID, string title, string toAddressListStr, string ccAddressListStr, string bccAddressListStr, string attachmentFilePassListStr, string contents)
        {
            return mailAppBridge.sendMail(replyMailID, title, toAddressListStr, ccAddressListStr, bccAddressListStr, attachmentFilePassListStr, contents);
        }

        public static Dictionary<string, Dictionary<string, string>> getMailList()
        {
            return mailAppBridge.getMailInfoList();
        }

        public static string openMail(string mailID)
        {
            return mailAppBridge.openMail(mailID);
        }

    }
}
