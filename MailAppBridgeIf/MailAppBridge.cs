/*
 * Exposes a mail-handling class whose three methods ignore their arguments and return empty
 * results: either a new empty nested dictionary or an empty string.
 */
using System.Collections.Generic;

namespace MailAppBridgeIf
{
	public class MailAppBridge
	{
		public MailAppBridge()
		{
		}

		public Dictionary<string, Dictionary<string, string> > getMailInfoList()
		{
			// A new dictionary is created on each call, so changes a caller makes to one result
			// never show up in another.
			return new Dictionary<string, Dictionary<string, string> >();
		}

		public string sendMail(string replyMailID, string title, string toAddressListStr, string ccAddressListStr, string bccAddressListStr, string attachmentFilePassListStr, string contents)
		{
			return "";
		}

		public string openMail(string mailID)
		{
			return "";
		}
	}
}
