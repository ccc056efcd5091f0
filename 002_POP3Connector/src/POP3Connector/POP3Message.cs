using System;
using System.Text;

namespace POP3Connector

{
public class POP3Message
{

	#region "Constructor"
	public POP3Message(string vstrHeader, string vstrMessage, string vstrBoundry = "")
	{
		mobjAlternative = new POP3MessageCollection();

		mstrRAWHeader = vstrHeader;

		string strEncodingType = POP3Lib.GetEncodingType(vstrHeader);

		if (strEncodingType == "base64") {
			mstrRAWMessage = ASCIIEncoding.ASCII.GetString(POP3Lib.GetBase64EncodedString(vstrMessage));
		} else {
			mstrRAWMessage = vstrMessage;
		}

		mstrBoundry = vstrBoundry;
	}
	#endregion
	#region "Private Members"
	private string mstrRAWHeader;
	private string mstrRAWMessage;
	private string mstrContentType;

	private string mstrBoundry;
	private POP3MessageCollection mobjAlternative;
	#endregion

	#region "Public Properties"

	public POP3MessageCollection Alternatives {
		get { return mobjAlternative; }
	}

	public string ContentType {
		get { return POP3Lib.GetContentType(mstrRAWHeader); }
	}

	public string Header {
		get { return mstrRAWHeader; }
	}

	public string Content {
		get {
			string strContent = mstrRAWMessage;

			if (strContent.EndsWith("\r\n--")) strContent = strContent.Remove(strContent.Length - 3, 3).Trim();

			if (ContentType == "text/plain" | ContentType == "text/html") {
				return strContent.Replace("=\r\n", "").Replace("=3D", "=").Replace("=20\r\n", "").Trim();
			} else {
				return strContent;
			}
		}
	}

	public string Boundry {
		get { return mstrBoundry; }
	}
	#endregion	
}
}
